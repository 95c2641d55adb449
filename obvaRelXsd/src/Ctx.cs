using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;


namespace obvaRel.Xsd {
	/// <summary>
	/// Your custom application context, but you should extend CtxBase class instead
	/// of this to leave the CtxBase class untouched.
	/// </summary>
	public class Ctx : CtxBase {
	}

}
