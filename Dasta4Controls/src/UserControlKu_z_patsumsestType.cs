/*
 * Binds a ku_z_patsumsestType model to the row built in the designer part. The link label is bound
 * to the model's ktext, and clicking it opens a modal dialog for that ktext, passing on this
 * control's Profile and Ctx. Bind casts the untyped model and hands it to BindExact.
 */
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;

namespace Dasta4
{
    public partial class UserControlKu_z_patsumsestType : UserControlBaseWithCtx<Ctx>
    {
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_patsumsestType Model { get; set; }
        public override IValidatable Validatable => Model;
        public override ValidationProfile Profile { get; set; }
        private System.EventHandler _ktextClick;

        public UserControlKu_z_patsumsestType()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            // The cast throws InvalidCastException when the model is of another type.
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_patsumsestType) model);
        }

        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_patsumsestType model)
        {
            // Rebinding the same model returns early, so the click handler below is attached only
            // once per model; binding a different model replaces the previous handler, so each
            // click opens one dialog.
            if (Model == model) return;
            Model = model;

            linkLabelExKtext.Click -= _ktextClick;
            _ktextClick = (o, e) => {
                // When ktext is null, the click does nothing and no dialog opens.
                if (Model.ktext == null) return;
                var uc = new UserControlKtextType() { Profile = Profile, Ctx = Ctx };
                uc.BindExact(Model.ktext);
                var fd = new FormDialog(uc) { Text = "dokument souhrn o pacientovi" };
                fd.ShowDialog();
            };
            linkLabelExKtext.Click += _ktextClick;

            linkLabelExKtext.BindExact(Model.ktext);

            ((INotifyPropertyChanged)model).PropertyChanged += (object o, PropertyChangedEventArgs e) => {
                                                               };
            // Layout and OnBound run only after the new model and link are in place; the early
            // return above skips both.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
    }
}
