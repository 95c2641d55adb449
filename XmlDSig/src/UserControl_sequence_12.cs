/*
 * A Windows Forms control for one PGP key packet sequence of an XML Signature PGPData model.
 * BindExact stores the model, shows the packet's validation result, fills the file picker, binds
 * the grid to the model's any list, lays out the control and then calls OnBound. Later picker
 * edits go back into the model and are revalidated at once.
 */
#pragma warning disable 109
namespace XmlDSig {
	using System.Linq;
	using obvaRel.Util; using obvaRel.Controls; using obvaRel.Xsd; using XmlDSig; using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
	using http___www_w3_org_2000_09_xmldsig_;
	public class UserControl_sequence_12: UserControlBaseWithCtx<Ctx> {
			public System.ComponentModel.IContainer components;
			public System.Windows.Forms.Label label_filePickerPGPKeyPacket;
			public obvaRel.Controls.FilePicker filePickerPGPKeyPacket;
			public System.Windows.Forms.Label labelPGPKeyPacketError;
			public System.Windows.Forms.GroupBox groupBoxAny;
			public obvaRel.Controls.DataGridViewEx dataGridViewExAny;
			public System.Windows.Forms.Button button;
			
			/// <summary>
			/// Backs Model; it stays null until the first BindExact, which compares against it.
			/// </summary>
			http___www_w3_org_2000_09_xmldsig_.PGPDataType.__choiceType_0.__sequenceType_1_d1 model;
			public http___www_w3_org_2000_09_xmldsig_.PGPDataType.__choiceType_0.__sequenceType_1_d1 Model { get { return model; } set { model = value; } }
		
			/// <summary>
			/// Hands the base class the same instance this control edits, so outside validation
			/// sees user changes.
			/// </summary>
			public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
			obvaRel.Xsd.ValidationProfile profile;
			public override obvaRel.Xsd.ValidationProfile Profile { get { return profile; } set { profile = value; } }
			
			public UserControl_sequence_12() {
				InitializeComponent();
			}
		
			/// <summary>
			/// The cast throws for any other model type; binding null before any model returns at
			/// once, since Model is still null.
			/// </summary>
			public override void Bind(obvaRel.Xsd.IValidatable model) {
				BindExact((http___www_w3_org_2000_09_xmldsig_.PGPDataType.__choiceType_0.__sequenceType_1_d1)model);
			}
		
			public void BindExact(http___www_w3_org_2000_09_xmldsig_.PGPDataType.__choiceType_0.__sequenceType_1_d1 model) {
				// Rebinding the same instance returns here, before the handler below is attached
				// again, so each model gets one ValueChanged subscription.
				if (Model == model) return; // avoid endless loops
				
				Model = model;

				// Validation runs before the picker is filled, so the error label reflects the
				// model's stored packet.
				SetValidationResult(Model.ValidatePGPKeyPacket, labelPGPKeyPacketError);
				filePickerPGPKeyPacket.Value = Model.PGPKeyPacket;
				// A new subscription is added for each distinct model bound, and earlier ones are
				// never removed.
				filePickerPGPKeyPacket.ValueChanged += (o, e) => FilePickerPGPKeyPacketChanged();
				
				
				
				dataGridViewExAny.DataSource = Model.any;

				// Layout runs after the grid gets its data, so sizes reflect the bound content.
				VerticalFlowLayout.DoLayout(this);
				
				OnBound();
			}
			
