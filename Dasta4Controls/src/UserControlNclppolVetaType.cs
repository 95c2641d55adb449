/*
 * A Windows Forms control for editing an nclppolVetaType model, which also serves as the object
 * that gets validated, alongside a validation profile. Its static delegates turn rows of many
 * lookup tables into TextValue entries (key, display name, row) and into plain key strings. Bind
 * casts the incoming model and hands it to BindExact.
 */
using System;
using System.Windows.Forms;
using obvaRel;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.Nclp;

namespace Dasta4
{
	public partial class UserControlNclppolVetaType
		: UserControlBaseWithCtx<Ctx>
	{
		#region Content
		/// <summary>
		/// Starts null, so the control has no model until one is assigned.
		/// </summary>
		nclppolVetaType model = null;
		public nclppolVetaType Model { get { return model; } set { model = value; } }
		/// <summary>
		/// Returns the model object itself, so validation sees whatever Model holds at that moment,
		/// including null before any assignment.
		/// </summary>
		override public IValidatable Validatable { get { return Model; } }

		/// <summary>
		/// Has no default and is stored and returned unchanged by the Profile override.
		/// </summary>
		obvaRel.Xsd.ValidationProfile profile;
		public override obvaRel.Xsd.ValidationProfile Profile { get { return profile; } set { profile = value; } }
		#endregion

		#region eq
		/// <summary>
		/// Each Text delegate wraps a lookup row as its key, a name column and the row itself. For
		/// example, a row with klic "A" and n55 "Alpha" becomes TextValue("A", "Alpha", row).
		/// </summary>
		static Func<nclpsystVetaType, TextValue> klicsystText = (obj) => new TextValue(obj.klic, obj.n55, obj);
		static Func<nclpkompVetaType, TextValue> klickompText = (obj) => new TextValue(obj.klic, obj.n55, obj);
		static Func<nclpdrvlVetaType, TextValue> klicdrvlText = (obj) => new TextValue(obj.klic, obj.n55, obj);
		static Func<nclpprocVetaType, TextValue> klicprocText = (obj) => new TextValue(obj.klic, obj.n55, obj);
		/// <summary>
		/// The only delegate that reads the n20 column instead of n55.
		/// </summary>
		static Func<nclpjednVetaType, TextValue> klicjednText = (obj) => new TextValue(obj.klic, obj.n20, obj);
		static Func<nclpazVetaType, TextValue> typText = (obj) => new TextValue(obj.klic, obj.n55, obj);
		static Func<nclptngVetaType, TextValue> gesceText = (obj) => new TextValue(obj.klic, obj.n55, obj);
		static Func<nclpvznkVetaType, TextValue> vznikText = (obj) => new TextValue(obj.klic, obj.n55, obj);
		static Func<nclptypdVetaType, TextValue> typdialText = (obj) => new TextValue(obj.klic, obj.n55, obj);
		static Func<nclpfrmVetaType, TextValue> formrmText = (obj) => new TextValue(obj.klic, obj.n55, obj);
		static Func<nclpfhVetaType, TextValue> formhText = (obj) => new TextValue(obj.klic, obj.n55, obj);
		static Func<nclpveovVetaType, TextValue> dseobjText = (obj) => new TextValue(obj.klic, obj.n55, obj);
		static Func<nclpsvsVetaType, TextValue> skalastText = (obj) => new TextValue(obj.klic, obj.n55, obj);
		static Func<nclpazpVetaType, TextValue> algzprText = (obj) => new TextValue(obj.klic, obj.n55, obj);
		static Func<nclptkVetaType, TextValue> katnalText = (obj) => new TextValue(obj.klic, obj.n55, obj);
		static Func<nclpmatVetaType, TextValue> klicmatText = (obj) => new TextValue(obj.klic, obj.n55, obj);
		static Func<nclponpVetaType, TextValue> kliconpText = (obj) => new TextValue(obj.klic, obj.n55, obj);
		/// <summary>
		/// The four grouping fields all draw from the same table type and read the same key and
		/// name.
		/// </summary>
		static Func<nclpskupVetaType, TextValue> skup1Text = (obj) => new TextValue(obj.klic, obj.n55, obj);
		static Func<nclpskupVetaType, TextValue> skup2Text = (obj) => new TextValue(obj.klic, obj.n55, obj);
		static Func<nclpskupVetaType, TextValue> skup3Text = (obj) => new TextValue(obj.klic, obj.n55, obj);
		static Func<nclpskupVetaType, TextValue> skup4Text = (obj) => new TextValue(obj.klic, obj.n55, obj);
		/// <summary>
		/// The Value delegates return only the key of a row, and each matches the Text delegate of
		/// the same prefix.
		/// </summary>
		static Func<nclpsystVetaType, string> klicsystValue = (obj) => obj.klic;
		static Func<nclpkompVetaType, string> klickompValue = (obj) => obj.klic;
		static Func<nclpdrvlVetaType, string> klicdrvlValue = (obj) => obj.klic;
		static Func<nclpprocVetaType, string> klicprocValue = (obj) => obj.klic;
		static Func<nclpjednVetaType, string> klicjednValue = (obj) => obj.klic;
		static Func<nclpazVetaType, string> typValue = (obj) => obj.klic;
		static Func<nclptngVetaType, string> gesceValue = (obj) => obj.klic;
		static Func<nclpvznkVetaType, string> vznikValue = (obj) => obj.klic;
		static Func<nclptypdVetaType, string> typdialValue = (obj) => obj.klic;
		static Func<nclpfrmVetaType, string> formrmValue = (obj) => obj.klic;
		static Func<nclpfhVetaType, string> formhValue = (obj) => obj.klic;
		static Func<nclpveovVetaType, string> dseobjValue = (obj) => obj.klic;
		static Func<nclpsvsVetaType, string> skalastValue = (obj) => obj.klic;
		static Func<nclpazpVetaType, string> algzprValue = (obj) => obj.klic;
		static Func<nclptkVetaType, string> katnalValue = (obj) => obj.klic;
		static Func<nclpmatVetaType, string> klicmatValue = (obj) => obj.klic;
		static Func<nclponpVetaType, string> kliconpValue = (obj) => obj.klic;
		static Func<nclpskupVetaType, string> skup1Value = (obj) => obj.klic;
		static Func<nclpskupVetaType, string> skup2Value = (obj) => obj.klic;
		static Func<nclpskupVetaType, string> skup3Value = (obj) => obj.klic;
		static Func<nclpskupVetaType, string> skup4Value = (obj) => obj.klic;
		/// <summary>
		/// Returns true for any string of length one or more and false for the empty string. A null
		/// argument throws NullReferenceException when Length is read.
		/// </summary>
		static Func<string, bool> isNotEmpty = (strValue) => strValue.Length > 0;
		#endregion

		public UserControlNclppolVetaType()
		{
			// Builds the form's child controls, so it must run before any of them are used.
			InitializeComponent();
		}

		#region Bind
		override public void Bind (IValidatable model)
		{
			// An argument of another type throws InvalidCastException. A null argument passes the
			// cast and reaches BindExact as null.
			BindExact((nclppolVetaType)model);
		}
		#endregion
	}
}
