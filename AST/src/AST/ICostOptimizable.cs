/*
 * Contract giving a current state, its admissible actions and each action's cost.
 */
namespace AST
{
    public interface ICostOptimizable
    {
        object[] GetAdmissibleActions(); 
        double GetCost(object action);
        object GetState();
    }
}
