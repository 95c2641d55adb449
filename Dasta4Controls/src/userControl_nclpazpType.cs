/*
 * Edits one _nclpazpType model in a Windows Forms control: six scalar fields shown as rows of
 * checkbox or label, input box and red error label, plus the VETA collection, which is shown in a
 * grid inside a dialog that opens from a link label. InitializeComponent builds and places the
 * controls, then Bind or BindExact attaches a model, copies its values into the controls and wires
 * updates in both directions. Edits in the controls reach the model through the *Changed methods,
 * and each of them revalidates through SetValidationResult. The model's PropertyChanged
 * notifications carry values back into the controls. Bind must be called after construction,
 * because every handler reads Model.
 */
using Dasta4.Nclp;
using System;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;

namespace Dasta4
{
	/// <summary>Typ nabídkového listu.</summary>
    public class UserControl_nclpazpType : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		/// <summary>
		/// Shows "VETA", with the item count in parentheses once the collection is non-empty;
		/// clicking it opens the grid in a dialog.
		/// </summary>
		public LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		/// <summary>
		/// Created in InitializeComponent but never added to this control's Controls; it is bound
		/// to Model.VETA and moved into the dialog's panel when the link is clicked.
		/// </summary>
		public DataGridViewEx dataGridViewExVETA;
		/// <summary>
		/// Checked mirrors whether dat_gen is set; toggling it shows or hides the picker and writes
		/// either the picker value or null into the model.
		/// </summary>
		public CheckBox checkBox_nullableDatePickerDat_gen;
		public NullableDatePicker nullableDatePickerDat_gen;
		public Label labelDat_genError;
		/// <summary>
		/// Same contract as the dat_gen checkbox, applied to cas_gen and the time picker.
		/// </summary>
		public CheckBox checkBox_nullableTimePickerCas_gen;
		public NullableTimePicker nullableTimePickerCas_gen;
		public Label labelCas_genError;
		public Label label_textBoxVer_nclp;
		public TextBox textBoxVer_nclp;
		public Label labelVer_nclpError;
		public Label label_textBoxVer_ds;
		public TextBox textBoxVer_ds;
		public Label labelVer_dsError;
		/// <summary>
		/// Unlike the date and time rows, this checkbox enables or disables its text box instead of
		/// hiding it.
		/// </summary>
		public CheckBox checkBox_textBoxUzivatel;
		public TextBox textBoxUzivatel;
		public Label labelUzivatelError;
		public CheckBox checkBox_textBoxCis_klic;
		public TextBox textBoxCis_klic;
		public Label labelCis_klicError;

