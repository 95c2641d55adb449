using System;
using System.Windows.Forms;
using obvaRel;
using obvaRel.Controls;
using obvaRel.Mkn10;
using obvaRel.Xsd;
using Dasta4.Nclp;

namespace Dasta4
{
	public partial class UserControlNclppolVetaType
		: UserControlBaseWithCtx<Ctx>
	{
		#region Content
		nclppolVetaType model = null;
		public nclppolVetaType Model { get { return model; } set { model = value; } }
		/// <summary>
		/// Validation runs against whatever Model holds when asked; it is null until Model is set
		/// or Bind is called, so callers must not validate an unbound panel.
		/// </summary>
		override public IValidatable Validatable { get { return Model; } }

		obvaRel.Xsd.ValidationProfile profile;
		public override obvaRel.Xsd.ValidationProfile Profile { get { return profile; } set { profile = value; } }
		#endregion

		#region eq
		/// <summary>
		/// Each lookup table type is paired with the accessor for its display text; the static
		/// delegates are shared by every instance, so they must not capture instance state.
		/// </summary>
		static Func<nclpsystVetaType, TextValue> klicsystText = (obj) => obj.Klicsyst;
		static Func<nclpkompVetaType, TextValue> klickompText = (obj) => obj.Klickomp;
		static Func<nclpdrvlVetaType, TextValue> klicdrvlText = (obj) => obj.Klicdrvl;
		static Func<nclpprocVetaType, TextValue> klicprocText = (obj) => obj.Klicproc;
		static Func<nclpjednVetaType, TextValue> klicjednText = (obj) => obj.Klicjedn;
		static Func<nclpazVetaType, TextValue> typText = (obj) => obj.Typ;
		static Func<nclptngVetaType, TextValue> gesceText = (obj) => obj.Gesce;
		static Func<nclpvznkVetaType, TextValue> vznikText = (obj) => obj.Vznik;
		static Func<nclptypdVetaType, TextValue> typdialText = (obj) => obj.Typdial;
		static Func<nclpfrmVetaType, TextValue> formrmText = (obj) => obj.Formrm;
		static Func<nclpfhVetaType, TextValue> formhText = (obj) => obj.Formh;
		static Func<nclpveovVetaType, TextValue> dseobjText = (obj) => obj.Dseobj;
		static Func<nclpsvsVetaType, TextValue> skalastText = (obj) => obj.Skalast;
		static Func<nclpazpVetaType, TextValue> algzprText = (obj) => obj.Algzpr;
		static Func<nclptkVetaType, TextValue> katnalText = (obj) => obj.Katnal;
		static Func<nclpmatVetaType, TextValue> klicmatText = (obj) => obj.Klicmat;
		static Func<nclponpVetaType, TextValue> kliconpText = (obj) => obj.Kliconp;
		/// <summary>
		/// The four grouping fields all draw from the same table type and differ only in which
		/// property they read.
		/// </summary>
		static Func<nclpskupVetaType, TextValue> skup1Text = (obj) => obj.Skup1;
		static Func<nclpskupVetaType, TextValue> skup2Text = (obj) => obj.Skup2;
		static Func<nclpskupVetaType, TextValue> skup3Text = (obj) => obj.Skup3;
		static Func<nclpskupVetaType, TextValue> skup4Text = (obj) => obj.Skup4;
		/// <summary>
		/// These accessors return the raw key string, which is what the typed combo boxes store as
		/// their value, while the TextValue accessors above supply the displayed text.
		/// </summary>
		static Func<nclpsystVetaType, string> klicsystValue = (obj) => obj.KlicsystValue;
		static Func<nclpkompVetaType, string> klickompValue = (obj) => obj.KlickompValue;
		static Func<nclpdrvlVetaType, string> klicdrvlValue = (obj) => obj.KlicdrvlValue;
		static Func<nclpprocVetaType, string> klicprocValue = (obj) => obj.KlicprocValue;
		static Func<nclpjednVetaType, string> klicjednValue = (obj) => obj.KlicjednValue;
		static Func<nclpazVetaType, string> typValue = (obj) => obj.TypValue;
		static Func<nclptngVetaType, string> gesceValue = (obj) => obj.GesceValue;
		static Func<nclpvznkVetaType, string> vznikValue = (obj) => obj.VznikValue;
		static Func<nclptypdVetaType, string> typdialValue = (obj) => obj.TypdialValue;
		static Func<nclpfrmVetaType, string> formrmValue = (obj) => obj.FormrmValue;
		static Func<nclpfhVetaType, string> formhValue = (obj) => obj.FormhValue;
		static Func<nclpveovVetaType, string> dseobjValue = (obj) => obj.DseobjValue;
		static Func<nclpsvsVetaType, string> skalastValue = (obj) => obj.SkalastValue;
		static Func<nclpazpVetaType, string> algzprValue = (obj) => obj.AlgzprValue;
		static Func<nclptkVetaType, string> katnalValue = (obj) => obj.KatnalValue;
		static Func<nclpmatVetaType, string> klicmatValue = (obj) => obj.KlicmatValue;
		static Func<nclponpVetaType, string> kliconpValue = (obj) => obj.KliconpValue;
		static Func<nclpskupVetaType, string> skup1Value = (obj) => obj.Skup1Value;
		static Func<nclpskupVetaType, string> skup2Value = (obj) => obj.Skup2Value;
		static Func<nclpskupVetaType, string> skup3Value = (obj) => obj.Skup3Value;
		static Func<nclpskupVetaType, string> skup4Value = (obj) => obj.Skup4Value;
		/// <summary>
		/// Throws on a null string, so it must only be given values already known to be non-null.
		/// </summary>
		static Func<string, bool> isNotEmpty = (strValue) => strValue.Length > 0;
		#endregion

		public UserControlNclppolVetaType()
		{
			InitializeComponent();
		}

		#region Bind
		override public void Bind (IValidatable model)
		{
			// The cast throws InvalidCastException if the caller passes any other record type; a
			// null model passes the cast and reaches BindExact as null.
			BindExact((nclppolVetaType)model);
		}
		#endregion
	}
}
