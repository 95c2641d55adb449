/*
 * Keeps a table that redirects messages from a source ICP code to a destination ICP code. The
 * table travels as UTF-8 tab-separated text with one entry per line. A line with ten fields also
 * carries the source's public details and marks the entry Public, and ToTsv writes the same layout
 * back. RouteIcp reads only the two dictionaries that InitMap fills from Entries, so InitMap must
 * run again after Entries changes. ExpandEntries and ToUcet look destinations up in
 * AccountDirectory, so that directory has to be loaded before either is used.
 */
using System.Xml.Serialization;

using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace fenbeLix {
  public class RoutingTable {
    public class Entry : INotifyPropertyChanged {
      public event PropertyChangedEventHandler PropertyChanged;
      protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "") {
        if (this.PropertyChanged != null)
          this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }

      bool _public;
      public bool Public { get { return _public; } set { _public = value; NotifyPropertyChanged(); } }


      public string Src { get; set; } //11x, 11xxxxxx
      string _SrcOdb, _SrcNazev1, _SrcNazev2, _SrcUlice, _SrcMesto, _SrcValrivia, _SrcOsoba, _SrcTel;
      /// <summary>
      /// Only Public and these Src* properties raise PropertyChanged; Src, Dest and DestNazev1 are
      /// plain auto-properties and never notify.
      /// </summary>
      public string SrcOdb { get { return _SrcOdb; } set { _SrcOdb = value; NotifyPropertyChanged(); } }
      public string SrcNazev1 { get { return _SrcNazev1; } set { _SrcNazev1 = value; NotifyPropertyChanged(); } }
      public string SrcNazev2 { get { return _SrcNazev2; } set { _SrcNazev2 = value; NotifyPropertyChanged(); } }
      public string SrcUlice { get { return _SrcUlice; } set { _SrcUlice = value; NotifyPropertyChanged(); } }
      public string SrcMesto { get { return _SrcMesto; } set { _SrcMesto = value; NotifyPropertyChanged(); } }
      public string SrcValrivia { get { return _SrcValrivia; } set { _SrcValrivia = value; NotifyPropertyChanged(); } }
      public string SrcOsoba { get { return _SrcOsoba; } set { _SrcOsoba = value; NotifyPropertyChanged(); } }
      public string SrcTel { get { return _SrcTel; } set { _SrcTel = value; NotifyPropertyChanged(); } }

      public string Dest { get; set; } //11xxxxxx //z ciselniku za pouziti beznyho ucet.icp, resp. vyjimke z ciselniku pro transparentni presmerovace
      public string DestNazev1 { get; set; }   //jen na expanzi, jinak null

      public bool IsFromWildCard { get; set; }
      /// <summary>
      /// je to virtualni ucet => HIDE in Settings, watch in Identity (matchne to jako pred/presmerovac); na expanzi Nazev1 neprazdne
      /// </summary>
      public bool IsVirtualAccount { get { return !string.IsNullOrEmpty(SrcNazev1); } }


      /// <summary>
      /// Builds an account for the source that takes its email and Ic from the registered
      /// destination account and points RedirectTo at it. The descriptive Src* values go into a
      /// ZaznamCiselnikIcp row, while SrcTel is passed separately. It throws if Dest is not found
      /// in AccountDirectory.
      /// </summary>
      public Ucet ToUcet() //pro GetUcetByIcp()
      {
        Ucet destUcet = AccountDirectory.Instance.GetUcetByIcpOrNull(Dest);
        if (destUcet == null)
          throw new Exception("Cil presmerovani neni registrovan v eZprave: " + Dest);
        var row = new ZaznamCiselnikIcp()
        {
          icp = Src,
          jmeno = SrcOsoba,
          mesto = SrcMesto,
          nazev1 = SrcNazev1,
          nazev2 = SrcNazev2,
          odb = SrcOdb,
          valrivia = SrcValrivia,
          ulice = SrcUlice,
        };
        Ucet u = new Ucet(row, destUcet.Email, SrcTel, destUcet.Ic) { 
          RedirectTo = destUcet
        };
        return u;
      }

      public override string ToString() {
        return Src + " => " + Dest;
      }

      /// <summary>
      /// Sets DestNazev1 only while it is still null. If the directory lookup finds nothing, the
      /// value stays null, so a later call tries the lookup again.
      /// </summary>
      public void ExpandDest() {
        if (DestNazev1 == null) {
          Ucet u = AccountDirectory.Instance.GetUcetByIcpOrNull(Dest);
          if (u != null)
            DestNazev1 = u.Nazev1;
        }
      }

      /// <summary>
      /// Any array with at least two fields gives Src and Dest. Only an array of exactly ten fields
      /// fills the source details and sets Public, so a five-field line keeps just its first two
      /// values. An array with fewer than two fields throws IndexOutOfRangeException.
      /// </summary>
      public static Entry FromArr(string[] arr) {
        var entry = new Entry() {
          Src = arr[0],
          Dest = arr[1],
        };
        if (arr.Length == 10) {
          entry._SrcOdb = arr[2];
          entry.SrcNazev1 = arr[3];
          entry.SrcNazev2 = arr[4];
          entry.SrcUlice = arr[5];
          entry.SrcMesto = arr[6];
          entry.SrcValrivia = arr[7];
          entry.SrcOsoba = arr[8];
          entry.SrcTel = arr[9];

          entry.Public = true;
        }
        return entry;
      }

      /// <summary>
      /// Public entries write ten fields in the same order FromArr reads them; other entries write
      /// only Src and Dest.
      /// </summary>
      public string ToTsv() {
        string[] arr = null;
        if (Public)
          arr = new[] { Src, Dest, SrcOdb, SrcNazev1, SrcNazev2, SrcUlice, SrcMesto, SrcValrivia, SrcOsoba, SrcTel };
        else
          arr = new[] { Src, Dest };
        // Concatenating with "" turns null into an empty field, and tabs inside values become
        // spaces so a value cannot add columns; for example "A\tB" is written as "A B".
        return arr.Select(o => (o + "").Replace("\t", " ")).Join("\t");
      }
    }

    /// <summary>
    /// The new modifier hides SrcNazev1 and SrcNazev2 with plain auto-properties. Code holding this
    /// object as an Entry still reads and writes the base properties, which do notify.
    /// </summary>
    public class EntryExpanded : Entry {
      new public string SrcNazev1 { get; set; }
      new public string SrcNazev2 { get; set; }
      public string DestNazev2 { get; set; }
    }

    public BindingList<Entry> Entries { get; set; }

    /// <summary>
    /// Used to display also destination name (additional data) in the Username (Jméno a název) column of Settings dialog.
    /// WARMING: it has to be called after load of AccountDirectory!
    /// </summary>
    public void ExpandEntries() {
      foreach (var e in Entries) {
        e.ExpandDest();
      }
    }

    public void InitMap() {
      // Clearing both maps first means removed entries stop routing. When two entries have the
      // same Src, the later one overwrites the earlier.
      Map5.Clear();
      Map8.Clear();
      foreach (Entry entry in Entries) {
        // Stripping asterisks turns "12345***" into "12345", which goes to Map5, while "12345678"
        // stays eight characters and goes to Map8. Any other length is only traced and skipped;
        // this method does not call Validate.
        string icp = entry.Src.Replace("*", ""); //takovy se nevyhledava, hlidat, ze pouze konci 3 hvezdicky
        if (icp.Length == 5)
          Map5[icp] = entry.Dest;
        else if (icp.Length == 8)
          Map8[icp] = entry.Dest;
        else
          Trace.WriteLine("RoutingTable.InitMap: invalid Src ICP: " + entry.Src);
      }
    }

    [XmlIgnore]
    public Dictionary<string, string> Map8 = new Dictionary<string, string>();
    [XmlIgnore]
    public Dictionary<string, string> Map5 = new Dictionary<string, string>();

    /// <summary>
    /// An exact match in Map8 wins over a five-character prefix match in Map5, and with no match
    /// the input is returned unchanged. Example: with Map5 {"12345" → "87654321"}, "12345999"
    /// routes to "87654321" unless Map8 holds "12345999". Input shorter than five characters makes
    /// Substring throw when Map8 has no entry for it.
    /// </summary>
    public string RouteIcp(string icp) {
      string dest;
      if (Map8.TryGetValue(icp, out dest))
        return dest;
      if (Map5.TryGetValue(icp.Substring(0, 5), out dest))
        return dest;
      return icp;
    }

    /// <summary>
    /// Syntax validation. 5x3* can not be validated with eZprava!
    /// </summary>
    public void Validate() {
      Regex re5x = new Regex(@"^\d{5}\*{3}$");
      Regex re8 = new Regex(@"^\d{8}$");
      // Entries whose Src is null or empty are skipped entirely, including their Dest. The first
      // invalid entry throws and ends the check.
      foreach (Entry e in from o in Entries where !String.IsNullOrEmpty(o.Src) select o) {
        if (!re5x.IsMatch(e.Src) && !re8.IsMatch(e.Src)) {
          throw new Exception("Neplatne ICP (musi mit bud 8 cislic, nebo 5 cislic a 3 hvezdicky): " + e.Src);
        }
        if (!re8.IsMatch(e.Dest))
          throw new Exception("Neplatne ICP (musi mit 8 cislic): " + e.Dest);
      }
    }

    /// <summary>
    /// Save RoutingTable into string and encode to UTF8 for transport over POC
    /// </summary>
    public static byte[] GetRoutingTableData(Entry[] entries) {
      // Lines are joined with "\n" and no trailing newline, which matches how FromTsv splits them.
      byte[] utf8 = Encoding.UTF8.GetBytes(entries.Select(o=>o.ToTsv()).Join("\n"));
      return utf8;
    }

    public static RoutingTable FromBytes(byte[] data) {
      return FromTsv(Encoding.UTF8.GetString(data));
    }

    static RoutingTable FromTsv(string tsv) {
      // Split on '\n' only, one entry per non-empty line, with no trimming.
      Entry[] entries = tsv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
        .Select(s => s.Split(new[] { '\t' }))
        .Select(Entry.FromArr).ToArray();

      var rt = new RoutingTable() {
        Entries = entries.ToBindingList()
      };
      // The returned table already has its maps built, so RouteIcp works at once; it is neither
      // validated nor expanded.
      rt.InitMap();
      return rt;
    }
  }
}
