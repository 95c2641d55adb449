/*
 * Binds a vrzType model to a panel holding a text link and a vrzAny link that a checkbox shows or
 * hides. Clicking either link opens a modal dialog that edits the child model with the same
 * Profile and Ctx. Handlers on the controls are attached once for the control's lifetime, while a
 * property-change handler is added to each newly bound model so the checkbox follows outside
 * changes to vrzAny.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4
{
    public partial class UserControlVrzType : UserControlBaseWithCtx<Ctx>
    {
        public vrzType Model { get; set; }
        private bool controlHandlersAttached;

        public override IValidatable Validatable { get { return Model; } }
        public override ValidationProfile Profile { get; set; }

        public UserControlVrzType()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            BindExact((vrzType)model);
        }
        public void BindExact(vrzType model)
        {
            // The model handler is attached below on every new model, so skipping a repeat bind of the
            // same instance keeps it from being attached twice.
            if (this.Model == model) return;
            this.Model = model;

            // controlHandlersAttached is set only after all three control handlers exist, so
            // binding another model does not stack them; the handlers read Model at click time and
            // so act on whichever model is bound then.
            if (!controlHandlersAttached) linkLabelExText.Click += (o, e) =>
            {
                if (Model.text == null) return;
                var uc = new UserControlTextType() { Profile = Profile, Ctx = Ctx };
                uc.BindExact(Model.text);
                var f = new FormDialog(uc) { Text = "vlastní text" }; 
                f.ShowDialog();
            };

            if (!controlHandlersAttached) linkLabelExVrzAny.Click += (o, e) =>
            {
                if (Model.vrzAny == null) return;
                var uc = new UserControlAnyType() { Profile = Profile, Ctx = Ctx };
                uc.BindExact(Model.vrzAny);
                var f = new FormDialog(uc) { Text = "firemní blok" }; 
                f.ShowDialog();
            };

            linkLabelExText.BindExact(Model.text);
            linkLabelExVrzAny.BindExact(Model.vrzAny);
            // On the first bind CheckedChanged has no handler yet, so setting Checked here only
            // syncs the display; on later binds it runs the handler below.
            linkLabelExVrzAny.Visible = this.checkBox_linkLabelExVrzAny.Checked = Model.vrzAny != null;
            if (!controlHandlersAttached) this.checkBox_linkLabelExVrzAny.CheckedChanged += (o, e) =>
            {
                if (this.checkBox_linkLabelExVrzAny.Checked)
                {
                    linkLabelExVrzAny.Visible = true;
                    // Unchecking does not rebind the link, so its Model may still be the earlier
                    // block, which is reused; a new AnyType is made only when there is none.
                    if (Model.vrzAny == null) Model.vrzAny = (AnyType)(object)this.linkLabelExVrzAny.Model ?? new AnyType();
                    linkLabelExVrzAny.BindExact(Model.vrzAny);
                }
                else
                {
                    Model.vrzAny = null;
                    linkLabelExVrzAny.Visible = false;
                }
            };
            controlHandlersAttached = true;
            // When vrzAny is set elsewhere, setting Checked runs the handler above, which shows or
            // hides the link.
            model.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == "vrzAny")
                {           
                    this.checkBox_linkLabelExVrzAny.Checked = Model.vrzAny != null;
                    if (Model.vrzAny != null) linkLabelExVrzAny.BindExact(Model.vrzAny);
                }
            };        

            this.DoLayout();

            OnBound();
        }

        public override string ToString()
        {
            // The string form of each field, with empty ones dropped and the rest joined by ", ".
            var a = new[] { "" + components, "" + label_linkLabelExText, "" + linkLabelExText, "" + labelTextError, "" + checkBox_linkLabelExVrzAny, "" + linkLabelExVrzAny, "" + labelVrzAnyError };
            return a.Where(o => o != "").Join(", ");
        }
    }
}
