/*
 * Binds one nrvdType record to a WinForms form and keeps the two in step both ways. BindExact
 * loads each field into its input, shows its validation message, then hooks change events, so
 * edits write back to Model and revalidate through SetValidationResult. The model's
 * PropertyChanged event pushes changes made elsewhere back into the inputs. The nrvdg list lives
 * in a grid that a link moves into a modal dialog with add, edit and delete buttons, and the nrvs
 * subrecord opens in its own dialog. Both child editors receive this control's Profile and Ctx.
 * InitializeComponent must run before BindExact, because every value and handler goes to the
 * controls it creates.
 */
using ezControls = obvaRel.Controls;
using ezUtil = obvaRel.Util;
using nrvv = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv;
using ezXsd = obvaRel.Xsd;
using sys = System;
using tasks = System.Threading.Tasks;
using forms = System.Windows.Forms;
using componentModel = System.ComponentModel;
using System.Linq;

namespace Dasta4
{
	/// <summary>
	/// Edits one nrvdType record. Each optional field pairs a check box with an input: checked
	/// means the model value is non-null, and unchecked means it is null. Date pickers show or hide
	/// with their box; integer and text inputs are enabled or disabled instead.
	/// </summary>
	public class UserControlNrvdType : ezControls::UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Read only by ToString, where a null value adds no entry.
		/// </summary>
		public sys::ComponentModel.IContainer components;

        #region Sub Controls
        /// <summary>
        /// Its caption carries the nrvdg item count, and clicking it opens the list dialog.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDg;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDgoro;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDgomim;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDgssiem;
        /// <summary>
        /// Its DataSource is the bound nrvdg list. It is reparented into each dialog host that the
        /// link creates.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExNrvdg;
        public System.Windows.Forms.Label label_linkLabelExNrvs;
        public obvaRel.Controls.LinkLabelEx linkLabelExNrvs;
            public System.Windows.Forms.Label labelNrvsError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerVdatzjid;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerVdatzjid;
        public System.Windows.Forms.Label labelVdatzjidError;
        public System.Windows.Forms.Label label_textBoxVrodcisd;
        public System.Windows.Forms.TextBox textBoxVrodcisd;
            public System.Windows.Forms.Label labelVrodcisdError;
        public System.Windows.Forms.Label label_textBoxVstaobcd;
        public System.Windows.Forms.TextBox textBoxVstaobcd;
            public System.Windows.Forms.Label labelVstaobcdError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVhmot;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVhmot;
        public System.Windows.Forms.Label labelVhmotError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVpordel;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVpordel;
        public System.Windows.Forms.Label labelVpordelError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerVdatumr;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerVdatumr;
        public System.Windows.Forms.Label labelVdatumrError;
        public System.Windows.Forms.CheckBox checkBox_textBoxVvyslteh;
        public System.Windows.Forms.TextBox textBoxVvyslteh;
            public System.Windows.Forms.Label labelVvysltehError;
        public System.Windows.Forms.CheckBox checkBox_textBoxVpohlav;
        public System.Windows.Forms.TextBox textBoxVpohlav;
        public System.Windows.Forms.Label labelVpohlavError;
        #endregion

        #region Binding managment
        public static sys::Action<nrvv::nrvdType> nrvdgAdd { get; set; }
            public static sys::Func<nrvv::nrvdType, nrvv::nrvdgType, tasks::Task<bool>> nrvdgRemove { get; set; }
            

        /// <summary>
        /// Holds the bound record. Assigning Model directly, unlike BindExact, loads no values and
        /// hooks no events.
        /// </summary>
        private nrvv::nrvdType model {get;set;}
        public nrvv::nrvdType Model { get { return model; } set { model = value; } }
        /// <summary>
        /// The base class reaches the bound record through this property, so it is null until the
        /// first non-null bind.
        /// </summary>
        public override ezXsd::IValidatable Validatable { get { return Model; } }
        /// <summary>
        /// Passed unchanged to every child editor opened from this control, for both nrvdg items
        /// and nrvs.
        /// </summary>
        private ezXsd::ValidationProfile profile;
        public override ezXsd::ValidationProfile Profile { get { return profile; } set { profile = value; } }

