using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ConstrainedExecution;

namespace AST
{
    /// <summary>
    /// A stack that can be restored.
    /// </summary>
    ///
    /// If we have the stack
    /// $¹a, b, c² // You can pop 'c' off
    ///
    /// And then take a snapshot
    /// $a, b¹, c!² // And then start popping from b
    ///
    /// And then take two snapshots
    /// $a, b¹, !c² !¹ z! //...
    ///
    /// Restoring takes us back to the previous snapshot
    /// $¹a, b, c² //...
    ///
    /// ReStoring another time takes us back to the previous snapshot
    /// $¹a, b, c² //...
    ///
    /// And then pushing a new value invalidates c, it gets overriden by z
    /// $a, b z! //...
    public class RestorableStack<T>
    {
        /// <summary>
        /// Current is always the last entry of States; Push, Pop and the snapshot methods act on it
        /// alone.
        /// </summary>
        private State Current;

        /// <summary>
        /// Slots past a state's CurrentRW are not cleared, so a Push after Restore overwrites them
        /// in place instead of growing the list.
        /// </summary>
        private List<T> Items = new List<T>();
        private List<State> States = new List<State>();

        public RestorableStack()
        {
            // The base state owns the whole list: StartRW 0, with -1 meaning nothing is written
            // and nothing is readable below.
            Current = new State
            {
                StartRW = 0,
                CurrentRO = -1,
                CurrentRW = -1,
            };
            States.Add(Current);
        }

        /// <summary>
        /// This overload's default makes a call with no arguments ambiguous with the parameterless
        /// constructor, so callers pass a capacity.
        /// </summary>
        public RestorableStack(int capacity = 1000)
            : this()
        {
            this.Items = new List<T>(capacity);
        }

        public T[] ToArray()
        {
            // Walks from the newest state to the oldest, so the result runs top of stack first.
            int i = this.States.Count - 1;
            List<T> result = new List<T>();

            // Each older state is cut down to the lowest read-only index reached by the newer
            // ones, so items already popped through a snapshot are skipped.
            int limiting = int.MaxValue;

            for (; i >= 0; i--) // Loop through States
            {
                var state = this.States[i];
                for (int j = Math.Min(state.CurrentRW, limiting); j >= state.StartRW && j >= 0; j--)
                {
                    result.Add(this.Items[j]);
                }

                if (limiting > state.CurrentRO)
                    limiting = state.CurrentRO;
            }

            return result.ToArray();
        }

        public override string ToString()
        {
            string result = "";
            var array = this.ToArray();
            for (int i = 0; i < array.Length; i++)
                result += array[i] + (i == array.Length - 1 ? "" : ", ");

            return "[" + result + "]";
        }

        public bool TryPopFromLatestState(out T item)
        {
            // Pops only items the newest state wrote itself.
            if (Current.CurrentRW >= Current.StartRW)
            {
                item = Items[Current.CurrentRW--];
                return true;
            }
            else
            {
                item = default(T);
                return false;
            }
        }

        /// <summary>
        /// Optimization: Reading and writing the current index only, when possible.
        /// Instead of traversing several states.
        /// If the current index is not available, then it must traverse several states.
        /// </summary>
        public bool TryPop(out T item)
        {
            // Fast path: the newest state still holds items it wrote itself.
            if (Current.CurrentRW >= Current.StartRW)
            {
                item = Items[Current.CurrentRW--];
                return true;
            }
            else
            {
                // Otherwise the read-only view below the snapshot is searched, dropping to each
                // older state's CurrentRO until an index falls inside that state's written range.
                int limitRO = Current.CurrentRO;
                for (int i = States.Count - 2; i >= 0; i--)
                {
                    var state = States[i];

                    if (limitRO >= state.StartRW)
                        break;
                    else if (limitRO > state.CurrentRO)
                        limitRO = state.CurrentRO;
                }

                // Moving CurrentRO down pops the item from this snapshot only; the older state
                // still holds it after Restore.
                if (limitRO < 0)
                {
                    item = default(T);
                    return false;
                }
                else
                {
                    Current.CurrentRO = limitRO - 1;
                    item = Items[limitRO];
                    return true;
                }
            }
        }

