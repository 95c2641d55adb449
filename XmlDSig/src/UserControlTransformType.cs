/*
 * A WinForms control that edits a TransformType model. A grid lists its _choice_0 entries, with
 * buttons to add, edit and delete them, and a text box edits Algorithm, with validation messages
 * shown in a red label. The constructor builds and places the child controls once. Bind and
 * BindExact then attach a model: they wire the handlers on the first bind only, point the grid at
 * the model's list, load the text and run layout. The handlers read Model when they fire, so after
 * a rebind they act on the newest model. The static hooks let outside code replace the default add
 * dialog and veto removals.
 */
using obvaRel.Controls;
using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;

namespace XmlDSig {
  public class UserControlTransformType : UserControlBaseWithCtx<Ctx> {

    /// <summary>
    /// When set, the add button calls only this with the current model and opens no dialog. It is
    /// static, so every instance of this control shares it.
    /// </summary>
    static public Action<TransformType> _choice_0Add {get;set;}
    /// <summary>
    /// Called before each selected row is removed. Returning false stops the delete loop at that
    /// row, so it and any later rows stay. When null, every selected row is removed without asking.
    /// </summary>
    static public Func<TransformType, TransformType.__choiceType_0, Task<bool>> _choice_0Remove {get;set;}

    TransformType _Model;
    /// <summary>
    /// Set at the end of the first BindExact. Without it, each rebind would subscribe the handlers
    /// again and one click would run them several times.
    /// </summary>
    bool _HandlersAttached;
    public TransformType Model {get{return _Model;}set{_Model = value;}}
    public override obvaRel.Xsd.IValidatable Validatable {get{return Model;}}

    obvaRel.Xsd.ValidationProfile _Profile;
    public override obvaRel.Xsd.ValidationProfile Profile {get{return _Profile;} set{_Profile = value;}}

    public UserControlTransformType () {
      InitializeComponent ();
    }

    /// <summary>
    /// The cast throws if model is some other IValidatable type.
    /// </summary>
    public override void Bind (obvaRel.Xsd.IValidatable model) {
      BindExact((TransformType) model);
    }

    public void BindExact (TransformType model) {
      // Rebinding the same instance returns at once, so the grid source and the text box are not
      // reset.
      if (Model == model) return;
      Model = model;

      if (!_HandlersAttached) {
      // TransformType_choice_0
      button.Click += delegate {
        if (_choice_0Add != null)  _choice_0Add (Model);
        else {
          // The new entry gets the current model as __Parent. It is appended to Model._choice_0
          // only if the dialog returns OK; cancelling discards it.
          var _ = new UserControl_choice_0  {Profile = Profile, Ctx = this.Ctx};
          _.BindExact (new TransformType.__choiceType_0 {__Parent = Model});
          if (new FormDialog (_) {Text = "_choice_0"}.ShowDialog () == DialogResult.OK) Model._choice_0.Add (_.Model);
        }
      };

      // Only the first selected row is opened, and the dialog edits the bound item in place, so no
      // OK check is needed.
      button2.Click += delegate {
        if (dataGridViewEx_choice_0.SelectedRows.Count > 0) {
          var _ = (TransformType.__choiceType_0) dataGridViewEx_choice_0.SelectedRows[0].DataBoundItem;
          var __ = new UserControl_choice_0 {Profile = Profile, Ctx = this.Ctx};
          __.BindExact (_);
          new FormDialog (__) {Text = "_choice_0"}.ShowDialog ();
        }
      };

      // Async so it can await the removal hook for each row in turn before removing that row.
      button3.Click += async delegate {
        foreach (DataGridViewRow _ in dataGridViewEx_choice_0.SelectedRows.Cast<DataGridViewRow> ()) {
          if (_choice_0Remove != null) { if ( ! await _choice_0Remove (Model, (TransformType.__choiceType_0) _.DataBoundItem)) break; }
          // Reached only when there is no hook, or the hook returned true for this row.
          dataGridViewEx_choice_0.Rows.Remove (_);
        }
      };
      }

      // Assigned again on every bind so the grid shows the list of the model just bound.
      dataGridViewEx_choice_0.DataSource = Model._choice_0;
      // Shows the validation state of the stored Algorithm before the user types anything.
      SetValidationResult (Model.ValidateAlgorithm, labelAlgorithmError);

      // On the first bind the text is assigned before the handlers are attached, so this initial
      // value is not written back to the model.
      textBoxAlgorithm.Text = Model.Algorithm;
      if (!_HandlersAttached) {
      textBoxAlgorithm.TextChanged += delegate {TextBoxAlgorithmChanged ();};
      // Both events call the same method, which writes the same value, so running it twice for one
      // keystroke is harmless.
      textBoxAlgorithm.KeyUp += delegate {TextBoxAlgorithmChanged ();};
      _HandlersAttached = true;
      }

      VerticalFlowLayout.DoLayout (this);
      OnBound ();
    }

