/*
 * Edits one pp_aktivitaType record in a Windows Forms control: two optional text blocks,
 * aktivita_typ and aktivita_popis, each shown as a checkbox plus a link label that opens a
 * UserControlTextType dialog, and the specif_atrib list, shown in a grid that opens in its own
 * dialog. BindExact points the control at a model. Its click and CheckedChanged handlers are
 * attached once and read the Model property, so they act on whatever model is bound when they run.
 * The ListChanged and PropertyChanged handlers are added for each bound model and ignore events
 * once another model is bound. Checkbox changes write null or a textType into the model, and model
 * property changes push back into the checkboxes.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{	
    public class UserControlPp_aktivitaType : UserControlBaseWithCtx<Ctx>
	{
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.pp_aktivitaType> specif_atribAdd { get; set; }

        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.pp_aktivitaType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType, Task<bool>> specif_atribRemove { get; set; }

		public urn_cz__mzcr_ns_dasta_ds4_ds_ip.pp_aktivitaType Model { get; set; }

		/// <summary>
		/// Validation runs against the bound model object itself, so it is null until the first
		/// bind.
		/// </summary>
		public override IValidatable Validatable {
			get {
				return Model;
			}
		}

		private ValidationProfile profile;
		private bool handlersAttached;
		private bool aktivita_typLabelStale;
		public override ValidationProfile Profile { get => profile; set => profile = value; }

		public UserControlPp_aktivitaType()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A model of any other type throws InvalidCastException here; null passes through to
		/// BindExact.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.pp_aktivitaType)model);
		}

		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.pp_aktivitaType model)
		{			
			// Rebinding the same model returns at once. The click and CheckedChanged handlers
			// below are attached on the first bind only.
			if (Model == model) return;
			// Model starts null, so binding null to a fresh control returns above; binding null
			// over an existing model reaches the dereferences below and throws
			// NullReferenceException.
			Model = model;
			
		// ---> AFTERINITIALIZECOMPONENT INSERT
		

            if (!handlersAttached)
            linkLabelExAktivita_typ.Click += (o, e) =>
            {
                if (Model.aktivita_typ == null)
                    return;
             
                // The dialog is bound to the model's own textType object, and its result is not
                // read.
                UserControlTextType dlg = new UserControlTextType() {Profile = this.Profile, Ctx = this.Ctx};
			    dlg.BindExact(Model.aktivita_typ);
                FormDialog fd = new FormDialog(dlg);
                fd.Text = "typ aktivity A.2.9.1.6.1";
                fd.ShowDialog();
            };
        
            if (!handlersAttached)
            linkLabelExAktivita_popis.Click += (o, e) =>
            {
                if (Model.aktivita_popis == null)
                    return;
             
                UserControlTextType dlg = new UserControlTextType() {Profile = this.Profile, Ctx = this.Ctx};
			    dlg.BindExact(Model.aktivita_popis);
                FormDialog fd = new FormDialog(dlg);
                fd.Text = "popis aktivity A.2.9.1.6.2";
                fd.ShowDialog();
            };
        
			if (!handlersAttached)
			linkLabelEx.Click += (o2, e2) =>
			{
				UserControlDataGridView uc2 = new UserControlDataGridView()
				{
					Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
				};
                // Shared by grid double-click and the Edit button; it opens only the first
                // selected row's bound textType and does nothing when no row is selected.
                var edit = new Action(() =>
                    {
                        if (dataGridViewExSpecif_atrib.SelectedRows.Count > 0)
                        {
                            var selModel = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)dataGridViewExSpecif_atrib.SelectedRows[0].DataBoundItem;
                            
                            UserControlTextType dlg = new UserControlTextType() {Profile = this.Profile, Ctx = this.Ctx};
			                dlg.BindExact(selModel);

                            FormDialog dg = new FormDialog(dlg);

                            dg.Text = "specifické atributy aktivity A.2.9.1.6.3";

                            dg.ShowDialog();
                        }
                    });
                // Held in a variable so the same delegate can be detached after the dialog closes.
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExSpecif_atrib.DoubleClick += gridDoubleClick;
                uc2.ButtonEdit.Click += (o, e) => edit();

				uc2.ButtonAdd.Click += (o, e) =>
				{
					UserControlTextType dlg = new UserControlTextType() {Profile = this.Profile, Ctx = this.Ctx};
					// The new textType gets its parent before editing; it joins specif_atrib only
					// when the dialog returns OK, so Cancel discards it.
					dlg.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType() {__Parent = Model});
					FormDialog dg = new FormDialog(dlg);
					dg.Text = "specifické atributy aktivity A.2.9.1.6.3";
					var dr = dg.ShowDialog();
					if (dr == DialogResult.OK)
						Model.specif_atrib.Add(dlg.Model);
				};

				uc2.ButtonDelete.Click += (o, e) =>
				{
					foreach (DataGridViewRow r in dataGridViewExSpecif_atrib.SelectedRows.Cast<DataGridViewRow>())
					{
						// The grid is bound to Model.specif_atrib, so removing a row goes through
						// that binding rather than only the display.
						dataGridViewExSpecif_atrib.Rows.Remove(r);
					}
				};
				dataGridViewExSpecif_atrib.Dock = DockStyle.Fill;
				// The grid is not among this control's own Controls; each click moves it into the
				// dialog panel, where it fills the space.
				uc2.PanelDgv.Controls.Add(dataGridViewExSpecif_atrib);

				FormDialog fd = new FormDialog(uc2);
				fd.Text = "specifické atributy aktivity A.2.9.1.6.3";
				fd.ShowDialog();
				// Detaching here keeps repeated openings from stacking double-click handlers,
				// which would open one edit dialog per earlier opening.
				dataGridViewExSpecif_atrib.DoubleClick -= gridDoubleClick;
			};

		// <--- AFTERINITIALIZECOMPONENT INSERT
			

			// ---> BIND FOR TYPE INSERT
            aktivita_typLabelStale = Model.aktivita_typ == null;
            // The flag set just above records that the link label cannot hold this model's
            // aktivita_typ, since there is none to bind, so its old Model must not be reused.
            if (Model.aktivita_typ != null)
            {
                    linkLabelExAktivita_typ.BindExact(Model.aktivita_typ);
            }
            // On the first bind the checkbox state is set before its CheckedChanged handler is
            // attached, so this first assignment does not write to the model.
            linkLabelExAktivita_typ.Visible = checkBox_linkLabelExAktivita_typ.Checked = Model.aktivita_typ != null;
                    // Attached once; the lambda reads Model at run time, so it serves later models
                    // too.
                    if (!handlersAttached)
                    checkBox_linkLabelExAktivita_typ.CheckedChanged += (o, e) =>
                    {
                        if (checkBox_linkLabelExAktivita_typ.Checked)
                        {
                            linkLabelExAktivita_typ.Visible = true;
                            // Unchecking clears only Model.aktivita_typ, while the link label
                            // keeps its last bound textType. Checking again brings that same
                            // object back, so the earlier text returns; a new textType is made
                            // only when the label has none or holds one from a previous model.
                            if (Model.aktivita_typ == null)
                                Model.aktivita_typ = (aktivita_typLabelStale ? null : (urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExAktivita_typ.Model) ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType();
                            linkLabelExAktivita_typ.BindExact(Model.aktivita_typ);
                            aktivita_typLabelStale = false;
                        }
                        else
                        {
                            // Only the model is cleared; the link label's bound object is left as
                            // it was.
                            Model.aktivita_typ = null;
                            linkLabelExAktivita_typ.Visible = false;
                        }
                    };
				
            if (Model.aktivita_popis != null)
            {
                    linkLabelExAktivita_popis.BindExact(Model.aktivita_popis);
            }
            linkLabelExAktivita_popis.Visible = checkBox_linkLabelExAktivita_popis.Checked = Model.aktivita_popis != null;
                    if (!handlersAttached)
                    checkBox_linkLabelExAktivita_popis.CheckedChanged += (o, e) =>
                    {
                        if (checkBox_linkLabelExAktivita_popis.Checked)
                        {
                            linkLabelExAktivita_popis.Visible = true;
                            // Unlike aktivita_typ, this reuses any textType already on the link
                            // label and makes a new one only when the label holds none.
                            if (Model.aktivita_popis == null)
                                Model.aktivita_popis = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExAktivita_popis.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType();
                            linkLabelExAktivita_popis.BindExact(Model.aktivita_popis);
                        }
                        else
                        {
                            Model.aktivita_popis = null;
                            linkLabelExAktivita_popis.Visible = false;
                        }
                    };
				
			// The grid shows the live list, so Add and Delete change the model directly.
			dataGridViewExSpecif_atrib.DataSource = Model.specif_atrib;					
			// With three items the label reads "specif_atrib (3)"; with none it reads
			// "specif_atrib", replacing the designer text.
			linkLabelEx.Text = "specif_atrib" + (Model.specif_atrib.Any()
			? $" ({Model.specif_atrib.Count()})"
			: $"");
			// Each bind adds a handler to that model's list; the check keeps handlers from earlier
			// models from overwriting the label.
			Model.specif_atrib.ListChanged += (o, e) => { if (Model == model) linkLabelEx.Text = "specif_atrib" + (Model.specif_atrib.Any()
			? $" ({Model.specif_atrib.Count()})"
			: $""); };
			// <--- BIND FOR TYPE INSERT
			
			Model.PropertyChanged += (o, e) =>
			{
				// Same guard as above: handlers left on previously bound models stay attached but
				// do nothing.
				if (Model != model) return;
			// ---> EVENTS FOR TYPE INSERT
							if (e.PropertyName == "aktivita_typ")
							{
								// Checked raises CheckedChanged only when its value changes, so
								// this runs the checkbox handler at most once and the handler's
								// write back to the model does not loop.
								checkBox_linkLabelExAktivita_typ.Checked = Model.aktivita_typ != null;
								if (Model.aktivita_typ != null)
								{
									linkLabelExAktivita_typ.BindExact(Model.aktivita_typ);
								}
							}
						else
						if (e.PropertyName == "aktivita_popis")
						{
							checkBox_linkLabelExAktivita_popis.Checked = Model.aktivita_popis != null;
							if (Model.aktivita_popis != null)
							{
								linkLabelExAktivita_popis.BindExact(Model.aktivita_popis);
							}
						}
					// <--- EVENTS FOR TYPE INSERT
			};
			
			// Set last, so every later BindExact skips the one-time attachments above.
			handlersAttached = true;
			VerticalFlowLayout.DoLayout(this);
			OnBound();
			return;
		}
		
		#region Designer
		
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExAktivita_typ;
        public obvaRel.Controls.LinkLabelEx linkLabelExAktivita_typ;
        public System.Windows.Forms.Label labelAktivita_typError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExAktivita_popis;
        public obvaRel.Controls.LinkLabelEx linkLabelExAktivita_popis;
        public System.Windows.Forms.Label labelAktivita_popisError;
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPtext;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_0;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTextAny;
        public obvaRel.Controls.DataGridViewEx dataGridViewExSpecif_atrib;
		
		/// <summary>
		/// Places each optional field in a 21-pixel row, at y 5, 26 and 47, as checkbox, link label
		/// and red error label. The grid is sized with zero height and left out of this control's
		/// Controls, since it is shown only inside the specif_atrib dialog. Its columns bind by
		/// property name to the textType fields, and AllowUserToAddRows is off, so new rows come
		/// only from the Add button.
		/// </summary>
		public void InitializeComponent()
		{
			this.checkBox_linkLabelExAktivita_typ = new System.Windows.Forms.CheckBox();
            this.linkLabelExAktivita_typ = new obvaRel.Controls.LinkLabelEx();
            this.labelAktivita_typError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExAktivita_popis = new System.Windows.Forms.CheckBox();
            this.linkLabelExAktivita_popis = new obvaRel.Controls.LinkLabelEx();
            this.labelAktivita_popisError = new System.Windows.Forms.Label();
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnAutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPtext = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn_choice_0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnTextAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExSpecif_atrib = new obvaRel.Controls.DataGridViewEx();
			this.SuspendLayout();
			// 
			// userControlPp_aktivitaType
			// 
            this.Controls.Add(this.checkBox_linkLabelExAktivita_typ);
            this.Controls.Add(this.linkLabelExAktivita_typ);
            this.Controls.Add(this.labelAktivita_typError);
            this.Controls.Add(this.checkBox_linkLabelExAktivita_popis);
            this.Controls.Add(this.linkLabelExAktivita_popis);
            this.Controls.Add(this.labelAktivita_popisError);
            this.Controls.Add(this.linkLabelEx);

                this.checkBox_linkLabelExAktivita_typ.Name = "checkBox_linkLabelExAktivita_typ";
                this.checkBox_linkLabelExAktivita_typ.Location = new System.Drawing.Point(5,5);
                this.checkBox_linkLabelExAktivita_typ.Size = new System.Drawing.Size(150,21);
                this.checkBox_linkLabelExAktivita_typ.Text = @"typ aktivity A.2.9.1.6.1";
                this.checkBox_linkLabelExAktivita_typ.AutoEllipsis = true;
                this.checkBox_linkLabelExAktivita_typ.SetToolTip(@"Datový blok text. hl7:resource-types Appointment CommunicationRequest DeviceRequest MedicationRequest NutritionOrder Task ServiceRequest VisionPrescription (požadované)", null);
                this.checkBox_linkLabelExAktivita_typ.Padding = new System.Windows.Forms.Padding(0,0,0,0);
                this.checkBox_linkLabelExAktivita_typ.Margin = new System.Windows.Forms.Padding(0,0,0,0);
                this.linkLabelExAktivita_typ.Name = "linkLabelExAktivita_typ";
                this.linkLabelExAktivita_typ.Location = new System.Drawing.Point(156,5);
                this.linkLabelExAktivita_typ.Size = new System.Drawing.Size(300,21);
                this.linkLabelExAktivita_typ.Text = @"Zobrazit";
                this.linkLabelExAktivita_typ.SetToolTip(@"Datový blok text. hl7:resource-types Appointment CommunicationRequest DeviceRequest MedicationRequest NutritionOrder Task ServiceRequest VisionPrescription (požadované)", null);
                this.linkLabelExAktivita_typ.Padding = new System.Windows.Forms.Padding(0,0,0,0);
                this.linkLabelExAktivita_typ.Margin = new System.Windows.Forms.Padding(0,0,0,0);
                this.labelAktivita_typError.Name = "labelAktivita_typError";
                this.labelAktivita_typError.Location = new System.Drawing.Point(457,5);
                this.labelAktivita_typError.Size = new System.Drawing.Size(150,21);
                this.labelAktivita_typError.AutoEllipsis = true;
                this.labelAktivita_typError.ForeColor = System.Drawing.Color.Red;
                this.labelAktivita_typError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
                this.labelAktivita_typError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_linkLabelExAktivita_popis.Name = "checkBox_linkLabelExAktivita_popis";
            this.checkBox_linkLabelExAktivita_popis.Location = new System.Drawing.Point(5,26);
            this.checkBox_linkLabelExAktivita_popis.Size = new System.Drawing.Size(150,21);
            this.checkBox_linkLabelExAktivita_popis.Text = @"popis aktivity A.2.9.1.6.2";
            this.checkBox_linkLabelExAktivita_popis.AutoEllipsis = true;
            this.checkBox_linkLabelExAktivita_popis.SetToolTip(@"Datový blok text. Zadává lékař volným textem. (požadované)", null);
            this.checkBox_linkLabelExAktivita_popis.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_linkLabelExAktivita_popis.Margin = new System.Windows.Forms.Padding(0,0,0,0);
                this.linkLabelExAktivita_popis.Name = "linkLabelExAktivita_popis";
                this.linkLabelExAktivita_popis.Location = new System.Drawing.Point(156,26);
                this.linkLabelExAktivita_popis.Size = new System.Drawing.Size(300,21);
                this.linkLabelExAktivita_popis.Text = @"Zobrazit";
                this.linkLabelExAktivita_popis.SetToolTip(@"Datový blok text. Zadává lékař volným textem. (požadované)", null);
                this.linkLabelExAktivita_popis.Padding = new System.Windows.Forms.Padding(0,0,0,0);
                this.linkLabelExAktivita_popis.Margin = new System.Windows.Forms.Padding(0,0,0,0);
                this.labelAktivita_popisError.Name = "labelAktivita_popisError";
                this.labelAktivita_popisError.Location = new System.Drawing.Point(457,26);
                this.labelAktivita_popisError.Size = new System.Drawing.Size(150,21);
                this.labelAktivita_popisError.AutoEllipsis = true;
                this.labelAktivita_popisError.ForeColor = System.Drawing.Color.Red;
                this.labelAktivita_popisError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
                this.labelAktivita_popisError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5,47);
            this.linkLabelEx.Size = new System.Drawing.Size(300,21);
            this.linkLabelEx.Text = @"specifické atributy aktivity A.2.9.1.6.3";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.SetToolTip(@"Datový blok text. (požadované)", null);
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// dataGridViewTextBoxColumnAutor
			// 
			this.dataGridViewTextBoxColumnAutor.Name = "dataGridViewTextBoxColumnAutor";
			this.dataGridViewTextBoxColumnAutor.HeaderText = @"jméno autora textu";
			this.dataGridViewTextBoxColumnAutor.DataPropertyName = "autor";
			// 
			// dataGridViewTextBoxColumnPtext
			// 
			this.dataGridViewTextBoxColumnPtext.Name = "dataGridViewTextBoxColumnPtext";
			this.dataGridViewTextBoxColumnPtext.HeaderText = @"vlastní prostý text";
			this.dataGridViewTextBoxColumnPtext.DataPropertyName = "ptext";
			// 
			// dataGridViewTextBoxColumn_choice_0
			// 
			this.dataGridViewTextBoxColumn_choice_0.Name = "dataGridViewTextBoxColumn_choice_0";
			this.dataGridViewTextBoxColumn_choice_0.HeaderText = @"_choice_0";
			this.dataGridViewTextBoxColumn_choice_0.DataPropertyName = "_choice_0";
			// 
			// dataGridViewTextBoxColumnTextAny
			// 
			this.dataGridViewTextBoxColumnTextAny.Name = "dataGridViewTextBoxColumnTextAny";
			this.dataGridViewTextBoxColumnTextAny.HeaderText = @"firemní blok";
			this.dataGridViewTextBoxColumnTextAny.DataPropertyName = "textAny";
			// 
			// dataGridViewExSpecif_atrib
			// 
			this.dataGridViewExSpecif_atrib.Name = "dataGridViewExSpecif_atrib";
			this.dataGridViewExSpecif_atrib.Location = new System.Drawing.Point(5,68);
			this.dataGridViewExSpecif_atrib.Size = new System.Drawing.Size(550,0);
            this.dataGridViewExSpecif_atrib.AllowUserToAddRows = false;
            this.dataGridViewExSpecif_atrib.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExSpecif_atrib.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExSpecif_atrib.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExSpecif_atrib.InitDragDropSupport();

				this.dataGridViewExSpecif_atrib.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
				{
				this.dataGridViewTextBoxColumnAutor,
				this.dataGridViewTextBoxColumnPtext,
				this.dataGridViewTextBoxColumn_choice_0,
				this.dataGridViewTextBoxColumnTextAny,
				});
			this.dataGridViewExSpecif_atrib.SetToolTip(@"Datový blok text. (požadované)", null);
			this.dataGridViewExSpecif_atrib.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.dataGridViewExSpecif_atrib.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// userControlPp_aktivitaType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
			this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.ClientSize = new System.Drawing.Size(610,73);
			this.Name = "userControlPp_aktivitaType";
			this.Text = "userControlPp_aktivitaType";
			this.ResumeLayout(false);
		}
		#endregion

        /// <summary>
        /// Lists each designer field's own ToString text, skipping null fields, and joins them with
        /// ", ".
        /// </summary>
        public override string ToString()
        {
            string[] controls = {
                components?.ToString() ?? "",
                checkBox_linkLabelExAktivita_typ?.ToString() ?? "",
                linkLabelExAktivita_typ?.ToString() ?? "",
                labelAktivita_typError?.ToString() ?? "",
                checkBox_linkLabelExAktivita_popis?.ToString() ?? "",
                linkLabelExAktivita_popis?.ToString() ?? "",
                labelAktivita_popisError?.ToString() ?? "",
                linkLabelEx?.ToString() ?? "",
                dataGridViewTextBoxColumnAutor?.ToString() ?? "",
                dataGridViewTextBoxColumnPtext?.ToString() ?? "",
                dataGridViewTextBoxColumn_choice_0?.ToString() ?? "",
                dataGridViewTextBoxColumnTextAny?.ToString() ?? "",
                dataGridViewExSpecif_atrib?.ToString() ?? ""
            };

            return LinqUtil.Join(controls.Where(o => o != ""), ", ");
        }
	}
}
