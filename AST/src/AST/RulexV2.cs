/*
 * Runs a grammar against an input with a loop instead of recursion, logging each step to the
 * console. Descending into a child pushes a frame for the And or quantifier that waits on it.
 * Success pops that frame, and failure resumes the nearest Or or quantifier choice point at its
 * saved offset and level. Regex, literal, back-reference and JSON-specific tokens consume text at
 * parseNodePos. After acceptance, a second loop replays the recorded Or choices to build a tree of
 * AND nodes and matched text, and the method returns whether the input was accepted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace AST
{
	public class RulexV2
	{
		/// <summary>
		/// Indents by one tab per nesting level, and negative levels count as zero.
		/// </summary>
		private static void Log(int level, string s)
		{
			if (level < 0)
				level = 0;
			Console.Write(new string('\t', level) + s);
		}

		private static void Lognl(int level, string s)
		{
			if (level < 0)
				level = 0;
			Console.WriteLine(new string('\t', level) + s);
		}

		/// <summary>
		/// The color applies to this one line only and is reset afterwards.
		/// </summary>
		private static void Lognl(int level, string s, ConsoleColor color)
		{
			Console.ForegroundColor = color;
			Lognl(level, s);
			Console.ResetColor();
		}

		/// <summary>
		/// Evaluates rules that do not have recursive references to rules defined in parent Or's.
		/// </summary>
		public static bool EvalNonRecursiveRules(Node rules, string input)
		{
			// Every regex node gets a compiled regex anchored with ^, so it only matches at the
			// start of the span being searched.
			rules.ForEach(_n =>
			{
				if (_n.Token == Token.Regex)
					_n.Regex = new Regex("^" + _n.Value, RegexOptions.Compiled);
			}, true);

			DateTime dt1 = DateTime.Now;
			RestorableStack<AndCtxEx> stack = new RestorableStack<AndCtxEx>();
			// Choice points, each holding a node, the next child index to try, and the input
			// offset and level to return to on failure.
			Stack<OrCtxEx> orStack = new Stack<OrCtxEx>();
			Node n = rules;
			// chi is the index of the next child of n, and cachePos is the offset where the
			// current And started, which is the key into CacheList.
			int chi = 0;
			int parseNodePos = 0;
			int cachePos = 0;
			// The outcome of the last finished node. It starts as true so that a quantifier at the
			// root can begin.
			bool accepted = true;
			string s = input;
			AndCtxEx cr = default(AndCtxEx);
			int currentId = 0, id = -1, currentLevel = 0;
			Dictionary<Node, string> matches = new Dictionary<Node, string>();
			Node lastSuccessfulRegexNode = null;
			Node lastSuccessfulNode = null;
			// The furthest offset that any regex reached, printed when the parse fails.
			int maxParsePosition = 0;
			int successfulRegexNr = 0;
			int failedRegexNr = 0;
			while (true)
			{
				Lognl(currentLevel, "Processing: " + n.GetHashCode() + " " + n.Token + " '" + n.Name + "' " + n.Value + " parent: " + id);
				bool descend = false;
				switch (n.Token)
				{
					// chi counts the repetitions done so far. While it is under Max and the last
					// repetition succeeded, a choice point at the current offset is pushed before
					// the child is tried again, so a failed repetition falls back to where it
					// started. When that happens, the quantifier succeeds if at least Min
					// repetitions were done. For example, with Min 1 and Max 3, a failure on the
					// third try succeeds with the offset left after the second.
					case Token.Quantifier:
						{
							int i = chi;
							if (i < n.Max && accepted)
							{
								stack.TakeSnapshot();
								orStack.Push(new OrCtxEx { Node = n, ChildNodeIndex = i, Offset = parseNodePos, Level = currentLevel });
								stack.Push(new AndCtxEx { Node = n, ChildNodeIndex = i + 1, CacheOffset = parseNodePos });
								n = n.Nodes[0];
								descend = true;
							}
							else
							{
								if (!accepted)
								{
									stack.Restore();
									accepted = i >= n.Min;
								}
							}
							break;
						}
					case Token.And:
						{
							int i = chi;
							// When every child is done, or a child failed after the first, the
							// outcome and end offset are recorded in CacheList under the offset
							// where this And started.
							if ((i == n.Nodes.Count) || (!accepted && i > 0))
							{
								if (!n.CacheList.ContainsKey(cachePos))
									n.CacheList[cachePos] = new List<Node.Hit>();
								n.CacheList[cachePos].Add(new Node.Hit { Success = accepted, Offset = parseNodePos });
							}
							else
							{
								if (i == 0)
								{
									// VisitsNr counts how many times this And was entered at each
									// offset, and more entries than characters left counts as left
									// recursion. For example, at offset 7 of a 10-character input
									// the fourth entry fails. An And that starts at the end of
									// input fails on its first entry.
									int max;
									n.VisitsNr.TryGetValue(parseNodePos, out max);
									max++;
									if (max > s.Length - parseNodePos)
									{
										// left recursion
										Lognl(currentLevel, "Left recursion FAIL");
										accepted = false;
										break;
									}
									n.VisitsNr[parseNodePos] = max;
									// If exactly one outcome is cached for this offset, its
									// success and end offset are reused without parsing again.
									if (n.CacheList.ContainsKey(parseNodePos))
									{
										var list = n.CacheList[parseNodePos];
										if (list.Count == 1)
										{
											accepted = list[0].Success;
											parseNodePos = list[0].Offset;
											break;
										}
										else
											list = list.Where(o => o.Success).ToList();
									}
									// Each And gets a new id and a new match environment, and its
									// frame resumes at child 1. Back-references therefore only see
									// matches made inside the same And.
									id = currentId;
									currentId++;
									matches = new Dictionary<Node, string>();
									Node node = new Node { Name = n.Name + "_" + currentLevel };
									cr = new AndCtxEx { Node = n, ChildNodeIndex = 1, CacheOffset = parseNodePos, Id = id, CreatedNode = node, Env = matches };
									stack.Push(cr);
								}
								else
								{
									// A later child pushes a frame for the next index that keeps
									// the And's start offset and environment.
									stack.Push(new AndCtxEx { Node = n, ChildNodeIndex = i + 1, CacheOffset = cachePos, CreatedNode = lastSuccessfulRegexNode, Env = matches });
								}

								n = n.Nodes[i];
								descend = true;
							}
							break;
						}
					case Token.Cache:
						descend = true;
						break;
					// chi is the branch to try. The first branch takes a snapshot and pushes a
					// choice point whose index is already 1. A later branch, reached through that
					// choice point after a failure, resets the snapshot, or restores it on the
					// last branch, and advances the stored index. Once chi passes the last branch,
					// the Or fails.
					case Token.Or:
						{
							int i = chi;
							accepted = i < n.Nodes.Count;
							if (i < n.Nodes.Count)
							{
								bool last = i == n.Nodes.Count - 1;
								if (i == 0)
								{
									stack.TakeSnapshot();
									orStack.Push(new OrCtxEx { Node = n, ChildNodeIndex = i + 1, Offset = parseNodePos, Level = currentLevel });
								}
								else
								{
									if (last)
										stack.Restore();
									else
										stack.ResetSnapshot();

									var orCtx = orStack.Pop();
									orCtx.ChildNodeIndex++;
									orStack.Push(orCtx);
								}
								n = n.Nodes[i];
								descend = true;
							}
							break;
						}
					case Token.Regex:
						{
							// The anchored regex only matches at parseNodePos. A match moves the
							// position forward and is stored in the current environment for
							// back-references.
							Match m = n.Regex.Match(s, parseNodePos, s.Length - parseNodePos);
							accepted = m.Success;
							Log(currentLevel, "Test " + n.Value + " (" + n.Name + "): " + accepted + " ");
							Ctx.WriteLine(s, parseNodePos);
							if (accepted)
							{
								parseNodePos += m.Length;
								matches[n] = m.Value;
								if (parseNodePos > maxParsePosition)
								{
									maxParsePosition = parseNodePos;
									lastSuccessfulNode = n;
								}
								successfulRegexNr++;
							}
							else
								failedRegexNr++;

							break;
						}
					case Token.Reference:
						{
							// Must match exactly the text that n.Reference matched earlier in the
							// same environment, compared ordinally and within the remaining input.
							// If the reference matched "ab", input "abc" at 0 is accepted and the
							// position moves to 2. If there is no earlier match, the lookup throws
							// KeyNotFoundException.
							string s1 = matches[n.Reference];
							accepted = parseNodePos + s1.Length <= s.Length && string.CompareOrdinal(s, parseNodePos, s1, 0, s1.Length) == 0;
							if (accepted)
							{
								parseNodePos += s1.Length;
							}
							break;
						}
					case Token.Switch:
						descend = true;
						// The JSON value is chosen by its first character alone, and any other
						// character, or the end of input, fails the value.
						switch (parseNodePos < s.Length ? s[parseNodePos] : '\0')
						{
							case '{': chi = 0; break;
							case '[': chi = 1; break;
							case '"': chi = 2; break;
							case '-':
							case '0':
							case '1':
							case '2':
							case '3':
							case '4':
							case '5':
							case '6':
							case '7':
							case '8':
							case '9': chi = 3; break;
							case 'n': chi = 4; break;
							case 't': chi = 5; break;
							case 'f': chi = 6; break;
							default: accepted = false; descend = false; break;
						}
						// chi only picks the branch here, and the descend step below sets it back
						// to 0 for the child.
						if (descend)
							n = n.Nodes[chi];
						break;
					case Token.Switch1:
						{
							// Takes child 0 on ']' and child 1 otherwise. At the end of input,
							// s[parseNodePos] throws IndexOutOfRangeException here and in the
							// Switch cases below.
							switch (s[parseNodePos])
							{
								case ']': chi = 0; break;
								default: chi = 1; break;
							}

							n = n.Nodes[chi];
							descend = true;
							break;
						}
					// Switch2 picks child 0 on ',' and child 1 on ']', and Switch3 and Switch4
					// work the same way with their own characters. Any other character fails
					// without descending.
					case Token.Switch2:
						descend = true;
						switch (s[parseNodePos])
						{
							case ',': chi = 0; break;
							case ']': chi = 1; break;
							default: accepted = false; descend = false; break;
						}
						if (descend)
							n = n.Nodes[chi];
						break;
					case Token.Switch3:
						descend = true;
						switch (s[parseNodePos])
						{
							case '}': chi = 0; break;
							case '"': chi = 1; break;
							default: accepted = false; descend = false; break;
						}
						if (descend)
							n = n.Nodes[chi];
						break;
					case Token.Switch4:
						descend = true;
						switch (s[parseNodePos])
						{
							case ',': chi = 0; break;
							case '}': chi = 1; break;
							default: accepted = false; descend = false; break;
						}
						if (descend)
							n = n.Nodes[chi];
						break;
					case Token.JsonNull:
						// The length is checked first, so a literal cut off by the end of input
						// fails.
						accepted = parseNodePos + 4 <= s.Length && s[parseNodePos] == 'n' && s[parseNodePos + 1] == 'u' && s[parseNodePos + 2] == 'l' && s[parseNodePos + 3] == 'l';
						if (accepted) parseNodePos += 4;
						break;
					case Token.JsonTrue:
						accepted = parseNodePos + 4 <= s.Length && s[parseNodePos] == 't' && s[parseNodePos + 1] == 'r' && s[parseNodePos + 2] == 'u' && s[parseNodePos + 3] == 'e';
						if (accepted) parseNodePos += 4;
						break;
					case Token.JsonFalse:
						accepted = parseNodePos + 5 <= s.Length && s[parseNodePos] == 'f' && s[parseNodePos + 1] == 'a' && s[parseNodePos + 2] == 'l' && s[parseNodePos + 3] == 's' && s[parseNodePos + 4] == 'e';
						if (accepted) parseNodePos += 5;
						break;
					case Token.JsonNumber:
						{
							// parse number
							int chunkLength;
							// Consumes the longest run of digits, '.' and '-' with no check on
							// their order. For example, "-1.5," gives 4 and "1-2" gives 3. An
							// empty run fails and leaves the position unchanged.
							for (chunkLength = 0; chunkLength < s.Length - parseNodePos; chunkLength++)
							{
								char c1 = s[chunkLength + parseNodePos];
								if ((c1 < '0' || c1 > '9') && c1 != '.' && c1 != '-') break;
							}
							accepted = chunkLength > 0;
							parseNodePos += chunkLength;
							break;
						}
					case Token.JsonString:
						{
							// parse string
							accepted = s[parseNodePos] == '"';
							if (!accepted) break;
							int i1 = parseNodePos + 1;
							while (i1 < s.Length)
							{
								// A backslash escapes the character after it, so that character
								// is skipped.
								if (s[i1] == '"') break;
								if (s[i1] == '\\') i1++;
								i1++;
							}
							if (i1 < s.Length && s[i1] == '"')
							{
								parseNodePos = i1 + 1;
								accepted = true;
							}
							else accepted = false;
							break;
						}
					case Token.Exact:
						{
							string val = n.Value;
							int chunkLength;
							// Compares n.Value one character at a time. For example, Value "true"
							// against input "tru" stops after 3 characters and fails. The position
							// still moves forward by the matched part, but the failure path takes
							// its offset from the choice point it resumes.
							for (chunkLength = 0; chunkLength < val.Length && chunkLength + parseNodePos < s.Length; chunkLength++)
							{
								// A literal that runs past the end of the input stops there
								// and fails.
								if (s[chunkLength + parseNodePos] != val[chunkLength]) break;
							}
							accepted = chunkLength == val.Length;
							parseNodePos += chunkLength;
							break;
						}
					default:
						throw new Exception("Unknown token type: " + n.Token);
				}
				// Moving into a child goes one level deeper and starts that child at its first
				// index.
				if (descend)
				{
					currentLevel++;
					chi = 0;
					continue;
				}
				if (accepted)
				{
					// On success the waiting parent frame is resumed with its next child index,
					// start offset, id and match environment. With no frame left, the root has
					// finished.
					if (stack.TryPop(out cr))
					{
						n = cr.Node;
						chi = cr.ChildNodeIndex;
						cachePos = cr.CacheOffset;
						id = cr.Id;
						currentLevel--;
						matches = cr.Env;
					}
					else
						break;
				}
				else
				{
					// Cleanup
					for (int i = 0; i < orStack.Count; i++)
					{
						var ctx = orStack.Peek();
						if (ctx.Node.Token != Token.Quantifier && ctx.ChildNodeIndex == ctx.Node.Nodes.Count)
							orStack.Pop();
						else
							break;
					}
					// Resumes the top choice point with its node, its next index, and the saved
					// offset and level. A quantifier's point is popped because it is used once,
					// after which the quantifier decides with accepted false.
					if (orStack.Count > 0)
					{
						var ctx = orStack.Peek();
						if (ctx.Node.Token == Token.Quantifier) orStack.Pop();
						n = ctx.Node;
						chi = ctx.ChildNodeIndex;
						parseNodePos = ctx.Offset;
						currentLevel = ctx.Level;
					}
					else
					{
						// No choice point is left, so the parse fails.
						break;
					}
				}
			}

			Console.WriteLine(DateTime.Now - dt1);
			Console.WriteLine("Accepted: " + accepted);

			Console.WriteLine("RegexSuccessesNr: " + successfulRegexNr);
			Console.WriteLine("RegexFailsNr: " + failedRegexNr);
			// A root frame at index 0, so that the replay still creates an AND node for the root.
			cr = new AndCtxEx { Node = rules };
			if (accepted)
			{
				bool done = false;
				var orIndex = 0;
				// The stack is reversed so that orIndex walks the Or choices in the order they
				// were made.
				var orCtxs = orStack.Reverse().ToArray();
				// The replay starts again at the root and offset 0, and rebuilds the accepted path
				// without backtracking.
				parseNodePos = 0;
				n = rules;
				var treeRoot = new Node();
				var currentTreeNode = treeRoot;
				while (!done)
				{
					switch (n.Token)
					{
						case Token.And:
							// On first entry an And adds an AND tree node and pushes a frame. Each
							// later pass moves to the next child and replaces the top frame with
							// the advanced index, and after the last child the frame is popped.
							if (cr.Node != n || cr.ChildNodeIndex == 0)
							{
								Node node = new Node { Value = "AND" };
								currentTreeNode.Nodes.Add(node);
								currentTreeNode = node;

								cr = new AndCtxEx { Node = n, CreatedNode = node };
								stack.Push(cr);
							}
							if (cr.ChildNodeIndex < n.Nodes.Count)
							{
								n = n.Nodes[cr.ChildNodeIndex];
								cr.ChildNodeIndex++;
								stack.Pop();
								stack.Push(cr);
							}
							else
							{
								// remove parent
								stack.Pop();
								break;
							}

							continue;

						case Token.Or:
							{
								// The stored index is one past the branch that was taken, hence
								// the -1.
								var ctx = orCtxs[orIndex];
								n = ctx.Node.Nodes[ctx.ChildNodeIndex - 1];
								orIndex++;
								continue;
							}
						case Token.Regex:
							{
								// A regex leaf matches again at the current offset and adds its
								// text under the current tree node.
								Match m = n.Regex.Match(s, parseNodePos, s.Length - parseNodePos);
								parseNodePos += m.Length;

								currentTreeNode.Nodes.Add(new Node { Value = m.Value });
								break;
							}

						default:
							throw new Exception("Unknown token type: " + n.Token);
					}
					// After a leaf or a finished And, control goes back to the frame on top, and
					// an empty stack ends the replay.
					if (stack.Count() > 0)
					{
						cr = stack.Peek();
						n = cr.Node;
						currentTreeNode = cr.CreatedNode;
					}
					else done = true;
				}
			}

			if (!accepted)
			{
				Console.Write("FAILED at " + maxParsePosition + " ");
				Ctx.WriteLine(s, maxParsePosition);
			}

			return accepted;
		}

		/// <summary>
		/// Tests non-recursive grammars with the EvalNonRecursiveRules method.
		/// </summary>
		public static void Test()
		{
			Util.TestNonRecursiveRules(EvalNonRecursiveRules);
		}

		/// <summary>
		/// A frame for a node that waits on a child. It holds the next child index, the And's start
		/// offset used as the CacheList key, its id, the tree node and the match environment to
		/// restore. Its hash depends only on the node.
		/// </summary>
		private struct AndCtxEx
		{
			public Node Node;
			public int ChildNodeIndex;
			public int CacheOffset;
			public int Id;
			public int CreatedNodesCacheIndex;
			public Node CreatedNode;
			public Dictionary<Node, string> Env;

			public override string ToString()
			{
				return Node.Name + " child: " + ChildNodeIndex + " offset: " + CacheOffset;
			}

			public override int GetHashCode()
			{
				return Node.GetHashCode();
			}
		}

		/// <summary>
		/// A choice point holding the node, the next branch or repetition index, and the offset and
		/// level to restore on failure.
		/// </summary>
		private struct OrCtxEx
		{
			public Node Node;
			public int ChildNodeIndex;
			public int Offset;
			public int Level;
			public int LastValidCreatedNode;
		}
	}
}
