/*
 * Edits an asType model in a Windows Forms user control. BindExact loads each model field into a
 * text box, typed combo box or link label, attaches control handlers once, and subscribes to the
 * model's PropertyChanged. Optional fields pair a control with a checkbox: unchecking sets the
 * field to null and disables or hides the control, and checking writes the control's current value
 * back. User edits go through the ...Changed methods, which turn an empty value into null, sync
 * the checkbox and refresh the field's error label. ModelPropertyChanged carries model changes the
 * other way, into the controls.
 */
using System.ComponentModel;
using System.Linq;
using obvaRel.Xsd;
using ModelIValidatable=Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.asType;
using obvaRel.Util;

namespace Dasta4 {
	using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
	public partial class UserControlAsType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
		/// <summary>
		/// Replaced by BindExact, which also moves the PropertyChanged subscription from the old
		/// model to the new one.
		/// </summary>
		public asType Model { get; set; }
	public override IValidatable Validatable { get { return this.Model; } } 
		/// <summary>
		/// Passed on to the nested control that the asAny link label opens.
		/// </summary>
		public override ValidationProfile Profile { get; set; }
		// Control event handlers are attached on the first bind only and stay idle while a model loads.
		private bool handlersAttached;
		/// <summary>
		/// Cleared only after every control is loaded, just before the new model is subscribed.
		/// </summary>
		private bool binding;
		
		public UserControlAsType() {
			this.InitializeComponent();
			
		}
		
