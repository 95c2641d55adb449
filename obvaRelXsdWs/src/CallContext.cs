/*
 * Carries the input and output envelope strings of one operation call.
 */
namespace obvaRel.Xsd
{
	public class CallContext
	{
		public string InputEnvelope;
		public string OutputEnvelope;
	}
}
