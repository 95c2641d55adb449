/*
 * Lets the user edit the kod string of a polozkaCiselnikaDgType. Text edits write back to the
 * model and rerun ValidateKod, and a model PropertyChanged for kod refreshes the text box.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar;


namespace Dasta4 {
	public partial class UserControlPolozkaCiselnikaDgType : UserControlBaseWithCtx<Ctx> {
		
	
		public polozkaCiselnikaDgType Model { get; set; }
		public override IValidatable Validatable => Model;
		public override ValidationProfile Profile { get; set; } = null;
		public UserControlPolozkaCiselnikaDgType() {
			InitializeComponent();
		}
		public override void Bind(IValidatable model) {
			BindExact((polozkaCiselnikaDgType) model);
		}
		public void BindExact(polozkaCiselnikaDgType model) {
			// Rebinding the same instance is skipped, so its handlers are not attached twice.
			if (ReferenceEquals(Model, model)) return;
			Model = model;
			
			SetValidationResult(Model.ValidateKod, labelKodError);
			textBoxKod.Text = Model.kod;
			textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
			textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();
			model.PropertyChanged += (o, e) => {
				if (e.PropertyName == "kod") {
					textBoxKod.Text = Model.kod;
					SetValidationResult(Model.ValidateKod, labelKodError);
				}
			};
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		public void TextBoxKodChanged() {
			// An empty box is stored as null, so a cleared field and an absent kod look the same
			// to validation.
			Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
			SetValidationResult(Model.ValidateKod, labelKodError);
		}
		
	}
}

/* vim: set ts=4 noet : */
