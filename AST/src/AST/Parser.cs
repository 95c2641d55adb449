/*
 * Ctx carries a read position over the source text together with the node and matches built so
 * far; the copy constructor keeps the text, position and chaining flag but starts with a fresh
 * Node and Matches list. FastRegex compares a literal prefix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Path = System.Collections.Generic.List<object>;

namespace AST
{
	public class FastRegex
	{
		string Pattern;
		public FastRegex(string pattern, RegexOptions options)
		{
			Pattern = pattern;
		}
		public bool Match(string s, int start, int length)
		{
			// Compares only the first min(Pattern.Length, length) characters.
			for (int i = 0; i < Pattern.Length && i < length; i++)
			{
				if (Pattern[i] != s[start + i])
					return false;
			}
			return true;
		}
	}
	public class Ctx
	{
		public readonly string S;
		public Node Node = new Node();
		public List<Match> Matches = new List<Match>();
		public string ClosingValue;
		public int Depth, Start;
		/// <summary>
		/// not yet used correctly
		/// </summary>
		public bool ImplicitChaining = true;

		public Ctx(string s)
		{
			S = s;
		}
		public Ctx(Ctx ctx)
		{
			S = ctx.S;
			Start = ctx.Start;
			ImplicitChaining = ctx.ImplicitChaining;
		}

		public void DoTrimWhitespace()
		{
			while (Start < S.Length && (S[Start] == ' ' || S[Start] == '\r' || S[Start] == '\n' || S[Start] == '\t'))
				Start++;
		}
		public static void WriteLine(string s, int start)
		{
			// Prints up to 100 characters on each side of start, marking the position with a blue
			// bar.
			var sBehind = s.Substring(Math.Max(0, start - 100), Math.Min(start, 100));
			Console.Write("'" + sBehind);
			var sForth = s.Substring(start, Math.Min(100, s.Length - start));
			Program.Write("|" + sForth, ConsoleColor.Blue);
			Console.WriteLine("'");
		}
		public void WriteLine()
		{
			WriteLine(S, Start);
		}
	}
}
