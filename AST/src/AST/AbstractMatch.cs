/*
 * Gives a regex match and a date-time parse result one common shape, so callers can read success,
 * matched text, start, length and a value object the same way for both. DateTimeMatch passes each
 * member through to its parse result, and RegexMatch passes each one through to a Match. ToString
 * returns Value.
 */
using System;
using System.Text.RegularExpressions;
namespace AST
{
	public abstract class AbstractMatch
	{
		public abstract bool Success
		{
			get;
		}
		public abstract string Value
		{
			get;
		}
		public abstract int Start
		{
			get;
		}
		public abstract int Length
		{
			get;
		}
		public abstract object ValueObj
		{
			get;
		}
		public override string ToString()
		{
			return Value;
		}
	}
	public class DateTimeMatch : AbstractMatch
	{
		/// <summary>
		/// Holds the parse result that every property reads from, and ValueObj returns this whole
		/// result.
		/// </summary>
		public obvaRel.Util.DateTimeParseResult Result;
		public override bool Success
		{
			get
			{
				return Result.Success;
			}
		}
		public override string Value
		{
			get
			{
				return Result.MatchedString;
			}
		}
		public override int Start
		{
			get
			{
				return Result.Start;
			}
		}
		public override int Length
		{
			get
			{
				return Result.Length;
			}
		}
		public override object ValueObj
		{
			get
			{
				return Result;
			}
		}
		public DateTimeMatch(obvaRel.Util.DateTimeParseResult result)
		{
			Result = result;
		}
	}
	///<summary>
	///Class that encapsulates regex match.
	///</summary>
	public class RegexMatch : AbstractMatch
	{
		Match _m;
		public RegexMatch(Match m)
		{
			_m = m;
		}
		public override bool Success
		{
			get
			{
				return _m.Success;
			}
		}
		public override string Value
		{
			get
			{
				return _m.Value;
			}
		}
		public override int Start
		{
			get
			{
				return _m.Index;
			}
		}
		public override int Length
		{
			get
			{
				return _m.Length;
			}
		}
		/// <summary>
		/// Unlike DateTimeMatch, the value object here is only the matched text. The Match itself
		/// is exposed through the Match property.
		/// </summary>
		public override object ValueObj
		{
			get
			{
				return Value;
			}
		}
		public Match Match
		{
			get
			{
				return _m;
			}
		}
	}
}