		/// <summary>
		/// Entry point from the base class; it casts to asType, so a model of any other type throws
		/// InvalidCastException.
		/// </summary>
		public override void Bind(IValidatable model) { this.BindExact((ModelIValidatable)model); }
		public void BindExact(ModelIValidatable model) {
			// Rebinding the same model does nothing; control event handlers are attached only on
			// the first bind.
			if(this.Model==model) return;
			// Unsubscribes from the previous model so its later changes no longer reach these
			// controls.
			if(this.Model!=null) ((INotifyPropertyChanged)this.Model).PropertyChanged-=this.ModelPropertyChanged;
			this.Model		=model;
			this.binding=true;
			// Clicking the link label opens the asAny block in a modal dialog that shares this
			// control's Profile and Ctx; with no block it does nothing.
			if(!this.handlersAttached) this.linkLabelExAsAny.Click+=(o,e)=>{
				if(this.Model.asAny==null) return;
				var userControl=new UserControlAnyType() { Profile=this.Profile, Ctx=this.Ctx };
				userControl.BindExact(this.Model.asAny);
				var form=new obvaRel.Controls.FormDialog(userControl) { Text="firemní blok" };
				form.ShowDialog();
			};
			// Each field's text is set while its TextChanged and KeyUp handlers are absent or idle, so
			// loading the model does not write back into it or re-run the empty-to-null
			// conversion.
			this.SetValidationResult(this.Model.ValidateObsah,this.labelObsahError);
		textBoxObsah.Text=
			Model.obsah;
		// Checkbox and enabled state follow whether obsah is null; vnitrni, sdeleni and heslo
		// repeat the same pattern below.
		checkBox_textBoxObsah.Checked=
			textBoxObsah.Enabled=
			Model.obsah!=null;
			if(!this.handlersAttached) this.textBoxObsah.TextChanged+=(o,e)=>{ if(!this.binding) TextBoxObsahChanged(); };
			// KeyUp has no binding check; it runs the same update on each key release.
			if(!this.handlersAttached) this.textBoxObsah.KeyUp+=(o,e)=>TextBoxObsahChanged();
			// Unchecking disables the box, hides its error label and nulls obsah. Checking enables
			// it, stores whatever text it still holds, possibly empty, and focuses it.
			if(!this.handlersAttached) this.checkBox_textBoxObsah.CheckedChanged+=(e,o)=>{
				if(this.binding) return;
				labelObsahError.Visible=this.textBoxObsah.Enabled=this.checkBox_textBoxObsah.Checked;
				if(this.checkBox_textBoxObsah.Checked) {
					this.Model.obsah=this.textBoxObsah.Text;
					this.textBoxObsah.Select();
				}
				else this.Model.obsah=null;
			};
			// Sets the same state again now that the handler is attached; binding is still true,
			// so the handler returns at once.
			this.textBoxObsah.Enabled=
				this.checkBox_textBoxObsah.Checked=
				Model.obsah!=null;
			this.SetValidationResult(this.Model.ValidateVnitrni,this.labelVnitrniError);
		textBoxVnitrni.Text=
			Model.vnitrni;
		checkBox_textBoxVnitrni.Checked=
			textBoxVnitrni.Enabled=
			Model.vnitrni!=null;
			if(!this.handlersAttached) this.textBoxVnitrni.TextChanged+=(o,e)=>{ if(!this.binding) TextBoxVnitrniChanged(); };
			if(!this.handlersAttached) this.textBoxVnitrni.KeyUp+=(o,e)=>TextBoxVnitrniChanged();
			if(!this.handlersAttached) this.checkBox_textBoxVnitrni.CheckedChanged+=(e,o)=>{
				if(this.binding) return;
				labelVnitrniError.Visible=this.textBoxVnitrni.Enabled=this.checkBox_textBoxVnitrni.Checked;
				if(this.checkBox_textBoxVnitrni.Checked) {
					this.Model.vnitrni=this.textBoxVnitrni.Text;
					this.textBoxVnitrni.Select();
				}
				else this.Model.vnitrni=null;
			};
			this.textBoxVnitrni.Enabled=
				this.checkBox_textBoxVnitrni.Checked=
				Model.vnitrni!=null;
			this.SetValidationResult(this.Model.ValidateSdeleni,this.labelSdeleniError);
		textBoxSdeleni.Text=
			Model.sdeleni;
		checkBox_textBoxSdeleni.Checked=
			textBoxSdeleni.Enabled=
			Model.sdeleni!=null;
			if(!this.handlersAttached) this.textBoxSdeleni.TextChanged+=(o,e)=>{ if(!this.binding) TextBoxSdeleniChanged(); };
			if(!this.handlersAttached) this.textBoxSdeleni.KeyUp+=(o,e)=>TextBoxSdeleniChanged();
			if(!this.handlersAttached) this.checkBox_textBoxSdeleni.CheckedChanged+=(e,o)=>{
				if(this.binding) return;
				labelSdeleniError.Visible=this.textBoxSdeleni.Enabled=this.checkBox_textBoxSdeleni.Checked;
				if(this.checkBox_textBoxSdeleni.Checked) {
					this.Model.sdeleni=this.textBoxSdeleni.Text;
					this.textBoxSdeleni.Select();
				}
				else this.Model.sdeleni=null;
			};
			this.textBoxSdeleni.Enabled=
				this.checkBox_textBoxSdeleni.Checked=
				Model.sdeleni!=null;
			this.SetValidationResult(this.Model.ValidateHeslo,this.labelHesloError);
		textBoxHeslo.Text=
			Model.heslo;
		checkBox_textBoxHeslo.Checked=
			textBoxHeslo.Enabled=
			Model.heslo!=null;
			if(!this.handlersAttached) this.textBoxHeslo.TextChanged+=(o,e)=>{ if(!this.binding) TextBoxHesloChanged(); };
			if(!this.handlersAttached) this.textBoxHeslo.KeyUp+=(o,e)=>TextBoxHesloChanged();
			if(!this.handlersAttached) this.checkBox_textBoxHeslo.CheckedChanged+=(e,o)=>{
				if(this.binding) return;
				labelHesloError.Visible=this.textBoxHeslo.Enabled=this.checkBox_textBoxHeslo.Checked;
				if(this.checkBox_textBoxHeslo.Checked) {
					this.Model.heslo=this.textBoxHeslo.Text;
					this.textBoxHeslo.Select();
				}
				else this.Model.heslo=null;
			};
			this.textBoxHeslo.Enabled=
				this.checkBox_textBoxHeslo.Checked=
				Model.heslo!=null;
			// The link label is rebound only when a block exists; otherwise it keeps whatever
			// model it had, which the checkbox handler can reuse.
			if(Model.asAny!=null) {
				linkLabelExAsAny.BindExact(Model.asAny);
			}
			this.linkLabelExAsAny.Visible=
				this.checkBox_linkLabelExAsAny.Checked=
				Model.asAny!=null;
			if(!this.handlersAttached) this.checkBox_linkLabelExAsAny.CheckedChanged+=(o,e)=>{
				if(this.binding) return;
				if(this.checkBox_linkLabelExAsAny.Checked) {
					this.linkLabelExAsAny.Visible=true;
					// Rechecking restores the block the link label last showed, for example one
					// removed by unchecking, and creates an empty AnyType only when the label has
					// none.
					if(this.Model.asAny==null) this.Model.asAny=(urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)
						this.linkLabelExAsAny.Model??new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
					this.linkLabelExAsAny.BindExact(Model.asAny);
				}
				else {
					Model.asAny=null;
					this.linkLabelExAsAny.Visible=false;
				}
			};
			this.SetValidationResult(this.Model.ValidatePoradi,this.labelPoradiError);
		comboBoxTypedPoradi.Value=
			Model.poradi;
		// Unlike the text boxes, the poradi combo box is shown or hidden rather than enabled or
		// disabled.
		checkBox_comboBoxTypedPoradi.Checked=
			comboBoxTypedPoradi.Visible=
			Model.poradi!=null;
			if(!this.handlersAttached) this.comboBoxTypedPoradi.TextChanged+=(o,e)=>{ if(!this.binding) ComboBoxTypedPoradiChanged(); };
			// Both typed text and list selections update poradi.
			if(!this.handlersAttached) this.comboBoxTypedPoradi.SelectedValueChanged+=(o,e)=>{ if(!this.binding) ComboBoxTypedPoradiChanged(); };
			if(!this.handlersAttached) this.checkBox_comboBoxTypedPoradi.CheckedChanged+=(e,o)=>{
				if(this.binding) return;
				labelPoradiError.Visible=this.comboBoxTypedPoradi.Visible=this.checkBox_comboBoxTypedPoradi.Checked;
				if(this.checkBox_comboBoxTypedPoradi.Checked) {
					this.Model.poradi=this.comboBoxTypedPoradi.Value;
					this.comboBoxTypedPoradi.Select();
				}
				else this.Model.poradi=null;
			};
			this.comboBoxTypedPoradi.Visible=
				this.checkBox_comboBoxTypedPoradi.Checked=
				Model.poradi!=null;
			this.SetValidationResult(this.Model.ValidateTyp,this.labelTypError);
		// typ has no checkbox, so its combo box is always shown; an empty value still becomes
		// null.
		comboBoxTypedTyp.Value=
			Model.typ;
			if(!this.handlersAttached) this.comboBoxTypedTyp.TextChanged+=(o,e)=>{ if(!this.binding) ComboBoxTypedTypChanged(); };
			if(!this.handlersAttached) this.comboBoxTypedTyp.SelectedValueChanged+=(o,e)=>{ if(!this.binding) ComboBoxTypedTypChanged(); };
			// Set only after every handler above is attached, so a later bind skips all of them.
			this.handlersAttached=true;
			this.binding=false;
			((INotifyPropertyChanged)model).PropertyChanged+=this.ModelPropertyChanged;
			// Layout runs after every control's visibility has been set, and OnBound is called
			// last.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}
		public void TextBoxObsahChanged() {
			// Example: the user deletes all the text, so obsah becomes null and the checkbox
			// unchecks. Its handler then disables the box, hides the error label and sets obsah to
			// null again.
			Model.obsah=textBoxObsah.Text=="" ? null : textBoxObsah.Text;
			checkBox_textBoxObsah.Checked=Model.obsah!=null;
			SetValidationResult(Model.ValidateObsah,labelObsahError);
			}
		public void TextBoxVnitrniChanged() {
			Model.vnitrni=textBoxVnitrni.Text=="" ? null : textBoxVnitrni.Text;
			checkBox_textBoxVnitrni.Checked=Model.vnitrni!=null;
			SetValidationResult(Model.ValidateVnitrni,labelVnitrniError);
			}
		public void TextBoxSdeleniChanged() {
			Model.sdeleni=textBoxSdeleni.Text=="" ? null : textBoxSdeleni.Text;
			checkBox_textBoxSdeleni.Checked=Model.sdeleni!=null;
			SetValidationResult(Model.ValidateSdeleni,labelSdeleniError);
			}
		public void TextBoxHesloChanged() {
			Model.heslo=textBoxHeslo.Text=="" ? null : textBoxHeslo.Text;
			checkBox_textBoxHeslo.Checked=Model.heslo!=null;
			SetValidationResult(Model.ValidateHeslo,labelHesloError);
			}
		public void ComboBoxTypedPoradiChanged() {
			// An empty value becomes null, which unchecks the checkbox; its handler then hides the
			// combo box and its error label.
			Model.poradi=comboBoxTypedPoradi.Value=="" ? null : comboBoxTypedPoradi.Value;
			checkBox_comboBoxTypedPoradi.Checked=Model.poradi!=null;
			SetValidationResult(Model.ValidatePoradi,labelPoradiError);
			}
		public void ComboBoxTypedTypChanged() {
			Model.typ=comboBoxTypedTyp.Value=="" ? null : comboBoxTypedTyp.Value;
			SetValidationResult(Model.ValidateTyp,labelTypError);
			}
		/// <summary>
		/// Only seven property names are handled, and any other name is ignored. Each branch puts
		/// the new value into its control; all except asAny also refresh that field's error label.
		/// </summary>
		private void ModelPropertyChanged(object o,PropertyChangedEventArgs e) {
			if(e.PropertyName=="obsah") {
				// Because binding is false here, a changed text also runs the TextChanged handler.
				// That handler writes the value back with "" turned into null and syncs the
				// checkbox.
				textBoxObsah.Text=Model.obsah;
				SetValidationResult(Model.ValidateObsah,labelObsahError);
			}
			else if(e.PropertyName=="vnitrni") {
				textBoxVnitrni.Text=Model.vnitrni;
				SetValidationResult(Model.ValidateVnitrni,labelVnitrniError);
			}
			else if(e.PropertyName=="sdeleni") {
				textBoxSdeleni.Text=Model.sdeleni;
				SetValidationResult(Model.ValidateSdeleni,labelSdeleniError);
			}
			else if(e.PropertyName=="heslo") {
				textBoxHeslo.Text=Model.heslo;
				SetValidationResult(Model.ValidateHeslo,labelHesloError);
			}
			else if(e.PropertyName=="asAny") {
				// With binding false, changing the checkbox runs its handler, which shows or hides
				// the link label and, when a block exists, binds it.
				checkBox_linkLabelExAsAny.Checked=Model.asAny!=null;
				if(Model.asAny!=null) linkLabelExAsAny.BindExact(Model.asAny);
			}
			else if(e.PropertyName=="poradi") {
				comboBoxTypedPoradi.Value=Model.poradi;
				SetValidationResult(Model.ValidatePoradi,labelPoradiError);
			}
			else if(e.PropertyName=="typ") {
				comboBoxTypedTyp.Value=Model.typ;
				SetValidationResult(Model.ValidateTyp,labelTypError);
			}
		}
		
		public override string ToString() {
			// Joins the string forms of the child controls with commas; null fields give "" and
			// are dropped by the Where.
			return (new[] { ""+components,""+checkBox_textBoxObsah,""+textBoxObsah,""+labelObsahError,""+checkBox_textBoxVnitrni,""+textBoxVnitrni,""+labelVnitrniError,""+checkBox_textBoxSdeleni,""+textBoxSdeleni,""+labelSdeleniError,""+checkBox_textBoxHeslo,""+textBoxHeslo,""+labelHesloError,""+checkBox_linkLabelExAsAny,""+linkLabelExAsAny,""+labelAsAnyError,""+checkBox_comboBoxTypedPoradi,""+comboBoxTypedPoradi,""+labelPoradiError,""+label_comboBoxTypedTyp,""+comboBoxTypedTyp,""+labelTypError }).Where(o=>o!="").Join(", ");
		}
	}
}
