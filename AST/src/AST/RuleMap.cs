using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
namespace AST
{
	public class RuleMap : System.Collections.Generic.Dictionary<string, Node>
	{
		public string Name;
		public Node Root;
		public Node StructureRoot;
		public string TargetNamespace;
		///<summary>
		///Converts back the grammar to standard form. Presumes that the XML document will have the same order of nodes as the XSD on input.
		///</summary>
		public string ToGrammar(bool newLine = true)
		{
			// Rules are emitted in dictionary order. A "!" after the name marks a computed rule.
			if (newLine)
				return this.Select(o => o.Value.GetComment(true) + o.Key + 
					(o.Value.IsComputed ? "!" : "") + "=\r\n\t" + o.Value.ToRulexGrammar(true, 0, DocMode.NameOnly, false)).
					Join("\r\n\r\n");
			else
				return
					this.Select(
							o => o.Key + (o.Value.IsComputed ? "!" : "") + "=" + 
							o.Value.ToRulexGrammar(false, 0, DocMode.NameOnly, false))
							.Join("\r\n");
		}
	}
}
