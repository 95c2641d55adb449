/*
 * A Windows Forms editor that binds an anam_infcType model to two optional date pickers, a
 * free-text box, an optional comment box and a link that opens a list editor for the infc_stat_kod
 * codes. BindExact wires each control both ways: control events write into the model and rerun its
 * validators, and the model's PropertyChanged events push values back into the controls. The date
 * pickers are created only on demand by the Init_ methods, either when the model already holds
 * that date or when the user ticks the matching check box. No handler exists until BindExact runs,
 * and every handler reads the Model property, so the control does nothing until it is bound.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace Dasta4
{
    public class UserControlAnam_infcType : UserControlBaseWithCtx<Ctx>
    {

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IContainer components;

        /// <summary>
        /// Ticking this box creates and shows the start-date picker; unticking it sets the model's
        /// infc_dat_od to null.
        /// </summary>
        public CheckBox checkBox_dateTimePickerWithPrecisionInfc_dat_od;

        private anam_infcType _Model;

        /// <summary>
        /// Holds the current link Click handler so that a rebind can detach it before attaching the
        /// new one.
        /// </summary>
        private EventHandler _LinkLabelExClick;

        public anam_infcType Model {
            get {
                return _Model;
            }
            set {
                _Model = value;
            }
        }

        /// <summary>
        /// Stays null until Init_dateTimePickerWithPrecisionInfc_dat_od runs; the code that shows
        /// this picker creates it first.
        /// </summary>
        public DatXxPicker dateTimePickerWithPrecisionInfc_dat_od;

        public Label labelInfc_dat_odError;

        public CheckBox checkBox_dateTimePickerWithPrecisionInfc_dat_do;

        public DatXxPicker dateTimePickerWithPrecisionInfc_dat_do;

        public Label labelInfc_dat_doError;

        public Label label_textBoxInfc_stat_text;


        public TextBox textBoxInfc_stat_text;

        public Label labelInfc_stat_textError;


        public LinkLabelEx linkLabelEx;

        public CheckBox checkBox_textBoxInfc_koment;


        public TextBox textBoxInfc_koment;

        public Label labelInfc_komentError;

        /// <summary>
        /// The base class validates the bound model itself, so this is null before the first Bind.
        /// </summary>
        override public IValidatable Validatable {
            get {
                return this.Model;
            }
        }

        private ValidationProfile _Profile;
        override public ValidationProfile Profile {
            get { return _Profile; }
            set { _Profile = value; }
        }

        public UserControlAnam_infcType()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A model of any other type fails the cast with InvalidCastException.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((anam_infcType)model);
        }

        public void BindExact(anam_infcType model)
        {
            // Binding the same model twice returns here, so handlers are attached once per model;
            // binding a different model replaces the link's Click handler but attaches a further
            // set of the other handlers without removing the earlier ones.
            if (this.Model != model) this.Model = model; else return;

            if (_LinkLabelExClick != null) linkLabelEx.Click -= _LinkLabelExClick;
            // Each click builds a new list editor whose list box is bound directly to the model's
            // code list, so adds, edits and deletes act on the model at once.
            linkLabelEx.Click += _LinkLabelExClick = delegate(Object o2, EventArgs e2) {
                UserControlListBox ucontrol = new UserControlListBox {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                };
				var listbox = ucontrol.ListBox;
				listbox.DataSource = this.Model.infc_stat_kod;
				// Edits only the single selected item; it is wrapped for the dialog and written
				// back only on OK, so Cancel leaves the list unchanged.
				Action edit = delegate {
					if (listbox.SelectedItems.Count > 0) {
		                var c = new UserControlInfc_stat_kodWrapper { Profile = this.Profile, Ctx = this.Ctx };
		                var m = new Infc_stat_kodWrapper { infc_stat_kod = (string)listbox.SelectedItem };
						c.BindExact(m);
						if (new FormDialog(c) { Text = "infc_stat_kod" }.ShowDialog() == DialogResult.OK) this.Model.infc_stat_kod[listbox.SelectedIndex] = m.infc_stat_kod;
					}
				};
				listbox.DoubleClick += (o, e) => edit();
				ucontrol.ButtonEdit.Click += (o, e) => edit();
				// The new wrapper gets the model as __Parent, and the code is appended only if the
				// dialog returns OK.
				ucontrol.ButtonAdd.Click += delegate(Object o, EventArgs e) {
	                var c = new UserControlInfc_stat_kodWrapper { Profile = this.Profile, Ctx = this.Ctx };
	                var m = new Infc_stat_kodWrapper { __Parent = this.Model };
					c.BindExact(m);

					if (new FormDialog(c) { Text = "infc_stat_kod" }.ShowDialog() == DialogResult.OK) this.Model.infc_stat_kod.Add(m.infc_stat_kod);
				};
				// Indices are snapshotted with ToArray and removed from highest to lowest, so
				// earlier removals do not shift later ones: with 1 and 3 selected, 3 goes first,
				// then 1; in ascending order the item originally at 4 would be removed instead of
				// 3.
				ucontrol.ButtonDelete.Click += delegate {
					foreach (var i in listbox.SelectedIndices
						.Cast<Int32>()
						.OrderByDescending(i => i)
						.ToArray()
					) this.Model.infc_stat_kod.RemoveAt(i);
				};
				// The dialog result is ignored because the buttons have already changed the list.
				new FormDialog(ucontrol) { Text = "infc_stat_kod" }.ShowDialog();
			};

			// A date already present in the model gets its picker created and bound before the
			// check box is set below.
			if (this.Model.infc_dat_od != null)      {
			    if (this.dateTimePickerWithPrecisionInfc_dat_od == null) Init_dateTimePickerWithPrecisionInfc_dat_od();
			    dateTimePickerWithPrecisionInfc_dat_od.BindExact(this.Model.infc_dat_od);
			}
			checkBox_dateTimePickerWithPrecisionInfc_dat_od.CheckedChanged += delegate(Object o, EventArgs e) {
				if (checkBox_dateTimePickerWithPrecisionInfc_dat_od.Checked) {
				    if (this.dateTimePickerWithPrecisionInfc_dat_od == null) { Init_dateTimePickerWithPrecisionInfc_dat_od(); }
				    dateTimePickerWithPrecisionInfc_dat_od.Visible = true;
					// Reuses the picker's previous model when the box is ticked again, so a date
					// entered before unticking comes back; otherwise it starts from a new
					// dat_xxType.
					if (this.Model.infc_dat_od == null) this.Model.infc_dat_od = dateTimePickerWithPrecisionInfc_dat_od.Model ?? new dat_xxType();
					dateTimePickerWithPrecisionInfc_dat_od.BindExact(this.Model.infc_dat_od);
				} else {
					// Only the model field is cleared; the picker keeps its model for the reuse
					// above.
					this.Model.infc_dat_od = null;
				    dateTimePickerWithPrecisionInfc_dat_od.Visible = false;
				}
			};
			// Set after the handler is attached, so a change here runs it; when the model has no
			// date the box stays unticked and nothing is created.
			checkBox_dateTimePickerWithPrecisionInfc_dat_od.Checked = (this.Model.infc_dat_od != null);

			// Same steps as for infc_dat_od, for the end-date picker.
			if (this.Model.infc_dat_do != null)      {
			    if (this.dateTimePickerWithPrecisionInfc_dat_do == null) Init_dateTimePickerWithPrecisionInfc_dat_do();
			    dateTimePickerWithPrecisionInfc_dat_do.BindExact(this.Model.infc_dat_do);
			}
			checkBox_dateTimePickerWithPrecisionInfc_dat_do.CheckedChanged += delegate(Object o, EventArgs e) {
				if (checkBox_dateTimePickerWithPrecisionInfc_dat_do.Checked) {
				    if (this.dateTimePickerWithPrecisionInfc_dat_do == null) { Init_dateTimePickerWithPrecisionInfc_dat_do(); }
				    dateTimePickerWithPrecisionInfc_dat_do.Visible = true;
					if (this.Model.infc_dat_do == null) this.Model.infc_dat_do = dateTimePickerWithPrecisionInfc_dat_do.Model ?? new dat_xxType();
					dateTimePickerWithPrecisionInfc_dat_do.BindExact(this.Model.infc_dat_do);
				} else {
					this.Model.infc_dat_do = null;
				    dateTimePickerWithPrecisionInfc_dat_do.Visible = false;
				}
			};
			checkBox_dateTimePickerWithPrecisionInfc_dat_do.Checked = (this.Model.infc_dat_do != null);

			// The text is loaded before its change handlers are attached, so loading does not
			// write back into the model.
			this.SetValidationResult(this.Model.ValidateInfc_stat_text, labelInfc_stat_textError);
			textBoxInfc_stat_text.Text = this.Model.infc_stat_text;
			textBoxInfc_stat_text.TextChanged += (o, e) => TextBoxInfc_stat_textChanged();
			textBoxInfc_stat_text.KeyUp += (o, e) => TextBoxInfc_stat_textChanged();
			this.SetValidationResult(this.Model.ValidateInfc_koment, labelInfc_komentError);
			textBoxInfc_koment.Text = this.Model.infc_koment;
            // The box is set before its CheckedChanged handler exists, so this only sets the
            // starting state without touching the model.
            checkBox_textBoxInfc_koment.Checked = textBoxInfc_koment.Enabled = (this.Model.infc_koment != null);
			textBoxInfc_koment.TextChanged += (o, e) => TextBoxInfc_komentChanged();
			textBoxInfc_koment.KeyUp += (o, e) => TextBoxInfc_komentChanged();
			// Ticking copies the current text into the model as is, even when it is empty;
			// unticking stores null. The error label is shown only while the box is ticked.
			checkBox_textBoxInfc_koment.CheckedChanged += delegate(Object e, EventArgs o) {
				labelInfc_komentError.Visible = textBoxInfc_koment.Enabled = checkBox_textBoxInfc_koment.Checked;
				if (checkBox_textBoxInfc_koment.Checked) {
					this.Model.infc_koment = textBoxInfc_koment.Text;
					textBoxInfc_koment.Select();
				} else this.Model.infc_koment = null;
			} ;
			textBoxInfc_koment.Enabled = (checkBox_textBoxInfc_koment.Checked = (this.Model.infc_koment != null));
			// The link shows the code count, for example "infc_stat_kod (2)" for two codes, or
			// plain "infc_stat_kod" for none; this replaces the text set by the designer.
			linkLabelEx.Text = "infc_stat_kod" + (this.Model.infc_stat_kod.Any() ? $" ({this.Model.infc_stat_kod.Count()})" : "");
			this.Model.infc_stat_kod.ListChanged += (o, e) => linkLabelEx.Text = "infc_stat_kod" + (this.Model.infc_stat_kod.Any() ? $" ({this.Model.infc_stat_kod.Count()})" : "");
			((INotifyPropertyChanged)model).PropertyChanged += delegate(object o, PropertyChangedEventArgs e) {
				if (e.PropertyName == "infc_dat_od") {
					checkBox_dateTimePickerWithPrecisionInfc_dat_od.Checked = (this.Model.infc_dat_od != null);
					if (this.Model.infc_dat_od != null) dateTimePickerWithPrecisionInfc_dat_od.BindExact(this.Model.infc_dat_od);
				} else if (e.PropertyName == "infc_dat_do") {
					checkBox_dateTimePickerWithPrecisionInfc_dat_do.Checked = (this.Model.infc_dat_do != null);
					if (this.Model.infc_dat_do != null) dateTimePickerWithPrecisionInfc_dat_do.BindExact(this.Model.infc_dat_do);
				} else if (e.PropertyName == "infc_stat_text") {
					textBoxInfc_stat_text.Text = this.Model.infc_stat_text;
					this.SetValidationResult(this.Model.ValidateInfc_stat_text, labelInfc_stat_textError);
				} else if (e.PropertyName == "infc_stat_kod") {
					// Changes to the code list reach the link text through the ListChanged handler
					// instead.
					return;
				} else if (e.PropertyName == "infc_koment") {
					textBoxInfc_koment.Text = this.Model.infc_koment;
					this.SetValidationResult(this.Model.ValidateInfc_koment, labelInfc_komentError);
				}
			} ;
			// Lays out the control again after binding, since binding may have added pickers.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
        }

		public void TextBoxInfc_stat_textChanged() {
			// An empty box is stored as null, so clearing the text removes the value, and
			// validation reruns on each change.
			Model.infc_stat_text = textBoxInfc_stat_text.Text == "" ? null : textBoxInfc_stat_text.Text;
			this.SetValidationResult(this.Model.ValidateInfc_stat_text, labelInfc_stat_textError);
		}

		public void TextBoxInfc_komentChanged() {
			Model.infc_koment = textBoxInfc_koment.Text == "" ? null : textBoxInfc_koment.Text;
			// Clearing the text unticks the box, which fires its handler; that disables the text
			// box, hides the error label and sets null again.
			checkBox_textBoxInfc_koment.Checked = (Model.infc_koment != null);
			this.SetValidationResult(this.Model.ValidateInfc_koment, labelInfc_komentError);
		}

        /// <summary>
        /// Places the fixed controls on a grid of rows at y 5, 26, 47, 68 and 89, 21 pixels apart,
        /// with columns at x 5 for the caption or check box, 156 for the editor and 457 for the red
        /// error label.
        /// </summary>
        public void InitializeComponent() 
        {
            this.checkBox_dateTimePickerWithPrecisionInfc_dat_od = new System.Windows.Forms.CheckBox();
			this.labelInfc_dat_odError = new System.Windows.Forms.Label();
			this.checkBox_dateTimePickerWithPrecisionInfc_dat_do = new System.Windows.Forms.CheckBox();
			this.labelInfc_dat_doError = new System.Windows.Forms.Label();
			this.label_textBoxInfc_stat_text = new System.Windows.Forms.Label();
			this.textBoxInfc_stat_text = new System.Windows.Forms.TextBox();
			this.labelInfc_stat_textError = new System.Windows.Forms.Label();
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.checkBox_textBoxInfc_koment = new System.Windows.Forms.CheckBox();
			this.textBoxInfc_koment = new System.Windows.Forms.TextBox();
			this.labelInfc_komentError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			//checkBox_dateTimePickerWithPrecisionInfc_dat_od
			//
			this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionInfc_dat_od);
			this.Controls.Add(this.dateTimePickerWithPrecisionInfc_dat_od);
			this.Controls.Add(this.labelInfc_dat_odError);

			this.checkBox_dateTimePickerWithPrecisionInfc_dat_od.Name = "checkBox_dateTimePickerWithPrecisionInfc_dat_od";
			this.checkBox_dateTimePickerWithPrecisionInfc_dat_od.Location = new System.Drawing.Point(5, 5 );
			this.checkBox_dateTimePickerWithPrecisionInfc_dat_od.Size     = new System.Drawing.Size(150, 21);
			this.checkBox_dateTimePickerWithPrecisionInfc_dat_od.Text = "období - od";
			this.checkBox_dateTimePickerWithPrecisionInfc_dat_od.AutoEllipsis= true;
			this.checkBox_dateTimePickerWithPrecisionInfc_dat_od.SetToolTip("Datový blok dat_xx. Přesné či přibližné období pobytu - od. (požadované)");
	        this.checkBox_dateTimePickerWithPrecisionInfc_dat_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	        this.checkBox_dateTimePickerWithPrecisionInfc_dat_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelInfc_dat_odError.Name = "labelInfc_dat_odError";
			this.labelInfc_dat_odError.Location = new System.Drawing.Point(457, 5 );
			this.labelInfc_dat_odError.Size     = new System.Drawing.Size(150, 21);
			this.labelInfc_dat_odError.AutoEllipsis= true;
			this.labelInfc_dat_odError.ForeColor = System.Drawing.Color.Red;
	        this.labelInfc_dat_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	        this.labelInfc_dat_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			//checkBox_dateTimePickerWithPrecisionInfc_dat_do
			//
			this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionInfc_dat_do);
			this.Controls.Add(this.dateTimePickerWithPrecisionInfc_dat_do);
			this.Controls.Add(this.labelInfc_dat_doError);

			this.checkBox_dateTimePickerWithPrecisionInfc_dat_do.Name = "checkBox_dateTimePickerWithPrecisionInfc_dat_do";
			this.checkBox_dateTimePickerWithPrecisionInfc_dat_do.Location = new System.Drawing.Point(5, 26 );
			this.checkBox_dateTimePickerWithPrecisionInfc_dat_do.Size     = new System.Drawing.Size(150, 21);
			this.checkBox_dateTimePickerWithPrecisionInfc_dat_do.Text = "období - do";
			this.checkBox_dateTimePickerWithPrecisionInfc_dat_do.AutoEllipsis= true;
			this.checkBox_dateTimePickerWithPrecisionInfc_dat_do.SetToolTip("Datový blok dat_xx. Přesné či přibližné období pobytu - do. (požadované)");
	        this.checkBox_dateTimePickerWithPrecisionInfc_dat_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	        this.checkBox_dateTimePickerWithPrecisionInfc_dat_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelInfc_dat_doError.Name = "labelInfc_dat_doError";
			this.labelInfc_dat_doError.Location = new System.Drawing.Point(457, 26 );
			this.labelInfc_dat_doError.Size     = new System.Drawing.Size(150, 21);
			this.labelInfc_dat_doError.AutoEllipsis= true;
			this.labelInfc_dat_doError.ForeColor = System.Drawing.Color.Red;
	        this.labelInfc_dat_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	        this.labelInfc_dat_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			//label_textBoxInfc_stat_text
			//
			this.Controls.Add(this.label_textBoxInfc_stat_text);
			this.Controls.Add(this.textBoxInfc_stat_text);
			this.Controls.Add(this.labelInfc_stat_textError);

			this.label_textBoxInfc_stat_text.Name = "label_textBoxInfc_stat_text";
			this.label_textBoxInfc_stat_text.Location = new System.Drawing.Point(5, 47 );
			this.label_textBoxInfc_stat_text.Size     = new System.Drawing.Size(150, 21);
			this.label_textBoxInfc_stat_text.Text = "navštívené země - text";
			this.label_textBoxInfc_stat_text.AutoEllipsis= true;
			this.label_textBoxInfc_stat_text.SetToolTip("Navštívené země volným textem - přepis do kódů níže. (povinné)");
	        this.label_textBoxInfc_stat_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	        this.label_textBoxInfc_stat_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxInfc_stat_text.Name = "textBoxInfc_stat_text";
			this.textBoxInfc_stat_text.Location = new System.Drawing.Point(156, 47 );
			this.textBoxInfc_stat_text.Size     = new System.Drawing.Size(300, 21);
			this.textBoxInfc_stat_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxInfc_stat_text.SetToolTip("Navštívené země volným textem - přepis do kódů níže. (povinné)");
	        this.textBoxInfc_stat_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	        this.textBoxInfc_stat_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelInfc_stat_textError.Name = "labelInfc_stat_textError";
			this.labelInfc_stat_textError.Location = new System.Drawing.Point(457, 47 );
			this.labelInfc_stat_textError.Size     = new System.Drawing.Size(150, 21);
			this.labelInfc_stat_textError.AutoEllipsis= true;
			this.labelInfc_stat_textError.ForeColor = System.Drawing.Color.Red;
	        this.labelInfc_stat_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	        this.labelInfc_stat_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			//linkLabelEx
			//
			this.Controls.Add(this.linkLabelEx);

			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 68 );
			this.linkLabelEx.Size     = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "navštívená země - kód";
			this.linkLabelEx.AutoEllipsis= true;
			this.linkLabelEx.SetToolTip("Kódovaný zápis k infc_stat_text. Kódování dle ISO 3166. (požadované)");
	        this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	        this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			//checkBox_textBoxInfc_koment
			//
			this.Controls.Add(this.checkBox_textBoxInfc_koment);
			this.Controls.Add(this.textBoxInfc_koment);
			this.Controls.Add(this.labelInfc_komentError);

			this.checkBox_textBoxInfc_koment.Name = "checkBox_textBoxInfc_koment";
			this.checkBox_textBoxInfc_koment.Location = new System.Drawing.Point(5, 89 );
			this.checkBox_textBoxInfc_koment.Size     = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxInfc_koment.Text = "komentář";
			this.checkBox_textBoxInfc_koment.AutoEllipsis= true;
			this.checkBox_textBoxInfc_koment.SetToolTip("Poznámky k pobytu. (požadované)");
	        this.checkBox_textBoxInfc_koment.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	        this.checkBox_textBoxInfc_koment.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxInfc_koment.Name = "textBoxInfc_koment";
			this.textBoxInfc_koment.Location = new System.Drawing.Point(156, 89 );
			this.textBoxInfc_koment.Size     = new System.Drawing.Size(300, 21);
			this.textBoxInfc_koment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxInfc_koment.SetToolTip("Poznámky k pobytu. (požadované)");
	        this.textBoxInfc_koment.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	        this.textBoxInfc_koment.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelInfc_komentError.Name = "labelInfc_komentError";
			this.labelInfc_komentError.Location = new System.Drawing.Point(457, 89 );
			this.labelInfc_komentError.Size     = new System.Drawing.Size(150, 21);
			this.labelInfc_komentError.AutoEllipsis= true;
			this.labelInfc_komentError.ForeColor = System.Drawing.Color.Red;
	        this.labelInfc_komentError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	        this.labelInfc_komentError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			//UserControlAnam_infcType
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 115);
			this.Name = "userControlAnam_infcType";
			this.Text = "userControlAnam_infcType";
			this.ResumeLayout(false);
		}

        /// <summary>
        /// Puts the picker in the editor column of the first row, at (156, 5), next to its check
        /// box.
        /// </summary>
        public void Init_dateTimePickerWithPrecisionInfc_dat_od() {
			dateTimePickerWithPrecisionInfc_dat_od = new DatXxPicker();
			this.Controls.Add(dateTimePickerWithPrecisionInfc_dat_od);
			dateTimePickerWithPrecisionInfc_dat_od.Name = "dateTimePickerWithPrecisionInfc_dat_od";
			dateTimePickerWithPrecisionInfc_dat_od.Location = new System.Drawing.Point(156, 5 );
			dateTimePickerWithPrecisionInfc_dat_od.Size     = new System.Drawing.Size(300, 21);
			dateTimePickerWithPrecisionInfc_dat_od.SetToolTip("Datový blok dat_xx. Přesné či přibližné období pobytu - od. (požadované)");
	        dateTimePickerWithPrecisionInfc_dat_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	        dateTimePickerWithPrecisionInfc_dat_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }

        /// <summary>
        /// Same as for the start date, in the second row at y 26.
        /// </summary>
        public void Init_dateTimePickerWithPrecisionInfc_dat_do() {
			dateTimePickerWithPrecisionInfc_dat_do = new DatXxPicker();
			this.Controls.Add(dateTimePickerWithPrecisionInfc_dat_do);
			dateTimePickerWithPrecisionInfc_dat_do.Name = "dateTimePickerWithPrecisionInfc_dat_do";
			dateTimePickerWithPrecisionInfc_dat_do.Location = new System.Drawing.Point(156, 26 );
			dateTimePickerWithPrecisionInfc_dat_do.Size     = new System.Drawing.Size(300, 21);
			dateTimePickerWithPrecisionInfc_dat_do.SetToolTip("Datový blok dat_xx. Přesné či přibližné období pobytu - do. (požadované)");
	        dateTimePickerWithPrecisionInfc_dat_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	        dateTimePickerWithPrecisionInfc_dat_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }

        /// <summary>
        /// Null fields become "" when concatenated with "" and are filtered out, so pickers that
        /// were never created do not appear in the list.
        /// </summary>
        override public string ToString() {
			var r = new string[] {
				components+"",
				checkBox_dateTimePickerWithPrecisionInfc_dat_od+"",
				dateTimePickerWithPrecisionInfc_dat_od+"",
				labelInfc_dat_odError+"",
				checkBox_dateTimePickerWithPrecisionInfc_dat_do+"",
				dateTimePickerWithPrecisionInfc_dat_do+"",
				labelInfc_dat_doError+"",
				label_textBoxInfc_stat_text+"",
				textBoxInfc_stat_text+"",
				labelInfc_stat_textError+"",
				linkLabelEx+"",
				checkBox_textBoxInfc_koment+"",
				textBoxInfc_koment+"",
				labelInfc_komentError+""
			}.Where(o => o != "");
			return r.Join(", ");
        }
    }
}
