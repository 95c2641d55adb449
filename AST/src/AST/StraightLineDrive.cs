/*
 * Models driving a track of MaxDistance unit segments as a cost optimization problem. The state is
 * distance and speed, an action is a constant acceleration held for one segment, and the cost is
 * the time that segment takes. GetCost advances the position and speed, so PushState and PopState
 * save and restore them on a stack around trial actions. Test runs a BellmanOptimizer over the
 * model, then replays the best stored action for each state starting from a fresh instance.
 */
using System;
using System.Collections.Generic;

namespace AST
{
    public class StraightLineDrive : IRecursiveCostOptimizable, ICostOptimizable
    {

        /// <summary>
        /// Value equality on Distance and Speed lets a snapshot serve as a key in the optimizer's
        /// BestResultByState lookup.
        /// </summary>
        public class State
        {
            public double Distance;
            public double Speed;

            public override bool Equals(object obj)
            {
                var st = obj as State;
                if (st == null)
                    return false;

                return object.Equals(Distance, st.Distance) && object.Equals(Speed, st.Speed);
            }

            public override int GetHashCode()
            {
                var c = 0;
                c += 1000000007 * Distance.GetHashCode();
                c += 1000000009 * Speed.GetHashCode();
                return c;
            }

            public static bool operator ==(State lhs, State rhs)
            {
                if (ReferenceEquals(lhs, rhs))
                    return true;
                if (ReferenceEquals(lhs, null) || ReferenceEquals(rhs, null))
                    return false;
                return lhs.Equals(rhs);
            }

            public static bool operator !=(State lhs, State rhs)
            {
                return !(lhs == rhs);
            }

            public override string ToString()
            {
                return string.Format("[State Distance={0}, Speed={1}]", Distance, Speed);
            }
        }

        private double CurrentDistance;
        private double CurrentSpeed;
        private double MaxDistance = 10;

        private Stack<State> States = new Stack<State>();

        public override string ToString()
        {
            return string.Format("[StraightLineDrive CurrentDistance={0}, CurrentSpeed={1}]", CurrentDistance, CurrentSpeed);
        }

        public void PushState()
        {
            States.Push((State)GetState());
        }

        public void PopState()
        {
            var state = States.Pop();

            CurrentDistance = state.Distance;
            CurrentSpeed = state.Speed;
        }

        public object[] GetAdmissibleActions()
        {
            // At the end of the track no action exists, which marks the state as terminal.
            if (CurrentDistance >= MaxDistance)
                return new object[0];

            // From standstill only full acceleration is offered, because zero or negative
            // acceleration would never move the car (GetCost returns infinity for it).
            if (CurrentSpeed == 0)
                return new[] { (object)1.0 };

            return new object[] { -1.0, -0.5, 0.0, 0.5, 1.0 };
        }

        public double GetCost(object action)
        {
            double time = 0;
            var cSpeed = CurrentSpeed;
            var acc = (double)action;
            // will not reach MaxDistance
            if (cSpeed == 0 && acc <= 0)
            {
                return Double.PositiveInfinity;
            }

            if (acc == 0)
            {
                // Constant speed over a segment of length 1 takes 1/speed.
                time = 1.0 / cSpeed;
            }
            else
            {
                // Time comes from solving 1 = v·t + a·t²/2. A negative discriminant means braking
                // stops the car before the segment ends. Example: v = 0.5, a = -1 gives 0.25 - 2 <
                // 0, so the cost is infinity.
                if (cSpeed * cSpeed + 2.0 * acc * 1 < 0)
                    return Double.PositiveInfinity;
                // Example: v = 0, a = 1 gives t = √2 ≈ 1.414, and the speed becomes 1.414.
                time = (-cSpeed + Math.Sqrt(cSpeed * cSpeed + 2 * acc * 1)) / acc;
            }

            // The state moves forward even when a cost is returned. To try an action without
            // committing to it, call PushState first and PopState afterwards.
            CurrentSpeed += acc * time;
            CurrentDistance += 1;

            if (CurrentSpeed < 0)
                return Double.PositiveInfinity;

            // Reaching the end faster than 0.1 costs 100 × speed instead of the time, so stopping
            // at the end is favoured. Example: arriving at 0.5 costs 50. The exact comparison
            // works because the distance grows in whole steps of 1.0.
            if (CurrentSpeed > 0.1 && CurrentDistance == MaxDistance)
                return 100 * Math.Abs(CurrentSpeed);

            return time;
        }

        public object GetState()
        {
            return new State { Speed = CurrentSpeed, Distance = CurrentDistance };
        }

        public static void Test()
        {
            var bo = new BellmanOptimizer();
            var l = new StraightLineDrive();
            var bestCost = bo.OptimizeCost(l);
            l = new StraightLineDrive();
            var totalTime = 0.0;
            // Prints the optimum beside √(2·MaxDistance), the time to cover the track from rest at
            // acceleration 1, and the number of cost calls beside 3^MaxDistance.
            Console.WriteLine("\r\nMin time: " + bestCost + "/" + Math.Sqrt(2 * l.MaxDistance / 1.0) + " calls needed: " + bo.RewardCallsNr + "/" + Math.Pow(3, l.MaxDistance));
            // Replays the stored best actions until it reaches a state with no entry, such as the
            // terminal state.
            while (bo.BestResultByState.ContainsKey(l.GetState()))
            {
                var res = bo.BestResultByState[l.GetState()];
                Console.WriteLine(l.GetState() + " => a=" + res.Action + " t=" + totalTime);
                totalTime += l.GetCost(res.Action);
            };
            Console.WriteLine(l.GetState() + " t=" + totalTime);
        }
    }
}
