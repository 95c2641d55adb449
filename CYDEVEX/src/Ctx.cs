/*
 * Concrete context class that adds nothing to CtxBase beyond a public constructor.
 */
namespace CYDEVEX
{
	using System.Windows.Forms;
	using obvaRel.Util;
	using obvaRel.Controls;

	public class Ctx : CtxBase
	{
		public Ctx() : base()
        {
        }

 	}
}
