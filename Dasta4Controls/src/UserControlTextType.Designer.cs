using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4
{
public class UserControlTextType : UserControlBaseWithCtx<Ctx>
{

#region autorAdd

static Action<textType> _autorAdd;
public static Action<textType> autorAdd
{
get { return _autorAdd; }
set { _autorAdd = value; }
}

#endregion


#region autorRemove

static Func<textType, autorType, Task<bool>> _autorRemove;
public static Func<textType, autorType, Task<bool>> autorRemove
{
get { return _autorRemove; }
set { _autorRemove = value; }
}

#endregion


#region Model

textType _model;
public textType Model
{
get { return _model; }
set { _model = value; }

}

#endregion


#region Validatable

public override IValidatable Validatable { get { return Model; } }

#endregion


#region Profile

ValidationProfile _profile;
public override ValidationProfile Profile
{
get { return _profile; }
set { _profile = value; }

}

#endregion


bool _handlersAttached;

public UserControlTextType()
{
InitializeComponent();
}

public override void Bind(IValidatable model)
{
BindExact((textType)model);
}

public void BindExact(textType model)
{
if (Model == model) return;
Model = model;

if (!_handlersAttached) linkLabelEx.Click += (o2, e2) =>
{
var userControlDataGridView = new UserControlDataGridView {Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};
var edit = new Action(() =>
{
if (dataGridViewExAutor.SelectedRows.Count > 0)
{
var autorType = (autorType)dataGridViewExAutor.SelectedRows[0].DataBoundItem;
var userControlAutorType = new UserControlAutorType
{
Profile = Profile,
Ctx = Ctx
};
userControlAutorType.BindExact(autorType);
var formDialog = new FormDialog(userControlAutorType) { Text = "jméno autora textu" };
formDialog.ShowDialog();
}
});
EventHandler doubleClick = (o, e) => edit();
dataGridViewExAutor.DoubleClick += doubleClick;
userControlDataGridView.ButtonEdit.Click += (o, e) => edit();

userControlDataGridView.ButtonAdd.Click += (o, e) =>
{
var userControlAutorType = new UserControlAutorType
{
Profile = Profile,
Ctx = Ctx
};
userControlAutorType.BindExact(new autorType { __Parent = Model });
var formDialog = new FormDialog(userControlAutorType) { Text = "jméno autora textu" };
if (formDialog.ShowDialog() == DialogResult.OK) Model.autor.Add(userControlAutorType.Model);
};

userControlDataGridView.ButtonDelete.Click += (o, e) =>
{
foreach (DataGridViewRow dgvRow in dataGridViewExAutor.SelectedRows.Cast<DataGridViewRow>())
{
dataGridViewExAutor.Rows.Remove(dgvRow);
}
};

dataGridViewExAutor.Dock = DockStyle.Fill;
userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExAutor);

var formDialogAutor = new FormDialog(userControlDataGridView) { Text = "jméno autora textu" };
formDialogAutor.ShowDialog();
dataGridViewExAutor.DoubleClick -= doubleClick;
};

if (!_handlersAttached) linkLabelExPtext.Click += (o, e) =>
{
if (Model.ptext == null) return;
var userControlPtextType = new UserControl_ptextType
{
Profile = Profile,
Ctx = Ctx
};
userControlPtextType.BindExact(Model.ptext);
var formDialog = new FormDialog(userControlPtextType) { Text = "vlastní prostý text" };
formDialog.ShowDialog();
};

if (!_handlersAttached) linkLabelExTextAny.Click += (o, e) =>
{
if (Model.textAny == null) return;
var userControlAnyType = new UserControlAnyType
{
Profile = Profile,
Ctx = Ctx
};
userControlAnyType.BindExact(Model.textAny);
var formDialog = new FormDialog(userControlAnyType) { Text = "firemní blok" };
formDialog.ShowDialog();
};

dataGridViewExAutor.DataSource = Model.autor;

linkLabelExPtext.BindExact(Model.ptext);

if (Model._choice_0 != null)
{
if (userControl_choice_0 == null) Init_userControl_choice_0();
userControl_choice_0.BindExact(Model._choice_0);
}
groupBox_choice_0.Visible = checkBox_userControl_choice_0.Checked = (Model._choice_0 != null);

if (!_handlersAttached) checkBox_userControl_choice_0.CheckedChanged += delegate
{
if (checkBox_userControl_choice_0.Checked)
{
groupBox_choice_0.Visible = true;
if (userControl_choice_0 == null)
{
Init_userControl_choice_0();
}
if (Model._choice_0 == null) Model._choice_0 = userControl_choice_0.Model ?? new textType.__choiceType_0();
userControl_choice_0.BindExact(Model._choice_0);
}
else
{
Model._choice_0 = null;
groupBox_choice_0.Visible = false;
}
VerticalFlowLayout.DoLayout(this);
};

if (Model.textAny != null) linkLabelExTextAny.BindExact(Model.textAny);
linkLabelExTextAny.Visible = checkBox_linkLabelExTextAny.Checked = (Model.textAny != null);

if (!_handlersAttached) checkBox_linkLabelExTextAny.CheckedChanged += delegate
{
if (checkBox_linkLabelExTextAny.Checked)
{
linkLabelExTextAny.Visible = true;
if (Model.textAny == null) Model.textAny = (AnyType)linkLabelExTextAny.Model ?? new AnyType();
linkLabelExTextAny.BindExact(Model.textAny);
}
else
{
Model.textAny = null;
linkLabelExTextAny.Visible = false;
}
};

linkLabelEx.Text = "autor" + (Model.autor.Any() ? " (" + Model.autor.Count() + ")" : "");
Model.autor.ListChanged += (o, e) => linkLabelEx.Text = "autor" + (Model.autor.Any() ? " (" + Model.autor.Count() + ")" : "");
model.PropertyChanged += (o, e) =>
{
if (e.PropertyName == "textAny")
{
checkBox_linkLabelExTextAny.Checked = (Model.textAny != null);
if (Model.textAny != null)
{
linkLabelExTextAny.BindExact(Model.textAny);
}
}
else if (e.PropertyName == "_choice_0")
{
checkBox_userControl_choice_0.Checked = (Model._choice_0 != null);
if (Model._choice_0 != null) userControl_choice_0.BindExact(Model._choice_0);
}
};

_handlersAttached = true;
VerticalFlowLayout.DoLayout(this);
OnBound();
}

#region Designer

public System.ComponentModel.IContainer components = null;
public LinkLabelEx linkLabelEx;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_zp;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_autor;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdbornost;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_clk;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_klic;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRole_text;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnValue;
public DataGridViewEx dataGridViewExAutor;
public Label label_linkLabelExPtext;
public LinkLabelEx linkLabelExPtext;
public Label labelPtextError;
public CheckBox checkBox_userControl_choice_0;
public GroupBox groupBox_choice_0;
public CheckBox checkBox_linkLabelExTextAny;
public LinkLabelEx linkLabelExTextAny;
public Label labelTextAnyError;

public void InitializeComponent()
{
this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
this.dataGridViewTextBoxColumnId_zp = new DataGridViewTextBoxColumn();
this.dataGridViewTextBoxColumnId_autor = new DataGridViewTextBoxColumn();
this.dataGridViewTextBoxColumnOdbornost = new DataGridViewTextBoxColumn();
this.dataGridViewTextBoxColumnId_clk = new DataGridViewTextBoxColumn();
this.dataGridViewTextBoxColumnRole_klic = new DataGridViewTextBoxColumn();
this.dataGridViewTextBoxColumnRole_text = new DataGridViewTextBoxColumn();
this.dataGridViewTextBoxColumnValue = new DataGridViewTextBoxColumn();
this.dataGridViewExAutor = new obvaRel.Controls.DataGridViewEx();
this.label_linkLabelExPtext = new System.Windows.Forms.Label();
this.linkLabelExPtext = new obvaRel.Controls.LinkLabelEx();
this.labelPtextError = new System.Windows.Forms.Label();
this.checkBox_userControl_choice_0 = new System.Windows.Forms.CheckBox();
this.groupBox_choice_0 = new System.Windows.Forms.GroupBox();
this.checkBox_linkLabelExTextAny = new System.Windows.Forms.CheckBox();
this.linkLabelExTextAny = new obvaRel.Controls.LinkLabelEx();
this.labelTextAnyError = new System.Windows.Forms.Label();
this.SuspendLayout();
//
// UserControlTextType
//
this.Controls.Add(this.linkLabelEx);
this.Controls.Add(this.label_linkLabelExPtext);
this.Controls.Add(this.linkLabelExPtext);
this.Controls.Add(this.labelPtextError);
this.Controls.Add(this.checkBox_userControl_choice_0);
this.Controls.Add(this.groupBox_choice_0);
this.Controls.Add(this.checkBox_linkLabelExTextAny);
this.Controls.Add(this.linkLabelExTextAny);
this.Controls.Add(this.labelTextAnyError);
//
// linkLabelEx
//
this.linkLabelEx.Name = "linkLabelEx";
this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
this.linkLabelEx.Text = "jméno autora textu";
this.linkLabelEx.AutoEllipsis = true;
this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
//
// dataGridViewTextBoxColumnId_zp
//
this.dataGridViewTextBoxColumnId_zp.Name = "dataGridViewTextBoxColumnId_zp";
this.dataGridViewTextBoxColumnId_zp.HeaderText = "identifikace ZP";
this.dataGridViewTextBoxColumnId_zp.DataPropertyName = "id_zp";
//
// dataGridViewTextBoxColumnId_autor
//
this.dataGridViewTextBoxColumnId_autor.Name = "dataGridViewTextBoxColumnId_autor";
this.dataGridViewTextBoxColumnId_autor.HeaderText = "identifikace autora";
this.dataGridViewTextBoxColumnId_autor.DataPropertyName = "id_autor";
//
// dataGridViewTextBoxColumnOdbornost
//
this.dataGridViewTextBoxColumnOdbornost.Name = "dataGridViewTextBoxColumnOdbornost";
this.dataGridViewTextBoxColumnOdbornost.HeaderText = "odbornost autora";
this.dataGridViewTextBoxColumnOdbornost.DataPropertyName = "odbornost";
//
// dataGridViewTextBoxColumnId_clk
//
this.dataGridViewTextBoxColumnId_clk.Name = "dataGridViewTextBoxColumnId_clk";
this.dataGridViewTextBoxColumnId_clk.HeaderText = "ID přidělované ČLK";
this.dataGridViewTextBoxColumnId_clk.DataPropertyName = "id_clk";
//
// dataGridViewTextBoxColumnRole_klic
//
this.dataGridViewTextBoxColumnRole_klic.Name = "dataGridViewTextBoxColumnRole_klic";
this.dataGridViewTextBoxColumnRole_klic.HeaderText = "profesionální role autora - klíč";
this.dataGridViewTextBoxColumnRole_klic.DataPropertyName = "role_klic";
//
// dataGridViewTextBoxColumnRole_text
//
this.dataGridViewTextBoxColumnRole_text.Name = "dataGridViewTextBoxColumnRole_text";
this.dataGridViewTextBoxColumnRole_text.HeaderText = "profesionální role autora - text";
this.dataGridViewTextBoxColumnRole_text.DataPropertyName = "role_text";
//
// dataGridViewTextBoxColumnValue
//
this.dataGridViewTextBoxColumnValue.Name = "dataGridViewTextBoxColumnValue";
this.dataGridViewTextBoxColumnValue.HeaderText = "Value";
this.dataGridViewTextBoxColumnValue.DataPropertyName = "Value";
//
// dataGridViewExAutor
//
this.dataGridViewExAutor.Name = "dataGridViewExAutor";
this.dataGridViewExAutor.Location = new System.Drawing.Point(5, 26);
this.dataGridViewExAutor.Size = new System.Drawing.Size(550, 0);
this.dataGridViewExAutor.AllowUserToAddRows = false;
this.dataGridViewExAutor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
this.dataGridViewExAutor.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
this.dataGridViewExAutor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
this.dataGridViewExAutor.InitDragDropSupport();
this.dataGridViewExAutor.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnId_zp, this.dataGridViewTextBoxColumnId_autor, this.dataGridViewTextBoxColumnOdbornost, this.dataGridViewTextBoxColumnId_clk, this.dataGridViewTextBoxColumnRole_klic, this.dataGridViewTextBoxColumnRole_text, this.dataGridViewTextBoxColumnValue });
this.dataGridViewExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.dataGridViewExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
//
// label_linkLabelExPtext
//
this.label_linkLabelExPtext.Name = "label_linkLabelExPtext";
this.label_linkLabelExPtext.Location = new System.Drawing.Point(5, 26);
this.label_linkLabelExPtext.Size = new System.Drawing.Size(150, 21);
this.label_linkLabelExPtext.Text = "vlastní prostý text";
this.label_linkLabelExPtext.AutoEllipsis = true;
this.label_linkLabelExPtext.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm#ptext_pok\">ptext - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm#spok01\">01</a>");
this.label_linkLabelExPtext.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.label_linkLabelExPtext.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
//
// linkLabelExPtext
//
this.linkLabelExPtext.Name = "linkLabelExPtext";
this.linkLabelExPtext.Location = new System.Drawing.Point(156, 26);
this.linkLabelExPtext.Size = new System.Drawing.Size(300, 21);
this.linkLabelExPtext.Text = "Zobrazit";
this.linkLabelExPtext.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm#ptext_pok\">ptext - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm#spok01\">01</a>");
this.linkLabelExPtext.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.linkLabelExPtext.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
//
// labelPtextError
//
this.labelPtextError.Name = "labelPtextError";
this.labelPtextError.Location = new System.Drawing.Point(457, 26);
this.labelPtextError.Size = new System.Drawing.Size(150, 21);
this.labelPtextError.AutoEllipsis = true;
this.labelPtextError.ForeColor = Color.Red;
this.labelPtextError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelPtextError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
//
// checkBox_userControl_choice_0
//
this.checkBox_userControl_choice_0.Name = "checkBox_userControl_choice_0";
this.checkBox_userControl_choice_0.Location = new System.Drawing.Point(5, 47);
this.checkBox_userControl_choice_0.Size = new System.Drawing.Size(300, 21);
this.checkBox_userControl_choice_0.Text = "_choice_0";
this.checkBox_userControl_choice_0.AutoEllipsis = true;
this.checkBox_userControl_choice_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_userControl_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
//
// groupBox_choice_0
//
this.groupBox_choice_0.Name = "groupBox_choice_0";
this.groupBox_choice_0.Location = new System.Drawing.Point(5, 68);
this.groupBox_choice_0.Size = new System.Drawing.Size(648, 537);
this.groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
this.groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
//
// checkBox_linkLabelExTextAny
//
this.checkBox_linkLabelExTextAny.Name = "checkBox_linkLabelExTextAny";
this.checkBox_linkLabelExTextAny.Location = new System.Drawing.Point(5, 68);
this.checkBox_linkLabelExTextAny.Size = new System.Drawing.Size(150, 21);
this.checkBox_linkLabelExTextAny.Text = "firemní blok";
this.checkBox_linkLabelExTextAny.AutoEllipsis = true;
this.checkBox_linkLabelExTextAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
this.checkBox_linkLabelExTextAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_linkLabelExTextAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
//
// linkLabelExTextAny
//
this.linkLabelExTextAny.Name = "linkLabelExTextAny";
this.linkLabelExTextAny.Location = new System.Drawing.Point(156, 68);
this.linkLabelExTextAny.Size = new System.Drawing.Size(300, 21);
this.linkLabelExTextAny.Text = "Zobrazit";
this.linkLabelExTextAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
this.linkLabelExTextAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.linkLabelExTextAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
//
// labelTextAnyError
//
this.labelTextAnyError.Name = "labelTextAnyError";
this.labelTextAnyError.Location = new System.Drawing.Point(457, 68);
this.labelTextAnyError.Size = new System.Drawing.Size(150, 21);
this.labelTextAnyError.AutoEllipsis = true;
this.labelTextAnyError.ForeColor = Color.Red;
this.labelTextAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelTextAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
//
// UserControl
//
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = AutoScaleMode.Font;
this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.ClientSize = new Size(610, 94);
this.Name = "userControlTextType";
this.Text = "userControlTextType";
this.ResumeLayout(false);
}


