/*
 * Parses unit strings such as "mg/l" into unit objects and computes the conversion factor between
 * two of them. Parse removes spaces and checks a small table of fixed strings. Otherwise it runs a
 * packrat parser over a grammar that GetGrammar builds once, and evaluates the parse tree into an
 * IUnitWithMultiplier. GetPrepocet parses two strings, requires the same base unit and returns the
 * ratio of their multipliers as text. The grammar's evaluation handlers fill a context object and
 * the nested choice type, whose four slots hold the matched alternative. Both classes raise
 * PropertyChanged when a setter changes a value, point children back at their parent, and copy
 * themselves through a shared MappingContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace obvaRel.UnitConverter.https___belrolix_net_unitConverter
{
    [obvaRel.Util.FieldAttribute(NodeUri = @"https://belrolix.net/unitConverter:UnitExprType", XsdFile = @"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd")]
    public class UnitExprType : System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Backing delegate for PropertyChanged, changed only through the compare-and-swap loops in
        /// the event accessors.
        /// </summary>
        System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler;
        /// <summary>
        /// Running InitDefaults here gives every default-constructed instance a non-null _choice_0,
        /// which the unitExpr evaluation handler in GetGrammar fills in place.
        /// </summary>
        public UnitExprType()
        {
            this.InitDefaults();
        }
        /// <summary>
        /// Passing false leaves _choice_0 null until a caller assigns it.
        /// </summary>
        public UnitExprType(bool initDefaults)
        {
            if (initDefaults) this.InitDefaults();
        }
        /// <summary>
        /// Assigns through the property rather than the field, so the new choice gets __Parent set
        /// to this instance and PropertyChanged fires.
        /// </summary>
        public virtual void InitDefaults()
        {
            this._choice_0 = new @__choiceType_0();
        }
    
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Lock-free subscribe: read the current delegate, combine, and publish with
                // CompareExchange only if the field still holds what was read. On a race the loop
                // retries with the newer value, so concurrent adds cannot drop each other's
                // handlers.
                var original = this.propertyChangedEventHandler;
                System.ComponentModel.PropertyChangedEventHandler undated;
                do
                {
                    undated = original;
                    var modified = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(undated, value);
                    original = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEventHandler, modified, undated);
                } while (original != undated);
            }
            remove
            {
                // Same retry scheme for unsubscribe; removing a handler that is not in the list
                // leaves the delegate as it was.
                var original = this.propertyChangedEventHandler;
                System.ComponentModel.PropertyChangedEventHandler undated;
                do
                {
                    undated = original;
                    var modified = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(undated, value);
                    original = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEventHandler, modified, undated);
                } while (original != undated);
            }
        }
    
        /// <summary>
        /// CallerMemberName fills the name of the calling setter, e.g. "_choice_0". An exception
        /// thrown by a subscriber is caught and written to Trace, so the setter still completes,
        /// but handlers after the throwing one in the invocation list do not run.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                this.propertyChangedEventHandler?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// Writing this field directly skips both the change notification and the parent link that
        /// the property setter adds.
        /// </summary>
        protected @__choiceType_0 __choice_0;

        [obvaRel.Util.FieldAttribute(Label = @"_choice_0", Required = true, Optional = false, NodeUri = @"https://belrolix.net/unitConverter:UnitExprType:_choice_0", XsdFile = @"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd")]
        public @__choiceType_0 _choice_0
        {
            get
            {
                return this.__choice_0;
            }
            set
            {
                // Only a value that differs by != counts as a change; assigning the same instance
                // raises nothing. The replaced value keeps its old __Parent.
                if (value != this.__choice_0)
                {
                    this.__choice_0 = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Back-pointer to the owning object; it raises no notification and CopyTo does not copy
        /// it, though the destination's setter sets it again.
        /// </summary>
        private object field___Parent;

        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = @"https://belrolix.net/unitConverter:UnitExprType:__Parent")]
        public object __Parent
        {
            get
            {
                return this.field___Parent;
            }
            set
            {
                this.field___Parent = value;
            }
        }
        /// <summary>
        /// Deep copy into dest, sharing ctx across the whole object graph.
        /// </summary>
        public UnitExprType CopyTo(UnitExprType dest, MappingContext ctx)
        {
            // If ctx already holds dest, it is returned as is, so an object reached twice is
            // filled once and recursion stops on cycles.
            if (!ctx.DestInstances.Add(dest)) return dest;

            // ctx supplies the destination object for this source child, then the child copies
            // itself into it; a null source child clears dest's slot.
            if (this._choice_0 != null)
                dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<@__choiceType_0>(this._choice_0), ctx);
            else
                dest._choice_0 = null;

            // The AfterCopy hook runs only after every child has been copied.
            ctx.AfterCopy(this, dest); return dest;
        }

        public object Clone()
        {
            // Each Clone uses a new context, so nothing is shared with other copies. The new
            // instance's default choice is replaced by the one CopyTo obtains from the context.
            return this.CopyTo(new UnitExprType(), new MappingContext());
        }

        public UnitExprType CopyToAtomic(UnitExprType dest)
        {
            return dest;
        }
        public override string ToString()
        {
            // A null choice interpolates to an empty string, which the Where filter drops before
            // joining.
            var vals = new [] { $"{this._choice_0}" };

            return obvaRel.Util.LinqUtil.Join(vals.Where(o => o != ""), ", ");
        }

        // grammar

        public static string GetPrepocet(string unit1, string unit2)
        {
            // Parse throws on an unrecognized string, so a bad input on either side ends the call
            // before any comparison.
            var a = Parse(unit1);
            var b = Parse(unit2);

            var u1 = a.GetUnit();
            var u2 = b.GetUnit();
            // Conversion is only defined within one base unit; otherwise the exception message
            // contains both base units.
            if (u1 != u2)
                throw new Exception($"Neshodují se základní jednotky: '{u1}' vs '{u2}'");

            var x1 = a.GetMultiplier();
            var x2 = b.GetMultiplier();

            // Ratio of the second multiplier to the first; multipliers 1 and 60 give p = 60, and
            // 60 and 1 give 0.0166666666666667 under G15, which keeps 15 significant digits and
            // formats with the current culture's decimal separator.
            var p = x2 / x1;

            return p.ToString("G15");
        }

        public static IUnitWithMultiplier Parse(string s)
        {
            // All spaces are removed, so "mg / l" and "mg/l" parse alike. A leading slash gets a
            // numerator of 1: "/min" becomes "1/min", which the grammar reads as dimensionless "1"
            // divided by a time unit.
            s = s.Replace(" ", "");
            if (s.StartsWith("/")) s = "1" + s;
            // The table is consulted before the grammar, with the space-free string as key and the
            // dictionary's default case-sensitive ordinal comparison.
            if (_hardcoded.ContainsKey(s))
                return _hardcoded[s];

            // A new parser per call, while the grammar nodes in _grammarRoot are static and shared
            // across calls.
            AST.PackratParser parser = new AST.PackratParser();
            if (parser.Recognize(_grammarRoot, s))
            {
                // The first node of the parse tree is evaluated and cast; an evaluation result of
                // another type makes the cast throw InvalidCastException.
                var node = parser.GetParseTree(_grammarRoot, s).Nodes[0];
 
                return (IUnitWithMultiplier)node.Eval();
            }
            else
            {
                // The message shows the string after space removal and the added leading "1".
                throw new Exception($"Not recognized: '{s}'");
            }
        }

        /// <summary>
        /// Or nodes for dimensionless, unit, nominator and atomic start empty and get their
        /// alternatives assigned later, so rules can refer to each other before they are complete.
        /// This lets unit recurse through the right-hand sides of mul and div.
        /// </summary>
        public static AST.Node GetGrammar()
        {
            var dimensionless = new AST.Or()
            {
                Name = $"dimensionless",
                Cost = 7
            };

            var unit = new AST.Or()
            {
                Name = $"unit",
                Cost = 11
            };

            var nominator = new AST.Or()
            {
                Name = $"nominator",
                Cost = 15
            };

            var atomic = new AST.Or()
            {
                Name = $"atomic",
                Cost = 18
            };

            // A Quantifier with Min and Max both 1 wraps a rule exactly once; its handler stores
            // the evaluated value in the context field named after the rule.
            var unitAtomic = new AST.Quantifier(atomic)
            {
                Name = $"atomic",
                EvalHandlerWithCtx = (n, ctx) => { return ctx.Atomic = n[0];
                },
                Cost = 70,
                Min = 1,
                Max = 1
            };

            var divRhs = new AST.Quantifier(unit)
            {
                Name = $"rhs",
                EvalHandlerWithCtx = (n, ctx) => { return ctx.Rhs = n[0];
                },
                Cost = 69,
                Min = 1,
                Max = 1
            };

            var divLhs = new AST.Quantifier(nominator)
            {
                Name = $"lhs",
                EvalHandlerWithCtx = (n, ctx) => { return ctx.Lhs = n[0];
                },
                Cost = 67,
                Min = 1,
                Max = 1
            };

            // Division is a nominator, a slash, then any unit, so the right side can itself be a
            // product or division. "mg/l/min" nests as mg divided by the structure for "l/min".
            var divSequence = new AST.And(divLhs, new AST.Literal("/", null), divRhs)
            {
                Name = $"div",
                EvalHandler = n => { var divRes = new obvaRel.UnitConverter.https___belrolix_net_unitConverter.DivType();
                    // n[1] is the slash literal; only the two operands are kept.
                    divRes.LhsUnit = n[0];
                    divRes.RhsUnit = n[2];
                    return divRes;
                },
                Cost = 66
            };

            var div = new AST.Quantifier(divSequence)
            {
                Name = $"div",
                EvalHandlerWithCtx = (n, ctx) => { return ctx.Div = n[0];
                },
                Cost = 65,
                Min = 1,
                Max = 1
            };

            var mulRhs = new AST.Quantifier(unit)
            {
                Name = $"rhs",
                EvalHandlerWithCtx = (n, ctx) => { return ctx.Rhs = n[0];
                },
                Cost = 64,
                Min = 1,
                Max = 1
            };

            // Time multipliers are in seconds: 60 for minute, 3600 for hour, 86400 for day, 604800
            // for 7 days, 31536000 for 365 days, and 2628000, a twelfth of that year value. Value
            // keeps the text as typed, so "min" and "minuta" stay distinct strings with the same
            // multiplier.
            var timeUnitChoice = new AST.Or(
                new AST.Literal("min(uta)?", null)
                {
                    EvalHandler = n => new obvaRel.UnitConverter.https___belrolix_net_unitConverter.TimeUnitType() { Value = n.Value, Multiplier = 60 }
                },
                new AST.Literal("h", null)
                {
                    EvalHandler = n => new obvaRel.UnitConverter.https___belrolix_net_unitConverter.TimeUnitType() { Value = n.Value, Multiplier = 3600 }
                },
                new AST.Literal("d(en)?", null)
                {
                    EvalHandler = n => new obvaRel.UnitConverter.https___belrolix_net_unitConverter.TimeUnitType() { Value = n.Value, Multiplier = 86400 }
                },
                new AST.Literal("týden", null)
                {
                    EvalHandler = n => new obvaRel.UnitConverter.https___belrolix_net_unitConverter.TimeUnitType() { Value = n.Value, Multiplier = 604800 }
                },
                new AST.Literal("měsíc", null)
                {
                    EvalHandler = n => new obvaRel.UnitConverter.https___belrolix_net_unitConverter.TimeUnitType() { Value = n.Value, Multiplier = 2628000 }
                },
                new AST.Literal("rok", null)
                {
                    EvalHandler = n => new obvaRel.UnitConverter.https___belrolix_net_unitConverter.TimeUnitType() { Value = n.Value, Multiplier = 31536000 }
                })
            {
                // Returns the matched literal node unevaluated; the timeUnit quantifier below
                // calls Eval on it.
                Name = $"timeUnit",
                EvalHandler = n => { return n[0]; },
                Cost = 57
            };

            var timeUnit = new AST.Quantifier(timeUnitChoice)
            {
                Name = $"timeUnit",
                EvalHandlerWithCtx = (n, ctx) => { return ctx.TimeUnit = ((n.Single().Eval()));
                },
                Cost = 56,
                Min = 1,
                Max = 1
            };

            // Optional caret, optional minus, then digits, so "2", "^2", "-1" and "^-1" all match.
            var exponentLiteral = new AST.Literal("\\^?\\-?\\d+", null)
            {
                Name = $"exponent",
                EvalHandler = n => { return n.Value;
                }
            };

            // Min 0 makes the exponent optional; a unit without one leaves ExponentInt unset.
            var exponent = new AST.Quantifier(exponentLiteral)
            {
                Name = $"exponent",
                EvalHandlerWithCtx = (n, ctx) => { return ctx.Exponent = n[0];
                },
                Cost = 54,
                Min = 0,
                Max = 1
            };

            // Some spellings are normalized: "l" and "L" both give "l", "IU" gives "U", and the
            // Celsius spellings give "°C". The other alternatives return the matched text. The
            // lookahead on "m" stops it from taking the first letter of the month word.
            var unitNameChoice = new AST.Or(
                new AST.Literal("°C|st.C\\?", null) { EvalHandler = n => { return "°C"; }, Name = $"unitName" },
                new AST.Literal("g", null) { EvalHandler = n => { return n.Value; }, Name = $"unitName" },
                new AST.Literal("l|L", null) { EvalHandler = n => { return "l"; }, Name = $"unitName" },
                new AST.Literal("s", null) { EvalHandler = n => { return n.Value; }, Name = $"unitName" },
                new AST.Literal("mol", null) { EvalHandler = n => { return n.Value; }, Name = $"unitName" },
                new AST.Literal("m(?!ěsíc)", null) { EvalHandler = n => { return n.Value; }, Name = $"unitName" },
                new AST.Literal("kat", null) { EvalHandler = n => { return n.Value; }, Name = $"unitName" },
                new AST.Literal("Pa", null) { EvalHandler = n => { return n.Value; }, Name = $"unitName" },
                new AST.Literal("U", null) { EvalHandler = n => { return n.Value; }, Name = $"unitName" },
                new AST.Literal("IU", null) { EvalHandler = n => { return "U"; }, Name = $"unitName" },
                new AST.Literal("J", null) { EvalHandler = n => { return n.Value; }, Name = $"unitName" },
                new AST.Literal("K", null) { EvalHandler = n => { return n.Value; }, Name = $"unitName" },
                new AST.Literal("BU", null) { EvalHandler = n => { return n.Value; }, Name = $"unitName" },
                new AST.Literal("AU", null) { EvalHandler = n => { return n.Value; }, Name = $"unitName" },
                new AST.Literal("BAU", null) { EvalHandler = n => { return n.Value; }, Name = $"unitName" },
                new AST.Literal("arb\\.j\\.", null) { EvalHandler = n => { return n.Value; }, Name = $"unitName" },
                new AST.Literal("RU", null) { EvalHandler = n => { return n.Value; }, Name = $"unitName" },
                new AST.Literal("Pa", null) { EvalHandler = n => { return n.Value; }, Name = $"unitName" },
                new AST.Literal("torr", null) { EvalHandler = n => { return n.Value; }, Name = $"unitName" })
            {
                // Returns the node itself; the unitName quantifier evaluates it to get the string.
                Name = $"unitName",
                EvalHandler = n => { return n;
                },
                Cost = 38
            };

            var unitName = new AST.Quantifier(unitNameChoice)
            {
                Name = $"unitName",
                EvalHandlerWithCtx = (n, ctx) => { return ctx.UnitName = ((n.Single().Eval()));
                },
                Cost = 37,
                Min = 1,
                Max = 1
            };

            // Each prefix evaluates to a power-of-ten factor, with "µ" and "u" both giving 1e-06.
            // Lookaheads keep a unit's first letter from being read as a prefix: "m" counts as
            // milli only before another letter and not before "ol" or the month word, "k" not
            // before "at", and "a" not before the arb unit.
            var prefixChoice = new AST.Or(
                new AST.Literal("µ", null) { EvalHandler = n => { return 1e-06; }, Name = $"prefix" },
                new AST.Literal("u", null) { EvalHandler = n => { return 1e-06; }, Name = $"prefix" },
                new AST.Literal("m(?=[a-zA-Z])(?!ol)(?!ěsíc)", null) { EvalHandler = n => { return 0.001; }, Name = $"prefix" },
                new AST.Literal("c", null) { EvalHandler = n => { return 0.01; }, Name = $"prefix" },
                new AST.Literal("da", null) { EvalHandler = n => { return 10d; }, Name = $"prefix" },
                new AST.Literal("d", null) { EvalHandler = n => { return 0.1; }, Name = $"prefix" },
                new AST.Literal("h", null) { EvalHandler = n => { return 100d; }, Name = $"prefix" },
                new AST.Literal("k(?!at)", null) { EvalHandler = n => { return 1000d; }, Name = $"prefix" },
                new AST.Literal("M", null) { EvalHandler = n => { return 1e+06; }, Name = $"prefix" },
                new AST.Literal("G", null) { EvalHandler = n => { return 1e+09; }, Name = $"prefix" },
                new AST.Literal("T", null) { EvalHandler = n => { return 1e+12; }, Name = $"prefix" },
                new AST.Literal("p", null) { EvalHandler = n => { return 1e-12; }, Name = $"prefix" },
                new AST.Literal("n", null) { EvalHandler = n => { return 1e-09; }, Name = $"prefix" },
                new AST.Literal("f", null) { EvalHandler = n => { return 1e-15; }, Name = $"prefix" },
                new AST.Literal("a(?!rb\\.j\\.)", null) { EvalHandler = n => { return 1e-18; }, Name = $"prefix" })
            {
                Name = $"prefix",
                EvalHandler = n => { return n;
                },
                Cost = 22
            };

            // Min 0 makes the prefix optional, so "g" parses with no multiplier set here.
            var prefix = new AST.Quantifier(prefixChoice)
            {
                Name = $"prefix",
                EvalHandlerWithCtx = (n, ctx) => { return ctx.Multiplier = n[0];
                },
                Cost = 21,
                Min = 0,
                Max = 1
            };

            // Example "cm2": prefix "c" gives 0.01, unitName gives "m", and exponent "2" gives
            // ExponentInt 2.
            var prefixedUnitSequence = new AST.And(prefix, unitName, exponent)
            {
                Name = $"prefixedUnit",
                EvalHandler = n => {  var msg = new obvaRel.UnitConverter.https___belrolix_net_unitConverter.PrefixedUnitType();
    // Children are looked up by rule name; prefix and exponent return null when absent, hence the
    // checks.
    msg.UnitName = n["unitName"].Eval();  {
    var i = n["prefix"];
    if (i != null)
        msg.Multiplier = i.Eval();
}    {
    // TrimStart removes the optional caret before parsing, so "^-1" becomes -1; int.Parse throws
    // if the digits overflow an int.
    var i = n["exponent"];
    if (i != null)
        msg.ExponentInt = int.Parse(i.Eval().TrimStart('^'));
}    return msg;
                },
                Cost = 20
            };

            // Evaluates the single prefixed-unit match and records it in the context.
            var prefixedUnit = new AST.Quantifier(prefixedUnitSequence)
            {
                Name = $"prefixedUnit",
                EvalHandlerWithCtx = (n, ctx) => { return ctx.PrefixedUnit = ((n.Single().Eval()));
                },
                Cost = 19,
                Min = 1,
                Max = 1
            };

            // A bare "h" or "d" can only match as a time unit, since the prefixed form needs a
            // unit name after the prefix.
            atomic.Nodes = new List<AST.Node>() { prefixedUnit, timeUnit };

            // Same atomic rule as unitAtomic, but used as the numerator of a product or quotient.
            var nominatorAtomic = new AST.Quantifier(atomic)
            {
                Name = $"atomic",
                EvalHandlerWithCtx = (n, ctx) => { return ctx.Atomic = ((n.Single().Eval()));
                },
                Cost = 17,
                Min = 1,
                Max = 1
            };

            var nominatorDimensionless = new AST.Quantifier(dimensionless)
            {
                Name = $"dimensionless",
                EvalHandlerWithCtx = (n, ctx) => { return ctx.Dimensionless = ((n.Single().Eval()));
                },
                Cost = 16,
                Min = 1,
                Max = 1
            };

            // A numerator is either a dimensionless factor such as "1", "%" or "10^3" or a single
            // atomic unit, never a compound one; compound forms can appear only on the right.
            nominator.Nodes = new List<AST.Node>() { nominatorDimensionless, nominatorAtomic };

            var mulLhs = new AST.Quantifier(nominator)
            {
                Name = $"lhs",
                EvalHandlerWithCtx = (n, ctx) => { return ctx.Lhs = ((n.Single().Eval()));
                },
                Cost = 14,
                Min = 1,
                Max = 1
            };

            // The multiplication sign may be "*" or "."; with a nominator on the left and any unit
            // on the right, "g.m.s" nests to the right like division.
            var mulSequence = new AST.And(mulLhs, new AST.Literal("[\\*\\.]", null), mulRhs)
            {
                Name = $"mul",
                EvalHandler = n => {  var mulRes = new obvaRel.UnitConverter.https___belrolix_net_unitConverter.MulType();
                    mulRes.LhsUnit = n[0];
                    mulRes.RhsUnit = n[2];
                    return mulRes;
                },
                Cost = 13
            };

            // Evaluates the single product match and records it in the context.
            var mul = new AST.Quantifier(mulSequence)
            {
                Name = $"mul",
                EvalHandlerWithCtx = (n, ctx) => { return ctx.Mul = ((n.Single().Eval()));
                },
                Cost = 12,
                Min = 1,
                Max = 1
            };

            // Completes the recursive unit rule: product, quotient or single atomic unit.
            unit.Nodes = new List<AST.Node>() { mul, div, unitAtomic };

            var unitExprUnit = new AST.Quantifier(unit)
            {
                Name = $"unit",
                EvalHandlerWithCtx = (n, ctx) => { return ctx.Unit = ((n.Single().Eval()));
                },
                Cost = 10,
                Min = 1,
                Max = 1
            };

            // Dimensionless factors: "10^-3" loses its "10^" through Substring(3), leaving "-3",
            // and Math.Pow(10, -3) gives 0.001. "%" is 0.01, "‰" is 0.001, and "1" and "počet" are
            // 1.
            dimensionless.Nodes = new List<AST.Node>()
            {
                new AST.Literal("10\\^\\-?\\d+", null)
                {
                    EvalHandler = n => {  return new obvaRel.UnitConverter.https___belrolix_net_unitConverter.DimensionlessType()
    {
        Multiplier = (Math.Pow(10, double.Parse(n.Value.Substring(3)))),
    }; }
                },
                new AST.Literal("1", null)
                {
                    EvalHandler = n => {  return new obvaRel.UnitConverter.https___belrolix_net_unitConverter.DimensionlessType()
    {
        Multiplier = (1),
    }; }
                },
                new AST.Literal("%", null)
                {
                    EvalHandler = n => {  return new obvaRel.UnitConverter.https___belrolix_net_unitConverter.DimensionlessType()
    {
        Multiplier = (0.01),
    }; }
                },
                new AST.Literal("‰", null)
                {
                    EvalHandler = n => {  return new obvaRel.UnitConverter.https___belrolix_net_unitConverter.DimensionlessType()
    {
        Multiplier = (0.001),
    }; }
                },
                new AST.Literal("počet", null)
                {
                    EvalHandler = n => {  return new obvaRel.UnitConverter.https___belrolix_net_unitConverter.DimensionlessType()
    {
        Multiplier = (1),
    }; }
                }
            };

            var unitExprDimensionless = new AST.Quantifier(dimensionless)
            {
                Name = $"dimensionless",
                EvalHandlerWithCtx = (n, ctx) => { return ctx.Dimensionless = ((n.Single().Eval()));
                },
                Cost = 6,
                Min = 1,
                Max = 1
            };

            // A lone hyphen stands for "no unit" and yields an empty NoUnitType.
            var noUnitLiteral = new AST.Literal("\\-", null)
            {
                Name = $"noUnit",
                EvalHandler = n => {  return new obvaRel.UnitConverter.https___belrolix_net_unitConverter.NoUnitType()
{}; }
            };

            var noUnit = new AST.Quantifier(noUnitLiteral)
            {
                Name = $"noUnit",
                EvalHandlerWithCtx = (n, ctx) => { return ctx.NoUnit = ((n.Single().Eval()));
                },
                Cost = 2,
                Min = 1,
                Max = 1
            };

            // Top-level alternatives: no unit, a unit expression, or a bare dimensionless factor.
            var unitExpr = new AST.Or(noUnit, unitExprUnit, unitExprDimensionless)
            {
                Name = $"unitExpr",
                EvalHandler = n => {  var unitExprRes = new obvaRel.UnitConverter.https___belrolix_net_unitConverter.UnitExprType();

                // The matched alternative evaluates into the choice object that the constructor
                // created, filling its slot for that alternative.
                n.Nodes.Single().Eval(unitExprRes._choice_0);               return unitExprRes;
                },
                Cost = 1
            };

            // The trailing "$" literal anchors the match to the end, so input with leftover text
            // is not recognized.
            return new AST.And(unitExpr, new AST.Literal("$", null));
        }

        /// <summary>
        /// Built once during type initialization. Static initializers run in text order, so this
        /// runs before _hardcoded exists; GetGrammar does not read it.
        /// </summary>
        private static AST.Node _grammarRoot = GetGrammar();

        /// <summary>
        /// Exact strings the grammar does not handle, looked up after space removal. Both entries
        /// share one Unit so GetPrepocet accepts them as a pair, with multipliers 1 and 60.
        /// </summary>
        private static Dictionary<string, Hardcoded> _hardcoded = new Dictionary<string, Hardcoded>()
        {
            { "ml/min/1,73m2", new Hardcoded() { Unit = "ml/min/1,73m2", Multiplier = 1 } },
            { "ml/s/1,73m2", new Hardcoded() { Unit = "ml/min/1,73m2", Multiplier = 60 } },
        };

        /// <summary>
        /// Holds the result of the top-level choice in four slots, NoUnit, Percent, Dimensionless
        /// and Unit; GetValue and ToString give them precedence in that order.
        /// </summary>
        [obvaRel.Util.FieldAttribute(NodeUri = @"https://belrolix.net/unitConverter:UnitExprType:_choice_0", XsdFile = @"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd")]
        public class @__choiceType_0 : System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.IChoice
        {
            /// <summary>
            /// Backing delegate for this type's PropertyChanged, updated by the same
            /// compare-and-swap loops as the outer class.
            /// </summary>
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler;

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    // Retries until CompareExchange publishes the combined delegate without a
                    // concurrent change in between.
                    var original = this.propertyChangedEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler undated;
                    do
                    {
                        undated = original;
                        var modified = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(undated, value);
                        original = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEventHandler, modified, undated);
                    } while (original != undated);
                }
                remove
                {
                    // Same retry loop for removal.
                    var original = this.propertyChangedEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler undated;
                    do
                    {
                        undated = original;
                        var modified = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(undated, value);
                        original = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEventHandler, modified, undated);
                    } while (original != undated);
                }
            }

            /// <summary>
            /// Subscriber exceptions are logged to Trace rather than propagated out of the setters.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                try
                {
                    this.propertyChangedEventHandler?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
                catch (System.Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
            }
            /// <summary>
            /// All four slot setters follow one pattern: notify only on a change by !=, and point
            /// the new child's __Parent at this choice object, not at the owning UnitExprType.
            /// </summary>
            protected NoUnitType _NoUnit;

            [obvaRel.Util.FieldAttribute(Label = @"NoUnit", Optional = false, NodeUri = @"https://belrolix.net/unitConverter:UnitExprType:_choice_0:NoUnit", XsdFile = @"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd")]
            public NoUnitType NoUnit
            {
                get
                {
                    return this._NoUnit;
                }
                set
                {
                    if (value != this._NoUnit)
                    {
                        this._NoUnit = value;
                        if (value != null)
                            value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
            }
            protected PercentType _Percent;

            [obvaRel.Util.FieldAttribute(Label = @"Percent", Optional = false, NodeUri = @"https://belrolix.net/unitConverter:UnitExprType:_choice_0:Percent", XsdFile = @"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd")]
            public PercentType Percent
            {
                get
                {
                    return this._Percent;
                }
                set
                {
                    if (value != this._Percent)
                    {
                        this._Percent = value;
                        if (value != null)
                            value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
            }
            protected DimensionlessType _Dimensionless;

            [obvaRel.Util.FieldAttribute(Label = @"Dimensionless", Optional = false, NodeUri = @"https://belrolix.net/unitConverter:UnitExprType:_choice_0:Dimensionless", XsdFile = @"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd")]
            public DimensionlessType Dimensionless
            {
                get
                {
                    return this._Dimensionless;
                }
                set
                {
                    if (value != this._Dimensionless)
                    {
                        this._Dimensionless = value;
                        if (value != null)
                            value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
            }
            protected UnitType _Unit;

            [obvaRel.Util.FieldAttribute(Label = @"Unit", Optional = false, NodeUri = @"https://belrolix.net/unitConverter:UnitExprType:_choice_0:Unit", XsdFile = @"C:\git\belrolix\Test_AST_Artifacts\UnitConverter\generated\unitConverter.xsd")]
            public UnitType Unit
            {
                get
                {
                    return this._Unit;
                }
                set
                {
                    if (value != this._Unit)
                    {
                        this._Unit = value;
                        if (value != null)
                            value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
            }
            /// <summary>
            /// Set by the outer class's _choice_0 setter; not copied by CopyTo.
            /// </summary>
            private object field___Parent;

            [obvaRel.Util.FieldAttribute(Optional = false, NodeUri = @"https://belrolix.net/unitConverter:UnitExprType:_choice_0:__Parent")]
            public object __Parent
            {
                get
                {
                    return this.field___Parent;
                }
                set
                {
                    this.field___Parent = value;
                }
            }
            /// <summary>
            /// Copies all four slots independently, so a source with several slots set yields a
            /// destination with the same slots set.
            /// </summary>
            public @__choiceType_0 CopyTo(@__choiceType_0 dest, MappingContext ctx)
            {
                // Returns at once if ctx already holds dest, matching the outer CopyTo.
                if (!ctx.DestInstances.Add(dest)) return dest;

                if (this.NoUnit != null)
                    dest.NoUnit = this.NoUnit.CopyTo(ctx.GetInstance<NoUnitType>(this.NoUnit), ctx);
                else
                    dest.NoUnit = null;

                if (this.Percent != null)
                    dest.Percent = this.Percent.CopyTo(ctx.GetInstance<PercentType>(this.Percent), ctx);
                else
                    dest.Percent = null;

                if (this.Dimensionless != null)
                    dest.Dimensionless = this.Dimensionless.CopyTo(ctx.GetInstance<DimensionlessType>(this.Dimensionless), ctx);
                else
                    dest.Dimensionless = null;

                if (this.Unit != null)
                    dest.Unit = this.Unit.CopyTo(ctx.GetInstance<UnitType>(this.Unit), ctx);
                else
                    dest.Unit = null;

                // Runs the context hook after all four slots have been copied.
                ctx.AfterCopy(this, dest); return dest;
            }

            public object Clone()
            {
                // Fresh context per Clone; the new object starts with all slots null.
                return this.CopyTo(new @__choiceType_0(), new MappingContext());
            }

            public @__choiceType_0 CopyToAtomic(@__choiceType_0 dest)
            {
                return dest;
            }

            /// <summary>
            /// Returns the first non-null slot in the fixed order NoUnit, Percent, Dimensionless,
            /// Unit, or null if all are empty.
            /// </summary>
            public object GetValue()
            {
                if (this.NoUnit != null) return this.NoUnit;
                else if (this.Percent != null) return this.Percent;
                else if (this.Dimensionless != null) return this.Dimensionless;
                else if (this.Unit != null) return this.Unit;
                else return null;
            }

            /// <summary>
            /// Uses the same precedence as GetValue and returns null when every slot is empty.
            /// </summary>
            public override string ToString()
            {
                if (this.NoUnit != null) return this.NoUnit.ToString();
                else if (this.Percent != null) return this.Percent.ToString();
                else if (this.Dimensionless != null) return this.Dimensionless.ToString();
                else if (this.Unit != null) return this.Unit.ToString();
                else return null;
            }

            /// <summary>
            /// Unlike the outer class there are no defaults; every slot starts null.
            /// </summary>
            public @__choiceType_0()
            {
            }
        }
    }
}
