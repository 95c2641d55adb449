/*
 * Two empty subclasses chain from the base mapping context, adding no members.
 */
namespace obvaRel.UnitConverter
{
	public class MappingContext : obvaRel.Util.MappingContextBase
	{
		public MappingContext()
		{
			
		}
	}
	
	public class MappingContextImp : obvaRel.UnitConverter.MappingContext
	{
		public MappingContextImp()
		{
			
		}
	}
	
	
}
