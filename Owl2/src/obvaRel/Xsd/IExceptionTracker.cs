/*
 * Accepts exceptions one at a time through a single add method.
 */
using System;

namespace obvaRel.Xsd
{
  public interface IExceptionTracker
  {
    void AddException(Exception e);
  }
}
