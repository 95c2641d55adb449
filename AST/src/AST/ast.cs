/*
 * Defines small nested helpers for Program: an environment dictionary, a list that tests true when
 * non-empty, a pairing of an environment and a node, a State whose equality compares contents, two
 * node-position records, and a copyable record C.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
#pragma warning disable 219
#pragma warning disable 162
namespace AST {
public partial class Program
{

private partial class Env : Dictionary<string, object>
{}
private class BList : List<object> {
	/// <summary>
	/// A null or empty list converts to false, so a BList can be tested directly in a condition.
	/// </summary>
	public static implicit operator bool(BList blist) {
		return blist != null && blist.Count > 0;
	}
	public BList(IEnumerable<object> ie) : base(ie) {
	}
}

class Lmbd
{
	public Env Ctx;
	public Node Node;
}

	class State {
		public Env Env;
		public Node Node;
		public override bool Equals(object obj) {
		var other = obj as State;
		if (other == null) return false;
		// Two states are equal when their environments hold the same keys with equal values,
		// regardless of order, and their nodes are equal.
		return Env.Keys.Count == other.Env.Keys.Count
			&& Env.Keys.All(k => other.Env.ContainsKey(k) &&  object.Equals(other.Env[k],Env[k])) 
			&& Object.Equals(Node, other.Node);
	}
	private int GetDictionaryHash(Dictionary<string, object> dict) {
			// Keys are sorted so that dictionaries with the same entries inserted in different
			// orders hash alike, which keeps the hash consistent with Equals.
			var keys = dict.Keys.OrderBy(s => s);
			var hash = 13;
			foreach (var key in keys) {
				hash = (hash * 7) + key.GetHashCode();
				// A null value in the dictionary hashes as zero.
				hash = (hash * 7) + (dict[key] == null ? 0 : dict[key].GetHashCode());
			}
			return hash;
	}
		public override int GetHashCode() {
			var hashcode = 0;
			if (Env != null)
				hashcode += 1000000007 * GetDictionaryHash(Env);
			if (Node != null)
				hashcode += 1000000009 * Node.GetHashCode();
			return hashcode;
		}
	} 
class AndCtxEx
{
	public Node Node;
	public int ChildNodeIndex;
	public int CacheOffset;
	public override string ToString()
	{
		return Node.Name + " " + ChildNodeIndex + " " + CacheOffset;
	}
}
class OrCtxEx {
	public Node Node;
	public int ChildNodeIndex;
	public int Offset;
}

	
	class C
	{
		public Mode Mode;
		public string Id;
		public bool Tagged;
		public int Tag;
		public int Level;
		/// <summary>
		/// Copies every field of c into the new instance.
		/// </summary>
		public C(C c)
		{
			Mode = c.Mode;
			Id = c.Id;
			Tag = c.Tag;
			Tagged = c.Tagged;
			Level = c.Level;
		}
		public C()
		{
		}
	}
}
    }
