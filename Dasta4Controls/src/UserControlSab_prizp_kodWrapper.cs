/*
 * Edits one coded string property of a bound model in a WinForms row, laid out and synchronised
 * like the other wrapper row controls. Its BindExact keeps each handler it attaches in a field.
 * Binding a different model removes those handlers from the old model and the shared child
 * controls, then attaches new ones. Without that, each rebind would add handlers, and combo edits
 * would also write to models that are no longer shown. The model must be set before any handler
 * runs, because every handler reads Model when it fires.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
namespace Dasta4
{
    public class UserControlSab_prizp_kodWrapper : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public Label
        label_comboBoxTypedSab_prizp_kod;
        public ComboBoxTyped<string>
        comboBoxTypedSab_prizp_kod;
        public LinkLabel
        linkLabelSab_prizp_kod_RefResolver;
        public LinkLabel
        linkLabelSab_prizp_kod_RefResolver2;
        public Label
        labelSab_prizp_kodError;
        Sab_prizp_kodWrapper
        boundModel;
        /// <summary>
        /// Hold the exact delegate instances attached by the last BindExact so the next bind can
        /// remove them; all are null until the first bind.
        /// </summary>
        EventHandler refResolverClick;
        EventHandler comboChanged;
        PropertyChangedEventHandler modelPropertyChanged;
        public Sab_prizp_kodWrapper Model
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
        public UserControlSab_prizp_kodWrapper()
        {
            InitializeComponent();
        }
        public override void Bind(IValidatable model)
        {
            this.BindExact((Sab_prizp_kodWrapper)model);
        }
        public void BindExact(Sab_prizp_kodWrapper model)
        {
            // Rebinding the same model is ignored, so its handlers are not attached twice. Binding
            // a different model first detaches the handlers of the previous bind.
            if (this.Model == model)
                return;
            // On the first bind Model is still null, so there is no previous model to detach from;
            // this must run before Model is replaced.
            if (this.Model != null)
                this.Model.PropertyChanged -= modelPropertyChanged;
            // Removing a null delegate is a no-op, so these three lines do nothing on the first
            // bind.
            linkLabelSab_prizp_kod_RefResolver.Click -= refResolverClick;
            comboBoxTypedSab_prizp_kod.TextChanged -= comboChanged;
            comboBoxTypedSab_prizp_kod.SelectedValueChanged -= comboChanged;
            this.Model = model;
            // Assigning inside += stores and attaches the same lambda instance, which is what lets
            // a later -= find and remove it.
            linkLabelSab_prizp_kod_RefResolver
                .Click += refResolverClick = (o, e) =>
                {
                    if (this.Model.sab_prizp_kod_RefResolver == null)
                        return;
                    var control
                        = new UserControlZ_prizpVetaType { Profile = Profile, Ctx = Ctx };
                    control.BindExact(Model.sab_prizp_kod_RefResolver);
                    var form = new FormDialog(control) { Text = "přizpůsobení domácnosti - kód" };
                    form.ShowDialog();
                };
            base.SetValidationResult(Model.ValidateSab_prizp_kod, labelSab_prizp_kodError);
            // Each value-set item becomes a TextValue with klic as the stored value and n55 as the
            // shown text, matching ValueMember and DisplayMember.
            comboBoxTypedSab_prizp_kod
                .DataSource
                = Model.sab_prizp_kod_ValueSet
                    .Select(o => new TextValue { Value = o.klic, Text = o.n55 })
                    .ToArray();
            comboBoxTypedSab_prizp_kod.SetValue(Model.sab_prizp_kod);
            // One delegate serves both combo events, so both subscriptions are removed by the two
            // -= calls at the next rebind.
            comboChanged = (o, e) => ComboBoxTypedSab_prizp_kodChanged();
            comboBoxTypedSab_prizp_kod.TextChanged += comboChanged;
            comboBoxTypedSab_prizp_kod.SelectedValueChanged += comboChanged;
            // The handler is attached to the new model, and the next rebind removes it through
            // this.Model before Model is reassigned.
            model.PropertyChanged += modelPropertyChanged = (o, e) =>
            {
                switch (e.PropertyName)
                {
                    case "sab_prizp_kod":
                        comboBoxTypedSab_prizp_kod.Value = Model.sab_prizp_kod;
                        base.SetValidationResult(Model.ValidateSab_prizp_kod, labelSab_prizp_kodError);
                        break;
                }
            };
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }
        public void ComboBoxTypedSab_prizp_kodChanged()
        {
            // An empty combo value is stored as null, so an empty selection reaches the model as
            // null, not "".
            this.Model.sab_prizp_kod
                = comboBoxTypedSab_prizp_kod.Value == "" ? null : comboBoxTypedSab_prizp_kod.Value;
            base.SetValidationResult(Model.ValidateSab_prizp_kod, labelSab_prizp_kodError);
        }
        /// <summary>
        /// The "Vybrat" handler is attached here once, not in BindExact, so rebinding never doubles
        /// it; it writes the klic of the first selected item and ignores a null or empty result.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_comboBoxTypedSab_prizp_kod = new Label();
            this.comboBoxTypedSab_prizp_kod = new ComboBoxTyped<string>();
            this.linkLabelSab_prizp_kod_RefResolver = new LinkLabel();
            this.linkLabelSab_prizp_kod_RefResolver2 = new LinkLabel();
            this.labelSab_prizp_kodError = new Label();
            SuspendLayout();
            Controls.Add(this.label_comboBoxTypedSab_prizp_kod);
            Controls.Add(this.comboBoxTypedSab_prizp_kod);
            Controls.Add(this.linkLabelSab_prizp_kod_RefResolver);
            Controls.Add(this.linkLabelSab_prizp_kod_RefResolver2);
            Controls.Add(this.labelSab_prizp_kodError);
            // 
            // label_comboBoxTypedSab_prizp_kod
            // 
            this.label_comboBoxTypedSab_prizp_kod.Name = "label_comboBoxTypedSab_prizp_kod";
            this.label_comboBoxTypedSab_prizp_kod.Location = new Point(5, 5);
            this.label_comboBoxTypedSab_prizp_kod.Size = new Size(150, 21);
            this.label_comboBoxTypedSab_prizp_kod.Text = "přizpůsobení domácnosti - kód";
            this.label_comboBoxTypedSab_prizp_kod.AutoEllipsis = true;
            this.label_comboBoxTypedSab_prizp_kod.SetToolTip(
@"SNOMED CT: 467158009| Bath/shower chair 465153004| Stairlift, chair 465302005| Assistive toilet 705401004| Assistive bed 705390009| Home and premises assistive furnishing/adaptation 360303004| Hand rail (volitelné)"
                );
            this.label_comboBoxTypedSab_prizp_kod.Padding = new Padding(0,0,0,0);
            this.label_comboBoxTypedSab_prizp_kod.Margin = new Padding(0,0,0,0);
            // 
            // comboBoxTypedSab_prizp_kod
            // 
            this.comboBoxTypedSab_prizp_kod.Name = "comboBoxTypedSab_prizp_kod";
            this.comboBoxTypedSab_prizp_kod.Location = new Point(156, 5);
            this.comboBoxTypedSab_prizp_kod.Size = new Size(300, 21);
            this.comboBoxTypedSab_prizp_kod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedSab_prizp_kod.DisplayMember = "Text";
            this.comboBoxTypedSab_prizp_kod.ValueMember = "Value";
            this.comboBoxTypedSab_prizp_kod.SetToolTip(
@"SNOMED CT: 467158009| Bath/shower chair 465153004| Stairlift, chair 465302005| Assistive toilet 705401004| Assistive bed 705390009| Home and premises assistive furnishing/adaptation 360303004| Hand rail (volitelné)"
                );
            this.comboBoxTypedSab_prizp_kod.Padding = new Padding(0,0,0,0);
            this.comboBoxTypedSab_prizp_kod.Margin = new Padding(0,0,0,0);
            // 
            // linkLabelSab_prizp_kod_RefResolver
            // 
            this.linkLabelSab_prizp_kod_RefResolver.Name = "linkLabelSab_prizp_kod_RefResolver";
            this.linkLabelSab_prizp_kod_RefResolver.Location = new Point(457, 5);
            this.linkLabelSab_prizp_kod_RefResolver.Size = new Size(45, 21);
            this.linkLabelSab_prizp_kod_RefResolver.Text = "Zobrazit";
            this.linkLabelSab_prizp_kod_RefResolver.Padding = new Padding(0,0,0,0);
            this.linkLabelSab_prizp_kod_RefResolver.Margin = new Padding(0,0,0,0);
            // 
            // linkLabelSab_prizp_kod_RefResolver2
            // 
            this.linkLabelSab_prizp_kod_RefResolver2.Name = "linkLabelSab_prizp_kod_RefResolver2";
            this.linkLabelSab_prizp_kod_RefResolver2.Location = new Point(503, 5);
            this.linkLabelSab_prizp_kod_RefResolver2.Size = new Size(45, 21);
            this.linkLabelSab_prizp_kod_RefResolver2.Text = "Vybrat";
            this.linkLabelSab_prizp_kod_RefResolver2.Click += (o, e) => {
                var xs = FormItemSelector.SelectItems(Model.sab_prizp_kod_ValueSet, "sab_prizp_kod");
                if (xs != null && xs.Any())
                    Model.sab_prizp_kod = xs.Select(x => x.klic).First();
            };
            this.linkLabelSab_prizp_kod_RefResolver2.Padding = new Padding(0,0,0,0);
            this.linkLabelSab_prizp_kod_RefResolver2.Margin = new Padding(0,0,0,0);
            // 
            // labelSab_prizp_kodError
            // 
            this.labelSab_prizp_kodError.Name = "labelSab_prizp_kodError";
            this.labelSab_prizp_kodError.Location = new Point(549, 5);
            this.labelSab_prizp_kodError.Size = new Size(150, 21);
            this.labelSab_prizp_kodError.AutoEllipsis = true;
            this.labelSab_prizp_kodError.ForeColor = System.Drawing.Color.Red;
            this.labelSab_prizp_kodError.Padding = new Padding(0,0,0,0);
            this.labelSab_prizp_kodError.Margin = new Padding(0,0,0,0);
            // 
            // UserControlSab_prizp_kodWrapper
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0,0,0,0);
            ClientSize = new Size(700, 31);
            Name = "userControlSab_prizp_kodWrapper";
            this.Text = "userControlSab_prizp_kodWrapper";
            ResumeLayout(false);
        }
        public override string ToString()
        {
            // Formats each child field; a null one such as an unset components container becomes
            // "" and is left out of the ", "-joined result.
            string[]
            xs
                = {
                    $"{components}",
                    $"{label_comboBoxTypedSab_prizp_kod}",
                    $"{comboBoxTypedSab_prizp_kod}",
                    $"{linkLabelSab_prizp_kod_RefResolver}",
                    $"{linkLabelSab_prizp_kod_RefResolver2}",
                    $"{labelSab_prizp_kodError}",
                };
            return xs
                .Where(o => o != "")
                .Join(", ");
        }
    }
}
