/*
 * Reads a bindable list of action-processing items, selected by fk and an optional Guid.
 */
using System;
using System.ComponentModel;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace obvaRel.Xsd.https___ezprava_net_xsd
{
  public interface ISqlDb
  {
    BindingList<T> Read<T>(string fk, Guid? id) where T : IProcessActions;
  }
}