    /// <summary>
    /// An empty box is stored as null rather than "", so clearing the text removes Algorithm. The
    /// value is then revalidated so the error label matches it.
    /// </summary>
    public void TextBoxAlgorithmChanged () {
      Model.Algorithm = textBoxAlgorithm.Text == "" ? null : textBoxAlgorithm.Text;
      SetValidationResult (Model.ValidateAlgorithm, labelAlgorithmError);
    }

    public System.ComponentModel.IContainer components;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAny;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnXPath;
    public System.Windows.Forms.GroupBox groupBox_choice_0;
    public System.Windows.Forms.Label label_textBoxAlgorithm;
    public System.Windows.Forms.TextBox textBoxAlgorithm;
    public System.Windows.Forms.Label labelAlgorithmError;
    public obvaRel.Controls.DataGridViewEx dataGridViewEx_choice_0;
    public System.Windows.Forms.Button button;
    public System.Windows.Forms.Button button2;
    public System.Windows.Forms.Button button3;

    /// <summary>
    /// Called once from the constructor. It creates every child control and puts the grid and the
    /// three buttons inside the group box.
    /// </summary>
    public void InitializeComponent () {

      dataGridViewTextBoxColumnAny = new System.Windows.Forms.DataGridViewTextBoxColumn ();
      dataGridViewTextBoxColumnXPath = new System.Windows.Forms.DataGridViewTextBoxColumn ();
      groupBox_choice_0 = new System.Windows.Forms.GroupBox ();
      label_textBoxAlgorithm = new System.Windows.Forms.Label ();
      textBoxAlgorithm = new System.Windows.Forms.TextBox ();
      labelAlgorithmError = new System.Windows.Forms.Label ();
      dataGridViewEx_choice_0 = new obvaRel.Controls.DataGridViewEx ();
      button = new System.Windows.Forms.Button ();
      button2 = new System.Windows.Forms.Button ();
      button3 = new System.Windows.Forms.Button ();

      // Layout is suspended while the controls are added and sized. ResumeLayout(false) then skips
      // the immediate layout pass.
      SuspendLayout ();
      Controls.Add(groupBox_choice_0);
      Controls.Add(label_textBoxAlgorithm);
      Controls.Add(textBoxAlgorithm);
      Controls.Add(labelAlgorithmError);
      // dataGridViewTextBoxColumnAny
      dataGridViewTextBoxColumnAny.Name = "dataGridViewTextBoxColumnAny";
      dataGridViewTextBoxColumnAny.HeaderText = "any";
      // DataPropertyName binds this column to the "any" property of each _choice_0 item; the XPath
      // column below works the same way.
      dataGridViewTextBoxColumnAny.DataPropertyName = "any";
      // dataGridViewTextBoxColumnXPath
      dataGridViewTextBoxColumnXPath.Name = "dataGridViewTextBoxColumnXPath";
      dataGridViewTextBoxColumnXPath.HeaderText = "XPath";
      dataGridViewTextBoxColumnXPath.DataPropertyName = "XPath";
      // groupBox_choice_0
      groupBox_choice_0.Name = "groupBox_choice_0";
      groupBox_choice_0.Location = new System.Drawing.Point(5, 5);
      groupBox_choice_0.Size = new System.Drawing.Size(634, 217);
      groupBox_choice_0.Text = "_choice_0";
      groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
      groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      groupBox_choice_0.Controls.Add(dataGridViewEx_choice_0);
      groupBox_choice_0.Controls.Add(button);
      groupBox_choice_0.Controls.Add(button2);
      groupBox_choice_0.Controls.Add(button3);
      // label_textBoxAlgorithm
      label_textBoxAlgorithm.Name = "label_textBoxAlgorithm";
      // y = 222 is the group box top 5 plus its height 217, so the Algorithm row sits directly
      // under the box.
      label_textBoxAlgorithm.Location = new System.Drawing.Point(5, 222);
      label_textBoxAlgorithm.Size = new System.Drawing.Size(150, 21);
      label_textBoxAlgorithm.Text = "Algorithm";
      label_textBoxAlgorithm.AutoEllipsis = true;
      label_textBoxAlgorithm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      label_textBoxAlgorithm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // textBoxAlgorithm
      textBoxAlgorithm.Name = "textBoxAlgorithm";
      // x = 155 is the label's x of 5 plus its width of 150. The error label at 455 likewise
      // follows 155 + 300.
      textBoxAlgorithm.Location = new System.Drawing.Point(155, 222);
      textBoxAlgorithm.Size = new System.Drawing.Size(300, 21);
      textBoxAlgorithm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxAlgorithm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelAlgorithmError
      labelAlgorithmError.Name = "labelAlgorithmError";
      labelAlgorithmError.Location = new System.Drawing.Point(455, 222);
      labelAlgorithmError.Size = new System.Drawing.Size(150, 21);
      labelAlgorithmError.AutoEllipsis = true;
      labelAlgorithmError.ForeColor = System.Drawing.Color.Red;
      labelAlgorithmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAlgorithmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // dataGridViewEx_choice_0
      dataGridViewEx_choice_0.Name = "dataGridViewEx_choice_0";
      dataGridViewEx_choice_0.Location = new System.Drawing.Point(2, 15);
      dataGridViewEx_choice_0.Size = new System.Drawing.Size(550, 200);
      // Turned off so new entries come only through the add button and its dialog.
      dataGridViewEx_choice_0.AllowUserToAddRows = false;
      // Anchored on all four sides, so the grid stretches with the group box.
      dataGridViewEx_choice_0.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Bottom)
        | AnchorStyles.Left)
        | AnchorStyles.Right)
      );
      dataGridViewEx_choice_0.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      // Double-click repeats the edit button's behaviour. It is attached here, once per instance,
      // so it needs no _HandlersAttached guard.
      dataGridViewEx_choice_0.DoubleClick += delegate {
        if (dataGridViewEx_choice_0.SelectedRows.Count > 0) {
          var _ = (TransformType.__choiceType_0) dataGridViewEx_choice_0.SelectedRows[0].DataBoundItem;
          var __ = new UserControl_choice_0 {Profile = Profile, Ctx = this.Ctx};
          __.BindExact (_);
          new FormDialog (__) {Text = "_choice_0"}.ShowDialog ();
        }
      };
      dataGridViewEx_choice_0.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        dataGridViewTextBoxColumnAny,
        dataGridViewTextBoxColumnXPath
      });
      dataGridViewEx_choice_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      dataGridViewEx_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // button
      button.Name = "button";
      // The buttons stack at y = 15, 36 and 57, each 21 pixels apart, equal to their height. A
      // right anchor keeps them beside the grid's right edge.
      button.Location = new System.Drawing.Point(552, 15);
      button.Size = new System.Drawing.Size(80, 21);
      button.Text = "Přidat";
      button.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
      button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // button2
      button2.Name = "button2";
      button2.Location = new System.Drawing.Point(552, 36);
      button2.Size = new System.Drawing.Size(80, 21);
      button2.Text = "Upravit";
      button2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
      button2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // button3
      button3.Name = "button3";
      button3.Location = new System.Drawing.Point(552, 57);
      button3.Size = new System.Drawing.Size(80, 21);
      button3.Text = "Smazat";
      button3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
      button3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // userControlTransformType
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // Width 644 = padding 5 + group box 634 + padding 5. Height 248 = row top 222 + row height
      // 21 + padding 5.
      ClientSize = new System.Drawing.Size(644, 248);
      Name = "userControlTransformType";
      Text = "userControlTransformType";
      ResumeLayout (false);
    }

    /// <summary>
    /// Builds a comma-separated list of the string forms of the component fields and drops empty
    /// entries. components is never assigned here, and string.Concat turns null into "", so it is
    /// left out.
    /// </summary>
    public override string ToString () {
      return (new string[] {
        string.Concat ( components),
        string.Concat ( dataGridViewTextBoxColumnAny),
        string.Concat ( dataGridViewTextBoxColumnXPath),
        string.Concat ( groupBox_choice_0),
        string.Concat ( label_textBoxAlgorithm),
        string.Concat ( textBoxAlgorithm),
        string.Concat ( labelAlgorithmError),
        string.Concat ( dataGridViewEx_choice_0),
        string.Concat ( button),
        string.Concat ( button2),
        string.Concat ( button3)
      }).Where (_=>(_ != "")).Join (", ");
    }
  }
}
