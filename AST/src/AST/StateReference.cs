/*
 * Plain data holders: one wraps a State, and the other pairs a State with a cost and a level.
 */
namespace AST
{
    public class StateReference
    {
		public State State;
    }

    public class ChildCost
    {
		public State State;
		public double Cost;
		public int Level;

		public override string ToString()
		{
			return string.Format("[ChildCost State={0}, Cost={1}, Level={2}]", State, Cost, Level);
		}
    }
}