        /// <summary>
        /// Only creates and places the controls. No model is bound yet, so the inputs stay empty
        /// until Bind or BindExact runs.
        /// </summary>
        public UserControlNrvdType()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Delegates to BindExact, so the same-instance early return applies here too.
        /// </summary>
        public override void Bind(ezXsd::IValidatable model)
        {
            // Throws InvalidCastException if the model is not an nrvdType.
            BindExact((nrvv::nrvdType)model);
        }
        /// <summary>
        /// For every scalar field the steps run in a fixed order: show the validation result, load
        /// the value, set the check box and input state, then hook the input's events and the check
        /// box's event. A first call with null finds Model already null and returns without
        /// touching any control. Every handler reads Model when it runs rather than the parameter,
        /// so it acts on whichever record is bound at that moment.
        /// </summary>
        public void BindExact(nrvv::nrvdType model)
        {
            // Handlers below are attached on every bind to a different model and are never
            // detached here. Rebinding the same instance returns early, so no event gets a second
            // handler.
            if (Model == model)
                return;

            Model = model;
                // The diagnosis list opens in a dialog. The grid is moved into that dialog's
                // panel, and since a WinForms control has only one parent, this removes it from
                // this control's Controls.
                linkLabelEx.Click += delegate {
                // Edits only the first selected row. Nothing happens when no row is selected.
                void edit() {
                    // FullRowSelect is set in InitializeComponent, so clicking any cell selects
                    // its whole row and SelectedRows holds that row. The child editor binds the
                    // row's own object, so its edits change that list item directly. The dialog
                    // result is not checked here.
                    if (dataGridViewExNrvdg.SelectedRows.Count > 0) {
                        var m = (nrvv::nrvdgType)dataGridViewExNrvdg.SelectedRows[0].DataBoundItem;
            var f = new UserControlNrvdgType() { Profile = Profile, Ctx = Ctx };
            f.BindExact(m);
            var fd = new ezControls::FormDialog(f) { Text = "nrvdg" };
            fd.ShowDialog();
                    }
                }
                // Anchored on all four sides, so the host grows with its dialog.
                var d = new ezControls::UserControlDataGridView() { Anchor = forms::AnchorStyles.Bottom | forms::AnchorStyles.Left | forms::AnchorStyles.Right | forms::AnchorStyles.Top };
                // Kept in a variable so the same delegate can be removed once the dialog closes.
                // The button handlers need no removal, because a fresh host d is built on every
                // click.
                System.EventHandler gridDoubleClick = delegate { edit(); };
                dataGridViewExNrvdg.DoubleClick += gridDoubleClick;
				// The Edit button and a grid double-click share edit(), so both open the first
				// selected row.
				d.ButtonEdit.Click += delegate { edit(); };
				d.ButtonAdd.Click += delegate {
			var f = new UserControlNrvdgType() { Profile = Profile, Ctx = Ctx };
					// The new item gets this record as its parent before editing. It is added to
					// the list only if the dialog returns OK, so cancelling leaves the list
					// unchanged.
					f.BindExact(new nrvv::nrvdgType() {  __Parent=Model});
			var fd = new ezControls::FormDialog(f) { Text = "nrvdg" };
			// Add on the bound list raises ListChanged, which refreshes both the grid rows and the
			// link caption.
			if (fd.ShowDialog() == forms::DialogResult.OK)
			                Model.nrvdg.Add(f.Model);
				};
				d.ButtonDelete.Click += delegate {
					// Rows are removed through the grid, which is bound to Model.nrvdg below.
					foreach (forms::DataGridViewRow row in dataGridViewExNrvdg.SelectedRows)
					{
                        dataGridViewExNrvdg.Rows.Remove(row);
					}
				};
				dataGridViewExNrvdg.Dock = forms::DockStyle.Fill;
				// InitializeComponent never adds the grid to this control's Controls, so its first
				// parent is this panel. A later click moves it from the previous host's panel into
				// the new one.
				d.PanelDgv.Controls.Add(dataGridViewExNrvdg);
				var dialog = new ezControls::FormDialog(d) { Text = "nrvdg" };
				// ShowDialog is modal, so the next line runs only after the user closes the
				// dialog.
				dialog.ShowDialog();
				// Without this removal, each click would leave one more double-click handler on
				// the shared grid, and a single double-click would open several editors.
				dataGridViewExNrvdg.DoubleClick -= gridDoubleClick;
			};
			
                linkLabelExNrvs.Click += delegate {
                    // With no nrvs subrecord, clicking the link does nothing. No empty subrecord
                    // is created here.
                    if (Model.nrvs == null)
                        return;

			// The child editor binds the existing nrvs object, so edits made there change this
			// record's subrecord in place.
			var f = new UserControlNrvsType() { Profile = Profile, Ctx = Ctx };
			f.BindExact(Model.nrvs);
			var fd = new ezControls::FormDialog(f) { Text = "nrvs" };
					fd.ShowDialog();
				};
			// The grid binds straight to the model's list, so adds and removes go to Model.nrvdg.
			dataGridViewExNrvdg.DataSource = Model.nrvdg;
			linkLabelExNrvs.BindExact(Model.nrvs);
				
                        // The validation result is shown before the control is filled.
                        SetValidationResult(Model.ValidateVdatzjid, labelVdatzjidError);
            // The value is loaded before ValueChanged is subscribed, so filling the picker during
            // bind does not write back into the model.
            if (Model.vdatzjid != null)
                nullableDatePickerVdatzjid.Value = Model.vdatzjid;
            // A chained assignment runs right to left: Visible is set first, then Checked. No
            // CheckedChanged handler is attached yet, so this line does not write to the model.
            checkBox_nullableDatePickerVdatzjid.Checked = nullableDatePickerVdatzjid.Visible = Model.vdatzjid != null;
            nullableDatePickerVdatzjid.ValueChanged += delegate {
				NullableDatePickerVdatzjidChanged();
			};

        // Checking stores the picker's current value and focuses it. Unchecking stores null. The
        // error label is hidden together with the input.
        checkBox_nullableDatePickerVdatzjid.CheckedChanged += delegate {
				// Example: the user clears the picker. NullableDatePickerVdatzjidChanged stores
				// null and sets Checked to false. That runs this handler, which hides the picker
				// and its error label and stores null a second time.
				labelVdatzjidError.Visible = nullableDatePickerVdatzjid.Visible = checkBox_nullableDatePickerVdatzjid.Checked;
				if (checkBox_nullableDatePickerVdatzjid.Checked)
				{
					// Nothing resets the picker on uncheck, so checking again stores whatever
					// value it still holds.
					Model.vdatzjid = nullableDatePickerVdatzjid.Value;
					nullableDatePickerVdatzjid.Select();
				}
				else
					Model.vdatzjid = null;

			};
			
				// Checked already holds this value from the first assignment, and CheckBox raises
				// CheckedChanged only on a real change, so this line writes nothing to the model.
				nullableDatePickerVdatzjid.Visible = checkBox_nullableDatePickerVdatzjid.Checked = Model.vdatzjid != null;
			
                        // These two text fields have a plain label and no check box. Clearing the
                        // text still stores null.
                        SetValidationResult(Model.ValidateVrodcisd, labelVrodcisdError);
            // The text is set before TextChanged is hooked, so binding does not write the value
            // back.
            textBoxVrodcisd.Text = Model.vrodcisd;
            // TextChanged and KeyUp both call the same handler, so one keystroke can run it twice.
            // The handler only copies the text and revalidates, so repeat runs give the same
            // result.
            textBoxVrodcisd.TextChanged += delegate {
            					TextBoxVrodcisdChanged();
			};
			textBoxVrodcisd.KeyUp += delegate {
					TextBoxVrodcisdChanged();
			};

			
                        SetValidationResult(Model.ValidateVstaobcd, labelVstaobcdError);
            // Same pattern as vrodcisd: a plain label, with empty text stored as null.
            textBoxVstaobcd.Text = Model.vstaobcd;
            textBoxVstaobcd.TextChanged += delegate {
            					TextBoxVstaobcdChanged();
			};
			textBoxVstaobcd.KeyUp += delegate {
					TextBoxVstaobcdChanged();
			};

			
                        SetValidationResult(Model.ValidateVhmot, labelVhmotError);
            if (Model.vhmot != null)
                nullableBigIntegerTextBoxVhmot.Value = Model.vhmot;
            // The check box and the enabled state both follow whether the value is null.
            checkBox_nullableBigIntegerTextBoxVhmot.Checked = nullableBigIntegerTextBoxVhmot.Enabled = Model.vhmot != null;
            nullableBigIntegerTextBoxVhmot.TextChanged += delegate {
				NullableBigIntegerTextBoxVhmotChanged();
			};
			nullableBigIntegerTextBoxVhmot.KeyUp += delegate {
					NullableBigIntegerTextBoxVhmotChanged();
			};

        checkBox_nullableBigIntegerTextBoxVhmot.CheckedChanged += delegate {
				// Unlike the date pickers, the integer box stays visible and only its Enabled
				// state follows the check box. The error label still hides.
				labelVhmotError.Visible = nullableBigIntegerTextBoxVhmot.Enabled = checkBox_nullableBigIntegerTextBoxVhmot.Checked;
				if (checkBox_nullableBigIntegerTextBoxVhmot.Checked)
				{
					// Nothing clears the box on uncheck, so if it held 3200, checking again stores
					// 3200.
					Model.vhmot = nullableBigIntegerTextBoxVhmot.Value;
					nullableBigIntegerTextBoxVhmot.Select();
				}
				else
					Model.vhmot = null;

			};
			
				// As with vdatzjid, Checked already matches the value, so no CheckedChanged fires
				// and the model is not written.
				nullableBigIntegerTextBoxVhmot.Enabled = checkBox_nullableBigIntegerTextBoxVhmot.Checked = Model.vhmot != null;
			
                        // vpordel repeats the vhmot pattern with its own controls and validator.
                        SetValidationResult(Model.ValidateVpordel, labelVpordelError);
            if (Model.vpordel != null)
                nullableBigIntegerTextBoxVpordel.Value = Model.vpordel;
            checkBox_nullableBigIntegerTextBoxVpordel.Checked = nullableBigIntegerTextBoxVpordel.Enabled = Model.vpordel != null;
            nullableBigIntegerTextBoxVpordel.TextChanged += delegate {
				NullableBigIntegerTextBoxVpordelChanged();
			};
			nullableBigIntegerTextBoxVpordel.KeyUp += delegate {
					NullableBigIntegerTextBoxVpordelChanged();
			};

        checkBox_nullableBigIntegerTextBoxVpordel.CheckedChanged += delegate {
				labelVpordelError.Visible = nullableBigIntegerTextBoxVpordel.Enabled = checkBox_nullableBigIntegerTextBoxVpordel.Checked;
				if (checkBox_nullableBigIntegerTextBoxVpordel.Checked)
				{
					Model.vpordel = nullableBigIntegerTextBoxVpordel.Value;
					nullableBigIntegerTextBoxVpordel.Select();
				}
				else
					Model.vpordel = null;

			};
			
				nullableBigIntegerTextBoxVpordel.Enabled = checkBox_nullableBigIntegerTextBoxVpordel.Checked = Model.vpordel != null;
			
                        // vdatumr repeats the vdatzjid pattern: the picker's visibility, not
                        // Enabled, follows the check box.
                        SetValidationResult(Model.ValidateVdatumr, labelVdatumrError);
            if (Model.vdatumr != null)
                nullableDatePickerVdatumr.Value = Model.vdatumr;
            checkBox_nullableDatePickerVdatumr.Checked = nullableDatePickerVdatumr.Visible = Model.vdatumr != null;
            nullableDatePickerVdatumr.ValueChanged += delegate {
				NullableDatePickerVdatumrChanged();
			};

        checkBox_nullableDatePickerVdatumr.CheckedChanged += delegate {
				labelVdatumrError.Visible = nullableDatePickerVdatumr.Visible = checkBox_nullableDatePickerVdatumr.Checked;
				if (checkBox_nullableDatePickerVdatumr.Checked)
				{
					Model.vdatumr = nullableDatePickerVdatumr.Value;
					nullableDatePickerVdatumr.Select();
				}
				else
					Model.vdatumr = null;

			};
			
				nullableDatePickerVdatumr.Visible = checkBox_nullableDatePickerVdatumr.Checked = Model.vdatumr != null;
			
                        SetValidationResult(Model.ValidateVvyslteh, labelVvysltehError);
            textBoxVvyslteh.Text = Model.vvyslteh;
				// For optional text, null means unchecked. An empty string is still checked when
				// loaded from the model.
				checkBox_textBoxVvyslteh.Checked = textBoxVvyslteh.Enabled = Model.vvyslteh != null;
			textBoxVvyslteh.TextChanged += delegate {
            					TextBoxVvysltehChanged();
			};
			textBoxVvyslteh.KeyUp += delegate {
					TextBoxVvysltehChanged();
			};

        checkBox_textBoxVvyslteh.CheckedChanged += delegate {
				// Trace: the user deletes the last character. TextBoxVvysltehChanged stores null
				// and unchecks the box, and this handler disables the input. Checking again stores
				// Text, which is now the empty string, so the model holds "" and the box stays
				// checked until the text changes.
				labelVvysltehError.Visible = textBoxVvyslteh.Enabled = checkBox_textBoxVvyslteh.Checked;
				if (checkBox_textBoxVvyslteh.Checked)
				{
					Model.vvyslteh = textBoxVvyslteh.Text;
					textBoxVvyslteh.Select();
				}
				else
					Model.vvyslteh = null;

			};
			
				textBoxVvyslteh.Enabled = checkBox_textBoxVvyslteh.Checked = Model.vvyslteh != null;
			
                        SetValidationResult(Model.ValidateVpohlav, labelVpohlavError);
            // vpohlav follows the vvyslteh pattern, including the empty-string case on re-check.
            textBoxVpohlav.Text = Model.vpohlav;
				checkBox_textBoxVpohlav.Checked = textBoxVpohlav.Enabled = Model.vpohlav != null;
			textBoxVpohlav.TextChanged += delegate {
            					TextBoxVpohlavChanged();
			};
			textBoxVpohlav.KeyUp += delegate {
					TextBoxVpohlavChanged();
			};

        checkBox_textBoxVpohlav.CheckedChanged += delegate {
				labelVpohlavError.Visible = textBoxVpohlav.Enabled = checkBox_textBoxVpohlav.Checked;
				if (checkBox_textBoxVpohlav.Checked)
				{
					Model.vpohlav = textBoxVpohlav.Text;
					textBoxVpohlav.Select();
				}
				else
					Model.vpohlav = null;

			};
			
				textBoxVpohlav.Enabled = checkBox_textBoxVpohlav.Checked = Model.vpohlav != null;
			

			// The caption shows the item count, for example "nrvdg (3)" for three diagnoses. An
			// empty list shows "nrvdg" alone.
			linkLabelEx.Text = "nrvdg"+(Model.nrvdg.Any() ? " (" + Model.nrvdg.Count() + ")" : "");
			// The caption is kept current as the list changes, including changes made from the
			// dialog.
			Model.nrvdg.ListChanged += delegate {
				// The whole caption is recomputed on every ListChanged instead of tracking a
				// count, so any kind of list change leaves the right text.
				linkLabelEx.Text = "nrvdg"+(Model.nrvdg.Any() ? " (" + Model.nrvdg.Count() + ")" : "");
			};

			((componentModel::INotifyPropertyChanged)model).PropertyChanged += delegate(object o, componentModel::PropertyChangedEventArgs e) {
				// Model changes made elsewhere are pushed back into the control and revalidated.
				// Writing the control raises its change event, which assigns the same value to the
				// model again.
				if (e.PropertyName == "vdatzjid")
				{
					// The handler matches property names as exact, case-sensitive strings.
					// Renaming a model property means updating its literal in this chain. Names
					// that are not listed, such as nrvdg or nrvs, change no control.
					nullableDatePickerVdatzjid.Value = Model.vdatzjid;
					SetValidationResult(Model.ValidateVdatzjid, labelVdatzjidError);
				}
				else if (e.PropertyName == "vrodcisd")
				{
					// Assigning null to Text shows an empty box. If the box held text, TextChanged
					// then stores null through TextBoxVrodcisdChanged.
					textBoxVrodcisd.Text = Model.vrodcisd;
					SetValidationResult(Model.ValidateVrodcisd, labelVrodcisdError);
				}
				else if (e.PropertyName == "vstaobcd")
				{
					textBoxVstaobcd.Text = Model.vstaobcd;
					SetValidationResult(Model.ValidateVstaobcd, labelVstaobcdError);
				}
				else if (e.PropertyName == "vhmot")
				{
					// No check box or Enabled state is set here directly. Any change to them comes
					// through the input's own change handler.
					nullableBigIntegerTextBoxVhmot.Value = Model.vhmot;
					SetValidationResult(Model.ValidateVhmot, labelVhmotError);
				}
				else if (e.PropertyName == "vpordel")
				{
					nullableBigIntegerTextBoxVpordel.Value = Model.vpordel;
					SetValidationResult(Model.ValidateVpordel, labelVpordelError);
				}
				else if (e.PropertyName == "vdatumr")
				{
					nullableDatePickerVdatumr.Value = Model.vdatumr;
					SetValidationResult(Model.ValidateVdatumr, labelVdatumrError);
				}
				else if (e.PropertyName == "vvyslteh")
				{
					textBoxVvyslteh.Text = Model.vvyslteh;
					SetValidationResult(Model.ValidateVvyslteh, labelVvysltehError);
				}
				else if (e.PropertyName == "vpohlav")
				{
					textBoxVpohlav.Text = Model.vpohlav;
					SetValidationResult(Model.ValidateVpohlav, labelVpohlavError);
				}
			};
            // Layout and OnBound run last, after every control holds its bound value and
            // visibility.
            ezControls::VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        #endregion

        /// <summary>
        /// A cleared picker yields null, which unchecks the box. Checking it again stores the
        /// picker's value.
        /// </summary>
        public void NullableDatePickerVdatzjidChanged()
		{
			// Example: picking a date stores it and keeps the box checked. Because Checked is
			// unchanged, the check box handler does not run.
			Model.vdatzjid = nullableDatePickerVdatzjid.Value;
			checkBox_nullableDatePickerVdatzjid.Checked = Model.vdatzjid != null;
			SetValidationResult(Model.ValidateVdatzjid, labelVdatzjidError);
		}

		public void TextBoxVrodcisdChanged()
		{
			// Empty text is stored as null, so the model never holds an empty string from this
			// box.
			Model.vrodcisd = textBoxVrodcisd.Text == "" ? null : textBoxVrodcisd.Text;
			SetValidationResult(Model.ValidateVrodcisd, labelVrodcisdError);
		}

		public void TextBoxVstaobcdChanged()
		{
			Model.vstaobcd = textBoxVstaobcd.Text == "" ? null : textBoxVstaobcd.Text;
			SetValidationResult(Model.ValidateVstaobcd, labelVstaobcdError);
		}

		public void NullableBigIntegerTextBoxVhmotChanged()
		{
			// A cleared or unparsable entry gives null from the control, which unchecks the box.
			Model.vhmot = nullableBigIntegerTextBoxVhmot.Value;
			// Example: the user deletes 3200 one character at a time. At 320, 32 and 3 the box
			// stays checked. At empty the value is null, Checked becomes false, and the check box
			// handler disables the input, so the user must re-check it before typing again.
			checkBox_nullableBigIntegerTextBoxVhmot.Checked = Model.vhmot != null;
			SetValidationResult(Model.ValidateVhmot, labelVhmotError);
		}

		public void NullableBigIntegerTextBoxVpordelChanged()
		{
			Model.vpordel = nullableBigIntegerTextBoxVpordel.Value;
			checkBox_nullableBigIntegerTextBoxVpordel.Checked = Model.vpordel != null;
			SetValidationResult(Model.ValidateVpordel, labelVpordelError);
		}

		public void NullableDatePickerVdatumrChanged()
		{
			Model.vdatumr = nullableDatePickerVdatumr.Value;
			checkBox_nullableDatePickerVdatumr.Checked = Model.vdatumr != null;
			SetValidationResult(Model.ValidateVdatumr, labelVdatumrError);
		}

		public void TextBoxVvysltehChanged()
		{
			// Clearing the text stores null and unchecks the box. The check box handler then
			// stores null again.
			Model.vvyslteh = textBoxVvyslteh.Text == "" ? null : textBoxVvyslteh.Text;
			checkBox_textBoxVvyslteh.Checked = Model.vvyslteh != null;
			SetValidationResult(Model.ValidateVvyslteh, labelVvysltehError);
		}

		public void TextBoxVpohlavChanged()
		{
			Model.vpohlav = textBoxVpohlav.Text == "" ? null : textBoxVpohlav.Text;
			// A cleared vpohlav box unchecks and disables itself, just as vvyslteh does.
			checkBox_textBoxVpohlav.Checked = Model.vpohlav != null;
			SetValidationResult(Model.ValidateVpohlav, labelVpohlavError);
		}

        #region WinForms Designer
        /// <summary>
        /// Places every row at a fixed position, 21 pixels apart. The label or check box sits at x
        /// 5, the input at 156 and the error label at 457. The nrvdg grid is built with height 0
        /// and its four columns but is left out of Controls. Error labels get red text and no
        /// initial text.
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnDg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDgoro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDgomim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDgssiem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExNrvdg = new obvaRel.Controls.DataGridViewEx();
            this.label_linkLabelExNrvs = new System.Windows.Forms.Label();
            this.linkLabelExNrvs = new obvaRel.Controls.LinkLabelEx();
            this.labelNrvsError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerVdatzjid = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerVdatzjid = new obvaRel.Controls.NullableDatePicker();
            this.labelVdatzjidError = new System.Windows.Forms.Label();
            this.label_textBoxVrodcisd = new System.Windows.Forms.Label();
            this.textBoxVrodcisd = new System.Windows.Forms.TextBox();
            this.labelVrodcisdError = new System.Windows.Forms.Label();
            this.label_textBoxVstaobcd = new System.Windows.Forms.Label();
            this.textBoxVstaobcd = new System.Windows.Forms.TextBox();
            this.labelVstaobcdError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxVhmot = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxVhmot = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelVhmotError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxVpordel = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxVpordel = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelVpordelError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerVdatumr = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerVdatumr = new obvaRel.Controls.NullableDatePicker();
            this.labelVdatumrError = new System.Windows.Forms.Label();
            this.checkBox_textBoxVvyslteh = new System.Windows.Forms.CheckBox();
            this.textBoxVvyslteh = new System.Windows.Forms.TextBox();
            this.labelVvysltehError = new System.Windows.Forms.Label();
            this.checkBox_textBoxVpohlav = new System.Windows.Forms.CheckBox();
            this.textBoxVpohlav = new System.Windows.Forms.TextBox();
            this.labelVpohlavError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "nrvdg";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelEx, "Hlášená diagnóza – VV, GPO", null);
            // 
            // dataGridViewTextBoxColumnDg
            // 
            this.dataGridViewTextBoxColumnDg.HeaderText = "dg";
            this.dataGridViewTextBoxColumnDg.Name = "dataGridViewTextBoxColumnDg";
            this.dataGridViewTextBoxColumnDg.DataPropertyName = "dg";
            // 
            // dataGridViewTextBoxColumnDgoro
            // 
            this.dataGridViewTextBoxColumnDgoro.HeaderText = "dgoro";
            this.dataGridViewTextBoxColumnDgoro.Name = "dataGridViewTextBoxColumnDgoro";
            this.dataGridViewTextBoxColumnDgoro.DataPropertyName = "dgoro";
            // 
            // dataGridViewTextBoxColumnDgomim
            // 
            this.dataGridViewTextBoxColumnDgomim.HeaderText = "dgomim";
            this.dataGridViewTextBoxColumnDgomim.Name = "dataGridViewTextBoxColumnDgomim";
            this.dataGridViewTextBoxColumnDgomim.DataPropertyName = "dgomim";
            // 
            // dataGridViewTextBoxColumnDgssiem
            // 
            this.dataGridViewTextBoxColumnDgssiem.HeaderText = "dgssiem";
            this.dataGridViewTextBoxColumnDgssiem.Name = "dataGridViewTextBoxColumnDgssiem";
            this.dataGridViewTextBoxColumnDgssiem.DataPropertyName = "dgssiem";
            // 
            // dataGridViewExNrvdg
            // 
            this.dataGridViewExNrvdg.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExNrvdg.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewExNrvdg.Name = "dataGridViewExNrvdg";
            this.dataGridViewExNrvdg.Padding = new System.Windows.Forms.Padding(0);
            this.dataGridViewExNrvdg.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExNrvdg.AllowUserToAddRows = false;
            this.dataGridViewExNrvdg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDg,
            this.dataGridViewTextBoxColumnDgoro,
            this.dataGridViewTextBoxColumnDgomim,
            this.dataGridViewTextBoxColumnDgssiem});
            this.dataGridViewExNrvdg.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.dataGridViewExNrvdg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExNrvdg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExNrvdg.InitDragDropSupport();
            obvaRel.Controls.ControlExtensions.SetToolTip(this.dataGridViewExNrvdg, "Hlášená diagnóza – VV, GPO", null);
            // 
            // label_linkLabelExNrvs
            // 
            this.label_linkLabelExNrvs.AutoEllipsis = true;
            this.label_linkLabelExNrvs.Location = new System.Drawing.Point(5, 26);
            this.label_linkLabelExNrvs.Margin = new System.Windows.Forms.Padding(0);
            this.label_linkLabelExNrvs.Name = "label_linkLabelExNrvs";
            this.label_linkLabelExNrvs.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelExNrvs.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelExNrvs.Text = "nrvs";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.label_linkLabelExNrvs, "Společné údaje", null);
            // 
            // linkLabelExNrvs
            // 
            this.linkLabelExNrvs.Location = new System.Drawing.Point(156, 26);
            this.linkLabelExNrvs.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelExNrvs.Name = "linkLabelExNrvs";
            this.linkLabelExNrvs.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelExNrvs.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExNrvs.Text = "Zobrazit";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExNrvs, "Společné údaje", null);
            // 
            // labelNrvsError
            // 
            this.labelNrvsError.AutoEllipsis = true;
            this.labelNrvsError.ForeColor = System.Drawing.Color.Red;
            this.labelNrvsError.Location = new System.Drawing.Point(457, 26);
            this.labelNrvsError.Margin = new System.Windows.Forms.Padding(0);
            this.labelNrvsError.Name = "labelNrvsError";
            this.labelNrvsError.Padding = new System.Windows.Forms.Padding(0);
            this.labelNrvsError.Size = new System.Drawing.Size(150, 21);
            // 
            // checkBox_nullableDatePickerVdatzjid
            // 
            this.checkBox_nullableDatePickerVdatzjid.AutoEllipsis = true;
            this.checkBox_nullableDatePickerVdatzjid.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableDatePickerVdatzjid.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerVdatzjid.Name = "checkBox_nullableDatePickerVdatzjid";
            this.checkBox_nullableDatePickerVdatzjid.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerVdatzjid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerVdatzjid.Text = "vdatzjid";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableDatePickerVdatzjid, "Datum zjištění VV/GPO", null);
            // 
            // nullableDatePickerVdatzjid
            // 
            this.nullableDatePickerVdatzjid.Location = new System.Drawing.Point(156, 47);
            this.nullableDatePickerVdatzjid.Margin = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerVdatzjid.Name = "nullableDatePickerVdatzjid";
            this.nullableDatePickerVdatzjid.Padding = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerVdatzjid.Size = new System.Drawing.Size(300, 21);
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableDatePickerVdatzjid, "Datum zjištění VV/GPO", null);
            // 
            // labelVdatzjidError
            // 
            this.labelVdatzjidError.AutoEllipsis = true;
            this.labelVdatzjidError.ForeColor = System.Drawing.Color.Red;
            this.labelVdatzjidError.Location = new System.Drawing.Point(457, 47);
            this.labelVdatzjidError.Margin = new System.Windows.Forms.Padding(0);
            this.labelVdatzjidError.Name = "labelVdatzjidError";
            this.labelVdatzjidError.Padding = new System.Windows.Forms.Padding(0);
            this.labelVdatzjidError.Size = new System.Drawing.Size(150, 21);
            // 
            // label_textBoxVrodcisd
            // 
            this.label_textBoxVrodcisd.AutoEllipsis = true;
            this.label_textBoxVrodcisd.Location = new System.Drawing.Point(5, 68);
            this.label_textBoxVrodcisd.Margin = new System.Windows.Forms.Padding(0);
            this.label_textBoxVrodcisd.Name = "label_textBoxVrodcisd";
            this.label_textBoxVrodcisd.Padding = new System.Windows.Forms.Padding(0);
            this.label_textBoxVrodcisd.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVrodcisd.Text = "vrodcisd";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.label_textBoxVrodcisd, "Rodné číslo dítěte", null);
            // 
            // textBoxVrodcisd
            // 
            this.textBoxVrodcisd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVrodcisd.Location = new System.Drawing.Point(156, 68);
            this.textBoxVrodcisd.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxVrodcisd.Name = "textBoxVrodcisd";
            this.textBoxVrodcisd.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxVrodcisd.Size = new System.Drawing.Size(300, 21);
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxVrodcisd, "Rodné číslo dítěte", null);
            // 
            // labelVrodcisdError
            // 
            this.labelVrodcisdError.AutoEllipsis = true;
            this.labelVrodcisdError.ForeColor = System.Drawing.Color.Red;
            this.labelVrodcisdError.Location = new System.Drawing.Point(457, 68);
            this.labelVrodcisdError.Margin = new System.Windows.Forms.Padding(0);
            this.labelVrodcisdError.Name = "labelVrodcisdError";
            this.labelVrodcisdError.Padding = new System.Windows.Forms.Padding(0);
            this.labelVrodcisdError.Size = new System.Drawing.Size(150, 21);
            // 
            // label_textBoxVstaobcd
            // 
            this.label_textBoxVstaobcd.AutoEllipsis = true;
            this.label_textBoxVstaobcd.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxVstaobcd.Margin = new System.Windows.Forms.Padding(0);
            this.label_textBoxVstaobcd.Name = "label_textBoxVstaobcd";
            this.label_textBoxVstaobcd.Padding = new System.Windows.Forms.Padding(0);
            this.label_textBoxVstaobcd.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVstaobcd.Text = "vstaobcd";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.label_textBoxVstaobcd, "Státní občanství dle číselníku Zeme", null);
            // 
            // textBoxVstaobcd
            // 
            this.textBoxVstaobcd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVstaobcd.Location = new System.Drawing.Point(156, 89);
            this.textBoxVstaobcd.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxVstaobcd.Name = "textBoxVstaobcd";
            this.textBoxVstaobcd.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxVstaobcd.Size = new System.Drawing.Size(300, 21);
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxVstaobcd, "Státní občanství dle číselníku Zeme", null);
            // 
            // labelVstaobcdError
            // 
            this.labelVstaobcdError.AutoEllipsis = true;
            this.labelVstaobcdError.ForeColor = System.Drawing.Color.Red;
            this.labelVstaobcdError.Location = new System.Drawing.Point(457, 89);
            this.labelVstaobcdError.Margin = new System.Windows.Forms.Padding(0);
            this.labelVstaobcdError.Name = "labelVstaobcdError";
            this.labelVstaobcdError.Padding = new System.Windows.Forms.Padding(0);
            this.labelVstaobcdError.Size = new System.Drawing.Size(150, 21);
            // 
            // checkBox_nullableBigIntegerTextBoxVhmot
            // 
            this.checkBox_nullableBigIntegerTextBoxVhmot.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxVhmot.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableBigIntegerTextBoxVhmot.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxVhmot.Name = "checkBox_nullableBigIntegerTextBoxVhmot";
            this.checkBox_nullableBigIntegerTextBoxVhmot.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxVhmot.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxVhmot.Text = "vhmot";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxVhmot, "Porodní hmotnost (g)", null);
            // 
            // nullableBigIntegerTextBoxVhmot
            // 
            this.nullableBigIntegerTextBoxVhmot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxVhmot.Location = new System.Drawing.Point(156, 110);
            this.nullableBigIntegerTextBoxVhmot.Margin = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxVhmot.Name = "nullableBigIntegerTextBoxVhmot";
            this.nullableBigIntegerTextBoxVhmot.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxVhmot.Size = new System.Drawing.Size(300, 21);
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxVhmot, "Porodní hmotnost (g)", null);
            // 
            // labelVhmotError
            // 
            this.labelVhmotError.AutoEllipsis = true;
            this.labelVhmotError.ForeColor = System.Drawing.Color.Red;
            this.labelVhmotError.Location = new System.Drawing.Point(457, 110);
            this.labelVhmotError.Margin = new System.Windows.Forms.Padding(0);
            this.labelVhmotError.Name = "labelVhmotError";
            this.labelVhmotError.Padding = new System.Windows.Forms.Padding(0);
            this.labelVhmotError.Size = new System.Drawing.Size(150, 21);
            // 
            // checkBox_nullableBigIntegerTextBoxVpordel
            // 
            this.checkBox_nullableBigIntegerTextBoxVpordel.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxVpordel.Location = new System.Drawing.Point(5, 131);
            this.checkBox_nullableBigIntegerTextBoxVpordel.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxVpordel.Name = "checkBox_nullableBigIntegerTextBoxVpordel";
            this.checkBox_nullableBigIntegerTextBoxVpordel.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxVpordel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxVpordel.Text = "vpordel";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxVpordel, "Porodní délka (cm)", null);
            // 
            // nullableBigIntegerTextBoxVpordel
            // 
            this.nullableBigIntegerTextBoxVpordel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxVpordel.Location = new System.Drawing.Point(156, 131);
            this.nullableBigIntegerTextBoxVpordel.Margin = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxVpordel.Name = "nullableBigIntegerTextBoxVpordel";
            this.nullableBigIntegerTextBoxVpordel.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxVpordel.Size = new System.Drawing.Size(300, 21);
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxVpordel, "Porodní délka (cm)", null);
            // 
            // labelVpordelError
            // 
            this.labelVpordelError.AutoEllipsis = true;
            this.labelVpordelError.ForeColor = System.Drawing.Color.Red;
            this.labelVpordelError.Location = new System.Drawing.Point(457, 131);
            this.labelVpordelError.Margin = new System.Windows.Forms.Padding(0);
            this.labelVpordelError.Name = "labelVpordelError";
            this.labelVpordelError.Padding = new System.Windows.Forms.Padding(0);
            this.labelVpordelError.Size = new System.Drawing.Size(150, 21);
            // 
            // checkBox_nullableDatePickerVdatumr
            // 
            this.checkBox_nullableDatePickerVdatumr.AutoEllipsis = true;
            this.checkBox_nullableDatePickerVdatumr.Location = new System.Drawing.Point(5, 152);
            this.checkBox_nullableDatePickerVdatumr.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerVdatumr.Name = "checkBox_nullableDatePickerVdatumr";
            this.checkBox_nullableDatePickerVdatumr.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerVdatumr.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerVdatumr.Text = "vdatumr";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableDatePickerVdatumr, "Datum úmrtí", null);
            // 
            // nullableDatePickerVdatumr
            // 
            this.nullableDatePickerVdatumr.Location = new System.Drawing.Point(156, 152);
            this.nullableDatePickerVdatumr.Margin = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerVdatumr.Name = "nullableDatePickerVdatumr";
            this.nullableDatePickerVdatumr.Padding = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerVdatumr.Size = new System.Drawing.Size(300, 21);
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableDatePickerVdatumr, "Datum úmrtí", null);
            // 
            // labelVdatumrError
            // 
            this.labelVdatumrError.AutoEllipsis = true;
            this.labelVdatumrError.ForeColor = System.Drawing.Color.Red;
            this.labelVdatumrError.Location = new System.Drawing.Point(457, 152);
            this.labelVdatumrError.Margin = new System.Windows.Forms.Padding(0);
            this.labelVdatumrError.Name = "labelVdatumrError";
            this.labelVdatumrError.Padding = new System.Windows.Forms.Padding(0);
            this.labelVdatumrError.Size = new System.Drawing.Size(150, 21);
            // 
            // checkBox_textBoxVvyslteh
            // 
            this.checkBox_textBoxVvyslteh.AutoEllipsis = true;
            this.checkBox_textBoxVvyslteh.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxVvyslteh.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxVvyslteh.Name = "checkBox_textBoxVvyslteh";
            this.checkBox_textBoxVvyslteh.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxVvyslteh.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxVvyslteh.Text = "vvyslteh";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxVvyslteh, "Výsledek těhotenství dle číselníku VysledekTehotenstvi", null);
            // 
            // textBoxVvyslteh
            // 
            this.textBoxVvyslteh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVvyslteh.Location = new System.Drawing.Point(156, 173);
            this.textBoxVvyslteh.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxVvyslteh.Name = "textBoxVvyslteh";
            this.textBoxVvyslteh.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxVvyslteh.Size = new System.Drawing.Size(300, 21);
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxVvyslteh, "Výsledek těhotenství dle číselníku VysledekTehotenstvi", null);
            // 
            // labelVvysltehError
            // 
            this.labelVvysltehError.AutoEllipsis = true;
            this.labelVvysltehError.ForeColor = System.Drawing.Color.Red;
            this.labelVvysltehError.Location = new System.Drawing.Point(457, 173);
            this.labelVvysltehError.Margin = new System.Windows.Forms.Padding(0);
            this.labelVvysltehError.Name = "labelVvysltehError";
            this.labelVvysltehError.Padding = new System.Windows.Forms.Padding(0);
            this.labelVvysltehError.Size = new System.Drawing.Size(150, 21);
            // 
            // checkBox_textBoxVpohlav
            // 
            this.checkBox_textBoxVpohlav.AutoEllipsis = true;
            this.checkBox_textBoxVpohlav.Location = new System.Drawing.Point(5, 194);
            this.checkBox_textBoxVpohlav.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxVpohlav.Name = "checkBox_textBoxVpohlav";
            this.checkBox_textBoxVpohlav.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxVpohlav.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxVpohlav.Text = "vpohlav";
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxVpohlav, "Pohlaví dle číselníku Pohlavi", null);
            // 
            // textBoxVpohlav
            // 
            this.textBoxVpohlav.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVpohlav.Location = new System.Drawing.Point(156, 194);
            this.textBoxVpohlav.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxVpohlav.Name = "textBoxVpohlav";
            this.textBoxVpohlav.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxVpohlav.Size = new System.Drawing.Size(300, 21);
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxVpohlav, "Pohlaví dle číselníku Pohlavi", null);
            // 
            // labelVpohlavError
            // 
            this.labelVpohlavError.AutoEllipsis = true;
            this.labelVpohlavError.ForeColor = System.Drawing.Color.Red;
            this.labelVpohlavError.Location = new System.Drawing.Point(457, 194);
            this.labelVpohlavError.Margin = new System.Windows.Forms.Padding(0);
            this.labelVpohlavError.Name = "labelVpohlavError";
            this.labelVpohlavError.Padding = new System.Windows.Forms.Padding(0);
            this.labelVpohlavError.Size = new System.Drawing.Size(150, 21);
            // 
            // userControlNrvdType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 220);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "userControlNrvdType";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "userControlNrvdType";
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.label_linkLabelExNrvs);
            this.Controls.Add(this.linkLabelExNrvs);
        this.Controls.Add(this.labelNrvsError);
            this.Controls.Add(this.checkBox_nullableDatePickerVdatzjid);
            this.Controls.Add(this.nullableDatePickerVdatzjid);
        this.Controls.Add(this.labelVdatzjidError);
            this.Controls.Add(this.label_textBoxVrodcisd);
            this.Controls.Add(this.textBoxVrodcisd);
        this.Controls.Add(this.labelVrodcisdError);
            this.Controls.Add(this.label_textBoxVstaobcd);
            this.Controls.Add(this.textBoxVstaobcd);
        this.Controls.Add(this.labelVstaobcdError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxVhmot);
            this.Controls.Add(this.nullableBigIntegerTextBoxVhmot);
        this.Controls.Add(this.labelVhmotError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxVpordel);
            this.Controls.Add(this.nullableBigIntegerTextBoxVpordel);
        this.Controls.Add(this.labelVpordelError);
            this.Controls.Add(this.checkBox_nullableDatePickerVdatumr);
            this.Controls.Add(this.nullableDatePickerVdatumr);
        this.Controls.Add(this.labelVdatumrError);
            this.Controls.Add(this.checkBox_textBoxVvyslteh);
            this.Controls.Add(this.textBoxVvyslteh);
        this.Controls.Add(this.labelVvysltehError);
            this.Controls.Add(this.checkBox_textBoxVpohlav);
            this.Controls.Add(this.textBoxVpohlav);
        this.Controls.Add(this.labelVpohlavError);
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Lists the text of each non-null sub-control, comma separated, skipping any that give an
        /// empty string.
        /// </summary>
        public override string ToString()
        {
			// Each field becomes a string, with null giving an empty entry, and Where then drops
			// every empty entry. Order follows the field declarations. Example: if only two
			// entries, A and B, are non-empty, the result is "A, B".
			var fields = new string[]
			{
			components != null ? components.ToString() : "",linkLabelEx != null ? linkLabelEx.ToString() : "",dataGridViewTextBoxColumnDg != null ? dataGridViewTextBoxColumnDg.ToString() : "",dataGridViewTextBoxColumnDgoro != null ? dataGridViewTextBoxColumnDgoro.ToString() : "",dataGridViewTextBoxColumnDgomim != null ? dataGridViewTextBoxColumnDgomim.ToString() : "",dataGridViewTextBoxColumnDgssiem != null ? dataGridViewTextBoxColumnDgssiem.ToString() : "",dataGridViewExNrvdg != null ? dataGridViewExNrvdg.ToString() : "",label_linkLabelExNrvs != null ? label_linkLabelExNrvs.ToString() : "",linkLabelExNrvs != null ? linkLabelExNrvs.ToString() : "",labelNrvsError != null ? labelNrvsError.ToString() : "",checkBox_nullableDatePickerVdatzjid != null ? checkBox_nullableDatePickerVdatzjid.ToString() : "",nullableDatePickerVdatzjid != null ? nullableDatePickerVdatzjid.ToString() : "",labelVdatzjidError != null ? labelVdatzjidError.ToString() : "",label_textBoxVrodcisd != null ? label_textBoxVrodcisd.ToString() : "",textBoxVrodcisd != null ? textBoxVrodcisd.ToString() : "",labelVrodcisdError != null ? labelVrodcisdError.ToString() : "",label_textBoxVstaobcd != null ? label_textBoxVstaobcd.ToString() : "",textBoxVstaobcd != null ? textBoxVstaobcd.ToString() : "",labelVstaobcdError != null ? labelVstaobcdError.ToString() : "",checkBox_nullableBigIntegerTextBoxVhmot != null ? checkBox_nullableBigIntegerTextBoxVhmot.ToString() : "",nullableBigIntegerTextBoxVhmot != null ? nullableBigIntegerTextBoxVhmot.ToString() : "",labelVhmotError != null ? labelVhmotError.ToString() : "",checkBox_nullableBigIntegerTextBoxVpordel != null ? checkBox_nullableBigIntegerTextBoxVpordel.ToString() : "",nullableBigIntegerTextBoxVpordel != null ? nullableBigIntegerTextBoxVpordel.ToString() : "",labelVpordelError != null ? labelVpordelError.ToString() : "",checkBox_nullableDatePickerVdatumr != null ? checkBox_nullableDatePickerVdatumr.ToString() : "",nullableDatePickerVdatumr != null ? nullableDatePickerVdatumr.ToString() : "",labelVdatumrError != null ? labelVdatumrError.ToString() : "",checkBox_textBoxVvyslteh != null ? checkBox_textBoxVvyslteh.ToString() : "",textBoxVvyslteh != null ? textBoxVvyslteh.ToString() : "",labelVvysltehError != null ? labelVvysltehError.ToString() : "",checkBox_textBoxVpohlav != null ? checkBox_textBoxVpohlav.ToString() : "",textBoxVpohlav != null ? textBoxVpohlav.ToString() : "",labelVpohlavError != null ? labelVpohlavError.ToString() : ""}.Where(o => o != "");
			return ezUtil::LinqUtil.Join(fields, ", ");
		}
	}
}
