/*
 * Shows one lpType._lp_zpType model in a WinForms control and writes the user's edits back to it.
 * BindExact is the only entry point. It raises the loading flag and moves the PropertyChanged
 * listener to the new model. It then copies each string property into its text box and, on the
 * first bind only, wires the text box and checkbox events that later push edits into whatever
 * Model is current. The first two properties have a plain text box; every later one also has a
 * checkbox, where unchecked stands for null and checked for the box text. The handlers and
 * BindExact share the loading flag, and after the last field BindExact clears it, listens to the
 * new model, and calls DoLayout and then OnBound.
 */
using System.Windows.Forms;

namespace Dasta4
{
    public partial class UserControl_lp_zpType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// True only from the start of a bind until every field has been loaded. Every TextChanged
        /// handler and every CheckedChanged handler tests it, so the Text and Checked values that
        /// BindExact assigns are not taken as user edits and copied back into Model. The KeyUp
        /// handlers do not test it, but assigning Text or Checked raises no key events, so a bind
        /// never reaches them.
        /// </summary>
        bool loading;
        /// <summary>
        /// Fills the controls from model and, on the first call, wires the control events. The
        /// model must not be null, since its properties and validation members are read directly.
        /// Later calls reuse the handlers wired by the first call. Binding model A and then model B
        /// leaves the handlers as they were, so typing in a box after that runs the same change
        /// method, which now finds B in Model.
        /// </summary>
        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ilb.lpType._lp_zpType model)
        {
            // Reference equality only. Binding the same instance again returns before anything
            // else runs. A different instance that is equal in content is loaded below.
            if (Model == model)
                return;
            // Handlers are attached at the first bind only and read Model when they run; while a
            // bind loads the values they write nothing back, and a later bind moves the model
            // listener from the model shown before to this one.
            bool attach = Model == null;
            // Unhooks ModelPropertyChanged from the model shown until now, so that object's later
            // changes no longer reach this control. The cast goes through INotifyPropertyChanged,
            // so the event is reached even if the model class implements it explicitly. On the
            // first bind Model is null and this step is skipped.
            if (Model != null) ((System.ComponentModel.INotifyPropertyChanged)Model).PropertyChanged -= ModelPropertyChanged;
            // Set before the first Text or Checked assignment. If it were set later, the
            // TextChanged raised by loading a value would call the change method and copy the box
            // text back into the freshly bound model.
            loading = true;

            // Stored before any field is read, so the validation members, the property reads below
            // and every handler that runs from now on all use the new instance.
            Model = model;
            // Passes the validation member for klic_nclp together with the error label that
            // belongs to its box. Each field below repeats this pairing before its text is loaded.
            SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
            // Neither this property nor nclpnazlpk has a checkbox, so their boxes stay editable. A
            // null value shows as an empty box, because a WinForms Text set to null reads back as
            // an empty string. Since loading is set, that change is not written back, and the
            // model keeps null until the user edits the box.
            textBoxKlic_nclp.Text = Model.klic_nclp;
            // Only the first bind attaches these handlers, so rebinding never stacks duplicates.
            // TextChanged catches every change to the text, including paste and assignments made
            // by code after binding; it is ignored only while loading.
            if (attach) textBoxKlic_nclp.TextChanged += (o, e) => { if (!loading) TextBoxKlic_nclpChanged(); };
            // KeyUp calls the same method without testing loading. For a typed character,
            // TextChanged and then KeyUp both reach TextBoxKlic_nclpChanged, so one keystroke
            // calls it twice with the same text. KeyUp also fires for keys that leave the text
            // unchanged, such as arrows, and then passes the unchanged text in again.
            if (attach) textBoxKlic_nclp.KeyUp += (o, e) => TextBoxKlic_nclpChanged();
            // The second field without a checkbox follows the same order: validation, text, then
            // the two handlers.
            SetValidationResult(Model.ValidateNclpnazlpk, labelNclpnazlpkError);
            textBoxNclpnazlpk.Text = Model.nclpnazlpk;
            if (attach) textBoxNclpnazlpk.TextChanged += (o, e) => { if (!loading) TextBoxNclpnazlpkChanged(); };
            if (attach) textBoxNclpnazlpk.KeyUp += (o, e) => TextBoxNclpnazlpkChanged();
            // From here on, every field is optional and has a checkbox named checkBox_ followed by
            // the text box name. Unchecked means the model property is null; checked means it
            // holds the box text.
            SetValidationResult(Model.ValidateLclpnazevlp1, labelLclpnazevlp1Error);
            // The text is loaded before the checkbox state is set. A null property therefore
            // leaves an empty, disabled box. An empty string still counts as a value: lclpnazevlp1
            // == "" gives an empty box that is checked and enabled.
            textBoxLclpnazevlp1.Text = Model.lclpnazevlp1;
            // The chained assignment runs right to left: Enabled gets the null test first and
            // Checked then takes the same value. For example, null gives an unchecked box and a
            // disabled text box, and "x" gives checked and enabled. On the first bind no
            // CheckedChanged handler is attached yet, and on later binds loading makes it return.
            checkBox_textBoxLclpnazevlp1.Checked = textBoxLclpnazevlp1.Enabled = Model.lclpnazevlp1 != null;
            // While the checkbox is off, the text box is disabled, so user typing reaches
            // TextBoxLclpnazevlp1Changed only when the field is switched on.
            if (attach) textBoxLclpnazevlp1.TextChanged += (o, e) => { if (!loading) TextBoxLclpnazevlp1Changed(); };
            if (attach) textBoxLclpnazevlp1.KeyUp += (o, e) => TextBoxLclpnazevlp1Changed();
            // The two lambda parameters are not used. The handler works only from the checkbox,
            // text box and label it refers to, and from the current Model.
            if (attach) checkBox_textBoxLclpnazevlp1.CheckedChanged += (e, o) =>
            {
                // Stops the handler when Checked is changed by BindExact itself. Without this
                // test, a bind that flips the checkbox would set the property to null or overwrite
                // it with stale box text.
                if (loading) return;
                // One boolean drives both controls. Switching the field off disables the box and
                // hides its error label together, and switching it on enables the box and shows
                // the label again. Bind does not set Visible on this label itself.
                labelLclpnazevlp1Error.Visible = textBoxLclpnazevlp1.Enabled = checkBox_textBoxLclpnazevlp1.Checked;
                // Switching on copies the current box text into the model and moves focus to the
                // box. Switching off stores null but leaves the text in the box. Worked case: the
                // box shows "abc" and the user unchecks, so lclpnazevlp1 becomes null and the box
                // still shows "abc", now disabled. Checking again sets lclpnazevlp1 back to "abc".
                // This write does not go through TextChanged, so TextBoxLclpnazevlp1Changed is not
                // called for it.
                if (checkBox_textBoxLclpnazevlp1.Checked) { Model.lclpnazevlp1 = textBoxLclpnazevlp1.Text; textBoxLclpnazevlp1.Select(); }
                else Model.lclpnazevlp1 = null;
            };
            // This runs after the handler is attached. The value already matches what was set
            // above, and a CheckBox raises CheckedChanged only when Checked actually changes, so
            // nothing fires here; the handler also does nothing while a bind loads.
            textBoxLclpnazevlp1.Enabled = checkBox_textBoxLclpnazevlp1.Checked = Model.lclpnazevlp1 != null;
            // The second optional field repeats the block above. A new optional field needs the
            // same parts in the same order: validation, Text, the Checked and Enabled pair, the
            // handlers guarded by attach, and then the repeated null test.
            SetValidationResult(Model.ValidateLclpnazevlp2, labelLclpnazevlp2Error);
            textBoxLclpnazevlp2.Text = Model.lclpnazevlp2;
            checkBox_textBoxLclpnazevlp2.Checked = textBoxLclpnazevlp2.Enabled = Model.lclpnazevlp2 != null;
            if (attach) textBoxLclpnazevlp2.TextChanged += (o, e) => { if (!loading) TextBoxLclpnazevlp2Changed(); };
            if (attach) textBoxLclpnazevlp2.KeyUp += (o, e) => TextBoxLclpnazevlp2Changed();
            if (attach) checkBox_textBoxLclpnazevlp2.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclpnazevlp2Error.Visible = textBoxLclpnazevlp2.Enabled = checkBox_textBoxLclpnazevlp2.Checked;
                // Select gives the newly enabled box the input focus, so the user can type at
                // once. It is called only on switching on; switching off leaves focus where it is.
                if (checkBox_textBoxLclpnazevlp2.Checked) { Model.lclpnazevlp2 = textBoxLclpnazevlp2.Text; textBoxLclpnazevlp2.Select(); }
                else Model.lclpnazevlp2 = null;
            };
            // The null test is applied again after the handler is attached. Loading is still true,
            // so even a value different from the one set above would not reach the model here.
            textBoxLclpnazevlp2.Enabled = checkBox_textBoxLclpnazevlp2.Checked = Model.lclpnazevlp2 != null;
            // Names ending in 32 follow the same null and checkbox rule as every other optional
            // field. Within this control they are strings read from and written to Text like the
            // rest.
            SetValidationResult(Model.ValidateNclpsyst32, labelNclpsyst32Error);
            textBoxNclpsyst32.Text = Model.nclpsyst32;
            checkBox_textBoxNclpsyst32.Checked = textBoxNclpsyst32.Enabled = Model.nclpsyst32 != null;
            if (attach) textBoxNclpsyst32.TextChanged += (o, e) => { if (!loading) TextBoxNclpsyst32Changed(); };
            // On a disabled box no key events are raised, so this KeyUp path runs only while
            // checkBox_textBoxNclpsyst32 is checked.
            if (attach) textBoxNclpsyst32.KeyUp += (o, e) => TextBoxNclpsyst32Changed();
            if (attach) checkBox_textBoxNclpsyst32.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelNclpsyst32Error.Visible = textBoxNclpsyst32.Enabled = checkBox_textBoxNclpsyst32.Checked;
                // If the nclpsyst32 setter raises PropertyChanged, ModelPropertyChanged receives
                // it, because by the time a user can toggle the checkbox the listener is attached
                // to the current model. Each handler touches only its own box, label and property,
                // so toggling this field leaves every other field unchanged.
                if (checkBox_textBoxNclpsyst32.Checked) { Model.nclpsyst32 = textBoxNclpsyst32.Text; textBoxNclpsyst32.Select(); }
                else Model.nclpsyst32 = null;
            };
            textBoxNclpsyst32.Enabled = checkBox_textBoxNclpsyst32.Checked = Model.nclpsyst32 != null;
            SetValidationResult(Model.ValidateNclpkomp32, labelNclpkomp32Error);
            textBoxNclpkomp32.Text = Model.nclpkomp32;
            // For example, nclpkomp32 == "5" gives Text "5" with the box checked and enabled. The
            // user can then edit "5" freely, and each edit flows through TextChanged into the
            // model.
            checkBox_textBoxNclpkomp32.Checked = textBoxNclpkomp32.Enabled = Model.nclpkomp32 != null;
            if (attach) textBoxNclpkomp32.TextChanged += (o, e) => { if (!loading) TextBoxNclpkomp32Changed(); };
            if (attach) textBoxNclpkomp32.KeyUp += (o, e) => TextBoxNclpkomp32Changed();
            if (attach) checkBox_textBoxNclpkomp32.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelNclpkomp32Error.Visible = textBoxNclpkomp32.Enabled = checkBox_textBoxNclpkomp32.Checked;
                if (checkBox_textBoxNclpkomp32.Checked) { Model.nclpkomp32 = textBoxNclpkomp32.Text; textBoxNclpkomp32.Select(); }
                else Model.nclpkomp32 = null;
            };
            textBoxNclpkomp32.Enabled = checkBox_textBoxNclpkomp32.Checked = Model.nclpkomp32 != null;
            SetValidationResult(Model.ValidateNclpdrvl32, labelNclpdrvl32Error);
            textBoxNclpdrvl32.Text = Model.nclpdrvl32;
            checkBox_textBoxNclpdrvl32.Checked = textBoxNclpdrvl32.Enabled = Model.nclpdrvl32 != null;
            // After binding, code that assigns textBoxNclpdrvl32.Text still calls
            // TextBoxNclpdrvl32Changed through TextChanged, even while the box is disabled. Only
            // the KeyUp path depends on the box accepting input.
            if (attach) textBoxNclpdrvl32.TextChanged += (o, e) => { if (!loading) TextBoxNclpdrvl32Changed(); };
            if (attach) textBoxNclpdrvl32.KeyUp += (o, e) => TextBoxNclpdrvl32Changed();
            if (attach) checkBox_textBoxNclpdrvl32.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelNclpdrvl32Error.Visible = textBoxNclpdrvl32.Enabled = checkBox_textBoxNclpdrvl32.Checked;
                if (checkBox_textBoxNclpdrvl32.Checked) { Model.nclpdrvl32 = textBoxNclpdrvl32.Text; textBoxNclpdrvl32.Select(); }
                else Model.nclpdrvl32 = null;
            };
            textBoxNclpdrvl32.Enabled = checkBox_textBoxNclpdrvl32.Checked = Model.nclpdrvl32 != null;
            SetValidationResult(Model.ValidateNclpjedn, labelNclpjednError);
            textBoxNclpjedn.Text = Model.nclpjedn;
            // Whether a field gets a checkbox does not follow from its name: nclpjedn is optional
            // here like every field after the first two.
            checkBox_textBoxNclpjedn.Checked = textBoxNclpjedn.Enabled = Model.nclpjedn != null;
            if (attach) textBoxNclpjedn.TextChanged += (o, e) => { if (!loading) TextBoxNclpjednChanged(); };
            if (attach) textBoxNclpjedn.KeyUp += (o, e) => TextBoxNclpjednChanged();
            if (attach) checkBox_textBoxNclpjedn.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelNclpjednError.Visible = textBoxNclpjedn.Enabled = checkBox_textBoxNclpjedn.Checked;
                // Worked case for switching on an empty field: nclpjedn was null, so the box shows
                // "". Checking the box stores "" rather than null in nclpjedn and focuses the box,
                // and typing then updates the value through TextBoxNclpjednChanged.
                if (checkBox_textBoxNclpjedn.Checked) { Model.nclpjedn = textBoxNclpjedn.Text; textBoxNclpjedn.Select(); }
                else Model.nclpjedn = null;
            };
            // On a rebind, this line sets the checkbox from the new model while loading is true. A
            // field that was checked for the old model and is null in the new one ends up
            // unchecked and disabled, with no write to either model.
            textBoxNclpjedn.Enabled = checkBox_textBoxNclpjedn.Checked = Model.nclpjedn != null;
            SetValidationResult(Model.ValidateLclpjednl, labelLclpjednlError);
            textBoxLclpjednl.Text = Model.lclpjednl;
            checkBox_textBoxLclpjednl.Checked = textBoxLclpjednl.Enabled = Model.lclpjednl != null;
            if (attach) textBoxLclpjednl.TextChanged += (o, e) => { if (!loading) TextBoxLclpjednlChanged(); };
            if (attach) textBoxLclpjednl.KeyUp += (o, e) => TextBoxLclpjednlChanged();
            if (attach) checkBox_textBoxLclpjednl.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclpjednlError.Visible = textBoxLclpjednl.Enabled = checkBox_textBoxLclpjednl.Checked;
                // The handler writes to Model at once, outside the loading window. A later bind
                // shows the new instance's value through its own load steps, not through this
                // handler.
                if (checkBox_textBoxLclpjednl.Checked) { Model.lclpjednl = textBoxLclpjednl.Text; textBoxLclpjednl.Select(); }
                else Model.lclpjednl = null;
            };
            textBoxLclpjednl.Enabled = checkBox_textBoxLclpjednl.Checked = Model.lclpjednl != null;
            SetValidationResult(Model.ValidateLclpprepfak, labelLclpprepfakError);
            textBoxLclpprepfak.Text = Model.lclpprepfak;
            checkBox_textBoxLclpprepfak.Checked = textBoxLclpprepfak.Enabled = Model.lclpprepfak != null;
            if (attach) textBoxLclpprepfak.TextChanged += (o, e) => { if (!loading) TextBoxLclpprepfakChanged(); };
            if (attach) textBoxLclpprepfak.KeyUp += (o, e) => TextBoxLclpprepfakChanged();
            if (attach) checkBox_textBoxLclpprepfak.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclpprepfakError.Visible = textBoxLclpprepfak.Enabled = checkBox_textBoxLclpprepfak.Checked;
                if (checkBox_textBoxLclpprepfak.Checked) { Model.lclpprepfak = textBoxLclpprepfak.Text; textBoxLclpprepfak.Select(); }
                else Model.lclpprepfak = null;
            };
            // After a rebind, the value loaded here comes from the new instance, while the handler
            // attached during the first bind still serves this box and now writes to that same new
            // instance.
            textBoxLclpprepfak.Enabled = checkBox_textBoxLclpprepfak.Checked = Model.lclpprepfak != null;
            SetValidationResult(Model.ValidateNclpproc32, labelNclpproc32Error);
            textBoxNclpproc32.Text = Model.nclpproc32;
            checkBox_textBoxNclpproc32.Checked = textBoxNclpproc32.Enabled = Model.nclpproc32 != null;
            if (attach) textBoxNclpproc32.TextChanged += (o, e) => { if (!loading) TextBoxNclpproc32Changed(); };
            if (attach) textBoxNclpproc32.KeyUp += (o, e) => TextBoxNclpproc32Changed();
            if (attach) checkBox_textBoxNclpproc32.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                // The error label's visibility is changed here only when the user toggles. A bind
                // leaves Visible as it was for this label, apart from whatever SetValidationResult
                // does with it.
                labelNclpproc32Error.Visible = textBoxNclpproc32.Enabled = checkBox_textBoxNclpproc32.Checked;
                if (checkBox_textBoxNclpproc32.Checked) { Model.nclpproc32 = textBoxNclpproc32.Text; textBoxNclpproc32.Select(); }
                else Model.nclpproc32 = null;
            };
            textBoxNclpproc32.Enabled = checkBox_textBoxNclpproc32.Checked = Model.nclpproc32 != null;
            SetValidationResult(Model.ValidateLclpmat32l, labelLclpmat32lError);
            textBoxLclpmat32l.Text = Model.lclpmat32l;
            checkBox_textBoxLclpmat32l.Checked = textBoxLclpmat32l.Enabled = Model.lclpmat32l != null;
            // The handler name keeps the property's spelling after a capital first letter:
            // lclpmat32l maps to TextBoxLclpmat32lChanged. Renaming a property means renaming the
            // text box, the checkbox, the label and this method together.
            if (attach) textBoxLclpmat32l.TextChanged += (o, e) => { if (!loading) TextBoxLclpmat32lChanged(); };
            if (attach) textBoxLclpmat32l.KeyUp += (o, e) => TextBoxLclpmat32lChanged();
            if (attach) checkBox_textBoxLclpmat32l.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclpmat32lError.Visible = textBoxLclpmat32l.Enabled = checkBox_textBoxLclpmat32l.Checked;
                if (checkBox_textBoxLclpmat32l.Checked) { Model.lclpmat32l = textBoxLclpmat32l.Text; textBoxLclpmat32l.Select(); }
                else Model.lclpmat32l = null;
            };
            textBoxLclpmat32l.Enabled = checkBox_textBoxLclpmat32l.Checked = Model.lclpmat32l != null;
            SetValidationResult(Model.ValidateLclpodb_do32l, labelLclpodb_do32lError);
            textBoxLclpodb_do32l.Text = Model.lclpodb_do32l;
            checkBox_textBoxLclpodb_do32l.Checked = textBoxLclpodb_do32l.Enabled = Model.lclpodb_do32l != null;
            if (attach) textBoxLclpodb_do32l.TextChanged += (o, e) => { if (!loading) TextBoxLclpodb_do32lChanged(); };
            if (attach) textBoxLclpodb_do32l.KeyUp += (o, e) => TextBoxLclpodb_do32lChanged();
            if (attach) checkBox_textBoxLclpodb_do32l.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclpodb_do32lError.Visible = textBoxLclpodb_do32l.Enabled = checkBox_textBoxLclpodb_do32l.Checked;
                if (checkBox_textBoxLclpodb_do32l.Checked) { Model.lclpodb_do32l = textBoxLclpodb_do32l.Text; textBoxLclpodb_do32l.Select(); }
                else Model.lclpodb_do32l = null;
            };
            // Unchecked and disabled always go together after this line. The two can differ only
            // for the instant between the two assignments, and no guarded handler acts in that gap
            // because loading is true.
            textBoxLclpodb_do32l.Enabled = checkBox_textBoxLclpodb_do32l.Checked = Model.lclpodb_do32l != null;
            SetValidationResult(Model.ValidateLclpodb_mnj, labelLclpodb_mnjError);
            textBoxLclpodb_mnj.Text = Model.lclpodb_mnj;
            checkBox_textBoxLclpodb_mnj.Checked = textBoxLclpodb_mnj.Enabled = Model.lclpodb_mnj != null;
            if (attach) textBoxLclpodb_mnj.TextChanged += (o, e) => { if (!loading) TextBoxLclpodb_mnjChanged(); };
            if (attach) textBoxLclpodb_mnj.KeyUp += (o, e) => TextBoxLclpodb_mnjChanged();
            if (attach) checkBox_textBoxLclpodb_mnj.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclpodb_mnjError.Visible = textBoxLclpodb_mnj.Enabled = checkBox_textBoxLclpodb_mnj.Checked;
                if (checkBox_textBoxLclpodb_mnj.Checked) { Model.lclpodb_mnj = textBoxLclpodb_mnj.Text; textBoxLclpodb_mnj.Select(); }
                else Model.lclpodb_mnj = null;
            };
            textBoxLclpodb_mnj.Enabled = checkBox_textBoxLclpodb_mnj.Checked = Model.lclpodb_mnj != null;
            SetValidationResult(Model.ValidateLclpanal_mnj, labelLclpanal_mnjError);
            textBoxLclpanal_mnj.Text = Model.lclpanal_mnj;
            checkBox_textBoxLclpanal_mnj.Checked = textBoxLclpanal_mnj.Enabled = Model.lclpanal_mnj != null;
            // Underscores stay in the control and method names, as in textBoxLclpanal_mnj and
            // TextBoxLclpanal_mnjChanged.
            if (attach) textBoxLclpanal_mnj.TextChanged += (o, e) => { if (!loading) TextBoxLclpanal_mnjChanged(); };
            if (attach) textBoxLclpanal_mnj.KeyUp += (o, e) => TextBoxLclpanal_mnjChanged();
            if (attach) checkBox_textBoxLclpanal_mnj.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclpanal_mnjError.Visible = textBoxLclpanal_mnj.Enabled = checkBox_textBoxLclpanal_mnj.Checked;
                if (checkBox_textBoxLclpanal_mnj.Checked) { Model.lclpanal_mnj = textBoxLclpanal_mnj.Text; textBoxLclpanal_mnj.Select(); }
                else Model.lclpanal_mnj = null;
            };
            textBoxLclpanal_mnj.Enabled = checkBox_textBoxLclpanal_mnj.Checked = Model.lclpanal_mnj != null;
            SetValidationResult(Model.ValidateLclpodbpozn, labelLclpodbpoznError);
            textBoxLclpodbpozn.Text = Model.lclpodbpozn;
            checkBox_textBoxLclpodbpozn.Checked = textBoxLclpodbpozn.Enabled = Model.lclpodbpozn != null;
            // The same two events feed TextBoxLclpodbpoznChanged, so any change the user makes to
            // the box is seen there, whether it is typed or pasted.
            if (attach) textBoxLclpodbpozn.TextChanged += (o, e) => { if (!loading) TextBoxLclpodbpoznChanged(); };
            if (attach) textBoxLclpodbpozn.KeyUp += (o, e) => TextBoxLclpodbpoznChanged();
            if (attach) checkBox_textBoxLclpodbpozn.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclpodbpoznError.Visible = textBoxLclpodbpozn.Enabled = checkBox_textBoxLclpodbpozn.Checked;
                if (checkBox_textBoxLclpodbpozn.Checked) { Model.lclpodbpozn = textBoxLclpodbpozn.Text; textBoxLclpodbpozn.Select(); }
                else Model.lclpodbpozn = null;
            };
            textBoxLclpodbpozn.Enabled = checkBox_textBoxLclpodbpozn.Checked = Model.lclpodbpozn != null;
            SetValidationResult(Model.ValidateLclpklin_info, labelLclpklin_infoError);
            textBoxLclpklin_info.Text = Model.lclpklin_info;
            checkBox_textBoxLclpklin_info.Checked = textBoxLclpklin_info.Enabled = Model.lclpklin_info != null;
            if (attach) textBoxLclpklin_info.TextChanged += (o, e) => { if (!loading) TextBoxLclpklin_infoChanged(); };
            if (attach) textBoxLclpklin_info.KeyUp += (o, e) => TextBoxLclpklin_infoChanged();
            if (attach) checkBox_textBoxLclpklin_info.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclpklin_infoError.Visible = textBoxLclpklin_info.Enabled = checkBox_textBoxLclpklin_info.Checked;
                if (checkBox_textBoxLclpklin_info.Checked) { Model.lclpklin_info = textBoxLclpklin_info.Text; textBoxLclpklin_info.Select(); }
                else Model.lclpklin_info = null;
            };
            // One click on this checkbox raises CheckedChanged once, and the handler writes
            // lclpklin_info once: either the box text or null.
            textBoxLclpklin_info.Enabled = checkBox_textBoxLclpklin_info.Checked = Model.lclpklin_info != null;
            SetValidationResult(Model.ValidateLclptransport, labelLclptransportError);
            textBoxLclptransport.Text = Model.lclptransport;
            checkBox_textBoxLclptransport.Checked = textBoxLclptransport.Enabled = Model.lclptransport != null;
            if (attach) textBoxLclptransport.TextChanged += (o, e) => { if (!loading) TextBoxLclptransportChanged(); };
            if (attach) textBoxLclptransport.KeyUp += (o, e) => TextBoxLclptransportChanged();
            if (attach) checkBox_textBoxLclptransport.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclptransportError.Visible = textBoxLclptransport.Enabled = checkBox_textBoxLclptransport.Checked;
                if (checkBox_textBoxLclptransport.Checked) { Model.lclptransport = textBoxLclptransport.Text; textBoxLclptransport.Select(); }
                else Model.lclptransport = null;
            };
            textBoxLclptransport.Enabled = checkBox_textBoxLclptransport.Checked = Model.lclptransport != null;
            SetValidationResult(Model.ValidateLclpintozjt, labelLclpintozjtError);
            textBoxLclpintozjt.Text = Model.lclpintozjt;
            checkBox_textBoxLclpintozjt.Checked = textBoxLclpintozjt.Enabled = Model.lclpintozjt != null;
            if (attach) textBoxLclpintozjt.TextChanged += (o, e) => { if (!loading) TextBoxLclpintozjtChanged(); };
            if (attach) textBoxLclpintozjt.KeyUp += (o, e) => TextBoxLclpintozjtChanged();
            if (attach) checkBox_textBoxLclpintozjt.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclpintozjtError.Visible = textBoxLclpintozjt.Enabled = checkBox_textBoxLclpintozjt.Checked;
                if (checkBox_textBoxLclpintozjt.Checked) { Model.lclpintozjt = textBoxLclpintozjt.Text; textBoxLclpintozjt.Select(); }
                else Model.lclpintozjt = null;
            };
            // Toggling off and on does not clear the box, so a value typed before unchecking
            // returns to the model unchanged when the field is checked again.
            textBoxLclpintozjt.Enabled = checkBox_textBoxLclpintozjt.Checked = Model.lclpintozjt != null;
            SetValidationResult(Model.ValidateLclppaupozn, labelLclppaupoznError);
            textBoxLclppaupozn.Text = Model.lclppaupozn;
            checkBox_textBoxLclppaupozn.Checked = textBoxLclppaupozn.Enabled = Model.lclppaupozn != null;
            if (attach) textBoxLclppaupozn.TextChanged += (o, e) => { if (!loading) TextBoxLclppaupoznChanged(); };
            if (attach) textBoxLclppaupozn.KeyUp += (o, e) => TextBoxLclppaupoznChanged();
            if (attach) checkBox_textBoxLclppaupozn.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclppaupoznError.Visible = textBoxLclppaupozn.Enabled = checkBox_textBoxLclppaupozn.Checked;
                if (checkBox_textBoxLclppaupozn.Checked) { Model.lclppaupozn = textBoxLclppaupozn.Text; textBoxLclppaupozn.Select(); }
                else Model.lclppaupozn = null;
            };
            textBoxLclppaupozn.Enabled = checkBox_textBoxLclppaupozn.Checked = Model.lclppaupozn != null;
            SetValidationResult(Model.ValidateLclpstbpozn, labelLclpstbpoznError);
            textBoxLclpstbpozn.Text = Model.lclpstbpozn;
            checkBox_textBoxLclpstbpozn.Checked = textBoxLclpstbpozn.Enabled = Model.lclpstbpozn != null;
            if (attach) textBoxLclpstbpozn.TextChanged += (o, e) => { if (!loading) TextBoxLclpstbpoznChanged(); };
            if (attach) textBoxLclpstbpozn.KeyUp += (o, e) => TextBoxLclpstbpoznChanged();
            if (attach) checkBox_textBoxLclpstbpozn.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclpstbpoznError.Visible = textBoxLclpstbpozn.Enabled = checkBox_textBoxLclpstbpozn.Checked;
                if (checkBox_textBoxLclpstbpozn.Checked) { Model.lclpstbpozn = textBoxLclpstbpozn.Text; textBoxLclpstbpozn.Select(); }
                else Model.lclpstbpozn = null;
            };
            // The validation member for lclpstbpozn is passed before its text is loaded, in the
            // same order as every other field.
            textBoxLclpstbpozn.Enabled = checkBox_textBoxLclpstbpozn.Checked = Model.lclpstbpozn != null;
            SetValidationResult(Model.ValidateLclpdosr, labelLclpdosrError);
            textBoxLclpdosr.Text = Model.lclpdosr;
            checkBox_textBoxLclpdosr.Checked = textBoxLclpdosr.Enabled = Model.lclpdosr != null;
            if (attach) textBoxLclpdosr.TextChanged += (o, e) => { if (!loading) TextBoxLclpdosrChanged(); };
            if (attach) textBoxLclpdosr.KeyUp += (o, e) => TextBoxLclpdosrChanged();
            if (attach) checkBox_textBoxLclpdosr.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclpdosrError.Visible = textBoxLclpdosr.Enabled = checkBox_textBoxLclpdosr.Checked;
                if (checkBox_textBoxLclpdosr.Checked) { Model.lclpdosr = textBoxLclpdosr.Text; textBoxLclpdosr.Select(); }
                else Model.lclpdosr = null;
            };
            textBoxLclpdosr.Enabled = checkBox_textBoxLclpdosr.Checked = Model.lclpdosr != null;
            SetValidationResult(Model.ValidateLclpdoss, labelLclpdossError);
            textBoxLclpdoss.Text = Model.lclpdoss;
            checkBox_textBoxLclpdoss.Checked = textBoxLclpdoss.Enabled = Model.lclpdoss != null;
            if (attach) textBoxLclpdoss.TextChanged += (o, e) => { if (!loading) TextBoxLclpdossChanged(); };
            if (attach) textBoxLclpdoss.KeyUp += (o, e) => TextBoxLclpdossChanged();
            if (attach) checkBox_textBoxLclpdoss.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclpdossError.Visible = textBoxLclpdoss.Enabled = checkBox_textBoxLclpdoss.Checked;
                if (checkBox_textBoxLclpdoss.Checked) { Model.lclpdoss = textBoxLclpdoss.Text; textBoxLclpdoss.Select(); }
                else Model.lclpdoss = null;
            };
            // For lclpdoss, as for every optional field, an empty box alone does not mean null;
            // only an unchecked box does.
            textBoxLclpdoss.Enabled = checkBox_textBoxLclpdoss.Checked = Model.lclpdoss != null;
            SetValidationResult(Model.ValidateLclpdosodezpozn, labelLclpdosodezpoznError);
            textBoxLclpdosodezpozn.Text = Model.lclpdosodezpozn;
            checkBox_textBoxLclpdosodezpozn.Checked = textBoxLclpdosodezpozn.Enabled = Model.lclpdosodezpozn != null;
            if (attach) textBoxLclpdosodezpozn.TextChanged += (o, e) => { if (!loading) TextBoxLclpdosodezpoznChanged(); };
            if (attach) textBoxLclpdosodezpozn.KeyUp += (o, e) => TextBoxLclpdosodezpoznChanged();
            if (attach) checkBox_textBoxLclpdosodezpozn.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclpdosodezpoznError.Visible = textBoxLclpdosodezpozn.Enabled = checkBox_textBoxLclpdosodezpozn.Checked;
                if (checkBox_textBoxLclpdosodezpozn.Checked) { Model.lclpdosodezpozn = textBoxLclpdosodezpozn.Text; textBoxLclpdosodezpozn.Select(); }
                else Model.lclpdosodezpozn = null;
            };
            textBoxLclpdosodezpozn.Enabled = checkBox_textBoxLclpdosodezpozn.Checked = Model.lclpdosodezpozn != null;
            SetValidationResult(Model.ValidateLclpodezr, labelLclpodezrError);
            textBoxLclpodezr.Text = Model.lclpodezr;
            checkBox_textBoxLclpodezr.Checked = textBoxLclpodezr.Enabled = Model.lclpodezr != null;
            if (attach) textBoxLclpodezr.TextChanged += (o, e) => { if (!loading) TextBoxLclpodezrChanged(); };
            if (attach) textBoxLclpodezr.KeyUp += (o, e) => TextBoxLclpodezrChanged();
            if (attach) checkBox_textBoxLclpodezr.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclpodezrError.Visible = textBoxLclpodezr.Enabled = checkBox_textBoxLclpodezr.Checked;
                if (checkBox_textBoxLclpodezr.Checked) { Model.lclpodezr = textBoxLclpodezr.Text; textBoxLclpodezr.Select(); }
                else Model.lclpodezr = null;
            };
            textBoxLclpodezr.Enabled = checkBox_textBoxLclpodezr.Checked = Model.lclpodezr != null;
            SetValidationResult(Model.ValidateLclpodezs, labelLclpodezsError);
            textBoxLclpodezs.Text = Model.lclpodezs;
            checkBox_textBoxLclpodezs.Checked = textBoxLclpodezs.Enabled = Model.lclpodezs != null;
            if (attach) textBoxLclpodezs.TextChanged += (o, e) => { if (!loading) TextBoxLclpodezsChanged(); };
            if (attach) textBoxLclpodezs.KeyUp += (o, e) => TextBoxLclpodezsChanged();
            if (attach) checkBox_textBoxLclpodezs.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclpodezsError.Visible = textBoxLclpodezs.Enabled = checkBox_textBoxLclpodezs.Checked;
                if (checkBox_textBoxLclpodezs.Checked) { Model.lclpodezs = textBoxLclpodezs.Text; textBoxLclpodezs.Select(); }
                else Model.lclpodezs = null;
            };
            // While loading is true, the three Text, Checked and Enabled assignments for lclpodezs
            // cause no model writes, whatever the previous state of the controls was.
            textBoxLclpodezs.Enabled = checkBox_textBoxLclpodezs.Checked = Model.lclpodezs != null;
            SetValidationResult(Model.ValidateLclptextlp, labelLclptextlpError);
            textBoxLclptextlp.Text = Model.lclptextlp;
            checkBox_textBoxLclptextlp.Checked = textBoxLclptextlp.Enabled = Model.lclptextlp != null;
            if (attach) textBoxLclptextlp.TextChanged += (o, e) => { if (!loading) TextBoxLclptextlpChanged(); };
            if (attach) textBoxLclptextlp.KeyUp += (o, e) => TextBoxLclptextlpChanged();
            if (attach) checkBox_textBoxLclptextlp.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclptextlpError.Visible = textBoxLclptextlp.Enabled = checkBox_textBoxLclptextlp.Checked;
                if (checkBox_textBoxLclptextlp.Checked) { Model.lclptextlp = textBoxLclptextlp.Text; textBoxLclptextlp.Select(); }
                else Model.lclptextlp = null;
            };
            textBoxLclptextlp.Enabled = checkBox_textBoxLclptextlp.Checked = Model.lclptextlp != null;
            SetValidationResult(Model.ValidateLclpmez_stand, labelLclpmez_standError);
            textBoxLclpmez_stand.Text = Model.lclpmez_stand;
            checkBox_textBoxLclpmez_stand.Checked = textBoxLclpmez_stand.Enabled = Model.lclpmez_stand != null;
            if (attach) textBoxLclpmez_stand.TextChanged += (o, e) => { if (!loading) TextBoxLclpmez_standChanged(); };
            if (attach) textBoxLclpmez_stand.KeyUp += (o, e) => TextBoxLclpmez_standChanged();
            if (attach) checkBox_textBoxLclpmez_stand.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclpmez_standError.Visible = textBoxLclpmez_stand.Enabled = checkBox_textBoxLclpmez_stand.Checked;
                if (checkBox_textBoxLclpmez_stand.Checked) { Model.lclpmez_stand = textBoxLclpmez_stand.Text; textBoxLclpmez_stand.Select(); }
                else Model.lclpmez_stand = null;
            };
            textBoxLclpmez_stand.Enabled = checkBox_textBoxLclpmez_stand.Checked = Model.lclpmez_stand != null;
            // lclpmez_stand and lclpmez_stanh are separate fields with separate checkboxes;
            // switching one off leaves the other's value in the model.
            SetValidationResult(Model.ValidateLclpmez_stanh, labelLclpmez_stanhError);
            textBoxLclpmez_stanh.Text = Model.lclpmez_stanh;
            checkBox_textBoxLclpmez_stanh.Checked = textBoxLclpmez_stanh.Enabled = Model.lclpmez_stanh != null;
            if (attach) textBoxLclpmez_stanh.TextChanged += (o, e) => { if (!loading) TextBoxLclpmez_stanhChanged(); };
            if (attach) textBoxLclpmez_stanh.KeyUp += (o, e) => TextBoxLclpmez_stanhChanged();
            if (attach) checkBox_textBoxLclpmez_stanh.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclpmez_stanhError.Visible = textBoxLclpmez_stanh.Enabled = checkBox_textBoxLclpmez_stanh.Checked;
                if (checkBox_textBoxLclpmez_stanh.Checked) { Model.lclpmez_stanh = textBoxLclpmez_stanh.Text; textBoxLclpmez_stanh.Select(); }
                else Model.lclpmez_stanh = null;
            };
            textBoxLclpmez_stanh.Enabled = checkBox_textBoxLclpmez_stanh.Checked = Model.lclpmez_stanh != null;
            // The three pokpac properties and the three pokodd properties after them are handled
            // independently; switching one off does not affect its siblings.
            SetValidationResult(Model.ValidateLclppokpac1, labelLclppokpac1Error);
            textBoxLclppokpac1.Text = Model.lclppokpac1;
            checkBox_textBoxLclppokpac1.Checked = textBoxLclppokpac1.Enabled = Model.lclppokpac1 != null;
            if (attach) textBoxLclppokpac1.TextChanged += (o, e) => { if (!loading) TextBoxLclppokpac1Changed(); };
            if (attach) textBoxLclppokpac1.KeyUp += (o, e) => TextBoxLclppokpac1Changed();
            if (attach) checkBox_textBoxLclppokpac1.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclppokpac1Error.Visible = textBoxLclppokpac1.Enabled = checkBox_textBoxLclppokpac1.Checked;
                if (checkBox_textBoxLclppokpac1.Checked) { Model.lclppokpac1 = textBoxLclppokpac1.Text; textBoxLclppokpac1.Select(); }
                else Model.lclppokpac1 = null;
            };
            textBoxLclppokpac1.Enabled = checkBox_textBoxLclppokpac1.Checked = Model.lclppokpac1 != null;
            SetValidationResult(Model.ValidateLclppokpac2, labelLclppokpac2Error);
            textBoxLclppokpac2.Text = Model.lclppokpac2;
            checkBox_textBoxLclppokpac2.Checked = textBoxLclppokpac2.Enabled = Model.lclppokpac2 != null;
            if (attach) textBoxLclppokpac2.TextChanged += (o, e) => { if (!loading) TextBoxLclppokpac2Changed(); };
            if (attach) textBoxLclppokpac2.KeyUp += (o, e) => TextBoxLclppokpac2Changed();
            if (attach) checkBox_textBoxLclppokpac2.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclppokpac2Error.Visible = textBoxLclppokpac2.Enabled = checkBox_textBoxLclppokpac2.Checked;
                if (checkBox_textBoxLclppokpac2.Checked) { Model.lclppokpac2 = textBoxLclppokpac2.Text; textBoxLclppokpac2.Select(); }
                else Model.lclppokpac2 = null;
            };
            textBoxLclppokpac2.Enabled = checkBox_textBoxLclppokpac2.Checked = Model.lclppokpac2 != null;
            SetValidationResult(Model.ValidateLclppokpac3, labelLclppokpac3Error);
            textBoxLclppokpac3.Text = Model.lclppokpac3;
            checkBox_textBoxLclppokpac3.Checked = textBoxLclppokpac3.Enabled = Model.lclppokpac3 != null;
            if (attach) textBoxLclppokpac3.TextChanged += (o, e) => { if (!loading) TextBoxLclppokpac3Changed(); };
            if (attach) textBoxLclppokpac3.KeyUp += (o, e) => TextBoxLclppokpac3Changed();
            if (attach) checkBox_textBoxLclppokpac3.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclppokpac3Error.Visible = textBoxLclppokpac3.Enabled = checkBox_textBoxLclppokpac3.Checked;
                if (checkBox_textBoxLclppokpac3.Checked) { Model.lclppokpac3 = textBoxLclppokpac3.Text; textBoxLclppokpac3.Select(); }
                else Model.lclppokpac3 = null;
            };
            textBoxLclppokpac3.Enabled = checkBox_textBoxLclppokpac3.Checked = Model.lclppokpac3 != null;
            SetValidationResult(Model.ValidateLclppokodd1, labelLclppokodd1Error);
            textBoxLclppokodd1.Text = Model.lclppokodd1;
            checkBox_textBoxLclppokodd1.Checked = textBoxLclppokodd1.Enabled = Model.lclppokodd1 != null;
            if (attach) textBoxLclppokodd1.TextChanged += (o, e) => { if (!loading) TextBoxLclppokodd1Changed(); };
            if (attach) textBoxLclppokodd1.KeyUp += (o, e) => TextBoxLclppokodd1Changed();
            if (attach) checkBox_textBoxLclppokodd1.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclppokodd1Error.Visible = textBoxLclppokodd1.Enabled = checkBox_textBoxLclppokodd1.Checked;
                if (checkBox_textBoxLclppokodd1.Checked) { Model.lclppokodd1 = textBoxLclppokodd1.Text; textBoxLclppokodd1.Select(); }
                else Model.lclppokodd1 = null;
            };
            // When the user switches lclppokodd1 on, focus moves into its box, and typing there
            // updates only lclppokodd1.
            textBoxLclppokodd1.Enabled = checkBox_textBoxLclppokodd1.Checked = Model.lclppokodd1 != null;
            SetValidationResult(Model.ValidateLclppokodd2, labelLclppokodd2Error);
            textBoxLclppokodd2.Text = Model.lclppokodd2;
            checkBox_textBoxLclppokodd2.Checked = textBoxLclppokodd2.Enabled = Model.lclppokodd2 != null;
            if (attach) textBoxLclppokodd2.TextChanged += (o, e) => { if (!loading) TextBoxLclppokodd2Changed(); };
            if (attach) textBoxLclppokodd2.KeyUp += (o, e) => TextBoxLclppokodd2Changed();
            if (attach) checkBox_textBoxLclppokodd2.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclppokodd2Error.Visible = textBoxLclppokodd2.Enabled = checkBox_textBoxLclppokodd2.Checked;
                if (checkBox_textBoxLclppokodd2.Checked) { Model.lclppokodd2 = textBoxLclppokodd2.Text; textBoxLclppokodd2.Select(); }
                else Model.lclppokodd2 = null;
            };
            textBoxLclppokodd2.Enabled = checkBox_textBoxLclppokodd2.Checked = Model.lclppokodd2 != null;
            SetValidationResult(Model.ValidateLclppokodd3, labelLclppokodd3Error);
            textBoxLclppokodd3.Text = Model.lclppokodd3;
            checkBox_textBoxLclppokodd3.Checked = textBoxLclppokodd3.Enabled = Model.lclppokodd3 != null;
            if (attach) textBoxLclppokodd3.TextChanged += (o, e) => { if (!loading) TextBoxLclppokodd3Changed(); };
            if (attach) textBoxLclppokodd3.KeyUp += (o, e) => TextBoxLclppokodd3Changed();
            if (attach) checkBox_textBoxLclppokodd3.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelLclppokodd3Error.Visible = textBoxLclppokodd3.Enabled = checkBox_textBoxLclppokodd3.Checked;
                if (checkBox_textBoxLclppokodd3.Checked) { Model.lclppokodd3 = textBoxLclppokodd3.Text; textBoxLclppokodd3.Select(); }
                else Model.lclppokodd3 = null;
            };
            // The last optional field. Any field added after it must still come before loading is
            // cleared, or loading its value would be written back into the model.
            textBoxLclppokodd3.Enabled = checkBox_textBoxLclppokodd3.Checked = Model.lclppokodd3 != null;
            // Cleared only after the last field, so no guarded handler writes to the model until
            // every control shows the new values. From here on, any TextChanged or CheckedChanged
            // counts as an edit. The listener on the next line is attached through the parameter,
            // which is the same object as Model at this point.
            loading = false;
            ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;

            // Called only after every control holds the new values and enabled states, and after
            // the model listener is in place.
            this.DoLayout();
            // Runs last. By now Model is the new instance, loading is false and the listener is on
            // the new model, so any text box or checkbox change it triggers is written back like a
            // user edit.
            OnBound();
        }
    }
}
