/*
 * Turns a spreadsheet formula into a flowchart. It parses the formula, lists the names and cells
 * it refers to, generates code and Boolean clauses, hashes the reduced form and produces Graphviz
 * dot text. Rendering goes either to the local dot program, which writes PNGs that are then opened
 * through the shell, or to the Google Chart API, which returns image bytes. The JSON helpers wrap
 * JavaScriptSerializer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace AST {
	public class Helper {
		static bool IsNumber(string s) {
			var provider = System.Globalization.CultureInfo.CurrentCulture.Clone() as System.Globalization.CultureInfo;
			provider.NumberFormat.CurrencyDecimalSeparator = ".";
			double d;
			// Only whether the text parses is tested, not its value. Commas become dots first, so
			// "1,5" is tried as "1.5".
			return double.TryParse(s.Replace(',','.'), System.Globalization.NumberStyles.Any, provider, out d);
        }
        
		public static int IndexOfAny(string s, string[] values, ref string match) {
			// Values absent from s are dropped, and among the rest the smallest index wins; a tie
			// keeps the earlier value. For s = "a+b*c" and values { "*", "+" }, match becomes "+"
			// and 1 is returned. With no hit, match is left unchanged.
			var indexes = values.Select(v=>new { i = s.IndexOf(v), v=v} ).Where(vi=>vi.i > -1);
			if(indexes.Count() == 0)
				return -1;
			var vv = indexes.Aggregate((minItem,nextItem)=>nextItem.i < minItem.i ? nextItem : minItem);
			match = vv.v;
			return vv.i;
        }
        
		static string GetHashSHA1(string s) {
			using(var sha1  = new SHA1Managed()) {
				// The result is 40 uppercase hex digits. ASCII encoding turns non-ASCII characters
				// into '?', so texts that differ only in those characters hash alike.
				var hash = sha1.ComputeHash(Encoding.ASCII.GetBytes(s));
				return BitConverter.ToString(hash).Replace("-","");
            }
        }
        
		public static object Parse(string json, Type targetType) {
			return new JavaScriptSerializer().Deserialize(json, targetType);
        }
        
		public static string ToJson(object obj) {
			return new JavaScriptSerializer().Serialize(obj);
        }
        
		public class Flowchart {
			public string Hash;
			public string Code;
			public string Clauses;
			public string DotGraph;
			public string Formula;
			public List<string> Terminals;
			public List<Cell> Cells;
			public Image Image;
            public Node FlowchartRoot;

            public bool Horizontal { get {
					// Fewer than two cells counts as horizontal. Otherwise the busiest row must
					// hold more cells than there are single-cell rows: A1, B1, C1, A2 gives 3 > 1,
					// true; A1, A2, A3 gives 1 > 3, false.
					return Cells.Count < 2 || Cells.GroupBy(c=>c.Row).Max(g=>g.Count()) > Cells.GroupBy(c=>c.Row).Where(g=>g.Count() == 1).Count();
				} }
        }
        
		public static Flowchart GetFlowchart(string formula, Dictionary<string, string> map = null, bool useLogicalOperators = false,  Dictionary<int, bool> ifEvaluations = null) {
			formula = formula.TrimStart('=');
			var f=  new Flowchart(){Formula=formula};
			var p = new Parser(){ArgDlm = Parser.DetectArgDelimiter(formula)};
			Node root = p.ParseFormula(formula);
			// Terminals are read before mapping, so they keep the formula's own names. Numbers and
			// empty or quote-only values are left out.
			f.Terminals = root.Where(n=>n.Nodes.Count==0 && !IsNumber(n.Value) && !string.IsNullOrEmpty((n.Value ?? "").Trim('"'))).Select(n=>n.Value).Distinct().ToList();
			if(map != null)
				root.Map(map);
			// Code is generated from the mapped tree before the tree is reshaped into a flowchart.
			f.Code = root.ToCSharp(0, false);
			root = root.ToFlowchart(useLogicalOperators);
			if(ifEvaluations != null)
				root.MapIfResults(ifEvaluations);
			f.FlowchartRoot = root;

			var leafNodes =	root.Where(n=>n.Nodes.Count==0);
			foreach(var n3 in leafNodes.OrderBy(n=>n.Value)) {
				f.Clauses += n3.Value + " :- " + n3.ToBoolFormula() + "\r\n";
			}
			// Formulas that reduce to the same Boolean text get the same hash.
			var boolFromula = root.Reduce();
			f.Hash = GetHashSHA1(boolFromula);

			f.DotGraph = root.ToDotGraph(true,false,true);

			// Only terminals shaped like cell references become cells, and the column comes from
			// the first letter: "Sheet1!$C$7" gives Column 3 and Row 7.
			f.Cells = f.Terminals.Select(t=>System.Text.RegularExpressions.Regex.Match(t,@"(?<sheet>[^!]+!)?\$?(?<col>[A-Z]+)\$?(?<row>\d+)"))
				.Where(m=>m.Success)
				.Select(m=>new Cell(){Coordinate=m.Value,Column = (byte)m.Groups["col"].Value.ToUpper()[0] - 64,Row=int.Parse(m.Groups["row"].Value)})
				.ToList();
			return f;
        }
        
		public class FlowchartInput {
			public string Formula;
			public Dictionary<string, string> Map;
        }
        
		public struct Cell {
			public string Coordinate;
			public int Row;
			public int Column;
			public override string ToString() {
				return string.Format("[Cell Coordinate={0}, Row={1}, Col={2}]",Coordinate, Row, Column);
			}
        }
        
		public static byte[] GetGoogleApiGraphImg(string dot) {
			// The dot text is escaped into a form body and posted, and the response bytes are the
			// rendered image.
			var s = "chl="+Uri.EscapeDataString(dot)+"&cht="+"gv";
			WebClient wc = new WebClient();
		    return wc.UploadData(@"https://chart.googleapis.com/chart", Encoding.UTF8.GetBytes(s));
        }
        
		public static void ShowFlowchart(string formula) {
			var f = GetFlowchart(formula, null, true);
			// A top label holding the formula, with its quotes escaped, is spliced in after
			// "digraph {". The file is named after the hash, so formulas with equal hashes share
			// one file.
			File.WriteAllBytes(f.Hash + ".png", GetGoogleApiGraphImg(f.DotGraph.Replace("digraph {", "digraph {labelloc=\"t\";label=\"" + formula.Replace("\"", "\\\"") + "\";")));
        }
        
		public static Flowchart GetFlowchartWithImage(string formula, Dictionary<string, string> map, Dictionary<int, bool> ifEvaluations) {
			var f = GetFlowchart(formula, map, true, ifEvaluations);
			var img = GetGoogleApiGraphImg(f.DotGraph);
			// The stream stays open because an Image made by FromStream needs its stream for the
			// image's lifetime.
			f.Image = Image.FromStream(new MemoryStream(img));
			return f;
        }
        
		public static void ShowGraphs(params Node[] nodes) {
			var s = "";
			for(var i = 0; i < nodes.Length; ++i) {
				var s2 = "g_" + i + ".png";
				// Each graph goes to g_<i>.png and is listed in graphs.htm, which is then opened
				// through the shell; dot's exit codes are not checked here.
				GenerateGraph(nodes[i].ToDotGraph(), s2);
				s += "<img src="+s2+"><br>";
            }
			var fn = "graphs.htm";
			File.WriteAllText(fn, s);
			Process.Start( fn );
        }
        
		public static int ShowGraph( Node p, string title ) {
			return ShowGraph( p.ToDotGraph( false, false, true, title ) );
        }
        
		public static int ShowGraph( Node p, bool flowchart = false, bool ignoreRoot = false) {
            return ShowGraph(p.ToDotGraph( flowchart, ignoreRoot ) );
        }

        public static int ShowRailwayGraph(Node p) {
			return ShowGraph( p.ToDotRailwayGraph() );
        }
        
		public static string GetClusteredGraph(string title, params Node[] nodes) {
			var s = new StringBuilder();
			var i = 0;
			s.AppendLine( "digraph {" );
			s.AppendLine( "label=\"" + title.Replace("\"", "\\\"") + "\";" );
			foreach(var n in nodes) {
				// Each node gets its own dotted, unlabelled box, because Graphviz draws subgraphs
				// whose names start with cluster as boxes; checked makes a counter overflow throw.
				s.AppendLine("subgraph cluster_" + checked(i++) + "{label=\"\";graph[style=dotted];");
				s.AppendLine(n.ToDotGraph(false, false, false));
				s.AppendLine("}");
            }
			s.AppendLine("}");
			return s.ToString();
        }
        
		/// <summary>
		/// The dot text is written beside the output and overwritten on every call; Graphviz's dot
		/// draws it. WaitForExit makes sure the png exists before returning. The return value is
		/// dot's exit code.
		/// </summary>
		public static int GenerateGraph(string dotGraph, string outputPath) {
			var tempFile = outputPath + ".txt";
			File.WriteAllText(tempFile, dotGraph);
			ProcessStartInfo psf = new ProcessStartInfo( "dot", "-Tpng " + tempFile + " -o " + outputPath ) { UseShellExecute = false };
			// CreateNoWindow takes effect only because UseShellExecute is false.
			psf.CreateNoWindow = true;
			var p = Process.Start( psf );
			p.WaitForExit();
			return p.ExitCode;
		}
		
		public static int ShowGraph( string dotGraph ) {
			// Every call renders to the same g.png, overwriting the previous graph.
			var imgPath = "g.png";
			var ret = GenerateGraph(dotGraph, imgPath);
			// Whether the file exists, not dot's exit code, decides the throw.
			if(!File.Exists(imgPath))
				throw new Exception(imgPath + " not found, is graphviz installed?");
			// Mono opens no document through the shell, so on Unix the desktop's xdg-open shows it.
			Process.Start( Path.DirectorySeparatorChar == '/' ? new ProcessStartInfo( "xdg-open", imgPath ) { UseShellExecute = false } : new ProcessStartInfo( imgPath ) );
            return ret;
        }
	}
}
