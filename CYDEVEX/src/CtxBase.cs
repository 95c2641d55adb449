/*
 * Setters for the seznamOdbornosti member of the request and response model types. Each is
 * virtual, so a subclass such as Ctx can override it. Both store a non-null value on the model and
 * return that same instance.
 */
namespace CYDEVEX
{
	using System.Windows.Forms;
	using obvaRel.Util;
	using obvaRel.Controls;

	public class CtxBase : AbstractCtx
	{

		#region registracePojistenceTyp : seznamOdbornosti
		public virtual CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp._seznamOdbornostiType registracePojistenceTyp_seznamOdbornosti_Set(CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp model, CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp._seznamOdbornostiType value)
		{
			// The cast does nothing, since model already has this type; a null model throws
			// NullReferenceException at the assignment below.
			CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp gr = (CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp) model;
			CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp._seznamOdbornostiType val = value;
			// A null value is replaced by a new empty instance, so the member is never null after
			// this call, and the caller gets that new instance back.
			if (value == null) val = new CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp._seznamOdbornostiType();
			CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp._seznamOdbornostiType base_val = val;
			gr.seznamOdbornosti = (CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp._seznamOdbornostiType) val;
			// base_val is the same reference that was stored, so changes made to the returned
			// object show on the model.
			return base_val;
        }
		#endregion

		#region registracePojistenceResponse : seznamOdbornosti
		public virtual CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceResponse._seznamOdbornostiType registracePojistenceResponse_seznamOdbornosti_Set(CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceResponse model, CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceResponse._seznamOdbornostiType value)
		{
			CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceResponse gr = model;
			CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceResponse._seznamOdbornostiType val = value;
			// Same null handling as the request setter: passing null resets the response member to
			// a new empty instance.
			if (value == null) val = new CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceResponse._seznamOdbornostiType();
			CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceResponse._seznamOdbornostiType base_val = val;
			gr.seznamOdbornosti = val;
			return base_val;
        }
		#endregion
	}
}