        /// <summary>
        /// Pop using RW if possible, traversing states if not
        /// </summary>
        public T Pop()
        {
            if (Current.CurrentRW >= Current.StartRW)
            {
                return Items[Current.CurrentRW--];
            }
            else
            {
                // Same search as TryPop, but an empty stack leaves limitRO at -1 and the index
                // below throws.
                int limitRO = Current.CurrentRO;
                for (int i = States.Count - 2; i >= 0; i--)
                {
                    var state = States[i];

                    if (limitRO >= state.StartRW)
                        break;
                    else if (limitRO > state.CurrentRO)
                        limitRO = state.CurrentRO;
                }

                Current.CurrentRO = limitRO - 1;
                return Items[limitRO];
            }
        }

        public bool TryPeek(out T item)
        {
            if (States.Count == 0)
            {
                item = default(T);
                return false;
            }
            else if (Current.CurrentRW >= Current.StartRW)
            {
                item = Items[Current.CurrentRW];
                return true;
            }
            else
            {
                int limitRO = Current.CurrentRO;
                for (int i = States.Count - 2; i >= 0; i--)
                {
                    var state = States[i];

                    if (limitRO >= state.StartRW)
                        break;
                    else if (limitRO > state.CurrentRO)
                        limitRO = state.CurrentRO;
                }

                // -1 is the base state's "nothing readable" marker, as set by the constructor.
                if (limitRO == -1)
                {
                    item = default(T);
                    return false;
                }
                else
                {
                    item = Items[limitRO];
                    return true;
                }
            }
        }

        public void Push(T item)
        {
            // Writing past the top of an older state replaces whatever it had there, so a
            // discarded branch's items are lost once a snapshot is restored and pushed over.
            Current.CurrentRW++;
            if (Items.Count > Current.CurrentRW)
                Items[Current.CurrentRW] = item;
            else
                Items.Add(item);
        }

        class State
        {
            /// <summary>
            /// StartRW is the first index this state owns; CurrentRW is its top, below StartRW when
            /// it holds nothing of its own.
            /// </summary>
            public int StartRW;
            public int CurrentRW;

            /// <summary>
            /// CurrentRO is the highest index below StartRW still visible through this state;
            /// popping past the owned range lowers it.
            /// </summary>
            public int CurrentRO;

            public override string ToString()
            {
                return string.Format("[State CurrentRO={0}, CurrentRW={1}, StartRW={2}]", CurrentRO, CurrentRW, StartRW);
            }
        }

        /// <summary>
        /// It counts the number of items.
        /// It goes through all states (and for some states it doesn't check all items)
        /// </summary>
        public int Count()
        {
            int i = this.States.Count - 1;

            int limiting = int.MaxValue;

            int count = 0;
            for (; i >= 0; i--) // Loop through States
            {
                var state = this.States[i];
                // Same clipping as ToArray: a state holding indexes 3..5 whose newer state's
                // CurrentRO is 4 adds 2, not 3.
                int cur = Math.Min(state.CurrentRW, limiting) + 1;
                if (cur > state.StartRW)
                    count += (cur - state.StartRW);

                if (limiting > state.CurrentRO)
                    limiting = state.CurrentRO;
            }

            return count;
        }

        public void TakeSnapshot()
        {
            var last = Current;
            // The new state starts empty above the old top and sees everything below it as
            // read-only, e.g. old top 2 gives StartRW 3, CurrentRW 2, CurrentRO 2.
            Current = new State
            {
                CurrentRO = last.CurrentRW,
                StartRW = last.CurrentRW + 1,
                CurrentRW = last.CurrentRW,
            };
            States.Add(Current);
        }

        public void ResetSnapshot()
        {
            // Needs at least two states; on the base state alone the index -1 throws.
            var last = States[States.Count - 2];
            // Empties the current snapshot in place, as if it had just been taken again over the
            // same parent.
            Current.CurrentRO = last.CurrentRW;
            Current.StartRW = last.CurrentRW + 1;
            Current.CurrentRW = last.CurrentRW;
        }

        public void Restore()
        {
            // Drops the newest state and everything it pushed or popped; called on the base state
            // it leaves States empty and the next line throws.
            States.RemoveAt(States.Count - 1);
            Current = States[States.Count - 1];
        }

        public bool IsEmpty()
        {
            // IsEmpty reads through snapshots, unlike IsCurrentStateEmpty, which looks only at
            // items owned by the newest state.
            return !TryPeek(out T res);
        }

        public bool IsCurrentStateEmpty()
        {
            // The test of TryPopFromLatestState, without its pop.
            return Current.CurrentRW < Current.StartRW;
        }

        public T Peek()
        {
            if (!TryPeek(out T res))
                throw new Exception("Stack is empty");

            return res;
        }
    }
}
