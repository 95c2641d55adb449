using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DastaValidator;
using obvaRel.Xsd;

namespace Dasta4
{
    public partial class Dasta4ValidationProfileBase : AbstractDasta4ValidationProfile
    {
        /// <summary>
        /// The rule set of the profile, built from its public <c>bool Validate_&lt;type&gt;_&lt;n&gt;(T o, ref string msg)</c>
        /// methods (the pieces Dasta4ValidationProfileBase.2 - .11): one TypeValidation per validated type T,
        /// one Rule per method, Assert bound to this instance (so the rules read this profile's code lists).
        /// ValidationContext uses the first TypeValidation whose type accepts the object, so derived types
        /// come before their base types. Rules numbered 1000 and up check a value against a code list.
        /// </summary>
        public override ITypeBound[] GetRules()
        {
            var byType = new Dictionary<Type, List<MethodInfo>>();
            foreach (var m in GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                // ValidationProfile's own Validate_Node_1 belongs to GetDefaultRules, not to the profile's rules
                if (!m.Name.StartsWith("Validate_") || m.ReturnType != typeof(bool) || !typeof(Dasta4ValidationProfileBase).IsAssignableFrom(m.DeclaringType)) continue;
                var ps = m.GetParameters();
                if (ps.Length != 2 || !ps[1].ParameterType.IsByRef || ps[1].ParameterType.GetElementType() != typeof(string)) continue;
                var t = ps[0].ParameterType;
                List<MethodInfo> list;
                if (!byType.TryGetValue(t, out list)) byType[t] = list = new List<MethodInfo>();
                list.Add(m);
            }
            var make = typeof(Dasta4ValidationProfileBase).GetMethod(nameof(MakeTypeValidation), BindingFlags.NonPublic | BindingFlags.Instance);
            return byType
                .OrderByDescending(kv => Depth(kv.Key))
                .ThenBy(kv => kv.Key.FullName, StringComparer.Ordinal)
                .Select(kv => (ITypeBound)make.MakeGenericMethod(kv.Key).Invoke(this, new object[] { kv.Value }))
                .ToArray();
        }

        static int Depth(Type t)
        {
            int d = 0;
            for (var b = t.BaseType; b != null; b = b.BaseType) d++;
            return d;
        }

        /// <summary>
        /// The number after the last underscore of the method name, e.g. 1000 for
        /// Validate_urn_cz__mzcr_ns_dasta_ds4_ds_ip_nType_1000.
        /// </summary>
        static int RuleNumber(string methodName)
        {
            return int.Parse(methodName.Substring(methodName.LastIndexOf('_') + 1));
        }

        /// <summary>
        /// The names the rule method maps into its message with MapTemplate("name", value): the
        /// dotted string literals of its body (ldstr operands, e.g. "nclppol.formh").
        /// </summary>
        static IEnumerable<string> TemplateVariables(MethodInfo m)
        {
            var body = m.GetMethodBody();
            var il = body == null ? null : body.GetILAsByteArray();
            if (il == null) yield break;
            var seen = new HashSet<string>();
            for (int i = 0; i + 4 < il.Length; i++)
            {
                if (il[i] != 0x72 || il[i + 4] != 0x70) continue; // ldstr <user-string token>
                string s = null;
                try { s = m.Module.ResolveString(BitConverter.ToInt32(il, i + 1)); }
                catch (Exception) { }
                if (s != null && System.Text.RegularExpressions.Regex.IsMatch(s, @"^[A-Za-z_][A-Za-z_0-9]*(\.[A-Za-z_][A-Za-z_0-9]*)+$") && seen.Add(s))
                    yield return s;
            }
        }

        TypeValidation<T> MakeTypeValidation<T>(List<MethodInfo> methods)
        {
            var typeUri = obvaRel.Util.NodeUri.Get(typeof(T), false) ?? typeof(T).FullName;
            return new TypeValidation<T>
            {
                Url = typeUri,
                Rules = methods
                    .OrderBy(m => RuleNumber(m.Name))
                    .ThenBy(m => m.Name, StringComparer.Ordinal)
                    .Select(m =>
                    {
                        var n = RuleNumber(m.Name);
                        var id = typeUri + ":" + n;
                        var codeList = n >= 1000;
                        return new Rule<T>
                        {
                            Name = m.Name,
                            Id = id,
                            Description = codeList ? "Hodnota musí být v číselníku" : "Kontrolní vazba " + id,
                            // the rule fills the {...} variables it maps with MapTemplate, which fails on a template without them
                            MessageTemplate = (codeList ? "Hodnota není v číselníku" : "Nesplněna kontrolní vazba") + " (" + id + ")"
                                + string.Concat(TemplateVariables(m).Select(v => ", " + v + " = {" + v + "}")),
                            Severity = ErrorSeverity.Error,
                            Assert = (Rule<T>.RuleDlg)Delegate.CreateDelegate(typeof(Rule<T>.RuleDlg), this, m),
                        };
                    })
                    .ToArray(),
            };
        }
    }
}
