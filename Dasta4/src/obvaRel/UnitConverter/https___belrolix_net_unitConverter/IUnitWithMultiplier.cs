/*
 * Defines a unit-and-multiplier contract, implemented by a class returning its public fields
 * unchanged.
 */
namespace obvaRel.UnitConverter.https___belrolix_net_unitConverter
{
	public interface IUnitWithMultiplier
	{
		double GetMultiplier();
		string GetUnit();
	}
	
	public class Hardcoded : IUnitWithMultiplier
	{
		public Hardcoded()
		{
			
		}
		
		/// <summary>
		/// Defaults to 0; Unit defaults to null.
		/// </summary>
		public double Multiplier;
		
		public string Unit;
		
		public double GetMultiplier()
		{
			return Multiplier;
		}
		
		public string GetUnit()
		{
			return Unit;
		}
		
			
	}


}
