/*
 * Runs interpreter experiments built on Rulex grammars. TestLispEval feeds Lisp expressions to a
 * given Rulex and Env. The other three build a grammar for a small imperative language with
 * assignments, labels, goto and conditional goto, run it on imperativeFactorial and print what is
 * left in env. The imperative grammars share the same rules and precedence and differ in what
 * jumps and labels return. TestImperativeAbstract swaps numbers for strings of sign characters,
 * combined through the lookup tables in evalExp.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using obvaRel.Util;

namespace AST
{
    public partial class Program
    {
        /// <summary>
        /// Evaluates each line of lisp.txt and then the built-in expressions, all against the same
        /// env.
        /// </summary>
        private static void TestLispEval(Rulex r, Env env)
        {
            var s = new[]
            {
                "(eval '(cdr (quote (1 2))) '())",
                "(eval '(cdr x) '((x (1 2 3))))",
                "(eval '(cddr (q (1 2 3 4 5))) '((cddr (lambda (x) (cdr (cdr x))))))",
                "(eval 'x '((x 1)))",
                "(define fact (lambda (x) (if (= x 0) 1 (* (fact (- x 1)) x))))",
                "(eval '(fact 10) '((fact (lambda (n) (if (= n 0) 1 (* (fact (- n 1)) n))))))",
                "(eval '(cddr (quote (1 2 3 4 5))) '((cddr (lambda (x) (cdr (cdr x))))))",
                "(eval 'x '((x 1)))",
                "(eval '(f 1) '((f (lambda (x) x))))",
            };
            // Union keeps file lines first and drops duplicates, so the repeated "(eval 'x '((x
            // 1)))" runs once. A built-in line that also appears in the file is not run again.
            // ReadAllLines throws when lisp.txt is missing.
            foreach (var x in File.ReadAllLines("lisp.txt").Union(s))
                r.Eval(x, env);
        }

        private static void TestImperative2()
        {
            var env = new Env();
            Rulex r;
            // The Visitor stores each node in its own UserData. Rule nesting sets precedence:
            // ground sits inside mul_exp, mul_exp inside add_exp and add_exp inside exp. So
            // "a=b+c*2" groups as a=(b+(c*2)).
            r = new Rulex
             {
                 Visitor = n => { n.UserData = n; }
             }
           .Add("prog", "<stmt>^*")
             .Add("stmt", @"<assignment>|<label_definition>|<jump>|<conditional_jump>",
                      n =>
                      {
                          // Uses the first indexed value, or, when that is null, the second child
                          // node if there is one. A stmt with neither yields null.
                          var x = n[0] ?? (n.Nodes.Count>1 ? n.Nodes[1] : null);
                          if (x == null)
                              return null;
                          // A Node result, such as the label node a taken jump returns, is
                          // evaluated in turn; any other value passes through unchanged.
                          return x is Node ? x.Eval() : x;
                      })
             .Add("assignment", @"<var_name>:=<exp>;",
                      n =>
                      {
                          // Stores the expression value under the variable name and returns it, so
                          // later var_value reads see it.
                          string name = n[0];
                          var val = n[1];
                          env[name] = val;
                          return val;
                      })
             .Add("label_definition", "[a-z]+:",
                      n =>
                      {
                          return null;
                      })
             .Add("jump", "goto<label_reference>;", n => n.Nodes[0])
             .Add("conditional_jump", "if<exp>goto<label_reference>;",
             n =>
             {
                 // Yields the label_reference node only when the condition holds, else null, so
                 // stmt has nothing further to evaluate.
                 return n[0] ? n.Nodes[1] : null;
             })
             .Add("exp", "<add_exp>(<eq>^<add_exp>)^*")
             .Add("eq", "=", n => n[0] == n[1])
             .Add("add_exp", "<mul_exp>(<add>^<mul_exp>)^*")
             .Add("add", "\\+", n => n[0] + n[1])
             .Add("mul_exp", "<ground>(<mul>^<ground>)^*")
             .Add("mul", @"\*", n => n[0] * n[1])
             .Add("ground", "<int>|<var_value>")
             .Add("int", @"-?\d+", n => int.Parse(n.Value))
             .Add("var_value", @"[a-z]+", n => env[n.Value])
             .Add("var_name", @"[a-z]+", n => n.Value)
             .Add("label_reference", "[a-z]+", n =>
             {
                 // For "goto loop;" this searches for a node whose value is "loop:", the text a
                 // label_definition matches. First throws InvalidOperationException when no such
                 // label exists.
                 var ns = n.FindByValue(n.Value + ":", Types.Find);
                 var found = ns.First();
                 return found;
             })
             ;
            // Runs the factorial program, then lists each name and value that assignments left in
            // env.
            r.Eval(imperativeFactorial);
            foreach (var kv in env)
                Console.WriteLine(kv.Key + ": " + kv.Value);
        }
        /// <summary>
        /// Same grammar as TestImperative2, but jumps go through EvalOrNull and label_reference
        /// yields its own node instead of searching for the label.
        /// </summary>
        private static void TestImperative3()
        {
            var env = new Env();
            Rulex r;
            r = new Rulex
            {
                Visitor = n => { n.UserData = n; }
            }
          .Add("prog", "<stmt>^*")
            .Add("stmt", @"<assignment>|<label_definition>|<jump>|<conditional_jump>")
            .Add("assignment", @"<var_name>:=<exp>;",
                     n =>
                     {
                         string name = n[0];
                         var val = n[1];
                         env[name] = val;
                         return val;
                     })
            .Add("label_definition", "[a-z]+:",
                     n =>
                     {
                         var v = n.EvalOrNull(0);

                         return v;
                     })
            .Add("jump", "goto<label_reference>;", n => n.EvalOrNull(0))
            .Add("conditional_jump", "if<exp>goto<label_reference>;",
            n =>
            {
                // Takes n[1] when the condition holds, otherwise the result of EvalOrNull(2).
                return n[0] ? n[1] : n.EvalOrNull(2);
            })
            .Add("exp", "<add_exp>(<eq>^<add_exp>)^*")
            .Add("eq", "=", n => n[0] == n[1])
            .Add("add_exp", "<mul_exp>(<add>^<mul_exp>)^*")
            .Add("add", "\\+", n => n[0] + n[1])
            .Add("mul_exp", "<ground>(<mul>^<ground>)^*")
            .Add("mul", @"\*", n => n[0] * n[1])
            .Add("ground", "<int>|<var_value>")
            .Add("int", @"-?\d+", n => int.Parse(n.Value))
            .Add("var_value", @"[a-z]+", n => env[n.Value])
            .Add("var_name", @"[a-z]+", n => n.Value)
            .Add("label_reference", "[a-z]+", n => n)
            ;
            r.Eval(imperativeFactorial);
            foreach (var kv in env)
                Console.WriteLine(kv.Key + ": " + kv.Value);
        }
        /// <summary>
        /// Looks up, for each character of s1, the key made of that character followed by s2. With
        /// the two-character keys used here, only a one-character s2 can match. Example with
        /// mulMap: s1 "-+" and s2 "+" give "-0+" and "+", joined as "-0++".
        /// </summary>
        private static string evalExp(string s1, string s2, Dictionary<string, string> map)
        {
            var a = (from ch in s1.ToCharArray()
                     from o in map
                     where o.Key == $"{ch}{s2}"
                     let b = o.Value
                     select b).Join("");
            // Drops repeated characters, so "-0++" becomes "-0+".
            var c = a.ToCharArray().Distinct().ToArray();
            var s = new string(c);
            Console.WriteLine(s1 + " x " + s2 + " => " + s);
            return s;
        }
        /// <summary>
        /// Runs the factorial program over signs: every value is a string of the characters '-',
        /// '0' and '+'. An int literal becomes the sign of its value, and + and * merge operand
        /// strings through addMap and mulMap.
        /// </summary>
        private static void TestImperativeAbstract()
        {
            var env = new Env();
            var visited = new HashSet<State>();
            Func<Node, int, dynamic> eval = (n, i) =>
                                                 {
                                                     return n[i].Eval(visited);
                                                 };
            var labels = new Dictionary<string, Node>();
            // Each key is a left sign followed by a right sign; each value lists the result sign
            // characters.
            Dictionary<string, string> mulMap = new Dictionary<string, string>()
            {
                {"--","-"},{"-0","-"},{"-+","-0+"},
                {"0-","-"},{"0+","+"},
                {"+-", "-0+"}, {"+0", "+"},{"++", "+"},
            };
            // Example: "+" and "-" give "-", and "-" and "-" give "+".
            Dictionary<string, string> addMap = new Dictionary<string, string>()
            {
                {"--","+"},{"-0","0"},{"-+","-"},
                {"0-","0"},{"0+","0"},
                {"+-", "-"}, {"+0", "0"},{"++", "+"},
            };
            Rulex r;
            r = new Rulex
            {
                Visitor = n => { n.UserData = n; }
            }
          .Add("prog", "<stmt>^*")
            .Add("stmt", @"<assignment>|<label_definition>|<jump>|<conditional_jump>")
            .Add("assignment", @"<var_name>:=<exp>;",
                     n =>
                     {
                         string name = n[0];
                         var val = n[1];
                         object val2;
                         // A null expression value is stored as an empty string.
                         if (val == null)
                         {
                             val2 = "";
                         }
                         else
                         {
                             string s = val;
                             val2 = s;
                             if ((object)s == null)
                             {
                                 var val4 = (from o in env.Values
                                             from ch in (string)val
                                             where o is string
                                             where ((string)o).Length > 0
                                             select evalExp((string)o, ch + "" + ch, mulMap)).JoinS();
                                 val2 = val4;
                             }
                         }
                         // Duplicate sign characters are removed before storing; for example,
                         // "++0" becomes "+0".
                         val2 = new string(((string)val2).Distinct().ToArray());
                         env[name] = val2;
                         // Echoes the assignment only when the fourth child's Value is null.
                         if (n.Children[3].Value == null)
                         {
                             Console.WriteLine(name + " = " + val2);
                         }
                         return val2;
                     })
            .Add("label_definition", "[a-z]+:",
                     n =>
                     {
                         return null;
                     })
            .Add("jump", "goto<label_reference>;", n => n.Nodes[0].Eval())
            .Add("conditional_jump", "if<exp>goto<label_reference>;",
            n =>
            {
                // The condition is not evaluated; every conditional jump yields "0+".
                return "0+";
            })
            .Add("label_reference", "[a-z]+", n =>
            {
                return n.Value;
            })
            .Add("exp", "<add_exp>(<eq>^<add_exp>)^*")
            .Add("eq", "=", n => "0+")
            .Add("add_exp", "<mul_exp>(<add>^<mul_exp>)^*")
            .Add("add", "\\+", n => evalExp(n[0], n[1], addMap))
            .Add("mul_exp", "<ground>(<mul>^<ground>)^*")
            .Add("mul", @"\*", n => evalExp(n[0], n[1], mulMap))
            .Add("ground", "<int>|<var_value>")
            .Add("int", @"-?\d+", n => { 
                var v = int.Parse(n.Value);
                // -5 gives "-", 7 gives "+" and 0 gives "0".
                if (v > 0) return "+"; 
                if (v < 0) return "-"; 
                return "0";
            })
            .Add("var_value", @"[a-z]+", n =>
            {
                // Records the variable name in UserData, then reads the variable's value from env.
                var s = (string)env[n.UserData = n.Value];
                // A variable with no string value counts as "0+".
                if (s == null)
                    s = "0+";
                return s;
            })
            .Add("var_name", @"[a-z]+", n => n.Value)
            ;
            // Evaluates the program over signs and lists each variable's final sign string.
            r.Eval(imperativeFactorial);

            foreach (var kv in env)
                Console.WriteLine(kv.Key + ": " + kv.Value);
        }
    }
}
