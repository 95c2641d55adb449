/*
 * Two memoized dynamic-programming searches that print each recursive step to the console. Bellman
 * picks an acceleration from 1 to 4 at every 0.1 step to reach position 1 from rest in least time,
 * and stores the best choice for each rounded state in Map. BellmanKnapsack searches take or skip
 * choices for each item against a capacity of 30. In both, Test runs GetCost once to fill Map,
 * then replays the stored choices from the initial state until it reaches a state with no entry.
 */
using System;
using System.Collections.Generic;
using obvaRel.Util;

namespace AST
{
	public class Bellman
	{
		
		const double dt = 0.1;
		
		double GetCost(State state, int level = 0)
		{
			string t = level + " " + new string('\t', level);
			
			Console.WriteLine(t + state);
			
			const int s_final = 1;
			
			// Terminal states are never stored in Map, which is what stops the replay in Test. The
			// overshoot is turned into time at the current speed: s=1.05 with v=0.5 gives
			// t_left=0.1 and a return of 0.
			if(state.s >= s_final)
			{
				Console.WriteLine(t + "Done!");
				double s = state.s - s_final;
				double t_left = s / state.v;
				return dt - t_left;
			}
			
			Optimum optimum = new Optimum(0, 0);
			// The lookup goes through State.Equals, which compares only the rounded v and s, so
			// states reached at different times share one entry.
			if(Map.TryGetValue(state, out optimum))
			{
				Console.WriteLine(t + "Hit! " + optimum);
				return optimum.t;
			}
			
			double minCost = double.MaxValue;
			
			for(int i = 1; i <= 4; i++)
			{
				int a = i;
				
				Console.WriteLine(t + "a=" + a);
				
				double cost = dt + GetCost(new State(state, a, dt), level + 1);
				
				if(cost < minCost)
				{
					minCost = cost;
					optimum = new Optimum(minCost, a);
				}
			}
			
			Console.WriteLine(t + "Optimum @s=" + state.s + " v=" + state.v + ": a=" + optimum.a + " t=" + optimum.t);
			
			Map[state] = optimum;
			
			return minCost;
		}
		
		public void Test()
		{
			State firstState = new State(0.0, 0.0, 0.0, 0.0);
			
			double minCost = GetCost(firstState);
			
			Console.WriteLine("\r\n\r\nOptimal trajectory:");
			
			State state = firstState;
			
			Optimum optimum = new Optimum();
			while(Map.TryGetValue(state, out optimum))
			{
				state = new State(state, optimum.a, dt);
				
				Console.WriteLine(state);
			}
		}
		
		Dictionary<State, Optimum> Map = new Dictionary<State, Optimum>();

		
		struct State
		{
			const int Precision = 2;
			
			public double v;
			public double s;
			
			public double t;
			public double a;
			
			public State(double v, double s, double t, double a)
			{
				this.v = Math.Round(v, Precision);
				this.s = Math.Round(s, Precision);
				this.t = t;
				this.a = a;
			}
			
			/// <summary>
			/// v is updated before s, so the new speed is what moves the position: from rest with
			/// a=4 this gives v=0.4 and s=0.04. Rounding to two decimals lets nearby states
			/// coincide in Map.
			/// </summary>
			public State(State prev, double a, double dt)
			{
				this.a = a;
				this.t = prev.t + dt;
				this.v = Math.Round(prev.v + a * dt, Precision);
				this.s = Math.Round(prev.s + this.v * dt, Precision);
			}

			public override string ToString ()
			{
				return string.Format ("[State V={0}, S={1}, T={2}, A={3}]", v, s, t, a);
			}

			public override bool Equals (object obj)
			{
				return obj is State && Equals((State)obj);
			}
			
			public bool Equals(State other) 
			{
				return  
					object.Equals(v, other.v) && 
					object.Equals(s, other.s);
			}
			
			public override int GetHashCode ()
			{
				int hash = 0;
				hash += 1000000007 * v.GetHashCode();
				hash += 1000000009 * s.GetHashCode();
				return hash;
			}
		}
		
		
		struct Optimum
		{
			public double t;
			public double a;
			
			public Optimum(double t, double a)
			{
				this.t = t;
				this.a = a;
			}

			public override string ToString ()
			{
				return string.Format ("[Optimum T={0}, A={1}]", t, a);
			}
		}
	}
	
	
	public class BellmanKnapsack
	{
		double[] Items = new double[] { 10, 1, 10, 10, 5, 20 };
		const double MaxWeight = 30;

		double GetCost(State state, int level = 0)
		{
			string t = level + " " + new string('\t', level);
			

			Console.WriteLine(t + state);
			
			// GetCost checks Map only to write to it, never before recursing, so every take/skip
			// combination is explored and Map only records the step chosen at each state.
			if(state.i == Items.Length)
			{
				Console.WriteLine(t + "Done!");
				return 0;
			}
			
			Optimum optimum = new Optimum();
			// Starts at MinValue so the first option that fits is kept; if neither fits, the
			// default Optimum (skip, weight 0) is stored and MinValue is returned.
			double minCost = double.MinValue;
			
			for(int takeItem = 0; takeItem <= 1; takeItem++)
			{
				double s = (takeItem * Items[state.i] + GetCost(new State(state, takeItem * Items[state.i]), level + 1));
				// s is the weight taken from item i onward; it must fit in what remains of
				// MaxWeight, and the larger fitting value wins.
				if(MaxWeight - state.w - s >= 0 && s > minCost)
				{
					minCost = s;
					optimum = new Optimum() { take = takeItem == 1, w = takeItem * Items[state.i] }; 
				}
			}
			
			Map[state] = optimum;
			return minCost;
		}
		
		public void Test()
		{
			State firstState = new State(0.0, 0);
			
			double minCost = GetCost(firstState);
			
			Console.WriteLine("\r\n\r\nOptimal trajectory:");
			
			State state = firstState;
			
			Optimum optimum = new Optimum();
			while(Map.TryGetValue(state, out optimum))
			{
				state = new State(state, optimum.w);
				
				Console.WriteLine(optimum.take + " " + state);
			}
		}
		
		Dictionary<State, Optimum> Map = new Dictionary<State, Optimum>();

		
		struct State
		{
			const int Precision = 2;
			
			public double w;
			public int i;
			
			public State(double w, int i)
			{
				this.w = w;
				this.i = i;
			}
			
			public State(State prev, double w)
			{
				this.w = prev.w + w;
				this.i = prev.i + 1;
			}

			public override string ToString ()
			{
				return string.Format ("[State W={0}, I={1}]", w, i);
			}

			public override bool Equals (object obj)
			{
				return obj is State && Equals((State)obj);
			}
			
			public bool Equals(State other) 
			{
				return  
					object.Equals(w, other.w) && 
						object.Equals(i, other.i);
			}
			
			public override int GetHashCode ()
			{
				int hash = 0;
				hash += 1000000007 * w.GetHashCode();
				hash += 1000000009 * i.GetHashCode();
				return hash;
			}
		}
		
		
		struct Optimum
		{
			public double w;
			public bool take;
		}
	}
}
