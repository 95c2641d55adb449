/*
 * Describes a rule's identity, text, read-only profile and link, severity and optional start date.
 */
using System;
using obvaRel.Util;

namespace obvaRel.Xsd
{
  public interface IRule
  {
    string Id { get; set; }
    string Description { get; set; }
    string Name { get; set; }
    string Profile { get; }
    string Url { get; }
    ErrorSeverity Severity { get; set; }
    DateTime? ValidFrom { get; set; }
  }
}
