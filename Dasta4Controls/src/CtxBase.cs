/*
 * Places CtxBase between AbstractCtx and Ctx without adding any members.
 */
using obvaRel.Controls;

namespace Dasta4
{
    public class CtxBase : AbstractCtx
    {
        public CtxBase()
        {
        }
    }
}
