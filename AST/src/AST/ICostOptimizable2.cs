/*
 * The current state is passed in to get admissible actions, costs and the next state.
 */
namespace AST
{
    public interface ICostOptimizable2
    {
        object GetNextState(object currentState, object action);
        double GetCost(object currentState, object action);

        object[] GetAdmissibleActions(object currentState);
    }
}