		#region Public Events
        /// <summary>
        /// Static, so these hooks are shared by every instance of the control rather than held per
        /// model.
        /// </summary>
        public static System.Action<_nclpazpType> VETAAdd { get; set; }
        public static System.Func<_nclpazpType, Nclp.nclpazpVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }
        #endregion Public Events

		/// <summary>
		/// Assigned by BindExact and null until then; the click and change handlers read this field
		/// rather than the bind parameter.
		/// </summary>
		public _nclpazpType Model {get;set;}

		/// <summary>
		/// Kept so the next bind can unsubscribe the previous click closure; without it, a single
		/// click after a rebind would open one dialog for each past bind.
		/// </summary>
		private EventHandler linkLabelExClick;

		/// <summary>
		/// Exposes the bound model as the validation target; this is null before the first bind.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }

        /// <summary>
        /// Passed to every nested VETA editor, so that nested editors validate with the same
        /// profile.
        /// </summary>
        public override ValidationProfile Profile { get; set; }

		#region Constructors

		/// <summary>Typ nabídkového listu.</summary>
		public UserControl_nclpazpType()
		{
            // Only builds the controls; they hold no model data until Bind is called.
            InitializeComponent();
		}

		#endregion Constructors

        #region Binders

        public override void Bind(IValidatable model)
		{
			// The cast throws if the model is not an _nclpazpType. A null model passes the cast,
			// and on the first bind BindExact returns early because Model is also still null.
			BindExact((_nclpazpType)model);
		}
		
        /// <summary>Typ nabídkového listu.</summary>
		public void BindExact(_nclpazpType model)
        {
            // Binding the same model twice is a no-op; the link click handler is replaced on each
            // bind, while the change handlers below are attached on every bind to a new model and
            // never detached, so each rebind adds another change subscription.
            if (Model==model) return;
			Model = model;
			// On the first bind the field is still null, and removing a null delegate from an
			// event has no effect.
			linkLabelEx.Click -= linkLabelExClick;
			linkLabelExClick = (o2, e2) =>
			{
                // A new host dialog is built on each click, so its button handlers never pile up
                // across clicks.
                var dgv = new UserControlDataGridView()
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                };
                // Edits the item in the first selected row and does nothing when no row is
                // selected; the dialog result is not checked.
                Action edit = () =>
				{
					if (dataGridViewExVETA.SelectedRows.Count > 0)
					{
						// DataBoundItem is the list element behind the row, because the grid's
						// DataSource is Model.VETA.
						var nclpazpVetaType = (Nclp.nclpazpVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        // The editor gets this control's Profile and Ctx, so nested validation
                        // uses the same settings.
                        var dlg = new UserControlNclpazpVetaType() { Profile = Profile, Ctx = Ctx };
                        dlg.BindExact(nclpazpVetaType);
                        var edlg = new FormDialog(dlg) { Text="VETA" };
                        edlg.ShowDialog();
					}
				};
				// These handlers are added each time the link is clicked; the grid's DoubleClick
				// handler is removed again when the dialog closes.
				System.EventHandler gridDoubleClick = (o, e) => edit();
				dataGridViewExVETA.DoubleClick += gridDoubleClick;
				dgv.ButtonEdit.Click += (o, e) => edit();

				// The new item gets __Parent set to the current Model before editing. It is
				// appended to VETA only on OK, so Cancel discards it. Appending raises
				// ListChanged, which refreshes the link text.
				dgv.ButtonAdd.Click += (o, e) =>
				{
                    var dlg = new UserControlNclpazpVetaType() { Profile = Profile, Ctx = Ctx };
					dlg.BindExact(new Nclp.nclpazpVetaType() { __Parent = this.Model });
					var edlg = new FormDialog(dlg) { Text="VETA" };
					if (edlg.ShowDialog() == DialogResult.OK)
                        Model.VETA.Add(dlg.Model);
				};
				// Removes every selected row and does nothing when no row is selected.
				dgv.ButtonDelete.Click += (o, e) =>
				{
					foreach (var item in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
					{
						dataGridViewExVETA.Rows.Remove(item);
					}
				};

				// Fill docking makes the grid follow the dialog's size and replaces the anchoring
				// set in InitializeComponent.
				dataGridViewExVETA.Dock = DockStyle.Fill;
				dgv.PanelDgv.Controls.Add(dataGridViewExVETA);
				var w = new FormDialog(dgv) { Text="VETA" };
				// ShowDialog blocks until the dialog closes, so the handler removal below runs
				// only afterwards.
				w.ShowDialog();
				dataGridViewExVETA.DoubleClick -= gridDoubleClick;
			};
			linkLabelEx.Click += linkLabelExClick;
			// The grid's columns pick their values through the DataPropertyName set in
			// InitializeComponent, for example the klic column reads each item's klic.
			dataGridViewExVETA.DataSource = Model.VETA;

            #region Indicators

            #endregion Indicators
            #region Properties
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            // The picker value is set before ValueChanged is subscribed, so loading does not write
            // back into the model. When dat_gen is null the picker keeps whatever value it had,
            // and checking the box later copies that value into the model.
            if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen;
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
            nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked)
                {
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    nullableDatePickerDat_gen.Select();
                }
                else
                    Model.dat_gen = null;
            };
            // Repeats the state set above after subscribing; Checked already holds this value, so
            // CheckedChanged does not fire.
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;

            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen;
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
            nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked)
                {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else
                    Model.cas_gen = null;
            };
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;

            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			// The text is set before TextChanged is subscribed, so loading does not call the
			// change handler; a null ver_nclp shows as an empty box.
			textBoxVer_nclp.Text = Model.ver_nclp;
			textBoxVer_nclp.TextChanged += (o,e) => TextBoxVer_nclpChanged();
			// TextChanged and KeyUp both call the same handler, so one keystroke usually runs it
			// twice with the same text.
			textBoxVer_nclp.KeyUp += (o,e) => TextBoxVer_nclpChanged();

            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text = Model.ver_ds;
			textBoxVer_ds.TextChanged += (o,e) => TextBoxVer_dsChanged();
			textBoxVer_ds.KeyUp += (o,e) => TextBoxVer_dsChanged();

            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			textBoxUzivatel.TextChanged += (o,e) => TextBoxUzivatelChanged();
			textBoxUzivatel.KeyUp += (o,e) => TextBoxUzivatelChanged();
			// Unchecking sets the model to null but leaves the text in the box, and checking again
			// restores it. With an empty box, checking stores "" rather than null, unlike
			// TextBoxUzivatelChanged.
			checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
			{
				labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				if (checkBox_textBoxUzivatel.Checked)
				{
				    Model.uzivatel = textBoxUzivatel.Text;
				    textBoxUzivatel.Select();
				}
				else
                    Model.uzivatel = null;
			};
			textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;


            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			textBoxCis_klic.TextChanged += (o,e) => TextBoxCis_klicChanged();
			textBoxCis_klic.KeyUp += (o,e) => TextBoxCis_klicChanged();
			checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
			{
				labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
				if (checkBox_textBoxCis_klic.Checked)
				{
				    Model.cis_klic = textBoxCis_klic.Text;
				    textBoxCis_klic.Select();
				}
				else
                    Model.cis_klic = null;
			};
			textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;

            #endregion Properties

            #region NodeElementArrayTo

            // For example, three items give "VETA (3)" and an empty collection gives just "VETA".
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            #endregion NodeElementArrayTo
            
            ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += (o, e) => 
			{ 
				if (e.PropertyName == "dat_gen")
				{
				    nullableDatePickerDat_gen.Value = Model.dat_gen;
 					SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
				}
				else if (e.PropertyName == "cas_gen")
				{
				    nullableTimePickerCas_gen.Value = Model.cas_gen;
 					SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
				}
				else if (e.PropertyName == "ver_nclp")
				{
				    textBoxVer_nclp.Text = Model.ver_nclp;
 					SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
				}
				else if (e.PropertyName == "ver_ds")
				{
				    textBoxVer_ds.Text = Model.ver_ds;
 					SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
				}
				else if (e.PropertyName == "uzivatel")
				{
				    textBoxUzivatel.Text = Model.uzivatel;
 					SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
				}
				else if (e.PropertyName == "cis_klic")
				{
				    textBoxCis_klic.Text = Model.cis_klic;
 					SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
				}
			};  
            // Runs after all the visibility and enabled states above have been set.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
		}

        #endregion Binders

        #region Change Handlers
        #region Indicators

        #endregion Indicators
        #region Properties

        /// <summary>
        /// A null picker value clears dat_gen and unchecks the box. That uncheck raises
        /// CheckedChanged, which hides the picker and its error label.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            Model.dat_gen = nullableDatePickerDat_gen.Value;

            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }

        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;

            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }

        /// <summary>
        /// Empty text maps to null, while whitespace such as " " is stored as is; this field has no
        /// checkbox, so emptying the box is the only way to clear it.
        /// </summary>
        public void TextBoxVer_nclpChanged()
		{
		    Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;

			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}

        public void TextBoxVer_dsChanged()
		{
		    Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;

			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}

        /// <summary>
        /// Clearing the text sets uzivatel to null and unchecks the box, which in turn disables the
        /// text box through CheckedChanged.
        /// </summary>
        public void TextBoxUzivatelChanged()
		{
		    Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;

			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}

        /// <summary>
        /// Follows the same null-on-empty and checkbox rules as TextBoxUzivatelChanged, applied to
        /// cis_klic.
        /// </summary>
        public void TextBoxCis_klicChanged()
		{
		    Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;

			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}

        #endregion Properties
        #endregion Change Handlers

        #region Validation
        #endregion Validation

        #region Sum class Sections

        #endregion Sum class Sections

		#region InitializeComponent

		/// <summary>Typ nabídkového listu.</summary>
		public void InitializeComponent()
		{
			linkLabelEx = new LinkLabelEx();
			dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnN32 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnN55 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
			dataGridViewExVETA = new DataGridViewEx();
			checkBox_nullableDatePickerDat_gen = new CheckBox();
			nullableDatePickerDat_gen = new NullableDatePicker();
			labelDat_genError = new Label();
			checkBox_nullableTimePickerCas_gen = new CheckBox();
			nullableTimePickerCas_gen = new NullableTimePicker();
			labelCas_genError = new Label();
			label_textBoxVer_nclp = new Label();
			textBoxVer_nclp = new TextBox();
			labelVer_nclpError = new Label();
			label_textBoxVer_ds = new Label();
			textBoxVer_ds = new TextBox();
			labelVer_dsError = new Label();
			checkBox_textBoxUzivatel = new CheckBox();
			textBoxUzivatel = new TextBox();
			labelUzivatelError = new Label();
			checkBox_textBoxCis_klic = new CheckBox();
			textBoxCis_klic = new TextBox();
			labelCis_klicError = new Label();
			this.SuspendLayout();
			// 
			// linkLabelEx
			// 
			this.Controls.Add(linkLabelEx);
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
			this.linkLabelEx.Margin = new Padding(0);
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Padding = new Padding(0);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "VETA";
			// 
			// dataGridViewTextBoxColumnKlic
			// 
			this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
			this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
			this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
			// 
			// dataGridViewTextBoxColumnN32
			// 
			this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
			this.dataGridViewTextBoxColumnN32.HeaderText = "n32";
			this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
			// 
			// dataGridViewTextBoxColumnN55
			// 
			this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
			this.dataGridViewTextBoxColumnN55.HeaderText = "n55";
			this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
			// 
			// dataGridViewTextBoxColumnPoradi
			// 
			this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
			this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
			this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
			// 
			// dataGridViewTextBoxColumnPlati_od
			// 
			this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
			this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
			this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
			// 
			// dataGridViewTextBoxColumnPlati_do
			// 
			this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
			this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
			this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
			
			// 
			// dataGridViewExVETA
			// 
            dataGridViewExVETA.AllowUserToAddRows = false;
            dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[]
			{
  				dataGridViewTextBoxColumnKlic,
				dataGridViewTextBoxColumnN32,
				dataGridViewTextBoxColumnN55,
				dataGridViewTextBoxColumnPoradi,
				dataGridViewTextBoxColumnPlati_od,
				dataGridViewTextBoxColumnPlati_do,
			});
			this.dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExVETA.Margin = new Padding(0);
			this.dataGridViewExVETA.Name = "dataGridViewExVETA";
			this.dataGridViewExVETA.Padding = new Padding(0);
            this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.InitDragDropSupport();

			this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);

            // 
			// checkBox_nullableDatePickerDat_gen
			// 
			this.Controls.Add(checkBox_nullableDatePickerDat_gen);
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
			this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Margin = new Padding(0);
			this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0);
            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";

			// 
			// nullableDatePickerDat_gen
			// 
			this.Controls.Add(nullableDatePickerDat_gen);
			this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerDat_gen.Margin = new Padding(0);
			this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Padding = new Padding(0);
            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
			
			// 
			// labelDat_genError
			// 
			this.Controls.Add(labelDat_genError);
            this.labelDat_genError.AutoEllipsis = true;
			this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_genError.Margin = new Padding(0);
			this.labelDat_genError.Name = "labelDat_genError";
            this.labelDat_genError.Padding = new Padding(0);
            this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_genError.ForeColor = System.Drawing.Color.Red;

			// 
			// checkBox_nullableTimePickerCas_gen
			// 
			this.Controls.Add(checkBox_nullableTimePickerCas_gen);
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
			this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Margin = new Padding(0);
			this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";

			// 
			// nullableTimePickerCas_gen
			// 
			this.Controls.Add(nullableTimePickerCas_gen);
			this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
            this.nullableTimePickerCas_gen.Margin = new Padding(0);
			this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Padding = new Padding(0);
            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
			
			// 
			// labelCas_genError
			// 
			this.Controls.Add(labelCas_genError);
            this.labelCas_genError.AutoEllipsis = true;
			this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
            this.labelCas_genError.Margin = new Padding(0);
			this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Padding = new Padding(0);
            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
			this.labelCas_genError.ForeColor = System.Drawing.Color.Red;

			// 
			// label_textBoxVer_nclp
			// 
			this.Controls.Add(label_textBoxVer_nclp);
            this.label_textBoxVer_nclp.AutoEllipsis = true;
			this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
            this.label_textBoxVer_nclp.Margin = new Padding(0);
			this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Padding = new Padding(0);
            this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_nclp.Text = "ver_nclp";

			// 
			// textBoxVer_nclp
			// 
			this.Controls.Add(textBoxVer_nclp);
            this.textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Margin = new Padding(0);
			this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Padding = new Padding(0);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
			
			// 
			// labelVer_nclpError
			// 
			this.Controls.Add(labelVer_nclpError);
            this.labelVer_nclpError.AutoEllipsis = true;
			this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
            this.labelVer_nclpError.Margin = new Padding(0);
			this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Padding = new Padding(0);
            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
			this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;

			// 
			// label_textBoxVer_ds
			// 
			this.Controls.Add(label_textBoxVer_ds);
            this.label_textBoxVer_ds.AutoEllipsis = true;
			this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxVer_ds.Margin = new Padding(0);
			this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            this.label_textBoxVer_ds.Padding = new Padding(0);
            this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_ds.Text = "ver_ds";

			// 
			// textBoxVer_ds
			// 
			this.Controls.Add(textBoxVer_ds);
            this.textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
            this.textBoxVer_ds.Margin = new Padding(0);
			this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Padding = new Padding(0);
            this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
			
			// 
			// labelVer_dsError
			// 
			this.Controls.Add(labelVer_dsError);
            this.labelVer_dsError.AutoEllipsis = true;
			this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
            this.labelVer_dsError.Margin = new Padding(0);
			this.labelVer_dsError.Name = "labelVer_dsError";
            this.labelVer_dsError.Padding = new Padding(0);
            this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
			this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;

			// 
			// checkBox_textBoxUzivatel
			// 
			this.Controls.Add(checkBox_textBoxUzivatel);
            this.checkBox_textBoxUzivatel.AutoEllipsis = true;
			this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxUzivatel.Margin = new Padding(0);
			this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            this.checkBox_textBoxUzivatel.Padding = new Padding(0);
            this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxUzivatel.Text = "uzivatel";

			// 
			// textBoxUzivatel
			// 
			this.Controls.Add(textBoxUzivatel);
            this.textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
            this.textBoxUzivatel.Margin = new Padding(0);
			this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Padding = new Padding(0);
            this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
			
			// 
			// labelUzivatelError
			// 
			this.Controls.Add(labelUzivatelError);
            this.labelUzivatelError.AutoEllipsis = true;
			this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
            this.labelUzivatelError.Margin = new Padding(0);
			this.labelUzivatelError.Name = "labelUzivatelError";
            this.labelUzivatelError.Padding = new Padding(0);
            this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
			this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;

			// 
			// checkBox_textBoxCis_klic
			// 
			this.Controls.Add(checkBox_textBoxCis_klic);
            this.checkBox_textBoxCis_klic.AutoEllipsis = true;
			this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxCis_klic.Margin = new Padding(0);
			this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            this.checkBox_textBoxCis_klic.Padding = new Padding(0);
            this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCis_klic.Text = "cis_klic";

			// 
			// textBoxCis_klic
			// 
			this.Controls.Add(textBoxCis_klic);
            this.textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
            this.textBoxCis_klic.Margin = new Padding(0);
			this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Padding = new Padding(0);
            this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
			
			// 
			// labelCis_klicError
			// 
			this.Controls.Add(labelCis_klicError);
            this.labelCis_klicError.AutoEllipsis = true;
			this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
            this.labelCis_klicError.Margin = new Padding(0);
			this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Padding = new Padding(0);
            this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
			this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5);
            this.Margin = new Padding(0);
			this.ClientSize = new System.Drawing.Size(610, 157);
			this.Name = "userControl_nclpazpType";
			this.Text = "userControl_nclpazpType";
			this.ResumeLayout(false);
		}

		#endregion InitializeComponent

		#region Overrides
		
		/// <summary>Typ nabídkového listu.</summary>
		public override string ToString()
        {
            // Each field adds one entry, with an empty string for null, and the empty entries are
            // filtered out before joining.
            string[] aStrings = { };

            aStrings = aStrings.Concat(new[] { components == null ? "" : "" + components }).ToArray();
            aStrings = aStrings.Concat(new[] { linkLabelEx == null ? "" : "" + linkLabelEx }).ToArray();
            aStrings = aStrings.Concat(new[] { dataGridViewTextBoxColumnKlic == null ? "" : "" + dataGridViewTextBoxColumnKlic }).ToArray();
            aStrings = aStrings.Concat(new[] { dataGridViewTextBoxColumnN32 == null ? "" : "" + dataGridViewTextBoxColumnN32 }).ToArray();
            aStrings = aStrings.Concat(new[] { dataGridViewTextBoxColumnN55 == null ? "" : "" + dataGridViewTextBoxColumnN55 }).ToArray();
            aStrings = aStrings.Concat(new[] { dataGridViewTextBoxColumnPoradi == null ? "" : "" + dataGridViewTextBoxColumnPoradi }).ToArray();
            aStrings = aStrings.Concat(new[] { dataGridViewTextBoxColumnPlati_od == null ? "" : "" + dataGridViewTextBoxColumnPlati_od }).ToArray();
            aStrings = aStrings.Concat(new[] { dataGridViewTextBoxColumnPlati_do == null ? "" : "" + dataGridViewTextBoxColumnPlati_do }).ToArray();
            aStrings = aStrings.Concat(new[] { dataGridViewExVETA == null ? "" : "" + dataGridViewExVETA }).ToArray();
            aStrings = aStrings.Concat(new[] { checkBox_nullableDatePickerDat_gen == null ? "" : "" + checkBox_nullableDatePickerDat_gen }).ToArray();
            aStrings = aStrings.Concat(new[] { nullableDatePickerDat_gen == null ? "" : "" + nullableDatePickerDat_gen }).ToArray();
            aStrings = aStrings.Concat(new[] { labelDat_genError == null ? "" : "" + labelDat_genError }).ToArray();
            aStrings = aStrings.Concat(new[] { checkBox_nullableTimePickerCas_gen == null ? "" : "" + checkBox_nullableTimePickerCas_gen }).ToArray();
            aStrings = aStrings.Concat(new[] { nullableTimePickerCas_gen == null ? "" : "" + nullableTimePickerCas_gen }).ToArray();
            aStrings = aStrings.Concat(new[] { labelCas_genError == null ? "" : "" + labelCas_genError }).ToArray();
            aStrings = aStrings.Concat(new[] { label_textBoxVer_nclp == null ? "" : "" + label_textBoxVer_nclp }).ToArray();
            aStrings = aStrings.Concat(new[] { textBoxVer_nclp == null ? "" : "" + textBoxVer_nclp }).ToArray();
            aStrings = aStrings.Concat(new[] { labelVer_nclpError == null ? "" : "" + labelVer_nclpError }).ToArray();
            aStrings = aStrings.Concat(new[] { label_textBoxVer_ds == null ? "" : "" + label_textBoxVer_ds }).ToArray();
            aStrings = aStrings.Concat(new[] { textBoxVer_ds == null ? "" : "" + textBoxVer_ds }).ToArray();
            aStrings = aStrings.Concat(new[] { labelVer_dsError == null ? "" : "" + labelVer_dsError }).ToArray();
            aStrings = aStrings.Concat(new[] { checkBox_textBoxUzivatel == null ? "" : "" + checkBox_textBoxUzivatel }).ToArray();
            aStrings = aStrings.Concat(new[] { textBoxUzivatel == null ? "" : "" + textBoxUzivatel }).ToArray();
            aStrings = aStrings.Concat(new[] { labelUzivatelError == null ? "" : "" + labelUzivatelError }).ToArray();
            aStrings = aStrings.Concat(new[] { checkBox_textBoxCis_klic == null ? "" : "" + checkBox_textBoxCis_klic }).ToArray();
            aStrings = aStrings.Concat(new[] { textBoxCis_klic == null ? "" : "" + textBoxCis_klic }).ToArray();
            aStrings = aStrings.Concat(new[] { labelCis_klicError == null ? "" : "" + labelCis_klicError }).ToArray();
			// Dropping empty entries keeps null controls, or controls whose string form is empty,
			// from leaving empty gaps between separators.
			return aStrings.Where(a => a != "").Join(", ");
		}

		#endregion

		#region Change Events
		#endregion Change Events
    }
}
