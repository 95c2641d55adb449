/*
 * Maps one State to the array of States that can follow it.
 */
namespace AST
{
    public interface IStateTransition
    {
        State[] GetNextStates(State currentState);
    }
}
