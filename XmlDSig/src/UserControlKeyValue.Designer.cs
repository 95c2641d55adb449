using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using obvaRel.Util;
using obvaRel.Controls;
namespace XmlDSig {
    using _root = http___www_w3_org_2000_09_xmldsig_;
    using _0 = obvaRel.Controls.UserControlBaseWithCtx<Ctx>;
    
public class UserControlKeyValue : _0 {
    
    public System.ComponentModel.IContainer components;
    
    public System.Windows.Forms.GroupBox groupBox_choice_0;
    
    public _root.KeyValue Model{get; set;}
    public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
    public override obvaRel.Xsd.ValidationProfile Profile{get; set;}
    
    public UserControlKeyValue() {
        InitializeComponent();
    }
    
    public override void Bind(obvaRel.Xsd.IValidatable model) {
        BindExact((_root.KeyValue)model);
    }
    
    public void BindExact(_root.KeyValue model) {
    if(Model == model) return;
        Model = model;
        
            userControl_choice_0.BindExact(Model._choice_0);
        
        VerticalFlowLayout.DoLayout(this);
        OnBound();
    }
    
    public UserControl_choice_02 userControl_choice_0;
// <summary>
// Required method for Designer support - do not modify
// the contents of this method with the code editor.
// </summary>
    public void InitializeComponent() 
	{
		this.groupBox_choice_0 = new System.Windows.Forms.GroupBox();
		this.userControl_choice_0 = new UserControl_choice_02();
		this.SuspendLayout();
		this.Controls.Add(this.groupBox_choice_0);
		// 
		// groupBox_choice_0
		// 
		this.groupBox_choice_0.Name = "groupBox_choice_0";
		this.groupBox_choice_0.Location = new System.Drawing.Point(5, 5);
		this.groupBox_choice_0.Size = new System.Drawing.Size(164, 82);
		this.groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.groupBox_choice_0.Controls.Add(this.userControl_choice_0);
		// 
		// userControl_choice_0
		// 
		this.userControl_choice_0.Name = "userControl_choice_0";
		this.userControl_choice_0.Location = new System.Drawing.Point(2, 7);
		this.userControl_choice_0.Size = new System.Drawing.Size(160, 73);
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
		this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.ClientSize = new System.Drawing.Size(174, 92);
		this.Name = "userControlKeyValue";
		this.Text = "userControlKeyValue";
            this.ResumeLayout(false);
    }
    public override string ToString() {
        return LinqUtil.Join(new[]{
            components+"",
            
            groupBox_choice_0+"", userControl_choice_0+""
            
        }.Where(o=>o!=""), ", ");
    }
}
}
