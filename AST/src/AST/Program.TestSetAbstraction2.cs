/*
 * Builds a small expression grammar with Rulex, attaching evaluation lambdas to some rules, then
 * evaluates one if-expression against a set of strings passed as state. Conditions evaluate to
 * string sequences, and an if takes its first branch when that sequence is non-empty, otherwise
 * its second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;

namespace AST {
    using Mapper = Func< Node, object, object >;
    using Named = Tuple< string, Node >;
    using System.Web.Script.Serialization;
    using System.Web.UI;
    
    public partial class Program {

        private static void TestSetAbstraction2() {
           // if(or(a==1,and(b==2,b==3)),b,c)
            var states = new Dictionary<Node, object>();
            // The or mapper merges both sides with Union, so the condition holds when either side
            // yields any element.
            Rulex g = new Rulex().
                Add("r", "<if>|<literal>").
                Add("if", @"if\(<cond>,<r>,<r>\)", (Node n, object s) => 
                        ((IEnumerable<string>)n.Nodes[0].Eval(s)).Any() ? n.Nodes[1].Eval(s) : n.Nodes[2].Eval(s)).
                Add("cond", "<and>|<or>|<eq>").
                Add("and", @"and\(<cond>,<cond>\)").
                Add("or", @"or\(<cond>,<cond>\)", (n, s) => 
                    Enumerable.Union(n.Nodes[0].Eval(s), n.Nodes[1].Eval(s))).
                Add("eq", @"<var>==<val>", (n, s) => {
                      List< string > res = new List<string>();
                      // The eq mapper returns a one-element list only when the state contains
                      // n[1], otherwise an empty list, which the if mapper reads as false.
                      if (s.Contains(n[1]))
                         res.Add(n[1]);
                      return res;
                }).
                Add("var", "[a-z]+", n => n.Value).
                Add("val", @"\d+", n => n.Value).
                Add("literal", "[a-z]+", (n, s) => n.Value);
            var x = g.Eval("if(or(a==1,a==2),b,c)", new HashSet<string>() { "2", "3" });
        }
    }
}
