/*
 * Extends the cost contract so callers can set state and list initial states.
 */
namespace AST
{
    public interface IForwardCostOptimizable : ICostOptimizable
    {
        void SetState(object state);
        object[] GetInitialStates();
    }
}
