using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Controls;
using obvaRel.Util;

namespace obvaRel.Xsd {
	/// <summary>
	/// Base class for Ctx, must be separate so user can override Ctx
	/// </summary>
	public class CtxBase : AbstractCtx {
	}

}
