/*
 * Two mapping-context types deriving from MappingContextBase without adding members.
 */
using obroVel.https___obrovel_net_ds4;
using obvaRel.Util;

namespace obroVel
{
	public class MappingContext : MappingContextBase
	{
	}

	public class MappingContextImp : MappingContext
	{
	}
}
