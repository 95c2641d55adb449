/*
 * Edits a CanonicalizationMethodType model in two parts: a read-only grid shows its any
 * collection, and a text box edits Algorithm next to a red label for the check result. The
 * constructor builds the widgets at fixed positions. BindExact then fills them from the model and
 * wires the text box, whose events call TextBoxAlgorithmChanged to write Algorithm back and check
 * it again. Model is the state that binding and editing share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;

namespace XmlDSig
{
	public class UserControlCanonicalizationMethodType: UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public GroupBox groupBoxAny;
		public Label label_textBoxAlgorithm;
		public TextBox textBoxAlgorithm;
		public Label labelAlgorithmError;
		public DataGridViewEx dataGridViewExAny;
		public Button button;
		    
		XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethodType model;
		ValidationProfile profile;
		
		static EventHandler EventHandlerDoubleClick;
		static EventHandler EventHandlerClick;
		static Func<string,bool> HttpPasswordChar;
		
		public XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethodType Model
		{
			get { return model; }
			set { model = value; }
		}
		
		public override IValidatable Validatable { get { return Model; } }
			
		public override ValidationProfile Profile
		{
			get { return profile; }
			set { profile = value; }
		}

		public UserControlCanonicalizationMethodType()
		{
			this.InitializeComponent();
		}
		
		public override void Bind(IValidatable model)
		{
			BindExact((XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethodType)model);
		}
			
		public void BindExact(XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethodType model)
		{
			// Binding the same model again returns early, so its widgets and handlers are set up
			// once.
			if(Model == model) return;
			Model = model;
			dataGridViewExAny.DataSource = Model.any;
			{
				SetValidationResult(Model.ValidateAlgorithm, labelAlgorithmError);
			}
			textBoxAlgorithm.Text = Model.Algorithm;
			// The handlers are attached after the text is loaded, so loading Algorithm does not
			// write it straight back into the model.
			textBoxAlgorithm.TextChanged += (o, e) => { this.TextBoxAlgorithmChanged(); };
			textBoxAlgorithm.KeyUp += (o, e) => { this.TextBoxAlgorithmChanged(); };
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void TextBoxAlgorithmChanged()
		{
			// Empty text stores null rather than "", so clearing the box unsets Algorithm.
			Model.Algorithm = (textBoxAlgorithm.Text == "" ? null : textBoxAlgorithm.Text);
			{
				SetValidationResult(Model.ValidateAlgorithm, labelAlgorithmError);
			}
		}
		
		/// <summary>
		/// The rows are stacked by arithmetic: the group box ends at y 5+217=222, and the label,
		/// text box and error label start there at x 5, 155 and 455.
		/// </summary>
		public void InitializeComponent()
		{
			this.groupBoxAny = new GroupBox();
			this.label_textBoxAlgorithm = new Label();
			this.textBoxAlgorithm = new TextBox();
			this.labelAlgorithmError = new Label();
			this.dataGridViewExAny = new DataGridViewEx();
			this.button = new Button();
			this.SuspendLayout();
			this.Controls.Add(this.groupBoxAny);
			this.Controls.Add(this.label_textBoxAlgorithm);
			this.Controls.Add(this.textBoxAlgorithm);
			this.Controls.Add(this.labelAlgorithmError);
			// 
			// groupBoxAny
			// 
			this.groupBoxAny.Name = "groupBoxAny";
			this.groupBoxAny.Location = new Point(5, 5);
			this.groupBoxAny.Size = new Size(634, 217);
			this.groupBoxAny.Text = "any";
			this.groupBoxAny.Padding = new Padding(2, 2, 2, 2);
			this.groupBoxAny.Margin = new Padding(0, 0, 0, 0);
			this.groupBoxAny.Controls.Add(this.dataGridViewExAny);
			this.groupBoxAny.Controls.Add(this.button);
			// 
			// label_textBoxAlgorithm
			// 
			this.label_textBoxAlgorithm.Name = "label_textBoxAlgorithm";
			this.label_textBoxAlgorithm.Location = new Point(5, 222);
			this.label_textBoxAlgorithm.Size = new Size(150, 21);
			this.label_textBoxAlgorithm.Text = "Algorithm";
			this.label_textBoxAlgorithm.AutoEllipsis = true;
			this.label_textBoxAlgorithm.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxAlgorithm.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxAlgorithm
			// 
			this.textBoxAlgorithm.Name = "textBoxAlgorithm";
			this.textBoxAlgorithm.Location = new Point(155, 222);
			this.textBoxAlgorithm.Size = new Size(300, 21);
			this.textBoxAlgorithm.Padding = new Padding(0, 0, 0, 0);
			this.textBoxAlgorithm.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelAlgorithmError
			// 
			this.labelAlgorithmError.Name = "labelAlgorithmError";
			this.labelAlgorithmError.Location = new Point(455, 222);
			this.labelAlgorithmError.Size = new Size(150, 21);
			this.labelAlgorithmError.AutoEllipsis = true;
			this.labelAlgorithmError.ForeColor = Color.FromName("Red");
			this.labelAlgorithmError.Padding = new Padding(0, 0, 0, 0);
			this.labelAlgorithmError.Margin = new Padding(0, 0, 0, 0);
			// 
			// dataGridViewExAny
			// 
			this.dataGridViewExAny.Name = "dataGridViewExAny";
			this.dataGridViewExAny.Location = new Point(2, 15);
			this.dataGridViewExAny.Size = new Size(550, 200);
			this.dataGridViewExAny.AllowUserToAddRows = false;
			this.dataGridViewExAny.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Bottom) 
| AnchorStyles.Left) 
| AnchorStyles.Right));
			this.dataGridViewExAny.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExAny.Columns.AddRange(new DataGridViewColumn[] {});
			this.dataGridViewExAny.DoubleClick += (o, e) => { };
			this.dataGridViewExAny.ReadOnly = true;
			this.dataGridViewExAny.EnableSearch = true;
			this.dataGridViewExAny.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExAny.Margin = new Padding(0, 0, 0, 0);
			// 
			// button
			// 
			this.button.Name = "button";
			this.button.Location = new Point(552, 15);
			this.button.Size = new Size(80, 21);
			this.button.Text = "Zobrazit";
			this.button.Click += (o, e) => { };
			this.button.Padding = new Padding(0, 0, 0, 0);
			this.button.Margin = new Padding(0, 0, 0, 0);
			// 
			// this
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new Size(644, 248);
			this.Name = "userControlCanonicalizationMethodType";
			this.Text = "userControlCanonicalizationMethodType";
			this.ResumeLayout(false);
		}
		
		public override string ToString()
		{
			var parts = new string[] { ""+components, ""+groupBoxAny, ""+label_textBoxAlgorithm, ""+textBoxAlgorithm, ""+labelAlgorithmError, ""+dataGridViewExAny, ""+button};
			return LinqUtil.Join(parts.Where(o => o != ""), ", ");
		}
    }    
}
