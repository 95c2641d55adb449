/*
 * Adds to ValidationContext a public, initially empty list of ChybaJednotek records, each a plain
 * holder of five string fields with no checks or behaviour of its own.
 */
using System.Collections.Generic;
using obvaRel.Xsd;
using Dasta4.Nclp;

namespace Dasta4
{
  public class DastaValidationReportBase : ValidationContext
  {
    public DastaValidationReportBase()
    { }

    public List<ChybaJednotek> ChybyJednotek = new List<ChybaJednotek>();

    public class ChybaJednotek
    {
      public string LokalniJednotka;
      public string NarodniJednotka;
      public string Prepocet;
      public string OcekavanyPrepocet;
      public string Pozn;
    }
  }
}
