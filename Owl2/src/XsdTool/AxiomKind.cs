/*
 * Names three kinds of axiom: domain, range and equivalence.
 */
using System;

namespace XsdTool
{
  public enum AxiomKind
  {
    Domain,
    Range,
    Equivalent,
  }
}
