/*
 * Three WinForms editors each bind one generated XML-signature model object: the DSA P/Q sequence,
 * the X509Data sequence and a PGPData sequence. Bind casts the model and calls BindExact, which
 * stores it, loads each field into its control, shows that field's validation result and attaches
 * change handlers. After binding, each handler writes the control's value back to Model and
 * re-runs that field's validation, so Model is the shared state between controls and validation.
 * Layout and OnBound run only after every field is loaded.
 */
using System;
using System.Windows.Forms;
using orm = XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace XmlDSig
{
	public class UserControl_sequence_0: UserControlBaseWithCtx<Ctx> {
		public IContainer components;
		public Label label_filePickerP;
		public FilePicker filePickerP;
		public Label labelPError;
		public Label label_filePickerQ;
		public FilePicker filePickerQ;
		public Label labelQError;
		orm::DSAKeyValueType.__sequenceType_0 _model;
		public orm::DSAKeyValueType.__sequenceType_0 Model { get { return _model; } set { _model = value; } }

		/// <summary>
		/// Returns null until the first bind, since it is simply the bound model.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }

		ValidationProfile _profile;
		public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }

		public UserControl_sequence_0() {
			InitializeComponent();
		}
		
		/// <summary>
		/// A model of any other runtime type makes this cast throw InvalidCastException.
		/// </summary>
		public override void Bind(IValidatable model) { BindExact((XmlDSig.http___www_w3_org_2000_09_xmldsig_.DSAKeyValueType.__sequenceType_0)model); }
		
		public void BindExact(orm::DSAKeyValueType.__sequenceType_0 model) {
			// Rebinding the same instance is skipped, so its controls are not reloaded.
			if(Model == model) return;
			// Model is set first because the validation calls and the handlers attached below all
			// read Model.
			Model = model;
			SetValidationResult(Model.ValidateP, labelPError);
			// The value is loaded before the handler is attached, so on a first bind this load
			// does not write back into Model.
			filePickerP.Value = Model.P;
			filePickerP.ValueChanged += delegate(object o, EventArgs e) { FilePickerPChanged(); };

			SetValidationResult(Model.ValidateQ, labelQError);
			filePickerQ.Value = Model.Q;
			filePickerQ.ValueChanged += delegate(object o, EventArgs e) { FilePickerQChanged(); };

			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		
		/// <summary>
		/// Writes the picker value into Model.P, then refreshes the P error label from the new
		/// value.
		/// </summary>
		public void FilePickerPChanged() {
			Model.P = filePickerP.Value;
			SetValidationResult(Model.ValidateP, labelPError); 
		}
		public void FilePickerQChanged() {
			Model.Q = filePickerQ.Value;
			SetValidationResult(Model.ValidateQ, labelQError); 
		}

		/// <summary>
		/// Each row is 21 high: name at x=5 (150 wide), picker at x=155 (300 wide), error label at
		/// x=455 (150 wide), so ClientSize is 610 by 52.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_filePickerP = new Label();
			this.filePickerP = new FilePicker();
			this.labelPError = new Label();
			this.label_filePickerQ = new Label();
			this.filePickerQ = new FilePicker();
			this.labelQError = new Label();

			this.SuspendLayout();

			this.Controls.Add(label_filePickerP);;
			label_filePickerP.Name = "label_filePickerP"; label_filePickerP.Location = new Point( 5, 5 ); label_filePickerP.Size = new Size(150, 21 ); label_filePickerP.Text = "P"; label_filePickerP.AutoEllipsis = true; label_filePickerP.Padding = new Padding(0,0,0,0); label_filePickerP.Margin = new Padding(0, 0, 0, 0);
			this.Controls.Add(filePickerP);
			filePickerP.Name = "filePickerP"; filePickerP.Location = new Point(150 + 5, 5 ); filePickerP.Size = new Size(300, 21 ); filePickerP.Padding = new Padding(0,0,0,0); filePickerP.Margin = new Padding(0, 0, 0, 0);
			this.Controls.Add(labelPError); 
			labelPError.Name = "labelPError"; labelPError.Location = new Point(150 + 300 + 5, 5 ); labelPError.Size = new Size(150, 21 ); labelPError.AutoEllipsis = true; labelPError.ForeColor = Color.Red; labelPError.Padding = new Padding(0,0,0,0); labelPError.Margin = new Padding(0, 0, 0, 0);
			this.Controls.Add(label_filePickerQ);;
			label_filePickerQ.Name = "label_filePickerQ"; label_filePickerQ.Location = new Point( 5, 5 + 21); label_filePickerQ.Size = new Size(150, 21 ); label_filePickerQ.Text = "Q"; label_filePickerQ.AutoEllipsis = true; label_filePickerQ.Padding = new Padding(0,0,0,0); label_filePickerQ.Margin = new Padding(0, 0, 0, 0);
			this.Controls.Add(filePickerQ);
			filePickerQ.Name = "filePickerQ"; filePickerQ.Location = new Point(150 + 5, 5 + 21); filePickerQ.Size = new Size(300, 21 ); filePickerQ.Padding = new Padding(0,0,0,0); filePickerQ.Margin = new Padding(0, 0, 0, 0);
			this.Controls.Add(labelQError); 
			labelQError.Name = "labelQError"; labelQError.Location = new Point(150 + 300 + 5, 5 + 21); labelQError.Size = new Size(150, 21 ); labelQError.AutoEllipsis = true; labelQError.ForeColor = Color.Red; labelQError.Padding = new Padding(0,0,0,0); labelQError.Margin = new Padding(0, 0, 0, 0);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(150 + 300 + 150 + 2 * 5, 5 + 21 + 21 + 5);
			this.Name = "userControl_sequence_0"; this.Text = "userControl_sequence_0";


			this.ResumeLayout(false);
		}
		public override string ToString() {
			// A null field concatenated with "" becomes "" and is filtered out by the next line.
			var l = new string[]{ components + "" , label_filePickerP + "" , filePickerP + "" , labelPError + "" , label_filePickerQ + "" , filePickerQ + "" , labelQError + ""  };
			return l.Where(o => o != "").Join(", ");
		}
	} // class
}
namespace XmlDSig
{
	public class UserControl_sequence_02: UserControlBaseWithCtx<Ctx> {
		public IContainer components;
		public GroupBox groupBox_choice_0;
		public UserControl_choice_03 userControl_choice_0;
		orm::X509DataType.__sequenceType_0 _model;
		public orm::X509DataType.__sequenceType_0 Model { get { return _model; } set { _model = value; } }

