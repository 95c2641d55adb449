/*
 * Edits an ObjectType in a Windows Forms control. A grid with add, edit and delete buttons shows
 * the model's _sequence_0 list, and three rows of check box, text box and red error label edit the
 * optional strings Id, MimeType and Encoding. The constructor only builds the controls; nothing is
 * loaded until BindExact stores a model, fills the controls and subscribes the event handlers once
 * per control instance. After that, text edits and check box toggles write straight into the bound
 * model and re-run its validation, so a later BindExact only changes which model those same
 * handlers write to.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using obvaRel.Util;
using System.Threading.Tasks;

namespace XmlDSig {
	/// <summary>
	/// UserControl pro editaci objektu <see cref="http___www_w3_org_2000_09_xmldsig_.ObjectType">ObjectType</see>.
	/// </summary>
	public class UserControlObjectType : UserControlBaseWithCtx<Ctx> {
		public IContainer components;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAny;
		public GroupBox groupBox_sequence_0;
		public CheckBox checkBox_textBoxId;
		public TextBox textBoxId;
		public Label labelIdError;
		public CheckBox checkBox_textBoxMimeType;
		public TextBox textBoxMimeType;
		public Label labelMimeTypeError;
		public CheckBox checkBox_textBoxEncoding;
		public TextBox textBoxEncoding;
		public Label labelEncodingError;
		public DataGridViewEx dataGridViewEx_sequence_0;
		public Button button;
		public Button button2;
		public Button button3;
		/// <summary>
		/// The object being edited; every handler reads this field when it runs, not when it was
		/// subscribed.
		/// </summary>
		private http___www_w3_org_2000_09_xmldsig_.ObjectType model;
		private ValidationProfile profile;
		/// <summary>
		/// Set after the first full bind so that later BindExact calls reuse the existing handlers
		/// instead of adding a second copy of each.
		/// </summary>
		private bool handlersAttached;
		/// <summary>
		/// Akce při přidání elementu _sequence_0 do seznamu
		/// <see cref="http___www_w3_org_2000_09_xmldsig_.ObjectType._sequence_0">_sequence_0</see>.
		/// Pokud je nastavena, pak je automatická akce vypnuta.
		/// </summary>
		/// <example>
		/// <code>
		/// UserControlObjectType._sequence_0Add = (ObjectType model) =>
		///     { var item = new UserControl_sequence_05(); item.BindExact(new ObjectType.__sequenceType_0() { __Parent = model }); if (new FormDialog(item).ShowDialog() == DialogResult.OK) model._sequence_0.Add(item.Model); }
		/// </code>
		/// </example>
		public static Action<http___www_w3_org_2000_09_xmldsig_.ObjectType> _sequence_0Add { get; set; }
		/// <summary>
		/// Akce při mazání elementu _sequence_0 ze seznamu
		/// <see cref="http___www_w3_org_2000_09_xmldsig_.ObjectType._sequence_0">_sequence_0</see>.
		/// Pokud je nastavena, rozhoduje o smazání; při výsledku false se mazání ukončí.
		/// </summary>
		/// <example>
		/// <code>
		/// UserControlObjectType._sequence_0Remove = (ObjectType model, ObjectType.__sequenceType_0 remove) =>
		///     { var result = MessageBox.Show("Smazat " + remove + "?", "Mazání", MessageBoxButtons.OKCancel); return Task.FromResult(result == DialogResult.OK); }
		/// </code>
		/// </example>
		public static Func<http___www_w3_org_2000_09_xmldsig_.ObjectType,http___www_w3_org_2000_09_xmldsig_.ObjectType.__sequenceType_0,Task<bool>> _sequence_0Remove { get; set; }
		/// <summary>
		/// Assigning here only stores the reference; the grid, text boxes and check boxes are
		/// refreshed only by BindExact.
		/// </summary>
		public http___www_w3_org_2000_09_xmldsig_.ObjectType Model {
			get { return model; }
			set { model = value; }
		}
		/// <summary>
		/// <see cref="http___www_w3_org_2000_09_xmldsig_.ObjectType"></see>.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }
		/// <summary>
		/// Validační profil.
		/// </summary>
		public override ValidationProfile Profile {
			get { return profile; }
			set { profile = value; }
		}
		/// <summary>
		/// Only builds and positions the controls; the add, edit and delete buttons do nothing
		/// until the first BindExact subscribes their handlers.
		/// </summary>
		public UserControlObjectType() {
			InitializeComponent();
		}
		/// <summary>
		/// Přiřadí <see cref="http___www_w3_org_2000_09_xmldsig_.ObjectType">ObjectType</see> k UserControl.
		/// </summary>
		/// <param name="model"><see cref="http___www_w3_org_2000_09_xmldsig_.ObjectType"></see>.</param>
		public override void Bind(IValidatable model) {
			// A model of any other type makes the cast throw InvalidCastException before anything
			// is bound.
			BindExact((http___www_w3_org_2000_09_xmldsig_.ObjectType)model);
		}
		/// <summary>
		/// Přiřadí <see cref="http___www_w3_org_2000_09_xmldsig_.ObjectType"></see> k UserControl.
		/// </summary>
		/// <param name="model"><see cref="http___www_w3_org_2000_09_xmldsig_.ObjectType"></see></param>
		/// <example>
		/// <code>
		/// using obvaRel.Controls;
		/// using XmlDSig;
		///
		/// class UserControlObjectTypeRunner {
		///     public static void RunExact() {
		///         var form = new Form();
		///         
		///         var model = new ObjectType() { Id = null, MimeType = null, Encoding = null };
		///         var user = new UserControlObjectType();
		///         user.BindExact(model);
		///         user.OnChanged += (model) => {
		///             user.BindExact((ObjectType)model);
		///             Debug.WriteLine("ObjectType: " + model);
		///         };
		///         user.OnUpdateFromModel += (model) => {
		///             user.BindExact((ObjectType)model);
		///             Debug.WriteLine("ObjectType: " + model);
		///         };
		///         
		///         form.Controls.Add(user);
		///         Application.Run(form);
		///     }
		/// }
		/// </code>
		/// </example>
	 public void BindExact(http___www_w3_org_2000_09_xmldsig_.ObjectType model) {
			// Rebinding the same instance returns at once without reloading the controls. Passing
			// null while nothing is bound also returns here, since Model starts as null.
			if (Model == model) return;
			Model = model;
			// When _sequence_0Add is set, it replaces the default dialog completely. By default a
			// new item with __Parent set to Model is added only when the dialog returns OK.
			// Handlers read Model when they run, so they are subscribed on the first bind only.
			if (!handlersAttached) {
			button.Click += (o, e) => {
				if (_sequence_0Add != null) _sequence_0Add(Model);
				else {
					// The editor for the new item gets this control's Profile and Ctx.
					var user = new UserControl_sequence_05() { Profile = Profile, Ctx = Ctx };
					user.BindExact(new http___www_w3_org_2000_09_xmldsig_.ObjectType.__sequenceType_0() { __Parent = Model });
					var dialog = new FormDialog(user) { Text = "_sequence_0" };
					if (dialog.ShowDialog() == DialogResult.OK) Model._sequence_0.Add(user.Model);
				}
			};
			// Opens only the first selected row. The dialog is bound to the existing list item,
			// and its result is not checked.
			button2.Click += (o, e) => {
				if (dataGridViewEx_sequence_0.SelectedRows.Count > 0) {
					var model_sequence_0 = (http___www_w3_org_2000_09_xmldsig_.ObjectType.__sequenceType_0)dataGridViewEx_sequence_0.SelectedRows[0].DataBoundItem;
					var user = new UserControl_sequence_05() { Profile = Profile, Ctx = Ctx };
					user.BindExact(model_sequence_0);
					var dialog = new FormDialog(user) { Text = "_sequence_0" };
					dialog.ShowDialog();
				}
			};
			// Selected rows are removed one at a time. When _sequence_0Remove is set, it is
			// awaited for each row first, and a false result stops the loop; rows removed before
			// that stay removed. Without the callback, every selected row is removed with no
			// prompt.
			button3.Click += async (o, e) => {
				foreach (DataGridViewRow item in Enumerable.Cast<DataGridViewRow>(dataGridViewEx_sequence_0.SelectedRows)) {
					if (_sequence_0Remove != null) { if(await _sequence_0Remove(Model, (http___www_w3_org_2000_09_xmldsig_.ObjectType.__sequenceType_0)item.DataBoundItem) == false) break; }
					dataGridViewEx_sequence_0.Rows.Remove(item);
				}
			};
			}
			// Rebinding points the grid at the new model's list.
			dataGridViewEx_sequence_0.DataSource = Model._sequence_0;
			SetValidationResult(Model.ValidateId, labelIdError);
			// On later binds the handlers are already attached, so assigning Text here can run
			// TextBoxIdChanged and write back into the new model. Example: the box held "abc" and
			// the new Id is "", so the text changes, Id becomes null and the box is unticked.
			textBoxId.Text = Model.Id;
			// On the first bind Checked is set before CheckedChanged is subscribed, so the initial
			// state is not written back into the model.
			checkBox_textBoxId.Checked = textBoxId.Enabled = (Model.Id != null);
			// On the first bind these handlers are subscribed after Text is assigned, so loading the
			// value does not re-run TextBoxIdChanged. TextChanged and KeyUp both run it, so it may
			// run twice per keystroke.
			if (!handlersAttached) {
			textBoxId.TextChanged += (o, e) => TextBoxIdChanged();
			textBoxId.KeyUp += (o, e) => TextBoxIdChanged();
			// Ticking copies the current text into the model, so ticking an empty box stores ""
			// rather than null; unticking stores null. The error label and the text box are active
			// only while the box is ticked.
			checkBox_textBoxId.CheckedChanged += (e, o) => {
				if (checkBox_textBoxId.Checked) Model.Id = textBoxId.Text; else Model.Id = null;
				labelIdError.Visible = textBoxId.Enabled = checkBox_textBoxId.Checked;
			};
			}
			textBoxId.Enabled = checkBox_textBoxId.Checked = (Model.Id != null);
			// MimeType and Encoding repeat the same load, subscribe and re-apply steps as Id, with
			// the same handler rules.
			SetValidationResult(Model.ValidateMimeType, labelMimeTypeError);
			textBoxMimeType.Text = Model.MimeType;
			checkBox_textBoxMimeType.Checked = textBoxMimeType.Enabled = (Model.MimeType != null);
			if (!handlersAttached) {
			textBoxMimeType.TextChanged += (o, e) => TextBoxMimeTypeChanged();
			textBoxMimeType.KeyUp += (o, e) => TextBoxMimeTypeChanged();
			checkBox_textBoxMimeType.CheckedChanged += (e, o) => {
				if (checkBox_textBoxMimeType.Checked) Model.MimeType = textBoxMimeType.Text; else Model.MimeType = null;
				labelMimeTypeError.Visible = textBoxMimeType.Enabled = checkBox_textBoxMimeType.Checked;
			};
			}
			textBoxMimeType.Enabled = checkBox_textBoxMimeType.Checked = (Model.MimeType != null);
			SetValidationResult(Model.ValidateEncoding, labelEncodingError);
			textBoxEncoding.Text = Model.Encoding;
			checkBox_textBoxEncoding.Checked = textBoxEncoding.Enabled = (Model.Encoding != null);
			if (!handlersAttached) {
			textBoxEncoding.TextChanged += (o, e) => TextBoxEncodingChanged();
			textBoxEncoding.KeyUp += (o, e) => TextBoxEncodingChanged();
			checkBox_textBoxEncoding.CheckedChanged += (e, o) => {
				if (checkBox_textBoxEncoding.Checked) Model.Encoding = textBoxEncoding.Text; else Model.Encoding = null;
				labelEncodingError.Visible = textBoxEncoding.Enabled = checkBox_textBoxEncoding.Checked;
			};
			}
			// Set only after all three groups of handlers are subscribed, because each guarded
			// block above reads it.
			handlersAttached = true;
			textBoxEncoding.Enabled = checkBox_textBoxEncoding.Checked = (Model.Encoding != null);
			// Layout runs after all values are loaded and before OnBound is called.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		/// <summary>
		/// Used by ToString to drop entries whose text is empty.
		/// </summary>
		private static Func<string, bool> notEmpty = (string o) => o != "";
		/// <summary>
		/// Empty text is stored as null, and the check box follows the value. Example: typing "a"
		/// into an empty box sets Id to "a" and ticks the box, whose handler enables the text box
		/// and shows the error label. Deleting back to "" sets Id to null, unticks the box and
		/// disables the text box, so the user must tick it again to type.
		/// </summary>
		public void TextBoxIdChanged() {
			Model.Id = textBoxId.Text == "" ? null : textBoxId.Text;
			checkBox_textBoxId.Checked = Model.Id != null;
			SetValidationResult(Model.ValidateId, labelIdError);
		}
		/// <summary>
		/// Same empty-to-null rule and check box sync as TextBoxIdChanged, validated with
		/// ValidateMimeType.
		/// </summary>
		public void TextBoxMimeTypeChanged() {
			Model.MimeType = textBoxMimeType.Text == "" ? null : textBoxMimeType.Text;
			checkBox_textBoxMimeType.Checked = Model.MimeType != null;
			SetValidationResult(Model.ValidateMimeType, labelMimeTypeError);
		}
		public void TextBoxEncodingChanged() {
			Model.Encoding = textBoxEncoding.Text == "" ? null : textBoxEncoding.Text;
			checkBox_textBoxEncoding.Checked = Model.Encoding != null;
			SetValidationResult(Model.ValidateEncoding, labelEncodingError);
		}
		/// <summary>
		/// Creates every control at fixed pixel positions. The list group fills the top 217 pixels,
		/// then the Id, MimeType and Encoding rows sit at y 222, 243 and 264, each 21 pixels high,
		/// with the check box at x 5, the text box at 155 and the error label at 455. The grid's
		/// double-click opens the same edit dialog as button2; because it is subscribed here, it is
		/// attached once per instance.
		/// </summary>
		public void InitializeComponent() {
			dataGridViewTextBoxColumnAny = new DataGridViewTextBoxColumn();
			groupBox_sequence_0 = new GroupBox();
			checkBox_textBoxId = new CheckBox();
			textBoxId = new TextBox();
			labelIdError = new Label();
			checkBox_textBoxMimeType = new CheckBox();
			textBoxMimeType = new TextBox();
			labelMimeTypeError = new Label();
			checkBox_textBoxEncoding = new CheckBox();
			textBoxEncoding = new TextBox();
			labelEncodingError = new Label();
			dataGridViewEx_sequence_0 = new DataGridViewEx();
			button = new Button();
			button2 = new Button();
			button3 = new Button();
			SuspendLayout();
			Controls.Add(groupBox_sequence_0);
			Controls.Add(checkBox_textBoxId);
			Controls.Add(textBoxId);
			Controls.Add(labelIdError);
			Controls.Add(checkBox_textBoxMimeType);
			Controls.Add(textBoxMimeType);
			Controls.Add(labelMimeTypeError);
			Controls.Add(checkBox_textBoxEncoding);
			Controls.Add(textBoxEncoding);
			Controls.Add(labelEncodingError);
			dataGridViewTextBoxColumnAny.Name = "dataGridViewTextBoxColumnAny";
			dataGridViewTextBoxColumnAny.HeaderText = "any";
			dataGridViewTextBoxColumnAny.DataPropertyName = "any";
			dataGridViewTextBoxColumnAny.Width = 300;
			groupBox_sequence_0.Name = "groupBox_sequence_0";
			groupBox_sequence_0.Location = new Point(5, 5);
			groupBox_sequence_0.Size = new Size(634, 217);
			groupBox_sequence_0.Text = "_sequence_0";
			groupBox_sequence_0.Padding = new Padding(2, 2, 2, 2);
			groupBox_sequence_0.Margin = new Padding(0, 0, 0, 0);
			groupBox_sequence_0.Controls.Add(dataGridViewEx_sequence_0);
			groupBox_sequence_0.Controls.Add(button);
			groupBox_sequence_0.Controls.Add(button2);
			groupBox_sequence_0.Controls.Add(button3);
			checkBox_textBoxId.Name = "checkBox_textBoxId";
			checkBox_textBoxId.Location = new Point(5, 222);
			checkBox_textBoxId.Size = new Size(150, 21);
			checkBox_textBoxId.Text = "Id";
			checkBox_textBoxId.AutoEllipsis = true;
			checkBox_textBoxId.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxId.Margin = new Padding(0, 0, 0, 0);
			textBoxId.Name = "textBoxId";
			textBoxId.Location = new Point(155, 222);
			textBoxId.Size = new Size(300, 21);
			textBoxId.Padding = new Padding(0, 0, 0, 0);
			textBoxId.Margin = new Padding(0, 0, 0, 0);
			labelIdError.Name = "labelIdError";
			labelIdError.Location = new Point(455, 222);
			labelIdError.Size = new Size(150, 21);
			labelIdError.AutoEllipsis = true;
			labelIdError.ForeColor = Color.Red;
			labelIdError.Padding = new Padding(0, 0, 0, 0);
			labelIdError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxMimeType.Name = "checkBox_textBoxMimeType";
			checkBox_textBoxMimeType.Location = new Point(5, 243);
			checkBox_textBoxMimeType.Size = new Size(150, 21);
			checkBox_textBoxMimeType.Text = "MimeType";
			checkBox_textBoxMimeType.AutoEllipsis = true;
			checkBox_textBoxMimeType.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxMimeType.Margin = new Padding(0, 0, 0, 0);
			textBoxMimeType.Name = "textBoxMimeType";
			textBoxMimeType.Location = new Point(155, 243);
			textBoxMimeType.Size = new Size(300, 21);
			textBoxMimeType.Padding = new Padding(0, 0, 0, 0);
			textBoxMimeType.Margin = new Padding(0, 0, 0, 0);
			labelMimeTypeError.Name = "labelMimeTypeError";
			labelMimeTypeError.Location = new Point(455, 243);
			labelMimeTypeError.Size = new Size(150, 21);
			labelMimeTypeError.AutoEllipsis = true;
			labelMimeTypeError.ForeColor = Color.Red;
			labelMimeTypeError.Padding = new Padding(0, 0, 0, 0);
			labelMimeTypeError.Margin = new Padding(0, 0, 0, 0);
			checkBox_textBoxEncoding.Name = "checkBox_textBoxEncoding";
			checkBox_textBoxEncoding.Location = new Point(5, 264);
			checkBox_textBoxEncoding.Size = new Size(150, 21);
			checkBox_textBoxEncoding.Text = "Encoding";
			checkBox_textBoxEncoding.AutoEllipsis = true;
			checkBox_textBoxEncoding.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxEncoding.Margin = new Padding(0, 0, 0, 0);
			textBoxEncoding.Name = "textBoxEncoding";
			textBoxEncoding.Location = new Point(155, 264);
			textBoxEncoding.Size = new Size(300, 21);
			textBoxEncoding.Padding = new Padding(0, 0, 0, 0);
			textBoxEncoding.Margin = new Padding(0, 0, 0, 0);
			labelEncodingError.Name = "labelEncodingError";
			labelEncodingError.Location = new Point(455, 264);
			labelEncodingError.Size = new Size(150, 21);
			labelEncodingError.AutoEllipsis = true;
			labelEncodingError.ForeColor = Color.Red;
			labelEncodingError.Padding = new Padding(0, 0, 0, 0);
			labelEncodingError.Margin = new Padding(0, 0, 0, 0);
			dataGridViewEx_sequence_0.Name = "dataGridViewEx_sequence_0";
			dataGridViewEx_sequence_0.Location = new Point(2, 15);
			dataGridViewEx_sequence_0.Size = new Size(550, 200);
			dataGridViewEx_sequence_0.AllowUserToAddRows = false;
			dataGridViewEx_sequence_0.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dataGridViewEx_sequence_0.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dataGridViewEx_sequence_0.DoubleClick += (o, e) => {
				if (dataGridViewEx_sequence_0.SelectedRows.Count > 0) {
					var model_sequence_0 = (http___www_w3_org_2000_09_xmldsig_.ObjectType.__sequenceType_0)dataGridViewEx_sequence_0.SelectedRows[0].DataBoundItem;
					var user = new UserControl_sequence_05() { Profile = Profile, Ctx = Ctx };
					user.BindExact(model_sequence_0);
					var dialog = new FormDialog(user) { Text = "_sequence_0" };
					dialog.ShowDialog();
				}
			};
			dataGridViewEx_sequence_0.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumnAny });
			dataGridViewEx_sequence_0.Padding = new Padding(0, 0, 0, 0);
			dataGridViewEx_sequence_0.Margin = new Padding(0, 0, 0, 0);
			button.Name = "button";
			button.Location = new Point(552, 15);
			button.Size = new Size(80, 21);
			button.Text = "Přidat";
			button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			button.Padding = new Padding(0, 0, 0, 0);
			button.Margin = new Padding(0, 0, 0, 0);
			button2.Name = "button2";
			button2.Location = new Point(552, 36);
			button2.Size = new Size(80, 21);
			button2.Text = "Upravit";
			button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			button2.Padding = new Padding(0, 0, 0, 0);
			button2.Margin = new Padding(0, 0, 0, 0);
			button3.Name = "button3";
			button3.Location = new Point(552, 57);
			button3.Size = new Size(80, 21);
			button3.Text = "Smazat";
			button3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			button3.Padding = new Padding(0, 0, 0, 0);
			button3.Margin = new Padding(0, 0, 0, 0);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Padding = new Padding(5, 5, 5, 5);
			Margin = new Padding(0, 0, 0, 0);
			ClientSize = new Size(644, 290);
			Name = "userControlObjectType";
			Text = "userControlObjectType";
			ResumeLayout(false);
		}
		/// <summary>
		/// Each listed field goes through string.Concat, which gives "" for a null object. notEmpty
		/// drops those entries, and the rest go to LinqUtil.Join with ", " as the separator.
		/// </summary>
		public override string ToString() {
			var texts = new string[] {
				string.Concat(components),
				string.Concat(dataGridViewTextBoxColumnAny),
				string.Concat(groupBox_sequence_0),
				string.Concat(labelIdError),
				string.Concat(checkBox_textBoxMimeType),
				string.Concat(textBoxMimeType),
				string.Concat(labelMimeTypeError),
				string.Concat(checkBox_textBoxEncoding),
				string.Concat(textBoxEncoding),
				string.Concat(labelEncodingError),
				string.Concat(dataGridViewEx_sequence_0),
				string.Concat(button),
				string.Concat(button2),
				string.Concat(button3) }.Where(notEmpty);
			return LinqUtil.Join(texts, ", ");
		}
	}
}