			/// <summary>
			/// Runs only through the handler attached in BindExact, so Model is already set when it
			/// dereferences it.
			/// </summary>
			public void FilePickerPGPKeyPacketChanged() {
				// The model is written first so the validation that follows sees the newly picked
				// value.
				Model.PGPKeyPacket = filePickerPGPKeyPacket.Value;
				SetValidationResult(Model.ValidatePGPKeyPacket, labelPGPKeyPacketError);
			}
			
			
		
		
		
		
		#region InitializeComponent
		/// <summary>
		/// Positions chain from the widths: the picker starts at 5 + 150 = 155, the error label at
		/// 155 + 300 = 455, and the group box at 5 + 21 = 26 below the row.
		/// </summary>
		public void InitializeComponent() {
				label_filePickerPGPKeyPacket = new System.Windows.Forms.Label();
				filePickerPGPKeyPacket = new obvaRel.Controls.FilePicker();
				labelPGPKeyPacketError = new System.Windows.Forms.Label();
				groupBoxAny = new System.Windows.Forms.GroupBox();
				dataGridViewExAny = new obvaRel.Controls.DataGridViewEx();
				button = new System.Windows.Forms.Button();
				SuspendLayout();
				
				//
				// label_filePickerPGPKeyPacket
				//
				label_filePickerPGPKeyPacket.Name = "label_filePickerPGPKeyPacket";
				label_filePickerPGPKeyPacket.Location = new System.Drawing.Point(5, 5);
				label_filePickerPGPKeyPacket.Size = new System.Drawing.Size(150, 21);
				label_filePickerPGPKeyPacket.Text = @"PGPKeyPacket";
				label_filePickerPGPKeyPacket.AutoEllipsis = true;
		
				label_filePickerPGPKeyPacket.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
				label_filePickerPGPKeyPacket.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				
				//
				// filePickerPGPKeyPacket
				//
				filePickerPGPKeyPacket.Name = "filePickerPGPKeyPacket";
				filePickerPGPKeyPacket.Location = new System.Drawing.Point(155, 5);
				filePickerPGPKeyPacket.Size = new System.Drawing.Size(300, 21);
				
				filePickerPGPKeyPacket.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
				filePickerPGPKeyPacket.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				
				
				//
				// labelPGPKeyPacketError
				//
				labelPGPKeyPacketError.Name = "labelPGPKeyPacketError";
				labelPGPKeyPacketError.Location = new System.Drawing.Point(455, 5);
				labelPGPKeyPacketError.Size = new System.Drawing.Size(150, 21);
				labelPGPKeyPacketError.AutoEllipsis = true;
				labelPGPKeyPacketError.ForeColor = System.Drawing.Color.Red;
				
				labelPGPKeyPacketError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
				labelPGPKeyPacketError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				
				
				//
				// groupBoxAny
				//
				groupBoxAny.Name = "groupBoxAny";
				groupBoxAny.Location = new System.Drawing.Point(5, 26);
				groupBoxAny.Size = new System.Drawing.Size(634, 217);
				groupBoxAny.Text = @"any";
				groupBoxAny.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
				groupBoxAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				groupBoxAny.Controls.Add(dataGridViewExAny);
				groupBoxAny.Controls.Add(button);
				
				//
				// dataGridViewExAny
				//
				dataGridViewExAny.Name = "dataGridViewExAny";
				dataGridViewExAny.Location = new System.Drawing.Point(2, 15);
				dataGridViewExAny.Size = new System.Drawing.Size(550, 200);
				dataGridViewExAny.AllowUserToAddRows = false;
				dataGridViewExAny.Anchor
					= System.Windows.Forms.AnchorStyles.Top
					| System.Windows.Forms.AnchorStyles.Bottom
					| System.Windows.Forms.AnchorStyles.Left
					| System.Windows.Forms.AnchorStyles.Right;
				dataGridViewExAny.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
				dataGridViewExAny.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{});
				dataGridViewExAny.DoubleClick += (object o, System.EventArgs e) => {};
				dataGridViewExAny.ReadOnly = true;
				dataGridViewExAny.EnableSearch = true;
				
				dataGridViewExAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
				dataGridViewExAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				
				
				//
				// button
				//
				button.Name = "button";
				button.Location = new System.Drawing.Point(552, 15);
				button.Size = new System.Drawing.Size(80, 21);
				button.Text = @"Zobrazit";
				button.Click += (object o, System.EventArgs e) => {};
				
				button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
				button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				
				
				//
				// userControl_sequence_12
				//
				AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				Controls.Add(label_filePickerPGPKeyPacket);
				Controls.Add(filePickerPGPKeyPacket);
				Controls.Add(labelPGPKeyPacketError);
				Controls.Add(groupBoxAny);
				
				Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
				Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				ClientSize = new System.Drawing.Size(644, 248);
				Name = "userControl_sequence_12";
				Text = "userControl_sequence_12";
				ResumeLayout(false);
		}
		#endregion
		
		public override string ToString() {
			// Each control is turned into text with string.Concat, which gives "" for null, and
			// the empty entries are dropped before joining.
			var components = new[] {
				string.Concat(this.components)
				, string.Concat(this.label_filePickerPGPKeyPacket)
				, string.Concat(this.filePickerPGPKeyPacket)
				, string.Concat(this.labelPGPKeyPacketError)
				, string.Concat(this.groupBoxAny)
				, string.Concat(this.dataGridViewExAny)
				, string.Concat(this.button)
				}.Where(o => o != "");
			// With every control null, the filtered list is empty and the join has nothing to
			// combine.
			return LinqUtil.Join(components, ", ");
		}
	}

}
