/*
 * Keeps the K keys with the highest values seen. Add overwrites the slot holding the current
 * minimum when a new value is strictly greater, then rescans all K slots for the next minimum;
 * GetKeys returns only filled slots, highest first.
 */
using System;
using System.Linq;

namespace FastGraphDB
{
    public class TopKArray<T>
    {
        public T[] Keys;
        public double[] Values;
        public int K;
        public int IndexOfMin = 0;
        public int TotalCount = 0;
        private bool[] KeyIsSet;

        public TopKArray(int k)
        {
            Keys = new T[k];
            this.KeyIsSet = new bool[k];
            Values = new double[k];
            K = k;
            for (int i = 0; i < Keys.Length; i++)
            {
                Values[i] = Double.MinValue;
            }
        }

        double Min = Double.MinValue;

        public T[] GetKeys()
        {
            var result = Enumerable.Range(0, K).Where(i=>KeyIsSet[i])
                .OrderByDescending(i=>Values[i]).Select(i=>Keys[i]).ToArray();
            return result;
        }

        public void Add(T key, double value)
        {
            TotalCount++;
            // E.g. K=2: adding 5 then 3 fills both slots; adding 4 then replaces 3, leaving 5 and
            // 4 with minimum 4.
            if (value > this.Min)
            {
                Keys[IndexOfMin] = key;
                this.KeyIsSet[IndexOfMin] = true;
                Values[IndexOfMin] = value;
                var min = double.MaxValue;
                for (int i = 0; i < Keys.Length; i++)
                {
                    if (Values[i] < min)
                    {
                        min = Values[i];
                        IndexOfMin = i;
                    }
                }
                this.Min = min;
            }
        }
    }
}
