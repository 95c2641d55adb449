/*
 * Declares Ctx as a CtxBase subclass that adds nothing of its own.
 */
namespace Dasta4
{
    public class Ctx : CtxBase
    {
        public Ctx() { }
    }
}