		public override IValidatable Validatable { get { return Model; } }

		ValidationProfile _profile;
		public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }

		public UserControl_sequence_02() {
			InitializeComponent();
		}
		
		public override void Bind(IValidatable model) { BindExact((XmlDSig.http___www_w3_org_2000_09_xmldsig_.X509DataType.__sequenceType_0)model); }
		
		public void BindExact(orm::X509DataType.__sequenceType_0 model) {
			if(Model == model) return;
			Model = model;
			// The nested choice control binds the sequence's inner choice object, so edits there
			// change this Model directly.
			userControl_choice_0.BindExact( Model._choice_0 ); 

			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		/// <summary>
		/// The group box is 614 by 145 at (5,5), giving a ClientSize of 624 by 155.
		/// </summary>
		public void InitializeComponent()
		{
			this.groupBox_choice_0 = new GroupBox();
			this.userControl_choice_0 = new UserControl_choice_03();

			this.SuspendLayout();

			this.Controls.Add(groupBox_choice_0);
			groupBox_choice_0.Name = "groupBox_choice_0"; groupBox_choice_0.Location = new Point( 5, 5 ); groupBox_choice_0.Size = new Size(32 + 580 + 2, 140 + 5 ); groupBox_choice_0.Padding = new Padding(2,2,2,2); groupBox_choice_0.Margin = new Padding(0, 0, 0, 0);
			this.groupBox_choice_0.Controls.Add( userControl_choice_0 );
			userControl_choice_0.Name = "userControl_choice_0"; userControl_choice_0.Location = new Point(2, 7 ); userControl_choice_0.Size = new Size(610, 136 ); 

			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(32 + 580 + 2 + 5 + 5, (140 + 5) + 5 + 5);
			this.Name = "userControl_sequence_02"; this.Text = "userControl_sequence_02";


			this.ResumeLayout(false);
		}
		public override string ToString() {
			var l = new string[]{ components + "" , groupBox_choice_0 + "" , userControl_choice_0 + ""  };
			return l.Where(o => o != "").Join(", ");
		}
	} // class
}
namespace XmlDSig
{
	public class UserControl_sequence_03: UserControlBaseWithCtx<Ctx> {
		public IContainer components;
		public Label label_filePickerPGPKeyID;
		public FilePicker filePickerPGPKeyID;
		public Label labelPGPKeyIDError;
		public CheckBox checkBox_filePickerPGPKeyPacket;
		public FilePicker filePickerPGPKeyPacket;
		public Label labelPGPKeyPacketError;
		public GroupBox groupBoxAny;
		public DataGridViewEx dataGridViewExAny;
		public Button button;
		orm::PGPDataType.__choiceType_0.__sequenceType_0_d1 _model;
		public orm::PGPDataType.__choiceType_0.__sequenceType_0_d1 Model { get { return _model; } set { _model = value; } }

		public override IValidatable Validatable { get { return Model; } }

