/*
 * Edits a Transform model in a Windows Forms control. The constructor runs InitializeComponent to
 * create the controls, and BindExact then stores the model, shows its _choice_0 list in the grid
 * and attaches the add, edit and delete handlers. It also wires the Algorithm box so each edit
 * writes back through TextBoxAlgorithmChanged and refreshes the error label. Two static hooks,
 * shared by every instance, can replace the add dialog and approve each removal.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Linq;
using System.Windows.Forms;

namespace XmlDSig {
  /// <summary>
  /// Editor for one Transform: a grid of its _choice_0 items with add, edit and delete, plus an
  /// Algorithm box checked on each change.
  /// </summary>
  public class UserControlTransform : UserControlBaseWithCtx<Ctx> {
    /// <summary>
    /// When non-null, the add button passes the current model to this instead of opening a dialog,
    /// and this control adds nothing to the list itself.
    /// </summary>
    public static Action<XmlDSig.http___www_w3_org_2000_09_xmldsig_.TransformType> _choice_0Add { get; set; }
    /// <summary>
    /// Called with the model and a selected row's item; a true result lets that row be removed.
    /// </summary>
    public static Func<XmlDSig.http___www_w3_org_2000_09_xmldsig_.TransformType, XmlDSig.http___www_w3_org_2000_09_xmldsig_.TransformType.__choiceType_0, System.Threading.Tasks.Task<bool>> _choice_0Remove { get; set; }
    public XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transform Model { get; set; }
    /// <summary>
    /// Returns Model, so it stays null until a model is bound.
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }
    public override ValidationProfile Profile { get; set; }

    public UserControlTransform() {
      InitializeComponent();
    }

    /// <summary>
    /// The cast throws if the model is not a Transform.
    /// </summary>
    public override void Bind(IValidatable model) {
      BindExact((XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transform)model);
    }

    public void BindExact(XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transform model) {
      // Binding the same model again returns here, before any handlers are attached a second time.
      if (Model == model) return;
      Model = model;

      // _choice_0
      button.Click += (object o, EventArgs e) => {
        // When set, this static hook replaces the default add dialog for every instance.
        if (_choice_0Add != null) _choice_0Add(Model);
        else {
          var userControl = new UserControl_choice_0 { Profile = Profile, Ctx = Ctx };
          userControl.BindExact(new XmlDSig.http___www_w3_org_2000_09_xmldsig_.TransformType.__choiceType_0 {
            __Parent = Model
          });
          // The new item joins the list only when the dialog returns OK; on cancel it is dropped.
          if (new FormDialog(userControl) { Text = "_choice_0" }.ShowDialog() == DialogResult.OK) Model._choice_0.Add(userControl.Model);
        }
      };
      // Edit opens the first selected row's item in the same dialog type as add, but the dialog
      // result is ignored.
      button2.Click += (object o, EventArgs e) => {
        if (dataGridViewEx_choice_0.SelectedRows.Count > 0) {
          var a = (XmlDSig.http___www_w3_org_2000_09_xmldsig_.TransformType.__choiceType_0)(dataGridViewEx_choice_0.SelectedRows[0].DataBoundItem);
          var userControl = new UserControl_choice_0 { Profile = Profile, Ctx = Ctx };
          userControl.BindExact(a);
          new FormDialog(userControl) { Text = "_choice_0" }.ShowDialog();
        }
      };
      button3.Click += async (object o, EventArgs e) => {
        foreach (DataGridViewRow dataGridViewRow in dataGridViewEx_choice_0.SelectedRows.Cast<DataGridViewRow>()) {
          // With no remove hook every selected row is removed; otherwise the first row the awaited
          // hook refuses stops the loop, and later selected rows stay.
          if (_choice_0Remove == null || await _choice_0Remove(Model, (XmlDSig.http___www_w3_org_2000_09_xmldsig_.TransformType.__choiceType_0)dataGridViewRow.DataBoundItem))
            dataGridViewEx_choice_0.Rows.Remove(dataGridViewRow);
          else break;
        }
      };
      // The grid displays the model's list itself, so items added above appear in the bound grid.
      dataGridViewEx_choice_0.DataSource = Model._choice_0;

      // Algorithm
      SetValidationResult(Model.ValidateAlgorithm, labelAlgorithmError);
      // Text is set before the handlers below are attached, so this first assignment does not
      // write back into the model.
      textBoxAlgorithm.Text = Model.Algorithm;
      textBoxAlgorithm.TextChanged += (o, e) => TextBoxAlgorithmChanged();
      textBoxAlgorithm.KeyUp += (o, e) => TextBoxAlgorithmChanged();

      // Layout runs only after every control has been filled and wired.
      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }

    /// <summary>
    /// Both TextChanged and KeyUp call this, so a typed key can store the same value twice.
    /// </summary>
    public void TextBoxAlgorithmChanged() {
      // An empty box stores null rather than "".
      Model.Algorithm = textBoxAlgorithm.Text == "" ? null : textBoxAlgorithm.Text;
      SetValidationResult(Model.ValidateAlgorithm, labelAlgorithmError);
    }

    public override string ToString() {
      // Collects the string form of each designer field for a readable summary.
      var l = new[] { $"{components}", $"{dataGridViewTextBoxColumnAny}", $"{dataGridViewTextBoxColumnXPath}", $"{groupBox_choice_0}", $"{label_textBoxAlgorithm}", $"{textBoxAlgorithm}", $"{labelAlgorithmError}", $"{dataGridViewEx_choice_0}", $"{button}", $"{button2}", $"{button3}" };
      // Null fields format as "" and are left out of the joined list.
      return LinqUtil.Join(l.Where(o => o != ""), ", ");
    }

    public System.ComponentModel.IContainer components = null;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAny;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnXPath;
    public System.Windows.Forms.GroupBox groupBox_choice_0;
    public System.Windows.Forms.Label label_textBoxAlgorithm;
    public System.Windows.Forms.TextBox textBoxAlgorithm;
    public System.Windows.Forms.Label labelAlgorithmError;
    public DataGridViewEx dataGridViewEx_choice_0;
    public System.Windows.Forms.Button button;
    public System.Windows.Forms.Button button2;
    public System.Windows.Forms.Button button3;

    /// <summary>
    /// Places controls at fixed points. The three buttons stack to the right of the grid at y 15,
    /// 36 and 57, 21 pixels apart to match their height. Grid double-click opens the same edit
    /// dialog as button2.
    /// </summary>
    public void InitializeComponent() {
      this.dataGridViewTextBoxColumnAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnXPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.groupBox_choice_0 = new System.Windows.Forms.GroupBox();
      this.label_textBoxAlgorithm = new System.Windows.Forms.Label();
      this.textBoxAlgorithm = new System.Windows.Forms.TextBox();
      this.labelAlgorithmError = new System.Windows.Forms.Label();
      this.dataGridViewEx_choice_0 = new obvaRel.Controls.DataGridViewEx();
      this.button = new System.Windows.Forms.Button();
      this.button2 = new System.Windows.Forms.Button();
      this.button3 = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // add to panel
      this.Controls.Add(this.groupBox_choice_0);
      this.Controls.Add(this.label_textBoxAlgorithm);
      this.Controls.Add(this.textBoxAlgorithm);
      this.Controls.Add(this.labelAlgorithmError);
      // dataGridViewTextBoxColumnAny
      this.dataGridViewTextBoxColumnAny.Name = "dataGridViewTextBoxColumnAny";
      this.dataGridViewTextBoxColumnAny.HeaderText = "any";
      this.dataGridViewTextBoxColumnAny.DataPropertyName = "any";
      // dataGridViewTextBoxColumnXPath
      this.dataGridViewTextBoxColumnXPath.Name = "dataGridViewTextBoxColumnXPath";
      this.dataGridViewTextBoxColumnXPath.HeaderText = "XPath";
      this.dataGridViewTextBoxColumnXPath.DataPropertyName = "XPath";
      // groupBox_choice_0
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
      // Algorithm
      this.label_textBoxAlgorithm.Name = "label_textBoxAlgorithm";
      this.label_textBoxAlgorithm.Location = new System.Drawing.Point(5, 222);
      this.label_textBoxAlgorithm.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxAlgorithm.Text = "Algorithm";
      this.label_textBoxAlgorithm.AutoEllipsis = true;
      this.label_textBoxAlgorithm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxAlgorithm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // textBoxAlgorithm
      this.textBoxAlgorithm.Name = "textBoxAlgorithm";
      this.textBoxAlgorithm.Location = new System.Drawing.Point(155, 222);
      this.textBoxAlgorithm.Size = new System.Drawing.Size(300, 21);
      this.textBoxAlgorithm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxAlgorithm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelAlgorithmError
      this.labelAlgorithmError.Name = "labelAlgorithmError";
      this.labelAlgorithmError.Location = new System.Drawing.Point(455, 222);
      this.labelAlgorithmError.Size = new System.Drawing.Size(150, 21);
      this.labelAlgorithmError.AutoEllipsis = true;
      this.labelAlgorithmError.ForeColor = System.Drawing.Color.Red;
      this.labelAlgorithmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelAlgorithmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // dataGridViewEx_choice_0
      this.dataGridViewEx_choice_0.Name = "dataGridViewEx_choice_0";
      this.dataGridViewEx_choice_0.Location = new System.Drawing.Point(2, 15);
      this.dataGridViewEx_choice_0.Size = new System.Drawing.Size(550, 200);
      this.dataGridViewEx_choice_0.AllowUserToAddRows = false;
      this.dataGridViewEx_choice_0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dataGridViewEx_choice_0.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewEx_choice_0.DoubleClick += (object o, EventArgs e) => {
        if (dataGridViewEx_choice_0.SelectedRows.Count > 0)
        {
          var a = (XmlDSig.http___www_w3_org_2000_09_xmldsig_.TransformType.__choiceType_0)(dataGridViewEx_choice_0.SelectedRows[0].DataBoundItem);
          var userControl = new UserControl_choice_0 { Profile = Profile, Ctx = Ctx };
          userControl.BindExact(a);
          new FormDialog(userControl) { Text = "_choice_0" }.ShowDialog();
        }
      };
      this.dataGridViewEx_choice_0.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnAny,
            this.dataGridViewTextBoxColumnXPath});
      this.dataGridViewEx_choice_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.dataGridViewEx_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // button
      this.button.Name = "button";
      this.button.Location = new System.Drawing.Point(552, 15);
      this.button.Size = new System.Drawing.Size(80, 21);
      this.button.Text = "Přidat";
      this.button.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
      this.button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // button2
      this.button2.Name = "button2";
      this.button2.Location = new System.Drawing.Point(552, 36);
      this.button2.Size = new System.Drawing.Size(80, 21);
      this.button2.Text = "Upravit";
      this.button2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
      this.button2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // button3
      this.button3.Name = "button3";
      this.button3.Location = new System.Drawing.Point(552, 57);
      this.button3.Size = new System.Drawing.Size(80, 21);
      this.button3.Text = "Smazat";
      this.button3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
      this.button3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // userControlTransform
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(644, 248);
      this.Name = "userControlTransform";
      this.Text = "userControlTransform";
      this.ResumeLayout(false);
    }
  }
}
