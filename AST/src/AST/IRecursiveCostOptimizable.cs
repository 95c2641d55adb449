/*
 * Adds paired PushState and PopState calls to the state-holding cost contract.
 */
namespace AST
{
    public interface IRecursiveCostOptimizable : ICostOptimizable
    {
        void PushState();

        void PopState();
    }
}
