/*
 * Creates bound segments through a replaceable factory and keeps them in a map keyed by the bound
 * object. Each segment records a start and end line and position, an optional field name and a
 * link name. The map can look up the first group of segments that starts on a given line at or
 * after a position.
 */
using System.Collections.Generic;

using System.Linq;
using System;
using System.IO;
using obvaRel.Util;

namespace obvaRel.Xsd
{
    public static class BoundSegmentFactory
    {
        /// <summary>
        /// Assigning Generator changes what every later Create call returns. The default yields
        /// BoundSegmentSimple.
        /// </summary>
        public static Func<IBoundSegmentBase> Generator = () => new BoundSegmentSimple();
        public static IBoundSegmentBase Create() => Generator();
    }


    public class BoundSegmentSimple : IBoundSegmentBase
    {
        public bool IsFieldBound => FieldName != null;
        public virtual object Object { get; set; }
        public string FieldName { get; set; }
        public string LinkName { get; set; }
        public int LineNrStart { get; set; }
        public int LineNrEnd { get; set; }
        public int LinePositionStart { get; set; }
        public int LinePositionEnd { get; set; }
        public int LinkLength { get; set; }
    }

    public class TokenInfoMap
    {
        public List<IBoundSegmentBase> FromSmallest;
        public List<IBoundSegmentBase> ByOffset;
        public List<List<IBoundSegmentBase>> ByOffsetGrouped;
        private int LongestLine;

        public Dictionary<object, IBoundSegmentBase> Map = new Dictionary<object, IBoundSegmentBase>();
        public TokenInfoMap(Dictionary<object, IBoundSegmentBase> map)
        {
            Map = map;
        }

        public void AddTokeInfo(object o, int start, int length)
        {
            Map.Add(o, BoundSegmentFactory.Create());
        }

        public List<IBoundSegmentBase> GetTokenInfosInRange(
            int lineStart, int posStart)
        {
            // Returns null when no group matches. Each group is judged by its first segment only.
            return
                ByOffsetGrouped.FirstOrDefault(
                o => o.First().LineNrStart == lineStart
                     && o.First().LinePositionStart >= posStart);
        }
    }
}
