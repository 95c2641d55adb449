/*
 * Edits one coded string property of a bound model as a WinForms row: a caption label, a drop-down
 * of allowed codes, two link labels and a red error label, placed left to right.
 * InitializeComponent builds and places the child controls in the constructor, so they exist
 * before BindExact uses them. BindExact fills the drop-down from the model's value set and selects
 * the current code. It then keeps both sides in step: edits in the combo are written to the model
 * and validated, and a PropertyChanged for this property is copied back into the combo.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
namespace Dasta4
{
    public class UserControlSab_bariery_kodWrapper : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public Label
        label_comboBoxTypedSab_bariery_kod;
        public ComboBoxTyped<string>
        comboBoxTypedSab_bariery_kod;
        public LinkLabel
        linkLabelSab_bariery_kod_RefResolver;
        public LinkLabel
        linkLabelSab_bariery_kod_RefResolver2;
        public Label
        labelSab_bariery_kodError;
        Sab_bariery_kodWrapper
        boundModel;
        public Sab_bariery_kodWrapper Model
        {
            get => boundModel;
            set => boundModel = value;
        }
        public override IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }
        ValidationProfile
        validationProfile;
        public override ValidationProfile Profile
        {
            get => validationProfile;
            set => validationProfile = value;
        }
        public UserControlSab_bariery_kodWrapper()
        {
            InitializeComponent();
        }
        public override void Bind(IValidatable model)
        {
            // Casts to the concrete wrapper type, so a model of any other type throws
            // InvalidCastException.
            this.BindExact((Sab_bariery_kodWrapper)model);
        }
        public void BindExact(Sab_bariery_kodWrapper model)
        {
            // Rebinding the same reference returns at once, so the lambdas below are not attached
            // again for that model.
            if (this.Model == model)
                return;
            this.Model = model;
            linkLabelSab_bariery_kod_RefResolver
                .Click += (o, e) =>
                {
                    // The link does nothing while the model has no referenced record to show.
                    if (this.Model.sab_bariery_kod_RefResolver == null)
                        return;
                    var control
                        = new UserControlZ_barierVetaType { Profile = Profile, Ctx = Ctx };
                    control.BindExact(Model.sab_bariery_kod_RefResolver);
                    var form = new FormDialog(control) { Text = "bariéry - kód" };
                    form.ShowDialog();
                };
            base.SetValidationResult(Model.ValidateSab_bariery_kod, labelSab_bariery_kodError);
            // Each value-set item becomes a TextValue with klic as the stored value and n55 as the
            // shown text, matching ValueMember "Value" and DisplayMember "Text" set in
            // InitializeComponent.
            comboBoxTypedSab_bariery_kod
                .DataSource
                = Model.sab_bariery_kod_ValueSet
                    .Select(o => new TextValue { Value = o.klic, Text = o.n55 })
                    .ToArray();
            comboBoxTypedSab_bariery_kod.SetValue(Model.sab_bariery_kod);
            // Both events go to the same handler, so one user change can write the same code to
            // the model more than once.
            comboBoxTypedSab_bariery_kod.TextChanged += (o, e) =>
                ComboBoxTypedSab_bariery_kodChanged();
            comboBoxTypedSab_bariery_kod.SelectedValueChanged += (o, e) =>
                ComboBoxTypedSab_bariery_kodChanged();
            // Only the "sab_bariery_kod" property name is handled; changes to any other property
            // are ignored here.
            model.PropertyChanged += (o, e) =>
            {
                switch (e.PropertyName)
                {
                    case "sab_bariery_kod":
                        comboBoxTypedSab_bariery_kod.Value = Model.sab_bariery_kod;
                        base.SetValidationResult(Model.ValidateSab_bariery_kod, labelSab_bariery_kodError);
                        break;
                }
            };
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }
        public void ComboBoxTypedSab_bariery_kodChanged()
        {
            // An empty combo value is stored as null, so "nothing chosen" reaches the model as
            // null rather than "".
            this.Model.sab_bariery_kod
                = comboBoxTypedSab_bariery_kod.Value == "" ? null : comboBoxTypedSab_bariery_kod.Value;
            base.SetValidationResult(Model.ValidateSab_bariery_kod, labelSab_bariery_kodError);
        }
        /// <summary>
        /// The "Vybrat" click handler is attached here once and reads Model at click time; it keeps
        /// only the klic of the first selected item, and a null or empty selection leaves the model
        /// unchanged.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_comboBoxTypedSab_bariery_kod = new Label();
            this.comboBoxTypedSab_bariery_kod = new ComboBoxTyped<string>();
            this.linkLabelSab_bariery_kod_RefResolver = new LinkLabel();
            this.linkLabelSab_bariery_kod_RefResolver2 = new LinkLabel();
            this.labelSab_bariery_kodError = new Label();
            SuspendLayout();
            Controls.Add(this.label_comboBoxTypedSab_bariery_kod);
            Controls.Add(this.comboBoxTypedSab_bariery_kod);
            Controls.Add(this.linkLabelSab_bariery_kod_RefResolver);
            Controls.Add(this.linkLabelSab_bariery_kod_RefResolver2);
            Controls.Add(this.labelSab_bariery_kodError);
            // 
            // label_comboBoxTypedSab_bariery_kod
            // 
            this.label_comboBoxTypedSab_bariery_kod.Name = "label_comboBoxTypedSab_bariery_kod";
            this.label_comboBoxTypedSab_bariery_kod.Location = new Point(5, 5);
            this.label_comboBoxTypedSab_bariery_kod.Size = new Size(150, 21);
            this.label_comboBoxTypedSab_bariery_kod.Text = "bariéry - kód";
            this.label_comboBoxTypedSab_bariery_kod.AutoEllipsis = true;
            this.label_comboBoxTypedSab_bariery_kod.SetToolTip(
@"SNOMED CT: 160708008| Stairs in house 609241003| Lives in apartment with elevator access 715758005| Access to residence by stairs 424948003| Obstructed means of residential entrance 423155007| Housing contains structural barriers to movement 424661000| Cluttered living space 424415008| Dirty living conditions 224152001| Keeps pets 423527000| Unsafe floor covering (volitelné)"
                );
            this.label_comboBoxTypedSab_bariery_kod.Padding = new Padding(0,0,0,0);
            this.label_comboBoxTypedSab_bariery_kod.Margin = new Padding(0,0,0,0);
            // 
            // comboBoxTypedSab_bariery_kod
            // 
            this.comboBoxTypedSab_bariery_kod.Name = "comboBoxTypedSab_bariery_kod";
            this.comboBoxTypedSab_bariery_kod.Location = new Point(156, 5);
            this.comboBoxTypedSab_bariery_kod.Size = new Size(300, 21);
            this.comboBoxTypedSab_bariery_kod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedSab_bariery_kod.DisplayMember = "Text";
            this.comboBoxTypedSab_bariery_kod.ValueMember = "Value";
            this.comboBoxTypedSab_bariery_kod.SetToolTip(
@"SNOMED CT: 160708008| Stairs in house 609241003| Lives in apartment with elevator access 715758005| Access to residence by stairs 424948003| Obstructed means of residential entrance 423155007| Housing contains structural barriers to movement 424661000| Cluttered living space 424415008| Dirty living conditions 224152001| Keeps pets 423527000| Unsafe floor covering (volitelné)"
                );
            this.comboBoxTypedSab_bariery_kod.Padding = new Padding(0,0,0,0);
            this.comboBoxTypedSab_bariery_kod.Margin = new Padding(0,0,0,0);
            // 
            // linkLabelSab_bariery_kod_RefResolver
            // 
            this.linkLabelSab_bariery_kod_RefResolver.Name = "linkLabelSab_bariery_kod_RefResolver";
            this.linkLabelSab_bariery_kod_RefResolver.Location = new Point(457, 5);
            this.linkLabelSab_bariery_kod_RefResolver.Size = new Size(45, 21);
            this.linkLabelSab_bariery_kod_RefResolver.Text = "Zobrazit";
            this.linkLabelSab_bariery_kod_RefResolver.Padding = new Padding(0,0,0,0);
            this.linkLabelSab_bariery_kod_RefResolver.Margin = new Padding(0,0,0,0);
            // 
            // linkLabelSab_bariery_kod_RefResolver2
            // 
            this.linkLabelSab_bariery_kod_RefResolver2.Name = "linkLabelSab_bariery_kod_RefResolver2";
            this.linkLabelSab_bariery_kod_RefResolver2.Location = new Point(503, 5);
            this.linkLabelSab_bariery_kod_RefResolver2.Size = new Size(45, 21);
            this.linkLabelSab_bariery_kod_RefResolver2.Text = "Vybrat";
            this.linkLabelSab_bariery_kod_RefResolver2.Click += (o, e) => {
                var xs = FormItemSelector.SelectItems(Model.sab_bariery_kod_ValueSet, "sab_bariery_kod");
                if (xs != null && xs.Any())
                    Model.sab_bariery_kod = xs.Select(x => x.klic).First();
            };
            this.linkLabelSab_bariery_kod_RefResolver2.Padding = new Padding(0,0,0,0);
            this.linkLabelSab_bariery_kod_RefResolver2.Margin = new Padding(0,0,0,0);
            // 
            // labelSab_bariery_kodError
            // 
            this.labelSab_bariery_kodError.Name = "labelSab_bariery_kodError";
            this.labelSab_bariery_kodError.Location = new Point(549, 5);
            this.labelSab_bariery_kodError.Size = new Size(150, 21);
            this.labelSab_bariery_kodError.AutoEllipsis = true;
            this.labelSab_bariery_kodError.ForeColor = System.Drawing.Color.Red;
            this.labelSab_bariery_kodError.Padding = new Padding(0,0,0,0);
            this.labelSab_bariery_kodError.Margin = new Padding(0,0,0,0);
            // 
            // UserControlSab_bariery_kodWrapper
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0,0,0,0);
            ClientSize = new Size(700, 31);
            Name = "userControlSab_bariery_kodWrapper";
            this.Text = "userControlSab_bariery_kodWrapper";
            ResumeLayout(false);
        }
        public override string ToString()
        {
            string[]
            xs
                = {
                    $"{components}",
                    $"{label_comboBoxTypedSab_bariery_kod}",
                    $"{comboBoxTypedSab_bariery_kod}",
                    $"{linkLabelSab_bariery_kod_RefResolver}",
                    $"{linkLabelSab_bariery_kod_RefResolver2}",
                    $"{labelSab_bariery_kodError}",
                };
            // A null field interpolates to "", and such entries are dropped before joining with ",
            // ".
            return xs
                .Where(o => o != "")
                .Join(", ");
        }
    }
}
