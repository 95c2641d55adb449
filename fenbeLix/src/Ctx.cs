/*
 * Declares empty context classes: Ctx derives from CtxBase, which derives from AbstractCtx.
 */
using Cpi.Net.SecureMail;
using obvaRel.Controls;

namespace fenbeLix
{
    public class CtxBase : AbstractCtx
    {
    }

    public class Ctx : CtxBase
    {
    }
}
