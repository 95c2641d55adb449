/*
 * Groups the GUI operations of one service, with an overridable settings hook that does nothing by
 * default.
 */
namespace obvaRel.Xsd
{
	public class SoapGuiService
	{
		public SoapGuiOperation[] Operations;

		public virtual void ShowSettings() { }
	}
}