public UserControl_choice_07 userControl_choice_0;

public void Init_userControl_choice_0()
{
userControl_choice_0 = new UserControl_choice_07
{
Profile = Profile,
Ctx = Ctx
};
this.groupBox_choice_0.Controls.Add(userControl_choice_0);
userControl_choice_0.Name = "userControl_choice_0";
userControl_choice_0.Location = new Point(2, 7);
userControl_choice_0.Size = new Size(644, 528);
}

public override string ToString()
{
var s = new[]
{
components + "",
linkLabelEx + "",
dataGridViewTextBoxColumnId_zp + "",
dataGridViewTextBoxColumnId_autor + "",
dataGridViewTextBoxColumnOdbornost + "",
dataGridViewTextBoxColumnId_clk + "",
dataGridViewTextBoxColumnRole_klic + "",
dataGridViewTextBoxColumnRole_text + "",
dataGridViewTextBoxColumnValue + "",
dataGridViewExAutor + "",
label_linkLabelExPtext + "",
linkLabelExPtext + "",
labelPtextError + "",
checkBox_userControl_choice_0 + "",
groupBox_choice_0 + "",
checkBox_linkLabelExTextAny + "",
linkLabelExTextAny + "",
labelTextAnyError + "",
userControl_choice_0 + ""
};
return s.Where(o => o != "").Join(", ");
}
#endregion
}
}