		ValidationProfile _profile;
		public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }

		public UserControl_sequence_03() {
			InitializeComponent();
		}
		
		public override void Bind(IValidatable model) { BindExact((XmlDSig.http___www_w3_org_2000_09_xmldsig_.PGPDataType.__choiceType_0.__sequenceType_0_d1)model); }
		
		public void BindExact(orm::PGPDataType.__choiceType_0.__sequenceType_0_d1 model) {
			if(Model == model) return;
			Model = model;
			SetValidationResult(Model.ValidatePGPKeyID, labelPGPKeyIDError);
			filePickerPGPKeyID.Value = Model.PGPKeyID;
			filePickerPGPKeyID.ValueChanged += delegate(object o, EventArgs e) { FilePickerPGPKeyIDChanged(); };

			SetValidationResult(Model.ValidatePGPKeyPacket, labelPGPKeyPacketError);
			filePickerPGPKeyPacket.Value = Model.PGPKeyPacket;
			// Checked and Enabled both mirror whether the optional packet is present: null means
			// absent.
			filePickerPGPKeyPacket.Enabled = checkBox_filePickerPGPKeyPacket.Checked = (Model.PGPKeyPacket != null);
			filePickerPGPKeyPacket.ValueChanged += delegate(object o, EventArgs e) { FilePickerPGPKeyPacketChanged(); };
			// Ticking copies the picker's value into Model; unticking clears the packet to null,
			// then disables the picker and hides its error label.
			checkBox_filePickerPGPKeyPacket.CheckedChanged += delegate(object o, EventArgs e) { if (checkBox_filePickerPGPKeyPacket.Checked) Model.PGPKeyPacket = filePickerPGPKeyPacket.Value; else Model.PGPKeyPacket = null; labelPGPKeyPacketError.Visible = filePickerPGPKeyPacket.Enabled = checkBox_filePickerPGPKeyPacket.Checked; };
			filePickerPGPKeyPacket.Enabled = checkBox_filePickerPGPKeyPacket.Checked = (Model.PGPKeyPacket != null);

			// The grid shows Model.any directly and is set read-only with no add-row, so it cannot
			// edit that list.
			dataGridViewExAny.DataSource = Model.any;

			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		
		public void FilePickerPGPKeyIDChanged() {
			Model.PGPKeyID = filePickerPGPKeyID.Value;
			SetValidationResult(Model.ValidatePGPKeyID, labelPGPKeyIDError); 
		}
		/// <summary>
		/// A non-null value ticks the checkbox; if that changes its state, the CheckedChanged
		/// handler also runs and writes the same value again.
		/// </summary>
		public void FilePickerPGPKeyPacketChanged() {
			Model.PGPKeyPacket = filePickerPGPKeyPacket.Value;
			checkBox_filePickerPGPKeyPacket.Checked = (Model.PGPKeyPacket != null);
			SetValidationResult(Model.ValidatePGPKeyPacket, labelPGPKeyPacketError); 
		}

		/// <summary>
		/// The rows end at y=47, where the 634 by 217 "any" box holds a 550-wide grid with the
		/// button at x=552 beside it; ClientSize is 644 by 269.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_filePickerPGPKeyID = new Label();
			this.filePickerPGPKeyID = new FilePicker();
			this.labelPGPKeyIDError = new Label();
			this.checkBox_filePickerPGPKeyPacket = new CheckBox();
			this.filePickerPGPKeyPacket = new FilePicker();
			this.labelPGPKeyPacketError = new Label();
			this.groupBoxAny = new GroupBox();
			this.dataGridViewExAny = new DataGridViewEx();
			this.button = new Button();

			this.SuspendLayout();

			this.Controls.Add(label_filePickerPGPKeyID);;
			label_filePickerPGPKeyID.Name = "label_filePickerPGPKeyID"; label_filePickerPGPKeyID.Location = new Point( 5, 5 ); label_filePickerPGPKeyID.Size = new Size(150, 21 ); label_filePickerPGPKeyID.Text = "PGPKeyID"; label_filePickerPGPKeyID.AutoEllipsis = true; label_filePickerPGPKeyID.Padding = new Padding(0,0,0,0); label_filePickerPGPKeyID.Margin = new Padding(0, 0, 0, 0);
			this.Controls.Add(filePickerPGPKeyID);
			filePickerPGPKeyID.Name = "filePickerPGPKeyID"; filePickerPGPKeyID.Location = new Point(150 + 5, 5 ); filePickerPGPKeyID.Size = new Size(300, 21 ); filePickerPGPKeyID.Padding = new Padding(0,0,0,0); filePickerPGPKeyID.Margin = new Padding(0, 0, 0, 0);
			this.Controls.Add(labelPGPKeyIDError); 
			labelPGPKeyIDError.Name = "labelPGPKeyIDError"; labelPGPKeyIDError.Location = new Point(150 + 300 + 5, 5 ); labelPGPKeyIDError.Size = new Size(150, 21 ); labelPGPKeyIDError.AutoEllipsis = true; labelPGPKeyIDError.ForeColor = Color.Red; labelPGPKeyIDError.Padding = new Padding(0,0,0,0); labelPGPKeyIDError.Margin = new Padding(0, 0, 0, 0);
			this.Controls.Add(checkBox_filePickerPGPKeyPacket);;
			checkBox_filePickerPGPKeyPacket.Name = "checkBox_filePickerPGPKeyPacket"; checkBox_filePickerPGPKeyPacket.Location = new Point( 5, 5 + 21); checkBox_filePickerPGPKeyPacket.Size = new Size(150, 21 ); checkBox_filePickerPGPKeyPacket.Text = "PGPKeyPacket"; checkBox_filePickerPGPKeyPacket.AutoEllipsis = true; checkBox_filePickerPGPKeyPacket.Padding = new Padding(0,0,0,0); checkBox_filePickerPGPKeyPacket.Margin = new Padding(0, 0, 0, 0);
			this.Controls.Add(filePickerPGPKeyPacket);
			filePickerPGPKeyPacket.Name = "filePickerPGPKeyPacket"; filePickerPGPKeyPacket.Location = new Point(150 + 5, 5 + 21); filePickerPGPKeyPacket.Size = new Size(300, 21 ); filePickerPGPKeyPacket.Padding = new Padding(0,0,0,0); filePickerPGPKeyPacket.Margin = new Padding(0, 0, 0, 0);
			this.Controls.Add(labelPGPKeyPacketError); 
			labelPGPKeyPacketError.Name = "labelPGPKeyPacketError"; labelPGPKeyPacketError.Location = new Point(150 + 300 + 5, 5 + 21); labelPGPKeyPacketError.Size = new Size(150, 21 ); labelPGPKeyPacketError.AutoEllipsis = true; labelPGPKeyPacketError.ForeColor = Color.Red; labelPGPKeyPacketError.Padding = new Padding(0,0,0,0); labelPGPKeyPacketError.Margin = new Padding(0, 0, 0, 0);
			this.Controls.Add(groupBoxAny);
			this.groupBoxAny.Name = "groupBoxAny"; this.groupBoxAny.Location = new Point( 5, 5 + 21 + 21 ); this.groupBoxAny.Size = new Size(600 + 32 + 2, 200 + 15 + 2 ); this.groupBoxAny.Text = "any"; this.groupBoxAny.Padding = new Padding(2,2,2,2); this.groupBoxAny.Margin = new Padding(0, 0, 0, 0);
			this.groupBoxAny.Controls.Add( this.dataGridViewExAny ); 
			this.dataGridViewExAny.Name = "dataGridViewExAny"; this.dataGridViewExAny.Location = new Point(2, 15 ); this.dataGridViewExAny.Size = new Size(550, 200); 
			this.dataGridViewExAny.AllowUserToAddRows = false; this.dataGridViewExAny.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right; this.dataGridViewExAny.SelectionMode = DataGridViewSelectionMode.FullRowSelect; this.dataGridViewExAny.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{}); this.dataGridViewExAny.DoubleClick += delegate { }; this.dataGridViewExAny.ReadOnly = true; this.dataGridViewExAny.EnableSearch = true; this.dataGridViewExAny.Padding = new Padding(0,0,0,0); this.dataGridViewExAny.Margin = new Padding(0, 0, 0, 0); 
			this.groupBoxAny.Controls.Add( this.button ); 
			this.button.Name = "button"; this.button.Location = new Point(552, 15 ); this.button.Size = new Size(80, 21 ); this.button.Text = "Zobrazit"; this.button.Click += delegate { }; this.button.Padding = new Padding(0,0,0,0); this.button.Margin = new Padding(0, 0, 0, 0); 

			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(600 + 32 + 2 + 2 * 5, (200 + 15 + 2) + 5 + 21 + 21 + 5);
			this.Name = "userControl_sequence_03"; this.Text = "userControl_sequence_03";


			this.ResumeLayout(false);
		}
		public override string ToString() {
			var l = new string[]{ components + "" , label_filePickerPGPKeyID + "" , filePickerPGPKeyID + "" , labelPGPKeyIDError + "" , checkBox_filePickerPGPKeyPacket + "" , filePickerPGPKeyPacket + "" , labelPGPKeyPacketError + "" , groupBoxAny + "" , dataGridViewExAny + "" , button + ""  };
			return l.Where(o => o != "").Join(", ");
		}
	} // class
}
