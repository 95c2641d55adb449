namespace Dasta4
{
    using obvaRel;
    using obvaRel.Controls;
    using obvaRel.Util;
    using Nclp;
    using System.Linq;
    using System.Windows.Forms;

    public partial class UserControlNclpveobj_pdlvrType : UserControlBaseWithCtx<Ctx>
    {
        private bool _suppressChangeHandlers;

        /// <summary>
        /// Binds this editor to one record. Calling it again with the same instance returns at
        /// once, so handlers already attached are not attached a second time.
        /// </summary>
        public void BindExact(nclpveobj_pdlvrType model)
        {
            // This is a reference comparison. Binding a different instance runs the whole body
            // again and adds another set of handlers next to the existing ones.
            if (Model == model) return;

            // Model must be assigned before anything below, because every handler and validator
            // reads this.Model rather than the parameter.
            Model = model;

            // The dialog is built and bound only when the link is clicked, so the linked entry is
            // read at click time, not at bind time. The using block disposes the dialog once it
            // closes.
            this.linkLabelKlicveov_RefResolver.Click += (o, e) => { using (var f = new FormDialog(new UserControlNclpveovVetaType() { Profile = Profile, Ctx = this.Ctx }.SideEffect(c => c.BindExact(this.Model.klicveov_RefResolver))) { Text = "klicveov" }) f.ShowDialog(); };
            // Same pattern as the link above. The lambda reads this.Model, so after a rebind it
            // follows whichever record is current.
            this.linkLabelPrvek_RefResolver.Click += (o, e) => { using (var f = new FormDialog(new UserControlNclppvkVetaType() { Profile = Profile, Ctx = this.Ctx }.SideEffect(c => c.BindExact(this.Model.prvek_RefResolver))) { Text = "prvek" }) f.ShowDialog(); };

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateKlicveov, labelKlicveovError);

            // Data source for one ComboBoxTyped

            // Get Required value from Model to corresponding Control
            _suppressChangeHandlers = true;
            comboBoxTypedKlicveov.DataSource = Model.klicveov_ValueSet.Select(m => new TextValue(m._Value, m._MkTxt, m)).ToArray();
            // The DataSource is assigned first so SetValue can match the model value against the
            // list entries. Each entry keeps its value, its display text and the source item.
            comboBoxTypedKlicveov.SetValue(Model.klicveov);

            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            comboBoxTypedKlicveov.TextChanged += (o, e) => { if (!_suppressChangeHandlers) ComboBoxTypedKlicveovChanged(); };
            // Both events call the same handler: TextChanged covers typed text and
            // SelectedValueChanged covers picking from the list. One edit may run the handler
            // twice, so it has to give the same result when repeated.
            comboBoxTypedKlicveov.SelectedValueChanged += (o, e) => { if (!_suppressChangeHandlers) ComboBoxTypedKlicveovChanged(); };

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidatePrvek, labelPrvekError);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedPrvek.DataSource = Model.prvek_ValueSet.Select(m => new TextValue(m._Value, m._MkTxt, m)).ToArray();
            comboBoxTypedPrvek.SetValue(Model.prvek);
            _suppressChangeHandlers = false;

            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            comboBoxTypedPrvek.TextChanged += (o, e) => { if (!_suppressChangeHandlers) ComboBoxTypedPrvekChanged(); };
            // These handlers are attached only after SetValue, so loading the initial value during
            // binding does not write back to the model.
            comboBoxTypedPrvek.SelectedValueChanged += (o, e) => { if (!_suppressChangeHandlers) ComboBoxTypedPrvekChanged(); };


            ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += Model_PropertyChanged;
            // Layout runs after every control has its initial value and state, so the first
            // arrangement matches the bound record.
            VerticalFlowLayout.DoLayout(this);

            // Raised last, once every control and handler is in place.
            OnBound();
        }
    }
}
