/*
 * Edits one KeyInfo choice model with one row per alternative. KeyName and MgmtData use text
 * boxes, while KeyValue, RetrievalMethod, X509Data, PGPData, SPKIData and any use child controls
 * that are created on first need inside group boxes. BindExact copies the model's current values
 * into the widgets and subscribes every handler, and Bind only casts and forwards to it. Checking
 * a radio button stores that alternative in the model, nulls all the others and disables their
 * inputs. Text edits write straight back to the model and refresh the matching red error label,
 * and VerticalFlowLayout.DoLayout reflows the control whenever a group box is shown or hidden.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;

namespace XmlDSig
{
	/// <summary>
	/// Ctx supplies the KeyInfoType_*_Set helpers that attach a child control's model to this
	/// control's model when an alternative is chosen, and it is handed on to every child created
	/// here.
	/// </summary>
	public class UserControl_choice_05 : UserControlBaseWithCtx<Ctx>
	{

		/// <summary>
		/// Handlers reading this property are subscribed only inside BindExact, after it has been
		/// assigned.
		/// </summary>
		public XmlDSig.http___www_w3_org_2000_09_xmldsig_.KeyInfoType.__choiceType_0 Model { get; set; }

		/// <summary>
		/// Base validation works through the bound model itself, so the result reflects whatever
		/// alternative is currently set on it.
		/// </summary>
		public override IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}

		public override ValidationProfile Profile { get; set; }

		public UserControl_choice_05()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A model of any other runtime type makes the cast throw InvalidCastException before
		/// anything is bound.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((XmlDSig.http___www_w3_org_2000_09_xmldsig_.KeyInfoType.__choiceType_0)model);
		}

		public void BindExact(XmlDSig.http___www_w3_org_2000_09_xmldsig_.KeyInfoType.__choiceType_0 model)
		{
			// Binding the same reference again returns at once, so neither the widgets nor the
			// handlers are touched a second time.
			if (Model == model) return;
			Model = model;

			// The text is assigned before the TextChanged and KeyUp handlers are subscribed, so
			// filling the box here does not write back to the model.
			SetValidationResult(Model.ValidateKeyName, labelKeyNameError);
			textBoxKeyName.Text = Model.KeyName;
			// The radio button and the box's Enabled state follow whether KeyName is present: null
			// leaves both off, while an empty string still counts as present and turns both on.
			radioButton_textBoxKeyName.Checked = textBoxKeyName.Enabled = Model.KeyName != null;
			textBoxKeyName.TextChanged += (o, e) => TextBoxKeyNameChanged();
			// TextChanged and KeyUp both call the same handler, which only copies the text and
			// revalidates, so running it twice per keystroke gives the same result.
			textBoxKeyName.KeyUp += (o, e) => TextBoxKeyNameChanged();

			// The child control is created only when the model already holds a value, which keeps
			// unused alternatives from building their editors.
			if (Model.KeyValue != null)
			{
				if (userControlKeyValue == null) Init_userControlKeyValue();
				userControlKeyValue.BindExact(Model.KeyValue);
			}

			// Checked is set before the CheckedChanged handler below is added, so binding does not
			// run that handler.
			groupBoxKeyValue.Visible = radioButton_userControlKeyValue.Checked = Model.KeyValue != null;
			// This handler is subscribed before the named one added near the end, and delegates
			// run in subscription order, so it runs first. On check it shows the group, creates
			// the child if needed, attaches the child's model when KeyValue is null and rebinds
			// the child. On uncheck it nulls KeyValue and hides the group, and both paths reflow
			// the layout.
			radioButton_userControlKeyValue.CheckedChanged += (o, e) =>
			{
				if (radioButton_userControlKeyValue.Checked)
				{
					groupBoxKeyValue.Visible = true;
					if (userControlKeyValue == null)
					{
						Init_userControlKeyValue();
					}
					// Only an empty slot is filled from the child, so a KeyValue already on the
					// model is kept and shown instead of being replaced.
					if (Model.KeyValue == null) Ctx.KeyInfoType_KeyValue_Set(Model, userControlKeyValue.Model);
					userControlKeyValue.BindExact(Model.KeyValue);
				}
				else
				{
					Model.KeyValue = null;
					groupBoxKeyValue.Visible = false;
				}
				VerticalFlowLayout.DoLayout(this);
			};

			// RetrievalMethod, X509Data, PGPData, SPKIData and any each repeat the KeyValue steps:
			// a lazy child, visibility tied to presence, and an inline toggle handler.
			if (Model.RetrievalMethod != null)
			{
				if (userControlRetrievalMethod == null) Init_userControlRetrievalMethod();
				userControlRetrievalMethod.BindExact(Model.RetrievalMethod);
			}

			groupBoxRetrievalMethod.Visible = radioButton_userControlRetrievalMethod.Checked = Model.RetrievalMethod != null;
			radioButton_userControlRetrievalMethod.CheckedChanged += (o, e) =>
			{
				if (radioButton_userControlRetrievalMethod.Checked)
				{
					groupBoxRetrievalMethod.Visible = true;
					if (userControlRetrievalMethod == null)
					{
						Init_userControlRetrievalMethod();
					}
					if (Model.RetrievalMethod == null) Ctx.KeyInfoType_RetrievalMethod_Set(Model, userControlRetrievalMethod.Model);
					userControlRetrievalMethod.BindExact(Model.RetrievalMethod);
				}
				else
				{
					Model.RetrievalMethod = null;
					groupBoxRetrievalMethod.Visible = false;
				}
				VerticalFlowLayout.DoLayout(this);
			};

			if (Model.X509Data != null)
			{
				if (userControlX509Data == null) Init_userControlX509Data();
				userControlX509Data.BindExact(Model.X509Data);
			}

			groupBoxX509Data.Visible = radioButton_userControlX509Data.Checked = Model.X509Data != null;
			radioButton_userControlX509Data.CheckedChanged += (o, e) =>
			{
				if (radioButton_userControlX509Data.Checked)
				{
					groupBoxX509Data.Visible = true;
					if (userControlX509Data == null)
					{
						Init_userControlX509Data();
					}
					if (Model.X509Data == null) Ctx.KeyInfoType_X509Data_Set(Model, userControlX509Data.Model);
					userControlX509Data.BindExact(Model.X509Data);
				}
				else
				{
					Model.X509Data = null;
					groupBoxX509Data.Visible = false;
				}
				VerticalFlowLayout.DoLayout(this);
			};

			if (Model.PGPData != null)
			{
				if (userControlPGPData == null) Init_userControlPGPData();
				userControlPGPData.BindExact(Model.PGPData);
			}

			groupBoxPGPData.Visible = radioButton_userControlPGPData.Checked = Model.PGPData != null;
			radioButton_userControlPGPData.CheckedChanged += (o, e) =>
			{
				if (radioButton_userControlPGPData.Checked)
				{
					groupBoxPGPData.Visible = true;
					if (userControlPGPData == null)
					{
						Init_userControlPGPData();
					}
					if (Model.PGPData == null) Ctx.KeyInfoType_PGPData_Set(Model, userControlPGPData.Model);
					userControlPGPData.BindExact(Model.PGPData);
				}
				else
				{
					Model.PGPData = null;
					groupBoxPGPData.Visible = false;
				}
				VerticalFlowLayout.DoLayout(this);
			};

			if (Model.SPKIData != null)
			{
				if (userControlSPKIData == null) Init_userControlSPKIData();
				userControlSPKIData.BindExact(Model.SPKIData);
			}

			groupBoxSPKIData.Visible = radioButton_userControlSPKIData.Checked = Model.SPKIData != null;
			radioButton_userControlSPKIData.CheckedChanged += (o, e) =>
			{
				if (radioButton_userControlSPKIData.Checked)
				{
					groupBoxSPKIData.Visible = true;
					if (userControlSPKIData == null)
					{
						Init_userControlSPKIData();
					}
					if (Model.SPKIData == null) Ctx.KeyInfoType_SPKIData_Set(Model, userControlSPKIData.Model);
					userControlSPKIData.BindExact(Model.SPKIData);
				}
				else
				{
					Model.SPKIData = null;
					groupBoxSPKIData.Visible = false;
				}
				VerticalFlowLayout.DoLayout(this);
			};

			// MgmtData is bound the same way as KeyName, with validation and text set before its
			// handlers are subscribed.
			SetValidationResult(Model.ValidateMgmtData, labelMgmtDataError);
			textBoxMgmtData.Text = Model.MgmtData;
			radioButton_textBoxMgmtData.Checked = textBoxMgmtData.Enabled = Model.MgmtData != null;
			textBoxMgmtData.TextChanged += (o, e) => TextBoxMgmtDataChanged();
			textBoxMgmtData.KeyUp += (o, e) => TextBoxMgmtDataChanged();

			if (Model.any != null)
			{
				if (userControlAny == null) Init_userControlAny();
				userControlAny.BindExact(Model.any);
			}

			groupBoxAny.Visible = radioButton_userControlAny.Checked = Model.any != null;
			radioButton_userControlAny.CheckedChanged += (o, e) =>
			{
				if (radioButton_userControlAny.Checked)
				{
					groupBoxAny.Visible = true;
					if (userControlAny == null)
					{
						Init_userControlAny();
					}
					if (Model.any == null) Ctx.KeyInfoType_any_Set(Model, userControlAny.Model);
					userControlAny.BindExact(Model.any);
				}
				else
				{
					Model.any = null;
					groupBoxAny.Visible = false;
				}
				VerticalFlowLayout.DoLayout(this);
			};

			// These handlers run after the inline ones above for the same buttons and enforce the
			// single choice: the checked alternative stays, and every other alternative is nulled
			// and its input disabled.
			radioButton_textBoxKeyName.CheckedChanged += (o, e) => RadioButton_textBoxKeyNameCheckedChanged();
			radioButton_userControlKeyValue.CheckedChanged += (o, e) => RadioButton_userControlKeyValueCheckedChanged();
			radioButton_userControlRetrievalMethod.CheckedChanged += (o, e) => RadioButton_userControlRetrievalMethodCheckedChanged();
			radioButton_userControlX509Data.CheckedChanged += (o, e) => RadioButton_userControlX509DataCheckedChanged();
			radioButton_userControlPGPData.CheckedChanged += (o, e) => RadioButton_userControlPGPDataCheckedChanged();
			radioButton_userControlSPKIData.CheckedChanged += (o, e) => RadioButton_userControlSPKIDataCheckedChanged();
			radioButton_textBoxMgmtData.CheckedChanged += (o, e) => RadioButton_textBoxMgmtDataCheckedChanged();
			radioButton_userControlAny.CheckedChanged += (o, e) => RadioButton_userControlAnyCheckedChanged();

			// One reflow after all visibility flags are set places the rows for the freshly bound
			// state.
			VerticalFlowLayout.DoLayout(this);

			// Signals the base class that binding has finished.
			OnBound();
		}

		/// <summary>
		/// On check this copies the raw box text, so an empty box stores "" here, while
		/// TextBoxKeyNameChanged would store null. The other inputs are disabled but keep their
		/// displayed contents; only their model values are cleared.
		/// </summary>
		public void RadioButton_textBoxKeyNameCheckedChanged()
		{
			textBoxKeyName.Enabled = textBoxKeyName.Visible = radioButton_textBoxKeyName.Checked;
			if (radioButton_textBoxKeyName.Checked)
			{
				Model.KeyName = textBoxKeyName.Text;
				if (userControlKeyValue != null) userControlKeyValue.Enabled = false;
				if (userControlRetrievalMethod != null) userControlRetrievalMethod.Enabled = false;
				if (userControlX509Data != null) userControlX509Data.Enabled = false;
				if (userControlPGPData != null) userControlPGPData.Enabled = false;
				if (userControlSPKIData != null) userControlSPKIData.Enabled = false;
				if (textBoxMgmtData != null) textBoxMgmtData.Enabled = false;
				if (userControlAny != null) userControlAny.Enabled = false;
				Model.KeyValue = null;
				Model.RetrievalMethod = null;
				Model.X509Data = null;
				Model.PGPData = null;
				Model.SPKIData = null;
				Model.MgmtData = null;
				Model.any = null;
			}
		}
		/// <summary>
		/// When the button is checked, the inline handler from BindExact has already run and
		/// created the child, so the else branch is the one normally taken. It reattaches the
		/// child's model through Ctx before the other alternatives are nulled.
		/// </summary>
		public void RadioButton_userControlKeyValueCheckedChanged()
		{
			userControlKeyValue.Enabled = userControlKeyValue.Visible = radioButton_userControlKeyValue.Checked;
			if (radioButton_userControlKeyValue.Checked)
			{
				if (userControlKeyValue == null)
				{
					Init_userControlKeyValue();
					userControlKeyValue.BindExact(Model.KeyValue);
				}
				else Ctx.KeyInfoType_KeyValue_Set(Model, userControlKeyValue.Model);
				// Text boxes are only disabled here, so the KeyName text stays visible even though
				// Model.KeyName becomes null.
				if (textBoxKeyName != null) textBoxKeyName.Enabled = false;
				if (userControlRetrievalMethod != null) userControlRetrievalMethod.Enabled = false;
				if (userControlX509Data != null) userControlX509Data.Enabled = false;
				if (userControlPGPData != null) userControlPGPData.Enabled = false;
				if (userControlSPKIData != null) userControlSPKIData.Enabled = false;
				if (textBoxMgmtData != null) textBoxMgmtData.Enabled = false;
				if (userControlAny != null) userControlAny.Enabled = false;
				Model.KeyName = null;
				Model.RetrievalMethod = null;
				Model.X509Data = null;
				Model.PGPData = null;
				Model.SPKIData = null;
				Model.MgmtData = null;
				Model.any = null;
			}
		}
		/// <summary>
		/// Same steps as for KeyValue, with RetrievalMethod as the alternative that is kept.
		/// </summary>
		public void RadioButton_userControlRetrievalMethodCheckedChanged()
		{
			userControlRetrievalMethod.Enabled = userControlRetrievalMethod.Visible = radioButton_userControlRetrievalMethod.Checked;
			if (radioButton_userControlRetrievalMethod.Checked)
			{
				if (userControlRetrievalMethod == null)
				{
					Init_userControlRetrievalMethod();
					userControlRetrievalMethod.BindExact(Model.RetrievalMethod);
				}
				else Ctx.KeyInfoType_RetrievalMethod_Set(Model, userControlRetrievalMethod.Model);
				if (textBoxKeyName != null) textBoxKeyName.Enabled = false;
				if (userControlKeyValue != null) userControlKeyValue.Enabled = false;
				if (userControlX509Data != null) userControlX509Data.Enabled = false;
				if (userControlPGPData != null) userControlPGPData.Enabled = false;
				if (userControlSPKIData != null) userControlSPKIData.Enabled = false;
				if (textBoxMgmtData != null) textBoxMgmtData.Enabled = false;
				if (userControlAny != null) userControlAny.Enabled = false;
				Model.KeyName = null;
				Model.KeyValue = null;
				Model.X509Data = null;
				Model.PGPData = null;
				Model.SPKIData = null;
				Model.MgmtData = null;
				Model.any = null;
			}
		}
		/// <summary>
		/// Same steps as for KeyValue, with X509Data kept.
		/// </summary>
		public void RadioButton_userControlX509DataCheckedChanged()
		{
			userControlX509Data.Enabled = userControlX509Data.Visible = radioButton_userControlX509Data.Checked;
			if (radioButton_userControlX509Data.Checked)
			{
				if (userControlX509Data == null)
				{
					Init_userControlX509Data();
					userControlX509Data.BindExact(Model.X509Data);
				}
				else Ctx.KeyInfoType_X509Data_Set(Model, userControlX509Data.Model);
				if (textBoxKeyName != null) textBoxKeyName.Enabled = false;
				if (userControlKeyValue != null) userControlKeyValue.Enabled = false;
				if (userControlRetrievalMethod != null) userControlRetrievalMethod.Enabled = false;
				if (userControlPGPData != null) userControlPGPData.Enabled = false;
				if (userControlSPKIData != null) userControlSPKIData.Enabled = false;
				if (textBoxMgmtData != null) textBoxMgmtData.Enabled = false;
				if (userControlAny != null) userControlAny.Enabled = false;
				Model.KeyName = null;
				Model.KeyValue = null;
				Model.RetrievalMethod = null;
				Model.PGPData = null;
				Model.SPKIData = null;
				Model.MgmtData = null;
				Model.any = null;
			}
		}
		/// <summary>
		/// Same steps as for KeyValue, with PGPData kept.
		/// </summary>
		public void RadioButton_userControlPGPDataCheckedChanged()
		{
			userControlPGPData.Enabled = userControlPGPData.Visible = radioButton_userControlPGPData.Checked;
			if (radioButton_userControlPGPData.Checked)
			{
				if (userControlPGPData == null)
				{
					Init_userControlPGPData();
					userControlPGPData.BindExact(Model.PGPData);
				}
				else Ctx.KeyInfoType_PGPData_Set(Model, userControlPGPData.Model);
				if (textBoxKeyName != null) textBoxKeyName.Enabled = false;
				if (userControlKeyValue != null) userControlKeyValue.Enabled = false;
				if (userControlRetrievalMethod != null) userControlRetrievalMethod.Enabled = false;
				if (userControlX509Data != null) userControlX509Data.Enabled = false;
				if (userControlSPKIData != null) userControlSPKIData.Enabled = false;
				if (textBoxMgmtData != null) textBoxMgmtData.Enabled = false;
				if (userControlAny != null) userControlAny.Enabled = false;
				Model.KeyName = null;
				Model.KeyValue = null;
				Model.RetrievalMethod = null;
				Model.X509Data = null;
				Model.SPKIData = null;
				Model.MgmtData = null;
				Model.any = null;
			}
		}
		/// <summary>
		/// Same steps as for KeyValue, with SPKIData kept.
		/// </summary>
		public void RadioButton_userControlSPKIDataCheckedChanged()
		{
			userControlSPKIData.Enabled = userControlSPKIData.Visible = radioButton_userControlSPKIData.Checked;
			if (radioButton_userControlSPKIData.Checked)
			{
				if (userControlSPKIData == null)
				{
					Init_userControlSPKIData();
					userControlSPKIData.BindExact(Model.SPKIData);
				}
				else Ctx.KeyInfoType_SPKIData_Set(Model, userControlSPKIData.Model);
				if (textBoxKeyName != null) textBoxKeyName.Enabled = false;
				if (userControlKeyValue != null) userControlKeyValue.Enabled = false;
				if (userControlRetrievalMethod != null) userControlRetrievalMethod.Enabled = false;
				if (userControlX509Data != null) userControlX509Data.Enabled = false;
				if (userControlPGPData != null) userControlPGPData.Enabled = false;
				if (textBoxMgmtData != null) textBoxMgmtData.Enabled = false;
				if (userControlAny != null) userControlAny.Enabled = false;
				Model.KeyName = null;
				Model.KeyValue = null;
				Model.RetrievalMethod = null;
				Model.X509Data = null;
				Model.PGPData = null;
				Model.MgmtData = null;
				Model.any = null;
			}
		}
		/// <summary>
		/// Mirrors the KeyName handler: on check it copies the raw text, which may be "", into
		/// MgmtData and clears every other alternative.
		/// </summary>
		public void RadioButton_textBoxMgmtDataCheckedChanged()
		{
			textBoxMgmtData.Enabled = textBoxMgmtData.Visible = radioButton_textBoxMgmtData.Checked;
			if (radioButton_textBoxMgmtData.Checked)
			{
				Model.MgmtData = textBoxMgmtData.Text;
				if (textBoxKeyName != null) textBoxKeyName.Enabled = false;
				if (userControlKeyValue != null) userControlKeyValue.Enabled = false;
				if (userControlRetrievalMethod != null) userControlRetrievalMethod.Enabled = false;
				if (userControlX509Data != null) userControlX509Data.Enabled = false;
				if (userControlPGPData != null) userControlPGPData.Enabled = false;
				if (userControlSPKIData != null) userControlSPKIData.Enabled = false;
				if (userControlAny != null) userControlAny.Enabled = false;
				Model.KeyName = null;
				Model.KeyValue = null;
				Model.RetrievalMethod = null;
				Model.X509Data = null;
				Model.PGPData = null;
				Model.SPKIData = null;
				Model.any = null;
			}
		}
		/// <summary>
		/// Same steps as for KeyValue, with the any content kept.
		/// </summary>
		public void RadioButton_userControlAnyCheckedChanged()
		{
			userControlAny.Enabled = userControlAny.Visible = radioButton_userControlAny.Checked;
			if (radioButton_userControlAny.Checked)
			{
				if (userControlAny == null)
				{
					Init_userControlAny();
					userControlAny.BindExact(Model.any);
				}
				else Ctx.KeyInfoType_any_Set(Model, userControlAny.Model);
				if (textBoxKeyName != null) textBoxKeyName.Enabled = false;
				if (userControlKeyValue != null) userControlKeyValue.Enabled = false;
				if (userControlRetrievalMethod != null) userControlRetrievalMethod.Enabled = false;
				if (userControlX509Data != null) userControlX509Data.Enabled = false;
				if (userControlPGPData != null) userControlPGPData.Enabled = false;
				if (userControlSPKIData != null) userControlSPKIData.Enabled = false;
				if (textBoxMgmtData != null) textBoxMgmtData.Enabled = false;
				Model.KeyName = null;
				Model.KeyValue = null;
				Model.RetrievalMethod = null;
				Model.X509Data = null;
				Model.PGPData = null;
				Model.SPKIData = null;
				Model.MgmtData = null;
			}
		}

		/// <summary>
		/// An emptied box stores null rather than "". For example, typing "k1" stores "k1", and
		/// deleting back to empty stores null, so the element counts as absent again. Validation
		/// reruns after every change.
		/// </summary>
		public void TextBoxKeyNameChanged()
		{
			Model.KeyName = textBoxKeyName.Text == "" ? null : textBoxKeyName.Text;
			SetValidationResult(Model.ValidateKeyName, labelKeyNameError);
		}

		/// <summary>
		/// Same rule as for KeyName: empty text becomes null, and the MgmtData error label is
		/// refreshed.
		/// </summary>
		public void TextBoxMgmtDataChanged()
		{
			Model.MgmtData = textBoxMgmtData.Text == "" ? null : textBoxMgmtData.Text;
			SetValidationResult(Model.ValidateMgmtData, labelMgmtDataError);
		}

		/// <summary>
		/// Nothing here assigns this container, so ToString renders it as an empty string and drops
		/// it.
		/// </summary>
		public IContainer components;
		/// <summary>
		/// Builds the fixed rows inside SuspendLayout and ResumeLayout. Each radio button is 150
		/// wide at x 5, the text boxes start at x 155 and are 300 wide, and the red error labels
		/// start at x 455, one 21-pixel row per line. Each group box starts at the same y as the
		/// radio button after it, and the child editors themselves are added later by the Init_
		/// methods.
		/// </summary>
		public void InitializeComponent()
		{
			this.radioButton_textBoxKeyName = new System.Windows.Forms.RadioButton();
			this.textBoxKeyName = new System.Windows.Forms.TextBox();
			this.labelKeyNameError = new System.Windows.Forms.Label();
			this.radioButton_userControlKeyValue = new System.Windows.Forms.RadioButton();
			this.groupBoxKeyValue = new System.Windows.Forms.GroupBox();
			this.radioButton_userControlRetrievalMethod = new System.Windows.Forms.RadioButton();
			this.groupBoxRetrievalMethod = new System.Windows.Forms.GroupBox();
			this.radioButton_userControlX509Data = new System.Windows.Forms.RadioButton();
			this.groupBoxX509Data = new System.Windows.Forms.GroupBox();
			this.radioButton_userControlPGPData = new System.Windows.Forms.RadioButton();
			this.groupBoxPGPData = new System.Windows.Forms.GroupBox();
			this.radioButton_userControlSPKIData = new System.Windows.Forms.RadioButton();
			this.groupBoxSPKIData = new System.Windows.Forms.GroupBox();
			this.radioButton_textBoxMgmtData = new System.Windows.Forms.RadioButton();
			this.textBoxMgmtData = new System.Windows.Forms.TextBox();
			this.labelMgmtDataError = new System.Windows.Forms.Label();
			this.radioButton_userControlAny = new System.Windows.Forms.RadioButton();
			this.groupBoxAny = new System.Windows.Forms.GroupBox();
			this.SuspendLayout();
			this.Controls.Add(this.radioButton_textBoxKeyName);
			this.Controls.Add(this.textBoxKeyName);
			this.Controls.Add(this.labelKeyNameError);
			this.Controls.Add(this.radioButton_userControlKeyValue);
			this.Controls.Add(this.groupBoxKeyValue);
			this.Controls.Add(this.radioButton_userControlRetrievalMethod);
			this.Controls.Add(this.groupBoxRetrievalMethod);
			this.Controls.Add(this.radioButton_userControlX509Data);
			this.Controls.Add(this.groupBoxX509Data);
			this.Controls.Add(this.radioButton_userControlPGPData);
			this.Controls.Add(this.groupBoxPGPData);
			this.Controls.Add(this.radioButton_userControlSPKIData);
			this.Controls.Add(this.groupBoxSPKIData);
			this.Controls.Add(this.radioButton_textBoxMgmtData);
			this.Controls.Add(this.textBoxMgmtData);
			this.Controls.Add(this.labelMgmtDataError);
			this.Controls.Add(this.radioButton_userControlAny);
			this.Controls.Add(this.groupBoxAny);
			// 
			// radioButton_textBoxKeyName
			// 
			this.radioButton_textBoxKeyName.Name = "radioButton_textBoxKeyName";
			this.radioButton_textBoxKeyName.Location = new Point(5, 5);
			this.radioButton_textBoxKeyName.Size = new Size(150, 21);
			this.radioButton_textBoxKeyName.Text = "ds:KeyName";
			this.radioButton_textBoxKeyName.AutoEllipsis = true;
			this.radioButton_textBoxKeyName.Padding = new Padding(0, 0, 0, 0);
			this.radioButton_textBoxKeyName.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxKeyName
			// 
			this.textBoxKeyName.Name = "textBoxKeyName";
			this.textBoxKeyName.Location = new Point(155, 5);
			this.textBoxKeyName.Size = new Size(300, 21);
			this.textBoxKeyName.Padding = new Padding(0, 0, 0, 0);
			this.textBoxKeyName.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelKeyNameError
			// 
			this.labelKeyNameError.Name = "labelKeyNameError";
			this.labelKeyNameError.Location = new Point(455, 5);
			this.labelKeyNameError.Size = new Size(150, 21);
			this.labelKeyNameError.AutoEllipsis = true;
			this.labelKeyNameError.ForeColor = Color.Red;
			this.labelKeyNameError.Padding = new Padding(0, 0, 0, 0);
			this.labelKeyNameError.Margin = new Padding(0, 0, 0, 0);
			// 
			// radioButton_userControlKeyValue
			// 
			this.radioButton_userControlKeyValue.Name = "radioButton_userControlKeyValue";
			this.radioButton_userControlKeyValue.Location = new Point(5, 26);
			this.radioButton_userControlKeyValue.Size = new Size(150, 21);
			this.radioButton_userControlKeyValue.Text = "ds:KeyValue";
			this.radioButton_userControlKeyValue.AutoEllipsis = true;
			this.radioButton_userControlKeyValue.Padding = new Padding(0, 0, 0, 0);
			this.radioButton_userControlKeyValue.Margin = new Padding(0, 0, 0, 0);
			// 
			// groupBoxKeyValue
			// 
			this.groupBoxKeyValue.Name = "groupBoxKeyValue";
			this.groupBoxKeyValue.Location = new Point(5, 47);
			this.groupBoxKeyValue.Size = new Size(178, 101);
			this.groupBoxKeyValue.Padding = new Padding(2, 2, 2, 2);
			this.groupBoxKeyValue.Margin = new Padding(0, 0, 0, 0);
			// 
			// radioButton_userControlRetrievalMethod
			// 
			this.radioButton_userControlRetrievalMethod.Name = "radioButton_userControlRetrievalMethod";
			this.radioButton_userControlRetrievalMethod.Location = new Point(5, 47);
			this.radioButton_userControlRetrievalMethod.Size = new Size(150, 21);
			this.radioButton_userControlRetrievalMethod.Text = "ds:RetrievalMethod";
			this.radioButton_userControlRetrievalMethod.AutoEllipsis = true;
			this.radioButton_userControlRetrievalMethod.Padding = new Padding(0, 0, 0, 0);
			this.radioButton_userControlRetrievalMethod.Margin = new Padding(0, 0, 0, 0);
			// 
			// groupBoxRetrievalMethod
			// 
			this.groupBoxRetrievalMethod.Name = "groupBoxRetrievalMethod";
			this.groupBoxRetrievalMethod.Location = new Point(5, 68);
			this.groupBoxRetrievalMethod.Size = new Size(614, 82);
			this.groupBoxRetrievalMethod.Padding = new Padding(2, 2, 2, 2);
			this.groupBoxRetrievalMethod.Margin = new Padding(0, 0, 0, 0);
			// 
			// radioButton_userControlX509Data
			// 
			this.radioButton_userControlX509Data.Name = "radioButton_userControlX509Data";
			this.radioButton_userControlX509Data.Location = new Point(5, 68);
			this.radioButton_userControlX509Data.Size = new Size(150, 21);
			this.radioButton_userControlX509Data.Text = "ds:X509Data";
			this.radioButton_userControlX509Data.AutoEllipsis = true;
			this.radioButton_userControlX509Data.Padding = new Padding(0, 0, 0, 0);
			this.radioButton_userControlX509Data.Margin = new Padding(0, 0, 0, 0);
			// 
			// groupBoxX509Data
			// 
			this.groupBoxX509Data.Name = "groupBoxX509Data";
			this.groupBoxX509Data.Location = new Point(5, 89);
			this.groupBoxX509Data.Size = new Size(648, 236);
			this.groupBoxX509Data.Padding = new Padding(2, 2, 2, 2);
			this.groupBoxX509Data.Margin = new Padding(0, 0, 0, 0);
			// 
			// radioButton_userControlPGPData
			// 
			this.radioButton_userControlPGPData.Name = "radioButton_userControlPGPData";
			this.radioButton_userControlPGPData.Location = new Point(5, 89);
			this.radioButton_userControlPGPData.Size = new Size(150, 21);
			this.radioButton_userControlPGPData.Text = "ds:PGPData";
			this.radioButton_userControlPGPData.AutoEllipsis = true;
			this.radioButton_userControlPGPData.Padding = new Padding(0, 0, 0, 0);
			this.radioButton_userControlPGPData.Margin = new Padding(0, 0, 0, 0);
			// 
			// groupBoxPGPData
			// 
			this.groupBoxPGPData.Name = "groupBoxPGPData";
			this.groupBoxPGPData.Location = new Point(5, 110);
			this.groupBoxPGPData.Size = new Size(314, 40);
			this.groupBoxPGPData.Padding = new Padding(2, 2, 2, 2);
			this.groupBoxPGPData.Margin = new Padding(0, 0, 0, 0);
			// 
			// radioButton_userControlSPKIData
			// 
			this.radioButton_userControlSPKIData.Name = "radioButton_userControlSPKIData";
			this.radioButton_userControlSPKIData.Location = new Point(5, 110);
			this.radioButton_userControlSPKIData.Size = new Size(150, 21);
			this.radioButton_userControlSPKIData.Text = "ds:SPKIData";
			this.radioButton_userControlSPKIData.AutoEllipsis = true;
			this.radioButton_userControlSPKIData.Padding = new Padding(0, 0, 0, 0);
			this.radioButton_userControlSPKIData.Margin = new Padding(0, 0, 0, 0);
			// 
			// groupBoxSPKIData
			// 
			this.groupBoxSPKIData.Name = "groupBoxSPKIData";
			this.groupBoxSPKIData.Location = new Point(5, 131);
			this.groupBoxSPKIData.Size = new Size(648, 236);
			this.groupBoxSPKIData.Padding = new Padding(2, 2, 2, 2);
			this.groupBoxSPKIData.Margin = new Padding(0, 0, 0, 0);
			// 
			// radioButton_textBoxMgmtData
			// 
			this.radioButton_textBoxMgmtData.Name = "radioButton_textBoxMgmtData";
			this.radioButton_textBoxMgmtData.Location = new Point(5, 131);
			this.radioButton_textBoxMgmtData.Size = new Size(150, 21);
			this.radioButton_textBoxMgmtData.Text = "ds:MgmtData";
			this.radioButton_textBoxMgmtData.AutoEllipsis = true;
			this.radioButton_textBoxMgmtData.Padding = new Padding(0, 0, 0, 0);
			this.radioButton_textBoxMgmtData.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxMgmtData
			// 
			this.textBoxMgmtData.Name = "textBoxMgmtData";
			this.textBoxMgmtData.Location = new Point(155, 131);
			this.textBoxMgmtData.Size = new Size(300, 21);
			this.textBoxMgmtData.Padding = new Padding(0, 0, 0, 0);
			this.textBoxMgmtData.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelMgmtDataError
			// 
			this.labelMgmtDataError.Name = "labelMgmtDataError";
			this.labelMgmtDataError.Location = new Point(455, 131);
			this.labelMgmtDataError.Size = new Size(150, 21);
			this.labelMgmtDataError.AutoEllipsis = true;
			this.labelMgmtDataError.ForeColor = Color.Red;
			this.labelMgmtDataError.Padding = new Padding(0, 0, 0, 0);
			this.labelMgmtDataError.Margin = new Padding(0, 0, 0, 0);
			// 
			// radioButton_userControlAny
			// 
			this.radioButton_userControlAny.Name = "radioButton_userControlAny";
			this.radioButton_userControlAny.Location = new Point(5, 152);
			this.radioButton_userControlAny.Size = new Size(150, 21);
			this.radioButton_userControlAny.Text = "any";
			this.radioButton_userControlAny.AutoEllipsis = true;
			this.radioButton_userControlAny.Padding = new Padding(0, 0, 0, 0);
			this.radioButton_userControlAny.Margin = new Padding(0, 0, 0, 0);
			// 
			// groupBoxAny
			// 
			this.groupBoxAny.Name = "groupBoxAny";
			this.groupBoxAny.Location = new Point(5, 173);
			this.groupBoxAny.Size = new Size(104, 30);
			this.groupBoxAny.Padding = new Padding(2, 2, 2, 2);
			this.groupBoxAny.Margin = new Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new Size(610, 178);
			this.Name = "userControl_choice_05";
			this.Text = "userControl_choice_05";
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Null until Init_userControlKeyValue runs, which happens only when a KeyValue exists at
		/// bind time or its radio button is checked.
		/// </summary>
		public UserControlKeyValue userControlKeyValue;
		/// <summary>
		/// The child sits at (2,7) inside its group and is 174x92, which is the group's 178x101
		/// less 4 in width and 9 in height. Profile and Ctx are copied in at creation, so a later
		/// change to this control's Profile is not passed to an existing child.
		/// </summary>
		public void Init_userControlKeyValue()
		{
			this.userControlKeyValue = new UserControlKeyValue { Profile = this.Profile, Ctx = Ctx };
			groupBoxKeyValue.Controls.Add(this.userControlKeyValue);
			this.userControlKeyValue.Name = "userControlKeyValue";
			this.userControlKeyValue.Location = new Point(2, 7);
			this.userControlKeyValue.Size = new Size(174, 92);
		}

		public UserControlRetrievalMethod userControlRetrievalMethod;
		/// <summary>
		/// Uses the same 4-by-9 inset: group 614x82, child 610x73.
		/// </summary>
		public void Init_userControlRetrievalMethod()
		{
			this.userControlRetrievalMethod = new UserControlRetrievalMethod { Profile = this.Profile, Ctx = Ctx };
			groupBoxRetrievalMethod.Controls.Add(this.userControlRetrievalMethod);
			this.userControlRetrievalMethod.Name = "userControlRetrievalMethod";
			this.userControlRetrievalMethod.Location = new Point(2, 7);
			this.userControlRetrievalMethod.Size = new Size(610, 73);
		}

		public UserControlX509Data userControlX509Data;
		/// <summary>
		/// Group 648x236, child 644x227, with the same inset.
		/// </summary>
		public void Init_userControlX509Data()
		{
			this.userControlX509Data = new UserControlX509Data { Profile = this.Profile, Ctx = Ctx };
			groupBoxX509Data.Controls.Add(this.userControlX509Data);
			this.userControlX509Data.Name = "userControlX509Data";
			this.userControlX509Data.Location = new Point(2, 7);
			this.userControlX509Data.Size = new Size(644, 227);
		}

		public UserControlPGPData userControlPGPData;
		/// <summary>
		/// Group 314x40, child 310x31, with the same inset.
		/// </summary>
		public void Init_userControlPGPData()
		{
			this.userControlPGPData = new UserControlPGPData { Profile = this.Profile, Ctx = Ctx };
			groupBoxPGPData.Controls.Add(this.userControlPGPData);
			this.userControlPGPData.Name = "userControlPGPData";
			this.userControlPGPData.Location = new Point(2, 7);
			this.userControlPGPData.Size = new Size(310, 31);
		}

		public UserControlSPKIData userControlSPKIData;
		/// <summary>
		/// Same sizes as the X509Data editor: group 648x236, child 644x227.
		/// </summary>
		public void Init_userControlSPKIData()
		{
			this.userControlSPKIData = new UserControlSPKIData { Profile = this.Profile, Ctx = Ctx };
			groupBoxSPKIData.Controls.Add(this.userControlSPKIData);
			this.userControlSPKIData.Name = "userControlSPKIData";
			this.userControlSPKIData.Location = new Point(2, 7);
			this.userControlSPKIData.Size = new Size(644, 227);
		}

		public UserControlAny userControlAny;
		/// <summary>
		/// Group 104x30, child 100x21, with the same inset.
		/// </summary>
		public void Init_userControlAny()
		{
			this.userControlAny = new UserControlAny { Profile = this.Profile, Ctx = Ctx };
			groupBoxAny.Controls.Add(this.userControlAny);
			this.userControlAny.Name = "userControlAny";
			this.userControlAny.Location = new Point(2, 7);
			this.userControlAny.Size = new Size(100, 21);
		}

		public RadioButton radioButton_textBoxKeyName;
		public TextBox textBoxKeyName;
		public Label labelKeyNameError;
		public RadioButton radioButton_userControlKeyValue;
		public GroupBox groupBoxKeyValue;
		public RadioButton radioButton_userControlRetrievalMethod;
		public GroupBox groupBoxRetrievalMethod;
		public RadioButton radioButton_userControlX509Data;
		public GroupBox groupBoxX509Data;
		public RadioButton radioButton_userControlPGPData;
		public GroupBox groupBoxPGPData;
		public RadioButton radioButton_userControlSPKIData;
		public GroupBox groupBoxSPKIData;
		public RadioButton radioButton_textBoxMgmtData;
		public TextBox textBoxMgmtData;
		public Label labelMgmtDataError;
		public RadioButton radioButton_userControlAny;
		public GroupBox groupBoxAny;
		/// <summary>
		/// Concatenating with "" turns each null reference, such as a child control that was never
		/// created, into an empty string. The filter then drops those entries, so only existing
		/// controls are joined with ", ".
		/// </summary>
		public override string ToString()
		{
			string[] parts = new string[]
			{
				"" + components,
				"" + radioButton_textBoxKeyName,
				"" + textBoxKeyName,
				"" + labelKeyNameError,
				"" + radioButton_userControlKeyValue,
				"" + groupBoxKeyValue,
				"" + radioButton_userControlRetrievalMethod,
				"" + groupBoxRetrievalMethod,
				"" + radioButton_userControlX509Data,
				"" + groupBoxX509Data,
				"" + radioButton_userControlPGPData,
				"" + groupBoxPGPData,
				"" + radioButton_userControlSPKIData,
				"" + groupBoxSPKIData,
				"" + radioButton_textBoxMgmtData,
				"" + textBoxMgmtData,
				"" + labelMgmtDataError,
				"" + radioButton_userControlAny,
				"" + groupBoxAny,
				"" + userControlKeyValue,
				"" + userControlRetrievalMethod,
				"" + userControlX509Data,
				"" + userControlPGPData,
				"" + userControlSPKIData,
				"" + userControlAny
			};
			return LinqUtil.Join(parts.Where(o => o != ""), ", ");
		}

	}
}
