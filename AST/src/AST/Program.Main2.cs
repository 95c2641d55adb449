/*
 * Builds small grammar trees of Regex, And, Or and Quantifier nodes and tries them out. Main2
 * wraps a space-or-word quantifier in a LINE quantifier and writes its dot graph for an external
 * dot process. It then runs Recognizer.Accept on the sample nodes from position 0. Mk builds a
 * similar tree, and Rewrite hangs console-printing callbacks on it. GetOrCreateK and GetOrCreateKK
 * cache instances in dynamic dictionaries keyed by hash code, and AreEqual compares values
 * directly or by their JSON text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace AST
{
    public partial class Program
    {
        enum Mode
        {
            Def, Enc, Dec
        }

        delegate object L(dynamic arg);

        static void Main2(string[] arg)
        {
            Node nletter = new Node(Token.Regex) { Name = "letter", Value = "[A-Za-z]" };

            Node space = new Node(Token.Regex) { Name = "space", Value = " " };

            Node abc = new Node(Token.Regex)
            {
                Name = "xyz",
                Value = "[A-Za-z0-9]",
                Constraints = new List<string>()
                {
                    {"nocaps"}
                }
            };

            Node word = new Node(Token.And) { Name = "WORD", Nodes = new List<Node>() { nletter, new Node(Token.Quantifier) {Min = 1, Max = 10,Nodes = new List<Node>(){ abc } } } };

            // spaceorword repeats a choice of space or word 1 to 2 times under a LINE parent (1 to
            // 3); LINE's own Nodes is set in the next statement because the initializer cannot
            // refer to spaceorword while building it.
            Node spaceorword = new Node(Token.Quantifier)
            {
                Name = "SPACEORWORD",
                Min = 1,
                Max = 2,
                Nodes = new List<Node>()
                {
                    new Node(Token.Or)
                    {
                        Nodes = new List<Node>() {space, word}
                    }
                },
                Parent =
                new Node(Token.Quantifier)
                {
                    Name = "LINE",
                    Min = 1,
                    Max = 3,
                }

            };
            // This makes the link two-way, so walking up from spaceorword and down from LINE reach
            // the same nodes.
            spaceorword.Parent.Nodes = new List<Node>() { spaceorword };

            var ctx = new Dictionary<Node, Tuple<Node, Node, int>> { { spaceorword, null } };

            string s = "Jamie Q";
            // Start positions for the recognizer: a single 0 means matching begins at the first
            // character.
            int[] input = new[] { 0 };

            // The dot text is written to a file and dot is started hidden; Start does not wait, so
            // Main2 may go on before dot finishes.
            var dg = spaceorword.ToDotGraph();
            File.WriteAllText("out.vote", dg.ToString());
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
            startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            startInfo.FileName = "dot.exe";
            startInfo.Arguments = @"/C dot -Txdot -oout.xdot out.vote";
            process.StartInfo = startInfo;
            process.Start();

            // Token values are joined into the markup as strings, so each Token attribute holds
            // the enum member's name, e.g. And.
            var xml = XDocument.Parse(@"
<Node Value='xx' Token='" + Token.And + @"'>
    <Node Value='aaayy'>zzz</Node>
    <Node Value='bbb'/>
    <Node Value='cccxx' Token='" + Token.And + @"'>
        <Node Value='dddxx'/>
        <Node Value='eee'/>
        <Node Value='fffxx'/>
    </Node>
    <Node Value='gggbbb' Token='" + Token.And + @"'/>
</Node>").Root;

            // Traced from position 0: nletter on "sptr" matches 's' and gives {1}, space on the
            // sample gives {} because its only space is not at index 0, and xyz gives {1} from the
            // leading capital.
            var eresult = Recognizer.Accept(nletter, "sptr", input);
            var aresult = Recognizer.Accept(space, s, input);
            var xyzresult = Recognizer.Accept(abc, s, input);
            var wresult = Recognizer.Accept(word, s, input);

            var sortresult = Recognizer.Accept(spaceorword, s, input);
        }

        private struct OrCtx
        {
            public Node Node;
            public int ChildNodeIndex;
        }

        private struct AndCtx
        {
            public Node Node;
            public int ChildNodeIndex;

            public bool IsQuantifier;
        }

        private struct NodeCtx
        {
            public Node Node;
            public int ChildNodeIndex;
            public int Counter;

            public bool IsQuantifier;
        }

        private struct StructKey
        {
            public object a;
        }

        /// <summary>
        /// Returns the entry for k, creating it on first use through t's constructor that takes k;
        /// a null dic gives null. The key holds only k.GetHashCode(), and StructKey's default
        /// equality compares that boxed int, so keys with equal hash codes share one entry.
        /// </summary>
        static object GetOrCreateK(dynamic dic, Type t, object k)
        {
            if (dic == null)
            {
                return null;
            }
            object key = new StructKey() { a = k.GetHashCode() };
            if (!dic.ContainsKey(key))
            {
                dic[key] = Activator.CreateInstance(t, k);
            }
            return dic[key];
        }

        /// <summary>
        /// k's hash code picks or creates an inner Dictionary&lt;StructKey, dynamic&gt;, where
        /// GetOrCreateK finds or builds the instance for kk, so that instance is constructed from
        /// kk, not k.
        /// </summary>
        static object GetOrCreateKK(dynamic dic, Type t, object k, object kk)
        {
            if (dic == null)
            {
                return null;
            }
            object key = new StructKey() { a = k.GetHashCode() };
            if (!dic.ContainsKey(key))
            {
                dic[key] = new Dictionary<StructKey, dynamic>();
            }
            return GetOrCreateK(dic[key], t, kk);
        }

        /// <summary>
        /// Each read builds a fresh tree through Mk; the Downwards callback prints the node's name
        /// (QUANTIFIER for a quantifier), and the after_child_node_visited callback prints the
        /// parent, then the node.
        /// </summary>
        static Node Rewrite
        {
            get
            {
                return Mk
                    .Downwards(d =>
                    {
                        var p = d.Parent;

                        Console.WriteLine("D * " + (d.Token == Token.Quantifier ? "QUANTIFIER" : d.Name));
                    })
                    .Upwards(after_child_node_visited: u =>
                    {
                        Console.WriteLine("    P " + u.Parent.Name + (u.Parent.Token == Token.Quantifier ? "QUANTIFIER" : u.Parent.Name));
                        Console.WriteLine("    U " + (u.Token == Token.Quantifier ? "QUANTIFIER" : u.Name));
                    });
            }
        }

        /// <summary>
        /// Each read returns a new tree: an And of nletter and space, inside WORD with a 1-to-5
        /// quantifier over [a-z] and [0-9], offered in an Or beside extra under a 1-to-2 quantifier
        /// with a 1-to-3 parent.
        /// </summary>
        static Node Mk
        {
            get
            {
                Node root = new Node(Token.Regex) { Name = "nletter", Value = "[A-Za-z]" };
                root = new Node(Token.And) { Nodes = new List<Node>() { root, new Node(Token.Regex) { Name = "space", Value = " " } } };
                root = new Node(Token.And)
                {
                    Name = "WORD",
                    Nodes = new List<Node>()
                    {
                        root, new Node(Token.Quantifier)
                        {
                            Min = 1,
                            Max = 5,
                            Nodes = new List<Node>()
                            {
                                new Node(Token.Regex)
                                {
                                    Value = "[a-z]"
                                },
                                new Node(Token.Regex)
                                {
                                    Value = "[0-9]"
                                }
                            }
                        }
                    }
                };
                root = new Node(Token.Quantifier)
                {
                    Min = 1,
                    Max = 2,
                    Nodes = new List<Node>()
                    {
                        new Node(Token.Or)
                        {
                            Nodes = new List<Node>()
                            {
                                root,
                                new Node(Token.Regex)
                                {
                                    Name ="extra",
                                    Value = "[A-Z]"
                                }
                            }
                        }
                    },
                    Parent = new Node(Token.Quantifier)
                    {
                        Min = 1,
                        Max = 3
                    }
                };
                // The copy is taken while root still holds the Or, so root's one direct child is
                // the node DeepCopy returns; unlike in Main2, the parent's Nodes list is left
                // unset.
                root.Nodes = new List<Node>() { root.DeepCopy() };
                return root;
            }
        }

        partial class Env
        {
            public Type R;
            public object P;
        }

        /// <summary>
        /// True only when both values are non-null and are either same-typed strings or primitives
        /// that are Equals, or give identical Helper.ToJson text. Same-typed strings or primitives
        /// that differ return false with no JSON check, e.g. 1 and 2; any null, even both, gives
        /// false.
        /// </summary>
        private static bool AreEqual(object v, object v1)
        {
            bool flag = v != null && v1 != null && v.GetType() == v1.GetType();
            bool result;
            if (flag)
            {
                bool flag2 = v.GetType() == typeof(string) || v.GetType().IsPrimitive;
                if (flag2)
                {
                    result = v.Equals(v1);
                    return result;
                }
            }
            bool flag3 = v != null && v1 != null;
            if (flag3)
            {
                bool flag4 = Helper.ToJson(v) == Helper.ToJson(v1);
                if (flag4)
                {
                    result = true;
                    return result;
                }
            }
            result = false;
            return result;
        }

    }
}
