/*
 * Edits a _ptextType model in a Windows Forms control. The control has an optional xml:space
 * choice toggled by a checkbox and a text Value, each with a red error label beside it. BindExact
 * stores the model, copies its values into the controls and runs validation. It then subscribes
 * handlers so that edits flow from the controls to the model, and the model's PropertyChanged
 * events flow back to the controls. Each edit re-runs the matching validator through
 * SetValidationResult. The constructor calls InitializeComponent first, because BindExact uses the
 * controls it creates.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4
{
		public class UserControl_ptextType : UserControlBaseWithCtx<Ctx>
		{
				public urn_cz__mzcr_ns_dasta_ds4_ds_ip._ptextType Model { get; set; }
				public override obvaRel.Xsd.IValidatable Validatable => Model;
				public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

				public System.ComponentModel.IContainer components;

				public System.Windows.Forms.CheckBox checkBox_comboBoxTypedSpace;
				public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedSpace;
				public System.Windows.Forms.Label labelSpaceError;

				public System.Windows.Forms.Label label_textBoxValue;
				public System.Windows.Forms.TextBox textBoxValue;
				public System.Windows.Forms.Label labelValueError;


				public UserControl_ptextType() { InitializeComponent(); }

				public override void Bind(IValidatable model) => BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip._ptextType)model);
				public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip._ptextType model)
				{
						// Rebinding the same instance returns at once, so its handlers are not
						// subscribed a second time.
						if (Model == model) return;

						Model = model;

						SetValidationResult(Model.ValidateSpace, labelSpaceError);
						
						comboBoxTypedSpace.Value = Model.space;
						// A null space leaves the checkbox unchecked and the combo hidden; any
						// value checks and shows both.
						comboBoxTypedSpace.Visible = checkBox_comboBoxTypedSpace.Checked = !(Model.space == null);
						comboBoxTypedSpace.TextChanged += (o, e) => ComboBoxTypedSpaceChanged();
						comboBoxTypedSpace.SelectedValueChanged += (o, e) => ComboBoxTypedSpaceChanged();
						checkBox_comboBoxTypedSpace.CheckedChanged += (e, o) =>
						{
								labelSpaceError.Visible = comboBoxTypedSpace.Visible = checkBox_comboBoxTypedSpace.Checked;
								// Checking the box copies the combo's current value into the model
								// and focuses the combo; unchecking clears space to null.
								if (checkBox_comboBoxTypedSpace.Checked) { Model.space = comboBoxTypedSpace.Value; comboBoxTypedSpace.Select(); }
								else Model.space = null;
						};
						comboBoxTypedSpace.Visible = checkBox_comboBoxTypedSpace.Checked = !(Model.space == null);
						
						SetValidationResult(Model.Validate_Value, labelValueError);
						
						textBoxValue.Text = Model.Value;
						

						textBoxValue.TextChanged += (o, e) => TextBoxValueChanged();
						textBoxValue.KeyUp += (o, e) => TextBoxValueChanged();

						((INotifyPropertyChanged)model).PropertyChanged += Model_PropertyChanged;
						
						VerticalFlowLayout.DoLayout(this);
						OnBound();
				}
				
				public void ComboBoxTypedSpaceChanged()
				{
						// Both the blank first entry and an empty string are stored as null. The
						// checkbox then unchecks, and its CheckedChanged handler hides the combo.
						Model.space = comboBoxTypedSpace.Value == "" ? null : comboBoxTypedSpace.Value;
						checkBox_comboBoxTypedSpace.Checked = !(Model.space == null);
						SetValidationResult(Model.ValidateSpace, labelSpaceError);
				}
				

				public void TextBoxValueChanged()
				{
						// Deleting all the text stores null rather than "" before validation runs.
						Model.Value = textBoxValue.Text == "" ? null : textBoxValue.Text;
						SetValidationResult(Model.Validate_Value, labelValueError);
				}


				public void InitializeComponent()
				{
						checkBox_comboBoxTypedSpace = new CheckBox();
						comboBoxTypedSpace = new ComboBoxTyped<string>();
						labelSpaceError = new Label();

						label_textBoxValue = new Label();
						textBoxValue = new TextBox();
						labelValueError = new Label();

						SuspendLayout();
						Controls.Add(checkBox_comboBoxTypedSpace);
						Controls.Add(comboBoxTypedSpace);
						Controls.Add(labelSpaceError);
						Controls.Add(label_textBoxValue);
						Controls.Add(textBoxValue);
						Controls.Add(labelValueError);

						checkBox_comboBoxTypedSpace.Name = "checkBox_comboBoxTypedSpace";
						checkBox_comboBoxTypedSpace.Location = new System.Drawing.Point(5, 5);
						checkBox_comboBoxTypedSpace.Size = new System.Drawing.Size(150, 21);
						checkBox_comboBoxTypedSpace.Text = "xml:space";
						checkBox_comboBoxTypedSpace.AutoEllipsis = true;
						checkBox_comboBoxTypedSpace.Padding = new Padding(0, 0, 0, 0);
						checkBox_comboBoxTypedSpace.Margin = new Padding(0, 0, 0, 0);

						comboBoxTypedSpace.Name = "comboBoxTypedSpace";
						comboBoxTypedSpace.Location = new System.Drawing.Point(156, 5);
						comboBoxTypedSpace.Size = new System.Drawing.Size(300, 21);
						comboBoxTypedSpace.DataSource = new TextValue[] {
								new TextValue() { Value = null, Text = "" },
								new TextValue() { Value = "default", Text = "default" },
								new TextValue() { Value = "preserve", Text = "preserve" }
						};
						comboBoxTypedSpace.DropDownStyle = ComboBoxStyle.DropDownList;
						comboBoxTypedSpace.DisplayMember = "Text";
						comboBoxTypedSpace.ValueMember = "Value";
						comboBoxTypedSpace.Padding = new Padding(0, 0, 0, 0);
						comboBoxTypedSpace.Margin = new Padding(0, 0, 0, 0);

						labelSpaceError.Name = "labelSpaceError";
						labelSpaceError.Location = new System.Drawing.Point(457, 5);
						labelSpaceError.Size = new System.Drawing.Size(150, 21);
						labelSpaceError.AutoEllipsis = true;
						labelSpaceError.ForeColor = System.Drawing.Color.Red;
						labelSpaceError.Padding = new Padding(0, 0, 0, 0);
						labelSpaceError.Margin = new Padding(0, 0, 0, 0);

						label_textBoxValue.Name = "label_textBoxValue";
						label_textBoxValue.Location = new System.Drawing.Point(5, 26);
						label_textBoxValue.Size = new System.Drawing.Size(150, 21);
						label_textBoxValue.Text = "Value";
						label_textBoxValue.AutoEllipsis = true;
						label_textBoxValue.Padding = new Padding(0, 0, 0, 0);
						label_textBoxValue.Margin = new Padding(0, 0, 0, 0);

						textBoxValue.Name = "textBoxValue";
						textBoxValue.Location = new System.Drawing.Point(156, 26);
						textBoxValue.Size = new System.Drawing.Size(300, 21);
						textBoxValue.BorderStyle = BorderStyle.FixedSingle;
						textBoxValue.Padding = new Padding(0, 0, 0, 0);
						textBoxValue.Margin = new Padding(0, 0, 0, 0);

						labelValueError.Name = "labelValueError";
						labelValueError.Location = new System.Drawing.Point(457, 26);
						labelValueError.Size = new System.Drawing.Size(150, 21);
						labelValueError.AutoEllipsis = true;
						labelValueError.ForeColor = System.Drawing.Color.Red;
						labelValueError.Padding = new Padding(0, 0, 0, 0);
						labelValueError.Margin = new Padding(0, 0, 0, 0);

						AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
						AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
						Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
						Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
						ClientSize = new System.Drawing.Size(610, 52);
						Name = "userControl_ptextType";
						Text = "userControl_ptextType";
						ResumeLayout(false);
				}


				public override string ToString()
				{
						var array = new[] {
								$"{components}",
								$"{checkBox_comboBoxTypedSpace}",
								$"{comboBoxTypedSpace}",
								$"{labelSpaceError}",
								$"{label_textBoxValue}",
								$"{textBoxValue}",
								$"{labelValueError}"
						};
						// Empty renderings are dropped before the rest are joined with ", ".
						return array.Where(o => o != "").Join(@", ");
				}

				void Model_PropertyChanged(object o, PropertyChangedEventArgs e)
				{
						// Pushes model changes back into the controls by property name; names
						// other than "space" and "Value" are ignored.
						if (e.PropertyName == "space")
						{
								comboBoxTypedSpace.Value = Model.space;
								SetValidationResult(Model.ValidateSpace, labelSpaceError);
						}
						else if (e.PropertyName == "Value")
						{
								textBoxValue.Text = Model.Value;
								SetValidationResult(Model.Validate_Value, labelValueError);
						}
				}

		}
}
