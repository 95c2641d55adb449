/*
 * Binds an object to a text span by start and end line and position, with a link name and length.
 */
using System;
using obvaRel.Util;

namespace obvaRel.Xsd
{
  public interface IBoundSegmentBase
  {
    int LineNrStart { get; set; }
    int LineNrEnd { get; set; }
    int LinePositionStart { get; set; }
    int LinePositionEnd { get; set; }
    int LinkLength { get; set; }
    string LinkName { get; set; }
    object Object { get; set; }
  }
}
