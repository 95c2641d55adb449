/*
 * Turns one record into a tree of named Node children and supplies a helper that fills the
 * record's fields from XML text. ToNode uses the shared INodeMap to remember which objects it has
 * already converted. A second request for the same object inside one context reuses the earlier
 * node instead of rebuilding it. Each field becomes at most one child node, carrying its text
 * form, its typed value and its allowed occurrence bounds. PolicyValueReader writes the other way:
 * each method parses the reader's current content into one field of Target, so both of its fields
 * must be set before any call.
 */
using System.Xml;
using System.ComponentModel;
using System.Numerics;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.Nclp {
  public partial class nclppolVetaType : INativeSerializable, IValidatable, IVersioned<nclppolVetaType>, IProcessActions, ITree, INotifyPropertyChanged {

    /// <summary>
    /// Both arguments are optional. The caller can pass an existing node to fill, for example one
    /// already named for an element, and a context shared across a larger tree. Without them a
    /// fresh node and context are made, so no earlier mapping is visible. The result is _n itself,
    /// either filled with one child per emitted field or filled from a node mapped earlier.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      // A fresh context knows no objects. The reuse branch below can then only fire if the same
      // context is later passed to other calls.
      if (ctx == null)
        ctx = new MappingContextBase();
      // The default node is named after the type. A node passed in by the caller keeps its own
      // Name, because only children and ValueObj are added to it.
      if (_n == null)
        _n = new Node( ) { Name = "nclppolVetaType" };
      Node _a;
      // If this exact object was mapped earlier in the same context, the children are taken from
      // that earlier node and _n is returned at once. On this path no field children are built
      // here and _n.ValueObj is not set to this, unlike the full path below.
      if( ctx.TryGetNode( this, out _a ) ) {
        _n.AddChildrenFromTypeNode( _a );
       
        return _n;
      } else {
        // The object is registered before its children are added. The stored entry is the same
        // node instance that the following lines fill, so a later lookup sees the finished node.
        ctx.AddNode( this, _n );
      // Fields with MinOccurs 1 are always emitted, even when null. For a null klic the child gets
      // Value "" while ValueObj stays null, so consumers can still tell an absent value from an
      // empty one.
      _n.Add( new Node() { Name = "klic", Label = "klic", Value = klic  ?? "", ValueObj = klic , MinOccurs = 1, MaxOccurs = 1 } );
      // Optional reference fields are emitted only when non-null, so the ?? "" fallback never
      // applies on these lines. An empty string still produces a child with Value "".
      if(kodskp != null)      _n.Add( new Node() { Name = "kodskp", Label = "kodskp", Value = kodskp  ?? "", ValueObj = kodskp , MinOccurs = 0, MaxOccurs = 1 } );
      _n.Add( new Node() { Name = "klicsyst", Label = "klicsyst", Value = klicsyst  ?? "", ValueObj = klicsyst , MinOccurs = 1, MaxOccurs = 1 } );
      if(kodsyst != null)      _n.Add( new Node() { Name = "kodsyst", Label = "kodsyst", Value = kodsyst  ?? "", ValueObj = kodsyst , MinOccurs = 0, MaxOccurs = 1 } );
      if(nsyst != null)      _n.Add( new Node() { Name = "nsyst", Label = "nsyst", Value = nsyst  ?? "", ValueObj = nsyst , MinOccurs = 0, MaxOccurs = 1 } );
      // Optional value fields are tested with HasValue rather than against null. The text form
      // comes from string concatenation, so an indsps of 12 gives Value "12" and ValueObj holding
      // 12.
      if(indsps.HasValue) _n.Add( new Node() { Name = "indsps", Label = "indsps", Value = ""+indsps , ValueObj = indsps , MinOccurs = 0, MaxOccurs = 1 } );
      _n.Add( new Node() { Name = "klickomp", Label = "klickomp", Value = klickomp  ?? "", ValueObj = klickomp , MinOccurs = 1, MaxOccurs = 1 } );
      if(kodkomp != null)      _n.Add( new Node() { Name = "kodkomp", Label = "kodkomp", Value = kodkomp  ?? "", ValueObj = kodkomp , MinOccurs = 0, MaxOccurs = 1 } );
      if(nkomp != null)      _n.Add( new Node() { Name = "nkomp", Label = "nkomp", Value = nkomp  ?? "", ValueObj = nkomp , MinOccurs = 0, MaxOccurs = 1 } );
      _n.Add( new Node() { Name = "klicdrvl", Label = "klicdrvl", Value = klicdrvl  ?? "", ValueObj = klicdrvl , MinOccurs = 1, MaxOccurs = 1 } );
      if(koddrvl != null)      _n.Add( new Node() { Name = "koddrvl", Label = "koddrvl", Value = koddrvl  ?? "", ValueObj = koddrvl , MinOccurs = 0, MaxOccurs = 1 } );
      if(ndrvl != null)      _n.Add( new Node() { Name = "ndrvl", Label = "ndrvl", Value = ndrvl  ?? "", ValueObj = ndrvl , MinOccurs = 0, MaxOccurs = 1 } );
      _n.Add( new Node() { Name = "klicproc", Label = "klicproc", Value = klicproc  ?? "", ValueObj = klicproc , MinOccurs = 1, MaxOccurs = 1 } );
      if(kodproc != null)      _n.Add( new Node() { Name = "kodproc", Label = "kodproc", Value = kodproc  ?? "", ValueObj = kodproc , MinOccurs = 0, MaxOccurs = 1 } );
      if(nproc != null)      _n.Add( new Node() { Name = "nproc", Label = "nproc", Value = nproc  ?? "", ValueObj = nproc , MinOccurs = 0, MaxOccurs = 1 } );
      // indspp follows the same pattern as indsps: the child is added only when a value is
      // present, and its text is that value's ToString result.
      if(indspp.HasValue) _n.Add( new Node() { Name = "indspp", Label = "indspp", Value = ""+indspp , ValueObj = indspp , MinOccurs = 0, MaxOccurs = 1 } );
      if(klicjedn != null)      _n.Add( new Node() { Name = "klicjedn", Label = "klicjedn", Value = klicjedn  ?? "", ValueObj = klicjedn , MinOccurs = 0, MaxOccurs = 1 } );
      if(njedn != null)      _n.Add( new Node() { Name = "njedn", Label = "njedn", Value = njedn  ?? "", ValueObj = njedn , MinOccurs = 0, MaxOccurs = 1 } );
      if(nazev != null)      _n.Add( new Node() { Name = "nazev", Label = "nazev", Value = nazev  ?? "", ValueObj = nazev , MinOccurs = 0, MaxOccurs = 1 } );
      // typ is the last required text field in this block. It is emitted unconditionally with the
      // same null-to-empty rule as klic.
      _n.Add( new Node() { Name = "typ", Label = "typ", Value = typ  ?? "", ValueObj = typ , MinOccurs = 1, MaxOccurs = 1 } );
      if(gesce != null)      _n.Add( new Node() { Name = "gesce", Label = "gesce", Value = gesce  ?? "", ValueObj = gesce , MinOccurs = 0, MaxOccurs = 1 } );
      if(vznik != null)      _n.Add( new Node() { Name = "vznik", Label = "vznik", Value = vznik  ?? "", ValueObj = vznik , MinOccurs = 0, MaxOccurs = 1 } );
      if(typdial != null)      _n.Add( new Node() { Name = "typdial", Label = "typdial", Value = typdial  ?? "", ValueObj = typdial , MinOccurs = 0, MaxOccurs = 1 } );
      if(formrm != null)      _n.Add( new Node() { Name = "formrm", Label = "formrm", Value = formrm  ?? "", ValueObj = formrm , MinOccurs = 0, MaxOccurs = 1 } );
      if(formh != null)      _n.Add( new Node() { Name = "formh", Label = "formh", Value = formh  ?? "", ValueObj = formh , MinOccurs = 0, MaxOccurs = 1 } );
      if(dseobj != null)      _n.Add( new Node() { Name = "dseobj", Label = "dseobj", Value = dseobj  ?? "", ValueObj = dseobj , MinOccurs = 0, MaxOccurs = 1 } );
      // md, min, max and mh are filled as decimals by ReadMd through ReadMh. Concatenation formats
      // them with the current culture, not the XML form that XmlConvert expects, so a value of 1.5
      // may appear as "1,5" in Value under a comma-decimal culture.
      if(md.HasValue) _n.Add( new Node() { Name = "md", Label = "md", Value = ""+md , ValueObj = md , MinOccurs = 0, MaxOccurs = 1 } );
      if(min.HasValue) _n.Add( new Node() { Name = "min", Label = "min", Value = ""+min , ValueObj = min , MinOccurs = 0, MaxOccurs = 1 } );
      if(max.HasValue) _n.Add( new Node() { Name = "max", Label = "max", Value = ""+max , ValueObj = max , MinOccurs = 0, MaxOccurs = 1 } );
      if(mh.HasValue) _n.Add( new Node() { Name = "mh", Label = "mh", Value = ""+mh , ValueObj = mh , MinOccurs = 0, MaxOccurs = 1 } );
      if(mtv1 != null)      _n.Add( new Node() { Name = "mtv1", Label = "mtv1", Value = mtv1  ?? "", ValueObj = mtv1 , MinOccurs = 0, MaxOccurs = 1 } );
      if(mtv2 != null)      _n.Add( new Node() { Name = "mtv2", Label = "mtv2", Value = mtv2  ?? "", ValueObj = mtv2 , MinOccurs = 0, MaxOccurs = 1 } );
      if(mtv3 != null)      _n.Add( new Node() { Name = "mtv3", Label = "mtv3", Value = mtv3  ?? "", ValueObj = mtv3 , MinOccurs = 0, MaxOccurs = 1 } );
      if(mtv4 != null)      _n.Add( new Node() { Name = "mtv4", Label = "mtv4", Value = mtv4  ?? "", ValueObj = mtv4 , MinOccurs = 0, MaxOccurs = 1 } );
      if(skala != null)      _n.Add( new Node() { Name = "skala", Label = "skala", Value = skala  ?? "", ValueObj = skala , MinOccurs = 0, MaxOccurs = 1 } );
      if(skalast != null)      _n.Add( new Node() { Name = "skalast", Label = "skalast", Value = skalast  ?? "", ValueObj = skalast , MinOccurs = 0, MaxOccurs = 1 } );
      if(algzpr != null)      _n.Add( new Node() { Name = "algzpr", Label = "algzpr", Value = algzpr  ?? "", ValueObj = algzpr , MinOccurs = 0, MaxOccurs = 1 } );
      if(katnal != null)      _n.Add( new Node() { Name = "katnal", Label = "katnal", Value = katnal  ?? "", ValueObj = katnal , MinOccurs = 0, MaxOccurs = 1 } );
      if(poradi != null)      _n.Add( new Node() { Name = "poradi", Label = "poradi", Value = poradi  ?? "", ValueObj = poradi , MinOccurs = 0, MaxOccurs = 1 } );
      if(klicmat != null)      _n.Add( new Node() { Name = "klicmat", Label = "klicmat", Value = klicmat  ?? "", ValueObj = klicmat , MinOccurs = 0, MaxOccurs = 1 } );
      if(kliconp != null)      _n.Add( new Node() { Name = "kliconp", Label = "kliconp", Value = kliconp  ?? "", ValueObj = kliconp , MinOccurs = 0, MaxOccurs = 1 } );
      // plati_od, plati_do and dat_zmen are parsed by Date.Parse when read. Here their Value is
      // whatever that type's ToString produces, and they are emitted only when HasValue is true.
      if(plati_od.HasValue) _n.Add( new Node() { Name = "plati_od", Label = "plati_od", Value = ""+plati_od , ValueObj = plati_od , MinOccurs = 0, MaxOccurs = 1 } );
      if(plati_do.HasValue) _n.Add( new Node() { Name = "plati_do", Label = "plati_do", Value = ""+plati_do , ValueObj = plati_do , MinOccurs = 0, MaxOccurs = 1 } );
      if(dat_zmen.HasValue) _n.Add( new Node() { Name = "dat_zmen", Label = "dat_zmen", Value = ""+dat_zmen , ValueObj = dat_zmen , MinOccurs = 0, MaxOccurs = 1 } );
      // stav, aktual and pristup are required and are added without any presence check. Their
      // Value is the concatenated text of the current value, and ValueObj carries the value
      // itself.
      _n.Add( new Node() { Name = "stav", Label = "stav", Value = ""+stav , ValueObj = stav , MinOccurs = 1, MaxOccurs = 1 } );
      _n.Add( new Node() { Name = "aktual", Label = "aktual", Value = ""+aktual , ValueObj = aktual , MinOccurs = 1, MaxOccurs = 1 } );
      _n.Add( new Node() { Name = "pristup", Label = "pristup", Value = ""+pristup , ValueObj = pristup , MinOccurs = 1, MaxOccurs = 1 } );
      // The remaining fields are all optional strings. Each is emitted only when non-null and
      // keeps MaxOccurs 1, so no field ever produces more than one child.
      if(info != null)      _n.Add( new Node() { Name = "info", Label = "info", Value = info  ?? "", ValueObj = info , MinOccurs = 0, MaxOccurs = 1 } );
      if(resjako != null)      _n.Add( new Node() { Name = "resjako", Label = "resjako", Value = resjako  ?? "", ValueObj = resjako , MinOccurs = 0, MaxOccurs = 1 } );
      if(druhotna != null)      _n.Add( new Node() { Name = "druhotna", Label = "druhotna", Value = druhotna  ?? "", ValueObj = druhotna , MinOccurs = 0, MaxOccurs = 1 } );
      if(neaktduv != null)      _n.Add( new Node() { Name = "neaktduv", Label = "neaktduv", Value = neaktduv  ?? "", ValueObj = neaktduv , MinOccurs = 0, MaxOccurs = 1 } );
      if(skup1 != null)      _n.Add( new Node() { Name = "skup1", Label = "skup1", Value = skup1  ?? "", ValueObj = skup1 , MinOccurs = 0, MaxOccurs = 1 } );
      if(skup2 != null)      _n.Add( new Node() { Name = "skup2", Label = "skup2", Value = skup2  ?? "", ValueObj = skup2 , MinOccurs = 0, MaxOccurs = 1 } );
      if(skup3 != null)      _n.Add( new Node() { Name = "skup3", Label = "skup3", Value = skup3  ?? "", ValueObj = skup3 , MinOccurs = 0, MaxOccurs = 1 } );
      if(skup4 != null)      _n.Add( new Node() { Name = "skup4", Label = "skup4", Value = skup4  ?? "", ValueObj = skup4 , MinOccurs = 0, MaxOccurs = 1 } );
      if(atc != null)      _n.Add( new Node() { Name = "atc", Label = "atc", Value = atc  ?? "", ValueObj = atc , MinOccurs = 0, MaxOccurs = 1 } );
      if(agens != null)      _n.Add( new Node() { Name = "agens", Label = "agens", Value = agens  ?? "", ValueObj = agens , MinOccurs = 0, MaxOccurs = 1 } );
      if(nahr_pol != null)      _n.Add( new Node() { Name = "nahr_pol", Label = "nahr_pol", Value = nahr_pol  ?? "", ValueObj = nahr_pol , MinOccurs = 0, MaxOccurs = 1 } );
      if(nazeven != null)      _n.Add( new Node() { Name = "nazeven", Label = "nazeven", Value = nazeven  ?? "", ValueObj = nazeven , MinOccurs = 0, MaxOccurs = 1 } );
      if(npuvazba != null)      _n.Add( new Node() { Name = "npuvazba", Label = "npuvazba", Value = npuvazba  ?? "", ValueObj = npuvazba , MinOccurs = 0, MaxOccurs = 1 } );
      if(npucode != null)      _n.Add( new Node() { Name = "npucode", Label = "npucode", Value = npucode  ?? "", ValueObj = npucode , MinOccurs = 0, MaxOccurs = 1 } );
      if(npusyst != null)      _n.Add( new Node() { Name = "npusyst", Label = "npusyst", Value = npusyst  ?? "", ValueObj = npusyst , MinOccurs = 0, MaxOccurs = 1 } );
      if(npusystk != null)      _n.Add( new Node() { Name = "npusystk", Label = "npusystk", Value = npusystk  ?? "", ValueObj = npusystk , MinOccurs = 0, MaxOccurs = 1 } );
      if(npucomp != null)      _n.Add( new Node() { Name = "npucomp", Label = "npucomp", Value = npucomp  ?? "", ValueObj = npucomp , MinOccurs = 0, MaxOccurs = 1 } );
      if(npucompk != null)      _n.Add( new Node() { Name = "npucompk", Label = "npucompk", Value = npucompk  ?? "", ValueObj = npucompk , MinOccurs = 0, MaxOccurs = 1 } );
      if(npukop != null)      _n.Add( new Node() { Name = "npukop", Label = "npukop", Value = npukop  ?? "", ValueObj = npukop , MinOccurs = 0, MaxOccurs = 1 } );
      if(npukopk != null)      _n.Add( new Node() { Name = "npukopk", Label = "npukopk", Value = npukopk  ?? "", ValueObj = npukopk , MinOccurs = 0, MaxOccurs = 1 } );
      if(npusdef != null)      _n.Add( new Node() { Name = "npusdef", Label = "npusdef", Value = npusdef  ?? "", ValueObj = npusdef , MinOccurs = 0, MaxOccurs = 1 } );
      if(npukv != null)      _n.Add( new Node() { Name = "npukv", Label = "npukv", Value = npukv  ?? "", ValueObj = npukv , MinOccurs = 0, MaxOccurs = 1 } );
      if(npuprep != null)      _n.Add( new Node() { Name = "npuprep", Label = "npuprep", Value = npuprep  ?? "", ValueObj = npuprep , MinOccurs = 0, MaxOccurs = 1 } );
      if(npuprepj != null)      _n.Add( new Node() { Name = "npuprepj", Label = "npuprepj", Value = npuprepj  ?? "", ValueObj = npuprepj , MinOccurs = 0, MaxOccurs = 1 } );
      if(npuprepf != null)      _n.Add( new Node() { Name = "npuprepf", Label = "npuprepf", Value = npuprepf  ?? "", ValueObj = npuprepf , MinOccurs = 0, MaxOccurs = 1 } );
      
      // The finished node points back to this record, which links the tree entry to its source
      // object. Only the full build path sets this.
      _n.ValueObj = this;
      return  _n;
      }
    }

    /// <summary>
    /// Sets the record's fields from XML content, one method per field. Target and Reader must both
    /// be assigned before use. Each call consumes the reader's current content through
    /// ReadContentAsString, so it belongs at the content position of the matching element and
    /// should run once per element. Nothing here checks order, required fields or duplicates: a
    /// repeated element overwrites the earlier value.
    /// </summary>
    private sealed class PolicyValueReader {
      public nclppolVetaType Target;
      public XmlReaderEx Reader;

      /// <summary>
      /// Text fields are stored exactly as read, with no trimming or null mapping. Empty content
      /// therefore leaves an empty string, which ToNode still emits as a present child.
      /// </summary>
      public void ReadKlic() { Target.klic = Reader.ReadContentAsString(); }
      public void ReadKodskp() { Target.kodskp = Reader.ReadContentAsString(); }
      public void ReadKlicsyst() { Target.klicsyst = Reader.ReadContentAsString(); }
      public void ReadKodsyst() { Target.kodsyst = Reader.ReadContentAsString(); }
      public void ReadNsyst() { Target.nsyst = Reader.ReadContentAsString(); }
      /// <summary>
      /// Integer fields go through TypeParser.ParseBigInteger. How bad or empty text is handled
      /// there decides what indsps receives.
      /// </summary>
      public void ReadIndsps() { Target.indsps = TypeParser.ParseBigInteger(Reader.ReadContentAsString()); }
      public void ReadKlickomp() { Target.klickomp = Reader.ReadContentAsString(); }
      public void ReadKodkomp() { Target.kodkomp = Reader.ReadContentAsString(); }
      public void ReadNkomp() { Target.nkomp = Reader.ReadContentAsString(); }
      public void ReadKlicdrvl() { Target.klicdrvl = Reader.ReadContentAsString(); }
      public void ReadKoddrvl() { Target.koddrvl = Reader.ReadContentAsString(); }
      public void ReadNdrvl() { Target.ndrvl = Reader.ReadContentAsString(); }
      public void ReadKlicproc() { Target.klicproc = Reader.ReadContentAsString(); }
      public void ReadKodproc() { Target.kodproc = Reader.ReadContentAsString(); }
      public void ReadNproc() { Target.nproc = Reader.ReadContentAsString(); }
      /// <summary>
      /// indspp uses the same parser as indsps, so both indicators accept the same input forms.
      /// </summary>
      public void ReadIndspp() { Target.indspp = TypeParser.ParseBigInteger(Reader.ReadContentAsString()); }
      public void ReadKlicjedn() { Target.klicjedn = Reader.ReadContentAsString(); }
      public void ReadNjedn() { Target.njedn = Reader.ReadContentAsString(); }
      public void ReadNazev() { Target.nazev = Reader.ReadContentAsString(); }
      public void ReadTyp() { Target.typ = Reader.ReadContentAsString(); }
      public void ReadGesce() { Target.gesce = Reader.ReadContentAsString(); }
      public void ReadVznik() { Target.vznik = Reader.ReadContentAsString(); }
      public void ReadTypdial() { Target.typdial = Reader.ReadContentAsString(); }
      public void ReadFormrm() { Target.formrm = Reader.ReadContentAsString(); }
      public void ReadFormh() { Target.formh = Reader.ReadContentAsString(); }
      public void ReadDseobj() { Target.dseobj = Reader.ReadContentAsString(); }
      /// <summary>
      /// XmlConvert.ToDecimal parses the culture-invariant XSD decimal form. "12.50" becomes
      /// 12.50m, while "1,5" or an exponent such as "1e3" throws FormatException and leaves md
      /// unchanged.
      /// </summary>
      public void ReadMd() { Target.md = XmlConvert.ToDecimal(Reader.ReadContentAsString()); }
      public void ReadMin() { Target.min = XmlConvert.ToDecimal(Reader.ReadContentAsString()); }
      public void ReadMax() { Target.max = XmlConvert.ToDecimal(Reader.ReadContentAsString()); }
      /// <summary>
      /// mh is parsed the same way as md, min and max. None of these four steps compares min with
      /// max or checks any range.
      /// </summary>
      public void ReadMh() { Target.mh = XmlConvert.ToDecimal(Reader.ReadContentAsString()); }
      public void ReadMtv1() { Target.mtv1 = Reader.ReadContentAsString(); }
      public void ReadMtv2() { Target.mtv2 = Reader.ReadContentAsString(); }
      public void ReadMtv3() { Target.mtv3 = Reader.ReadContentAsString(); }
      public void ReadMtv4() { Target.mtv4 = Reader.ReadContentAsString(); }
      public void ReadSkala() { Target.skala = Reader.ReadContentAsString(); }
      public void ReadSkalast() { Target.skalast = Reader.ReadContentAsString(); }
      public void ReadAlgzpr() { Target.algzpr = Reader.ReadContentAsString(); }
      public void ReadKatnal() { Target.katnal = Reader.ReadContentAsString(); }
      public void ReadPoradi() { Target.poradi = Reader.ReadContentAsString(); }
      public void ReadKlicmat() { Target.klicmat = Reader.ReadContentAsString(); }
      public void ReadKliconp() { Target.kliconp = Reader.ReadContentAsString(); }
      /// <summary>
      /// Dates are parsed by Date.Parse, so the accepted lexical forms and error behaviour come
      /// from that type. The same parser is used for plati_do and dat_zmen.
      /// </summary>
      public void ReadPlatiOd() { Target.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(Reader.ReadContentAsString()); }
      public void ReadPlatiDo() { Target.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(Reader.ReadContentAsString()); }
      public void ReadDatZmen() { Target.dat_zmen = obvaRel.Xsd.AtomicTypes.Date.Parse(Reader.ReadContentAsString()); }
      /// <summary>
      /// stav, aktual and pristup are the integer fields that ToNode always emits. Reading them
      /// uses the same BigInteger parser as the optional indicators.
      /// </summary>
      public void ReadStav() { Target.stav = TypeParser.ParseBigInteger(Reader.ReadContentAsString()); }
      public void ReadAktual() { Target.aktual = TypeParser.ParseBigInteger(Reader.ReadContentAsString()); }
      public void ReadPristup() { Target.pristup = TypeParser.ParseBigInteger(Reader.ReadContentAsString()); }
      /// <summary>
      /// From here to the end each method reads one more text field with no conversion. The fields
      /// stay null until their element is read.
      /// </summary>
      public void ReadInfo() { Target.info = Reader.ReadContentAsString(); }
      public void ReadResjako() { Target.resjako = Reader.ReadContentAsString(); }
      public void ReadDruhotna() { Target.druhotna = Reader.ReadContentAsString(); }
      public void ReadNeaktduv() { Target.neaktduv = Reader.ReadContentAsString(); }
      public void ReadSkup1() { Target.skup1 = Reader.ReadContentAsString(); }
      public void ReadSkup2() { Target.skup2 = Reader.ReadContentAsString(); }
      public void ReadSkup3() { Target.skup3 = Reader.ReadContentAsString(); }
      public void ReadSkup4() { Target.skup4 = Reader.ReadContentAsString(); }
      public void ReadAtc() { Target.atc = Reader.ReadContentAsString(); }
      public void ReadAgens() { Target.agens = Reader.ReadContentAsString(); }
      /// <summary>
      /// Field names with underscores, such as nahr_pol, plati_od and dat_zmen, are read by methods
      /// named in Pascal case, such as ReadNahrPol.
      /// </summary>
      public void ReadNahrPol() { Target.nahr_pol = Reader.ReadContentAsString(); }
      public void ReadNazeven() { Target.nazeven = Reader.ReadContentAsString(); }
      public void ReadNpuvazba() { Target.npuvazba = Reader.ReadContentAsString(); }
      public void ReadNpucode() { Target.npucode = Reader.ReadContentAsString(); }
      public void ReadNpusyst() { Target.npusyst = Reader.ReadContentAsString(); }
      public void ReadNpusystk() { Target.npusystk = Reader.ReadContentAsString(); }
      public void ReadNpucomp() { Target.npucomp = Reader.ReadContentAsString(); }
      public void ReadNpucompk() { Target.npucompk = Reader.ReadContentAsString(); }
      public void ReadNpukop() { Target.npukop = Reader.ReadContentAsString(); }
      public void ReadNpukopk() { Target.npukopk = Reader.ReadContentAsString(); }
      public void ReadNpusdef() { Target.npusdef = Reader.ReadContentAsString(); }
      public void ReadNpukv() { Target.npukv = Reader.ReadContentAsString(); }
      public void ReadNpuprep() { Target.npuprep = Reader.ReadContentAsString(); }
      public void ReadNpuprepj() { Target.npuprepj = Reader.ReadContentAsString(); }
      /// <summary>
      /// npuprepf is the last field that ToNode emits, so the two parts of this file cover the same
      /// fields.
      /// </summary>
      public void ReadNpuprepf() { Target.npuprepf = Reader.ReadContentAsString(); }
    }
  }
}
