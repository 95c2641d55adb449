/*
 * A Windows Forms control that edits the any content of an ObjectType sequence model by hosting a
 * UserControlAny inside a group box. Bind casts the general model to the exact type for BindExact,
 * which stores it, passes its any member to the child control, reruns vertical layout and then
 * raises OnBound.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace XmlDSig {
	public class UserControl_sequence_05 : UserControlBaseWithCtx<Ctx> {
		public System.ComponentModel.IContainer components;
		public GroupBox groupBoxAny;
		public UserControlAny userControlAny;

		public http___www_w3_org_2000_09_xmldsig_.ObjectType.__sequenceType_0 Model { get; set; }

		public override IValidatable Validatable {
			get {
				return Model;
			}
		}

		public override ValidationProfile Profile { get; set; }

		public UserControl_sequence_05() {
			InitializeComponent();
		}

		public override void Bind(IValidatable model) {
			BindExact((http___www_w3_org_2000_09_xmldsig_.ObjectType.__sequenceType_0)model);
		}

		public void BindExact(http___www_w3_org_2000_09_xmldsig_.ObjectType.__sequenceType_0 model) {
			// Binding the same instance again returns at once, so the child is not rebound and
			// layout and OnBound do not run again.
			if (ReferenceEquals(Model, model)) return;
			Model = model;
			userControlAny.BindExact(Model.any);
			VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}

		public void InitializeComponent() {
			groupBoxAny = new GroupBox();
			userControlAny = new UserControlAny();
			this.SuspendLayout();
			this.Controls.Add(groupBoxAny);
			groupBoxAny.Name = "groupBoxAny";
			groupBoxAny.Location = new Point(5, 5);
			groupBoxAny.Size = new Size(104, 38);
			groupBoxAny.Text = "any";
			groupBoxAny.Padding = new Padding(2, 2, 2, 2);
			groupBoxAny.Margin = new Padding(0, 0, 0, 0);
			groupBoxAny.Controls.Add(userControlAny);
			userControlAny.Name = "userControlAny";
			userControlAny.Location = new Point(2, 15);
			userControlAny.Size = new Size(100, 21);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new Size(114, 48);
			this.Name = "userControl_sequence_05";
			this.Text = "userControl_sequence_05";
			this.ResumeLayout(false);
		}

		public override string ToString() {
			string[] parts = new string[] {
				string.Concat(components),
				string.Concat(groupBoxAny),
				string.Concat(userControlAny)
			};
			// A null field such as components concatenates to an empty string and is filtered out
			// before joining.
			return LinqUtil.Join(parts.Where(o => o != ""), ", ");
		}
	}
}
