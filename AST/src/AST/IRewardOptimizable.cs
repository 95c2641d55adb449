/*
 * Like the cost contract, but actions are scored by reward, with push and pop.
 */
namespace AST
{
    public interface IRewardOptimizable
    {
        void PushState();
        void PopState();
        object[] GetAdmissibleActions();
        double GetReward(object action);
        object GetState();
    }
}
