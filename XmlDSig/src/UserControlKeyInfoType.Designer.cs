using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using obvaRel.Util;
using obvaRel.Controls;
namespace XmlDSig {
    using _root = http___www_w3_org_2000_09_xmldsig_;
    using _0 = obvaRel.Controls.UserControlBaseWithCtx<Ctx>;
    
public class UserControlKeyInfoType : _0 {
    
    public System.ComponentModel.IContainer components;
    
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKeyName; public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKeyValue; public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnRetrievalMethod; public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnX509Data; public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPGPData; public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSPKIData; public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnMgmtData; public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAny; 
    public System.Windows.Forms.GroupBox groupBox_choice_0;
    
    public System.Windows.Forms.CheckBox checkBox_textBoxId; public System.Windows.Forms.TextBox textBoxId;  public System.Windows.Forms.Label labelIdError;
    
    public obvaRel.Controls.DataGridViewEx dataGridViewEx_choice_0;
    
    public System.Windows.Forms.Button button; public System.Windows.Forms.Button button2; public System.Windows.Forms.Button button3;
    
    public static Action<_root.KeyInfoType> _choice_0Add{get; set;}
    public static Func<_root.KeyInfoType, _root.KeyInfoType.__choiceType_0, System.Threading.Tasks.Task<bool>> _choice_0Remove{get; set;}
    
    public _root.KeyInfoType Model{get; set;}
    public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
    public override obvaRel.Xsd.ValidationProfile Profile{get; set;}
    
    public UserControlKeyInfoType() {
        InitializeComponent();
    }
    
    public override void Bind(obvaRel.Xsd.IValidatable model) {
        BindExact((_root.KeyInfoType)model);
    }
    
    public void BindExact(_root.KeyInfoType model) {
    if(Model == model) return;
        Model = model;
        
    button.Click+= (o, e) => {
        if(_choice_0Add != null) _choice_0Add(Model); else {
            var userControl = new UserControl_choice_05(){Profile=Profile, Ctx=Ctx};
            userControl.BindExact(new _root.KeyInfoType.__choiceType_0{__Parent=Model});
            var formDialog = new obvaRel.Controls.FormDialog(userControl){Text="_choice_0"};
            if(formDialog.ShowDialog()== DialogResult.OK) Model._choice_0.Add(userControl.Model);
        }
    };
    button2.Click+= (o, e) => {
        if(dataGridViewEx_choice_0.SelectedRows.Count>0) {
            var item = (_root.KeyInfoType.__choiceType_0)dataGridViewEx_choice_0.SelectedRows[0].DataBoundItem;
            var userControl = new UserControl_choice_05(){Profile=Profile, Ctx=Ctx};
            userControl.BindExact(item);
            var formDialog = new obvaRel.Controls.FormDialog(userControl){Text="_choice_0"};
            formDialog.ShowDialog();
        }
    };
    button3.Click+= async (o, e) => {
        foreach(DataGridViewRow dataGridViewRow in dataGridViewEx_choice_0.SelectedRows.Cast<DataGridViewRow>()) {
            if(_choice_0Remove != null) if(await _choice_0Remove(Model, (_root.KeyInfoType.__choiceType_0)dataGridViewRow.DataBoundItem)==false) break;
            dataGridViewEx_choice_0.Rows.Remove(dataGridViewRow);
        }
    };
        dataGridViewEx_choice_0.DataSource = Model._choice_0;
    
        SetValidationResult(Model.ValidateId, labelIdError);
        {textBoxId.Text=Model.Id; checkBox_textBoxId.Checked=(textBoxId.Enabled=(Model.Id!=null));}
        textBoxId.TextChanged += (o, e) => TextBoxIdChanged();
        textBoxId.KeyUp += (o, e) => TextBoxIdChanged();
        checkBox_textBoxId.CheckedChanged += (e, o) => {
            if(checkBox_textBoxId.Checked) Model.Id = textBoxId.Text; else Model.Id = null;
            labelIdError.Visible = textBoxId.Enabled = checkBox_textBoxId.Checked;
        };
        textBoxId.Enabled = checkBox_textBoxId.Checked = (Model.Id != null);
        
        VerticalFlowLayout.DoLayout(this);
        OnBound();
    }
    
