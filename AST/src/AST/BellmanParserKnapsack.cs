/*
 * Evaluates a grammar tree by expanding states breadth-first, and reuses the same engine for a 0/1
 * knapsack. Eval starts from a root state, asks each state for its successors through
 * GetNextStates and merges equal states in AddStateUnique, so paths that meet at the same node and
 * position (or remaining capacity) share one state. For knapsack, WeightsToGrammar turns weights
 * into a sequence of skip-or-take choices. Finished root states push the best weight back through
 * Update and UpdatePrevStates. The ChildState chain from the root then yields the chosen items,
 * while GrammarState tracks an input offset and regex matches instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;

namespace AST
{
  public class BellmanParserKnapsack
  {
    /// <summary>
    /// Parses from offset 0 of the input; the result list of Eval is discarded, so only its console
    /// trace remains.
    /// </summary>
    public void EvalGrammar(Node grammar, string input)
    {
      var rootState=new GrammarState{N=grammar, Input=input, Offset=0};
      Eval(rootState);
    }
    /// <summary>
    /// Builds a display tree of the knapsack decisions, taking items from the last weight down:
    /// each node gets a skip branch keeping the capacity and a take branch subtracting
    /// weights[level-1]. Recursion stops when no items remain or capacity is not positive. Example:
    /// weights {2,3}, capacity 4 gives children "1, 4" and "1, 1" under the root.
    /// </summary>
    void AddChildren(Node root, double[] weights, double capacity, int level)
    {
      if (level==0 || capacity<=0) return;
      var top=new Node{ Name="=> 0"};
      root.Add(top);
      var item1=new Node{Name=(level-1)+", "+capacity, Token= Token.Or};
      top.Add(item1);
      AddChildren(item1, weights, capacity, level-1);

      var bottom=new Node{Name="=> -"+weights[level-1]};
      root.Add(bottom);
      var item2=new Node{Name=(level-1)+", "+(capacity-weights[level-1]), Token= Token.Or};
      bottom.Add(item2);
      AddChildren(item2, weights, capacity-weights[level-1], level-1);
    }
    void ShowKnapsackTree(double[] weights, double capacity)
    {
      var count=weights.Length;
      // Labels the root with the item count and the full capacity, matching the "level, capacity"
      // labels that AddChildren puts on lower nodes.
      var root=new Node{ValueObj=weights[0], Token= Token.Or, Name=count+", "+capacity};
      AddChildren(root, weights, capacity, count);
      Helper.ShowGraph(root, false, false);
    }
    /// <summary>
    /// Base of all evaluation states: N is the grammar node, and ChildIndex counts the children
    /// already completed. ParentStates are the states to resume once this node finishes, and
    /// PreviousStates link back to the states that produced this one.
    /// </summary>
    public abstract class IState{
      public Node N;
      public IState ChildState; public int ChildIndex;
      public List<IState> ParentStates = new List<IState>();
      public List<IState> PreviousStates = new List<IState>();
      public HashSet<IState> PreviousStatesSameNode = new HashSet<IState>();
      public abstract IState[] GetNextStates();
      public bool IsStartState { get { return ChildIndex==0; } }
      /// <summary>
      /// An Or node is done after any one alternative completes; an And node is done only after all
      /// its children.
      /// </summary>
      public virtual bool IsFinished{ get{ return N.Token==Token.Or && ChildIndex>0 || N.Token==Token.And && ChildIndex==N.Nodes.Count; } }
      public void AddPreviousState(IState prevState)
      {
        PreviousStates.Add(prevState);
      }
      public virtual void UpdatePrevStates(){}

      /// <summary>
      /// Walks back through PreviousStates, skipping intermediate states, and collects only states
      /// with ChildIndex 0, the points where a node was entered.
      /// </summary>
      public List<IState> GetPreviousStates()
      {
        var result=new List<IState>();
        foreach (var state in PreviousStates) {
          if (state.IsStartState)
            result.Add(state);
          else
            result.AddRange(state.GetPreviousStates());
        }
        return result;
      }
      public void PrintPrevStatesChain()
      {
        Console.WriteLine("== states chain ==");
        // Prints one backward path, always following the first entry state found at each step.
        for (var state=GetPreviousStates().FirstOrDefault(); state!=null; state=state.GetPreviousStates().FirstOrDefault())
        {
          Console.WriteLine(state);
        }
      }
    }
    /// <summary>
    /// Parse state: Offset is the input position reached. Match is set only on the second state of
    /// a regex node, after the regex has matched.
    /// </summary>
    class GrammarState : IState
    {
      public string Input;
      public int Offset;
      public AbstractMatch Match;
      public void AddPreviousState(IState prevState)
      {
        PreviousStates.Add(prevState);
      }
      /// <summary>
      /// Resumes each parent with ChildIndex+1 at the current offset. The new state remembers the
      /// parent state it continues in PreviousStatesSameNode.
      /// </summary>
      public IState[] GetParentStatesNextChild()
      {
        if (N.Token==Token.Regex)
        {
          // A matched regex state has as its only parent the unmatched regex state, so the real
          // grammar parents are one level further up.
          var p=ParentStates.Single() as GrammarState;
          var childStates=p.ParentStates.Cast<GrammarState>()
            .Select(s => new GrammarState{N=s.N, Input=Input, Offset=Offset, ChildIndex=s.ChildIndex+1, ParentStates=s.ParentStates, PreviousStatesSameNode = new HashSet<IState>{s}});
          return childStates.ToArray();
        }
        else if (N.Token == Token.And || N.Token == Token.Or || N.Token == Token.Quantifier)
        {
          var childStates = ParentStates.Cast<GrammarState>().Select(s => new GrammarState{ N=s.N, Input=Input, Offset=Offset, ChildIndex=s.ChildIndex+1, ParentStates=s.ParentStates, PreviousStatesSameNode = new HashSet<IState>{s}}).ToArray();
          return childStates;
        }
        else throw new Exception("Unexpected token: "+N.Token);
      }
      
      public override void UpdatePrevStates()
      {
        var prevStates = GetPreviousStates();
        foreach (var state in prevStates)
        {
          state.UpdatePrevStates();
        }
      }
      public override IState[] GetNextStates()
      {
        if (N.Token==Token.And)
        {
          // Children run strictly in order; after the last one the parents continue.
          if (ChildIndex==N.Nodes.Count)
            return GetParentStatesNextChild();
          else
            return new IState[]{new GrammarState{ N=N.Nodes[ChildIndex], Input=Input, Offset=Offset, ParentStates = new List<IState>{this}}};
        }
        if (N.Token==Token.Quantifier)
        { 
          // Once the minimum count is reached the quantifier hands control back to its parents
          // and, below its maximum count, also tries to match its child again.
          if (ChildIndex>=N.Min && ChildIndex<N.Max)
            return GetParentStatesNextChild().Concat(new IState[]{new GrammarState{ N=N.Nodes[0], Input=Input, Offset=Offset, ParentStates = new List<IState>{this}}}).ToArray();
          else if (ChildIndex>=N.Min)
            return GetParentStatesNextChild();
          else
            return new IState[]{new GrammarState{ N=N.Nodes[0], Input=Input, Offset=Offset, ParentStates = new List<IState>{this}}};
        }
        if (N.Token==Token.Regex)
        {
          if (Match!=null)
            return GetParentStatesNextChild();
          // A failed match returns null, which ends this path in Eval.
          var m=N.MatchRegex(Input, Offset);
          if (m.Success)
          {
            // The advanced state keeps the same node, so the next call sees Match set and hands
            // control to the parents.
            return new IState[]{new GrammarState{ N=N, Input=Input, Offset=Offset+m.Length, Match = m, ParentStates = new List<IState>{this}}};
          }
          return null;
        }
        if (N.Token==Token.Or)
        {
          if (ChildIndex>0)
            return GetParentStatesNextChild();
          // Each alternative is tried from the same offset, one new state per child.
          return N.Nodes.Select(n=>new GrammarState{N=n, Input=Input, Offset=Offset, ParentStates = new List<IState>{this}}).ToArray();
        }
        throw new Exception();
      }
      public void AddParentState(IState parentState)
      {
        ParentStates.Add(parentState);
      }
      public void Update(IState childState){}
      public IState ChildState { get; set; }
      public override string ToString()
      {
        return "Offset="+Offset+" ChildIndex="+ChildIndex+" "+N+" NodeHash="+N.GetHashCode();
      }
      public override bool Equals(object obj)
      {
        var other = obj as GrammarState;
        if (other == null) return false;
        // States merge when node, child index and offset agree, so the same node reached at the
        // same input position is explored once.
        return N.Equals(other.N) && ChildIndex==other.ChildIndex && Offset==other.Offset;
      }
    }
    /// <summary>
    /// Knapsack state: WeightLimit is the capacity still free on this path. MaxWeightUnderLimit is
    /// the best total weight found from here, and ChildState points to the child that gave it.
    /// </summary>
    public class KnapsackState2:IState
    {
      public double WeightLimit;
      public double MaxWeightUnderLimit;
      /// <summary>
      /// Called with a completed child state. Or and And nodes keep the larger child total, while
      /// an item node adds its own weight and accepts the sum only if it fits WeightLimit. Each
      /// accepted change is pushed on to earlier entry states.
      /// </summary>
      public void Update(IState childState)
      {
        var valueUnderLimit=(childState as KnapsackState2).MaxWeightUnderLimit;
        if (N.Token==Token.Or || N.Token==Token.And)
        {
          if (valueUnderLimit>MaxWeightUnderLimit)
          {
            MaxWeightUnderLimit=valueUnderLimit;
            ChildState=childState;
          }
          UpdatePrevStates();
        }
        else
        {
          var w=(double)N.ValueObj;
          var val=w+valueUnderLimit;
          if(val<=WeightLimit)
          {
            if (val>MaxWeightUnderLimit)
            {
              ChildState=childState;
              MaxWeightUnderLimit=val;
            }
            UpdatePrevStates();
          }
        }
      }
      public override void UpdatePrevStates()
      {
        // Only entry states (ChildIndex 0) are updated, as GetPreviousStates returns nothing else.
        foreach (var parentState in GetPreviousStates().OfType<KnapsackState2>())
        {
          parentState.Update(this);
        }
      }
      public IState[] GetParentStatesNextChild()
      {
        // The parent resumes with this state's WeightLimit, so capacity used by completed children
        // carries over.
        var childStates = ParentStates.Cast<KnapsackState2>().Select(s => new KnapsackState2{ N=s.N, WeightLimit=WeightLimit, ChildIndex=s.ChildIndex+1, ParentStates=s.ParentStates}).ToArray();
        return childStates;
      }
      public override IState[] GetNextStates()
      {
        if (N.Token==Token.Or)
        {
          if (ChildIndex==0)
            return N.Nodes.Select(n=>new KnapsackState2{N=n, WeightLimit=WeightLimit, ParentStates = new List<IState>{this}}).ToArray();
          else
            return GetParentStatesNextChild();
        }
        if (N.Token==Token.And)
        {
          if (ChildIndex==N.Nodes.Count)
            return GetParentStatesNextChild();
          else
            return new IState[]{new KnapsackState2{N=N.Nodes[ChildIndex], WeightLimit=WeightLimit, ParentStates = new List<IState>{this}}};
        }
        else
        {
          // An item node takes the item: if it fits, the parent continues with capacity reduced by
          // w. Example: weight 2 under limit 5 gives an Or state with ChildIndex 1 and limit 3.
          // Otherwise null drops the path.
          var w=(double)N.ValueObj;
          if (w<=WeightLimit)
            return ParentStates.Cast<KnapsackState2>().Select(s => new KnapsackState2{N=s.N, WeightLimit=s.WeightLimit-w, ParentStates=s.ParentStates, ChildIndex=s.ChildIndex+1 }).ToArray();
          return null;
        }
        
      }
      public override bool Equals(object obj)
      {
        var other = obj as KnapsackState2;
        if (other == null) return false;
        // Equality on node, remaining capacity and child index is what lets paths with the same
        // capacity left share one state.
        return Object.Equals(N, other.N) && Object.Equals(WeightLimit, other.WeightLimit) && Object.Equals(ChildIndex, other.ChildIndex);
      }
      public override int GetHashCode()
      {
        // Truncating WeightLimit keeps equal states at equal hashes, since equal limits give the
        // same integer.
        return N.GetHashCode()+((int)WeightLimit);
      }
      public override string ToString()
      {
        return "ChildIndex="+ChildIndex+" "+N.Token+" WeightLimit="+WeightLimit+", ItemWeight="+N.ValueObj+", MaxWeightUnderLimit="+MaxWeightUnderLimit;
      }
    }

    /// <summary>
    /// Returns the ValueObj of each result state's node, converted to double, in ChildState order.
    /// </summary>
    public double[] EvalKnapsack(double[] weights, double capacity)
    {
      var rootNode=WeightsToGrammar(weights);
      var rootState=new KnapsackState2{N=rootNode, WeightLimit=capacity};
      var stateList=Eval(rootState);
      return stateList.Select(s => (double) s.N.ValueObj).ToArray();
    }
    enum Direction {TopDown, BottomUp, SameLevel}

    /// <summary>
    /// TopDown when the previous state's node is a direct child of this state's node, BottomUp when
    /// the reverse holds, otherwise SameLevel.
    /// </summary>
    Direction GetDirection(IState prevState, IState state)
    {
      //   *
      // prev
      //   *
      //  \|/
      //   *
      //  state
      if (state.N.Nodes.Contains(prevState.N))
        return Direction.TopDown;

      //   *
      //  /|\
      // prev
      //   *
      //   *
      //  state
      if (prevState.N.Nodes.Contains(state.N))
        return Direction.BottomUp;
      return Direction.SameLevel;
    }
    /// <summary>
    /// Recursively traces from state back to initialState and prints each step. A BottomUp step
    /// costs 0 if one previous state equals initialState, and double.MaxValue otherwise. A
    /// SameLevel step passes to the only previous state.
    /// </summary>
    double ComputeCost(IState initialState, IState state, int level=0)
    {
      Console.WriteLine(new String(' ', level)+initialState+" <= "+state);
      var value=double.MaxValue;
      
      // Only the first previous state decides the direction; PreviousStates.First() throws on a
      // state with no previous states.
      var direction=this.GetDirection(state.PreviousStates.First(), state);
      if (direction==Direction.TopDown)
      {
        foreach (var prev in state.PreviousStatesSameNode)
        {
          var v=0.0;
          if (prev.Equals(initialState))
          {
            foreach (var prevC in state.PreviousStates)
            {
              // Keeps the minimum over all previous states when the continued parent is the
              // initial state itself.
              v=ComputeCost(initialState, prevC, level+1);
              if (v<value) value=v;
            }
          }
          else if (initialState.N.Equals(prev.N))
          {
            // When the continued parent is on the same node as the start, the cost is split at
            // that parent and the two parts are added.
            v=ComputeCost(initialState, prev, level)+ComputeCost(prev, state, level);
            if (v<value) value=v;
          }
          else
            return ComputeCost(prev, state, level+1);
            
        }
      }
      else if (direction==Direction.BottomUp)
      {
        var stop=state.PreviousStates.SingleOrDefault(o=>o.Equals(initialState));
        if (stop!=null) return 0;
        return double.MaxValue;
      }
      else
        return ComputeCost(initialState, state.PreviousStates.Single(), level);
       
      return value;
    }
    /// <summary>
    /// Worklist search: allStates grows while the loop runs, so every newly added state is expanded
    /// too. It stops once no step adds a new state.
    /// </summary>
    public List<IState> Eval(IState rootState)
    {
      var allStates = new List<IState>{rootState};
      for (int i = 0; i < allStates.Count; i++) {
        var s=allStates[i];
        var nextStates=s.GetNextStates();
        if (nextStates!=null)
        {
          foreach (var state in nextStates)
            AddStateUnique<IState>(allStates, s, state);
        }
      }
      Console.WriteLine("=== all states ===");
      foreach (var state in allStates)
      {
        Console.WriteLine(state);
      }
      //successfull states: if state is on the top, node is equal to starting node and state is finished
      var startStates=allStates.Where(s => rootState.N.Equals(s.N) && s.IsFinished);
      Console.WriteLine("=== compute cost ===");
      foreach (var state in startStates)
      {
        var cost=this.ComputeCost(rootState, state);
        // Pushes results from this finished state back to the entry states, which fills ChildState
        // links starting at the root.
        state.UpdatePrevStates();
        state.PrintPrevStatesChain();
      }
      var bestNextState=rootState.ChildState; //return results, if the result is stored in .ChildState of previous states
      Console.WriteLine("=== results ===");
      var results=new List<IState>();
      while(bestNextState!=null)
      {
        // Only states on nodes with Token.None are collected; Or and And states along the chain
        // are skipped.
        if (bestNextState.N.Token==Token.None)
          results.Add(bestNextState);
        Console.WriteLine(bestNextState);
        bestNextState=bestNextState.ChildState;
      }
      return results;
    }
    /// <summary>
    /// Keeps at most one equal state in the list. A duplicate is not added; its parents and
    /// same-node predecessors are merged into the existing state, and parentState is recorded as
    /// another way to reach it.
    /// </summary>
    void AddStateUnique<T>(List<T> states, T parentState, T stateToAdd)

      where T:IState
    {
      var add=states.SingleOrDefault(s=>stateToAdd.Equals(s));
      if (add!=null)
      {
        add.ParentStates.AddRange(stateToAdd.ParentStates);
        add.PreviousStatesSameNode.AddRange(stateToAdd.PreviousStatesSameNode.ToArray());
        add.AddPreviousState(parentState);
      }
      else
      {
        stateToAdd.AddPreviousState(parentState);
        states.Add(stateToAdd);
      }
    }
    /// <summary>
    /// One Or per item, choosing between a weight-0.0 leaf (skip) and the item's weight (take). The
    /// And runs them in order.
    /// </summary>
    Node WeightsToGrammar(double[] weights)
    {
      var and=new And();
      foreach (var item in weights)
      {
        and.Add(new Or(new Node{ValueObj=0.0}, new Node{ValueObj=(double)item}));
      }
      return and;
    }
    /// <summary>
    /// Builds the same choices as a chain: each Or node has a 0.0 leaf and a weight leaf, and both
    /// leaves lead to the next item's Or node. The last node's leaves lead nowhere.
    /// </summary>
    Node WeightsToActionGraph(double[] weights)
    {
      var nodes=Enumerable.Range(0, weights.Length).Select(i => new Node {Token = Token.Or}).ToArray();
      for (int i = 0; i < weights.Length; i++) {//start of the node: Or token
        var n=nodes[i];
        var item1=new Node{ValueObj=0.0};//item not used
        var item2=new Node{ValueObj=weights[i]};//item used: +w
        n.Add(item1);
        n.Add(item2);
        if (i+1<weights.Length)
        {
          item1.Add(nodes[i+1]);
          item2.Add(nodes[i+1]);
        }
      }
      var first=nodes[0];
      return first;
    }
  }
}