    public void TextBoxIdChanged() {
        Model.Id=textBoxId.Text=="" ? null : textBoxId.Text; checkBox_textBoxId.Checked = Model.Id != null;
        SetValidationResult(Model.ValidateId, labelIdError);
    }

// <summary>
// Required method for Designer support - do not modify
// the contents of this method with the code editor.
// </summary>
    public void InitializeComponent() 
	{
		this.dataGridViewTextBoxColumnKeyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnKeyValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnRetrievalMethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnX509Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnPGPData = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnSPKIData = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnMgmtData = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.groupBox_choice_0 = new System.Windows.Forms.GroupBox();
		this.checkBox_textBoxId = new System.Windows.Forms.CheckBox();
		this.textBoxId = new System.Windows.Forms.TextBox();
		this.labelIdError = new System.Windows.Forms.Label();
		this.dataGridViewEx_choice_0 = new obvaRel.Controls.DataGridViewEx();
		this.button = new System.Windows.Forms.Button();
		this.button2 = new System.Windows.Forms.Button();
		this.button3 = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// dataGridViewTextBoxColumnKeyName
		// 
		this.dataGridViewTextBoxColumnKeyName.Name = "dataGridViewTextBoxColumnKeyName";
		this.dataGridViewTextBoxColumnKeyName.HeaderText = "ds:KeyName";
		this.dataGridViewTextBoxColumnKeyName.DataPropertyName = "KeyName";
		// 
		// dataGridViewTextBoxColumnKeyValue
		// 
		this.dataGridViewTextBoxColumnKeyValue.Name = "dataGridViewTextBoxColumnKeyValue";
		this.dataGridViewTextBoxColumnKeyValue.HeaderText = "ds:KeyValue";
		this.dataGridViewTextBoxColumnKeyValue.DataPropertyName = "KeyValue";
		// 
		// dataGridViewTextBoxColumnRetrievalMethod
		// 
		this.dataGridViewTextBoxColumnRetrievalMethod.Name = "dataGridViewTextBoxColumnRetrievalMethod";
		this.dataGridViewTextBoxColumnRetrievalMethod.HeaderText = "ds:RetrievalMethod";
		this.dataGridViewTextBoxColumnRetrievalMethod.DataPropertyName = "RetrievalMethod";
		// 
		// dataGridViewTextBoxColumnX509Data
		// 
		this.dataGridViewTextBoxColumnX509Data.Name = "dataGridViewTextBoxColumnX509Data";
		this.dataGridViewTextBoxColumnX509Data.HeaderText = "ds:X509Data";
		this.dataGridViewTextBoxColumnX509Data.DataPropertyName = "X509Data";
		// 
		// dataGridViewTextBoxColumnPGPData
		// 
		this.dataGridViewTextBoxColumnPGPData.Name = "dataGridViewTextBoxColumnPGPData";
		this.dataGridViewTextBoxColumnPGPData.HeaderText = "ds:PGPData";
		this.dataGridViewTextBoxColumnPGPData.DataPropertyName = "PGPData";
		// 
		// dataGridViewTextBoxColumnSPKIData
		// 
		this.dataGridViewTextBoxColumnSPKIData.Name = "dataGridViewTextBoxColumnSPKIData";
		this.dataGridViewTextBoxColumnSPKIData.HeaderText = "ds:SPKIData";
		this.dataGridViewTextBoxColumnSPKIData.DataPropertyName = "SPKIData";
		// 
		// dataGridViewTextBoxColumnMgmtData
		// 
		this.dataGridViewTextBoxColumnMgmtData.Name = "dataGridViewTextBoxColumnMgmtData";
		this.dataGridViewTextBoxColumnMgmtData.HeaderText = "ds:MgmtData";
		this.dataGridViewTextBoxColumnMgmtData.DataPropertyName = "MgmtData";
		// 
		// dataGridViewTextBoxColumnAny
		// 
		this.dataGridViewTextBoxColumnAny.Name = "dataGridViewTextBoxColumnAny";
		this.dataGridViewTextBoxColumnAny.HeaderText = "any";
		this.dataGridViewTextBoxColumnAny.DataPropertyName = "any";
		this.Controls.Add(this.groupBox_choice_0);
		this.Controls.Add(this.checkBox_textBoxId);
		this.Controls.Add(this.textBoxId);
		this.Controls.Add(this.labelIdError);
		// 
		// groupBox_choice_0
		// 
		this.groupBox_choice_0.Name = "groupBox_choice_0";
		this.groupBox_choice_0.Location = new System.Drawing.Point(5, 5);
		this.groupBox_choice_0.Size = new System.Drawing.Size(634, 217);
		this.groupBox_choice_0.Text = "_choice_0";
		this.groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.groupBox_choice_0.Controls.Add(this.dataGridViewEx_choice_0);
		this.groupBox_choice_0.Controls.Add(this.button);
		this.groupBox_choice_0.Controls.Add(this.button2);
		this.groupBox_choice_0.Controls.Add(this.button3);
		// 
		// checkBox_textBoxId
		// 
		this.checkBox_textBoxId.Name = "checkBox_textBoxId";
		this.checkBox_textBoxId.Location = new System.Drawing.Point(5, 222);
		this.checkBox_textBoxId.Size = new System.Drawing.Size(150, 21);
		this.checkBox_textBoxId.Text = "Id";
		this.checkBox_textBoxId.AutoEllipsis = true;
		this.checkBox_textBoxId.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_textBoxId.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// textBoxId
		// 
		this.textBoxId.Name = "textBoxId";
		this.textBoxId.Location = new System.Drawing.Point(155, 222);
		this.textBoxId.Size = new System.Drawing.Size(300, 21);
		this.textBoxId.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxId.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelIdError
		// 
		this.labelIdError.Name = "labelIdError";
		this.labelIdError.Location = new System.Drawing.Point(455, 222);
		this.labelIdError.Size = new System.Drawing.Size(150, 21);
		this.labelIdError.AutoEllipsis = true;
		this.labelIdError.ForeColor = System.Drawing.Color.Red;
		this.labelIdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelIdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// dataGridViewEx_choice_0
		// 
		this.dataGridViewEx_choice_0.Name = "dataGridViewEx_choice_0";
		this.dataGridViewEx_choice_0.Location = new System.Drawing.Point(2, 15);
		this.dataGridViewEx_choice_0.Size = new System.Drawing.Size(550, 200);
		this.dataGridViewEx_choice_0.AllowUserToAddRows = false;
		this.dataGridViewEx_choice_0.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.dataGridViewEx_choice_0.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
this.dataGridViewEx_choice_0.DoubleClick += (o, e) => {
    if(dataGridViewEx_choice_0.SelectedRows.Count>0) {
        var item = (_root.KeyInfoType.__choiceType_0)dataGridViewEx_choice_0.SelectedRows[0].DataBoundItem;
        var userControl = new UserControl_choice_05(){Profile=Profile, Ctx=Ctx};
        userControl.BindExact(item);
        var formDialog = new obvaRel.Controls.FormDialog(userControl){Text="_choice_0"};
        formDialog.ShowDialog();
    }
};

		this.dataGridViewEx_choice_0.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
					this.dataGridViewTextBoxColumnKeyName, 
					this.dataGridViewTextBoxColumnKeyValue, 
					this.dataGridViewTextBoxColumnRetrievalMethod, 
					this.dataGridViewTextBoxColumnX509Data, 
					this.dataGridViewTextBoxColumnPGPData, 
					this.dataGridViewTextBoxColumnSPKIData, 
					this.dataGridViewTextBoxColumnMgmtData, 
					this.dataGridViewTextBoxColumnAny});
		this.dataGridViewEx_choice_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.dataGridViewEx_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// button
		// 
		this.button.Name = "button";
		this.button.Location = new System.Drawing.Point(552, 15);
		this.button.Size = new System.Drawing.Size(80, 21);
		this.button.Text = "Přidat";
		this.button.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// button2
		// 
		this.button2.Name = "button2";
		this.button2.Location = new System.Drawing.Point(552, 36);
		this.button2.Size = new System.Drawing.Size(80, 21);
		this.button2.Text = "Upravit";
		this.button2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.button2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// button3
		// 
		this.button3.Name = "button3";
		this.button3.Location = new System.Drawing.Point(552, 57);
		this.button3.Size = new System.Drawing.Size(80, 21);
		this.button3.Text = "Smazat";
		this.button3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.button3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
		this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.ClientSize = new System.Drawing.Size(644, 248);
		this.Name = "userControlKeyInfoType";
		this.Text = "userControlKeyInfoType";
            this.ResumeLayout(false);
    }
    public override string ToString() {
        return LinqUtil.Join(new[]{
            components+"",
            dataGridViewTextBoxColumnKeyName+"", dataGridViewTextBoxColumnKeyValue+"", dataGridViewTextBoxColumnRetrievalMethod+"", dataGridViewTextBoxColumnX509Data+"", dataGridViewTextBoxColumnPGPData+"", dataGridViewTextBoxColumnSPKIData+"", dataGridViewTextBoxColumnMgmtData+"", dataGridViewTextBoxColumnAny+"", groupBox_choice_0+"", labelIdError+"", dataGridViewEx_choice_0+"", button+"", button2+"", button3+""
            
        }.Where(o=>o!=""), ", ");
    }
}
}
