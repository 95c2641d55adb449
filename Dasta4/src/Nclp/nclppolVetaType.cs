/*
 * Holds one record as a flat set of nullable backing fields and writes it to XML as attributes of
 * a single element. Serialize reads each value through the member named like its field without the
 * underscore and writes them in a fixed order. SerializeAsElement wraps that attribute list in its
 * own start and end tags. NotifyPropertyChanged informs ordinary PropertyChanged subscribers first
 * and then TreeExtensions.NotifyListener, so a failing subscriber does not stop the tree
 * notification. Defining TRACE keeps the Trace.WriteLine call compiled in, since that method is
 * conditional on this symbol.
 */
#define TRACE

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.Nclp
{
    public partial class nclppolVetaType : INativeSerializable, IValidatable, IVersioned<nclppolVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;
        protected string _klic;
        protected string _kodskp;
        protected string _klicsyst;
        protected string _kodsyst;
        protected string _nsyst;
        /// <summary>
        /// Nullable big integers have no direct attribute overload here, so Serialize turns them
        /// into text with XmlConvertAtomic.ToString first; the same applies to _indspp, _stav,
        /// _aktual and _pristup.
        /// </summary>
        protected BigInteger? _indsps;
        protected string _klickomp;
        protected string _kodkomp;
        protected string _nkomp;
        protected string _klicdrvl;
        protected string _koddrvl;
        protected string _ndrvl;
        protected string _klicproc;
        protected string _kodproc;
        protected string _nproc;
        protected BigInteger? _indspp;
        protected string _klicjedn;
        protected string _njedn;
        protected string _nazev;
        protected string _typ;
        protected string _gesce;
        protected string _vznik;
        protected string _typdial;
        protected string _formrm;
        protected string _formh;
        protected string _dseobj;
        /// <summary>
        /// Unlike the integer and date fields, the four decimal values are handed to
        /// XmlUtil.WriteAttribute without prior conversion.
        /// </summary>
        protected decimal? _md;
        protected decimal? _min;
        protected decimal? _max;
        protected decimal? _mh;
        protected string _mtv1;
        protected string _mtv2;
        protected string _mtv3;
        protected string _mtv4;
        protected string _skala;
        protected string _skalast;
        protected string _algzpr;
        protected string _katnal;
        protected string _poradi;
        protected string _klicmat;
        protected string _kliconp;
        /// <summary>
        /// Dates are converted to text through XmlConvertAtomic.ToString before being written, like
        /// the big integers.
        /// </summary>
        protected Date? _plati_od;
        protected Date? _plati_do;
        protected Date? _dat_zmen;
        protected BigInteger? _stav;
        protected BigInteger? _aktual;
        protected BigInteger? _pristup;
        protected string _info;
        protected string _resjako;
        protected string _druhotna;
        protected string _neaktduv;
        protected string _skup1;
        protected string _skup2;
        protected string _skup3;
        protected string _skup4;
        protected string _atc;
        protected string _agens;
        protected string _nahr_pol;
        protected string _nazeven;
        protected string _npuvazba;
        protected string _npucode;
        protected string _npusyst;
        protected string _npusystk;
        protected string _npucomp;
        protected string _npucompk;
        protected string _npukop;
        protected string _npukopk;
        protected string _npusdef;
        protected string _npukv;
        protected string _npuprep;
        protected string _npuprepj;
        protected string _npuprepf;
        private BlockType block;
        private object extraData;

        /// <summary>
        /// The virtual InitDefaults runs from the base constructor, so an override in a derived
        /// class executes before that derived class's own constructor body and cannot rely on
        /// fields it sets.
        /// </summary>
        public nclppolVetaType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults entirely and leaves every field at its default of null.
        /// </summary>
        public nclppolVetaType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Empty here, so unless overridden the two constructors produce the same object.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// When called without an argument from inside a property, the compiler supplies that
        /// property's name, so each setter can raise the event with a bare call.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                // Copying the delegate to a local means an unsubscribe between the null check and
                // the call cannot make the invocation hit null.
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                // A subscriber's exception is logged and swallowed so that the tree listener below
                // still gets the change.
                Trace.WriteLine(ex.ToString());
            }
            // This call sits outside the try block, so an exception here propagates to whoever set
            // the property.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual void Serialize(XmlWriter xw)
        {
            // Attributes appear in the output in exactly this order, and the quoted strings, not
            // the field names, decide the attribute names; renaming a field leaves the XML
            // unchanged, while editing a string changes it.
            XmlUtil.WriteAttribute(xw, klic, "klic", "");
            XmlUtil.WriteAttribute(xw, kodskp, "kodskp", "");
            XmlUtil.WriteAttribute(xw, klicsyst, "klicsyst", "");
            XmlUtil.WriteAttribute(xw, kodsyst, "kodsyst", "");
            XmlUtil.WriteAttribute(xw, nsyst, "nsyst", "");
            // The big integer is converted to text here, while neighbouring string members pass
            // straight through.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(indsps), "indsps", "");
            XmlUtil.WriteAttribute(xw, klickomp, "klickomp", "");
            XmlUtil.WriteAttribute(xw, kodkomp, "kodkomp", "");
            XmlUtil.WriteAttribute(xw, nkomp, "nkomp", "");
            XmlUtil.WriteAttribute(xw, klicdrvl, "klicdrvl", "");
            XmlUtil.WriteAttribute(xw, koddrvl, "koddrvl", "");
            XmlUtil.WriteAttribute(xw, ndrvl, "ndrvl", "");
            XmlUtil.WriteAttribute(xw, klicproc, "klicproc", "");
            XmlUtil.WriteAttribute(xw, kodproc, "kodproc", "");
            XmlUtil.WriteAttribute(xw, nproc, "nproc", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(indspp), "indspp", "");
            XmlUtil.WriteAttribute(xw, klicjedn, "klicjedn", "");
            XmlUtil.WriteAttribute(xw, njedn, "njedn", "");
            XmlUtil.WriteAttribute(xw, nazev, "nazev", "");
            XmlUtil.WriteAttribute(xw, typ, "typ", "");
            XmlUtil.WriteAttribute(xw, gesce, "gesce", "");
            XmlUtil.WriteAttribute(xw, vznik, "vznik", "");
            XmlUtil.WriteAttribute(xw, typdial, "typdial", "");
            XmlUtil.WriteAttribute(xw, formrm, "formrm", "");
            XmlUtil.WriteAttribute(xw, formh, "formh", "");
            XmlUtil.WriteAttribute(xw, dseobj, "dseobj", "");
            // The four decimal members from md to mh take the overload that accepts the nullable
            // decimal itself.
            XmlUtil.WriteAttribute(xw, md, "md", "");
            XmlUtil.WriteAttribute(xw, min, "min", "");
            XmlUtil.WriteAttribute(xw, max, "max", "");
            XmlUtil.WriteAttribute(xw, mh, "mh", "");
            XmlUtil.WriteAttribute(xw, mtv1, "mtv1", "");
            XmlUtil.WriteAttribute(xw, mtv2, "mtv2", "");
            XmlUtil.WriteAttribute(xw, mtv3, "mtv3", "");
            XmlUtil.WriteAttribute(xw, mtv4, "mtv4", "");
            XmlUtil.WriteAttribute(xw, skala, "skala", "");
            XmlUtil.WriteAttribute(xw, skalast, "skalast", "");
            XmlUtil.WriteAttribute(xw, algzpr, "algzpr", "");
            XmlUtil.WriteAttribute(xw, katnal, "katnal", "");
            XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
            XmlUtil.WriteAttribute(xw, klicmat, "klicmat", "");
            XmlUtil.WriteAttribute(xw, kliconp, "kliconp", "");
            // Both validity dates and the change date pass through XmlConvertAtomic.ToString
            // before being written.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_zmen), "dat_zmen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(stav), "stav", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(aktual), "aktual", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(pristup), "pristup", "");
            XmlUtil.WriteAttribute(xw, info, "info", "");
            XmlUtil.WriteAttribute(xw, resjako, "resjako", "");
            XmlUtil.WriteAttribute(xw, druhotna, "druhotna", "");
            XmlUtil.WriteAttribute(xw, neaktduv, "neaktduv", "");
            XmlUtil.WriteAttribute(xw, skup1, "skup1", "");
            XmlUtil.WriteAttribute(xw, skup2, "skup2", "");
            XmlUtil.WriteAttribute(xw, skup3, "skup3", "");
            XmlUtil.WriteAttribute(xw, skup4, "skup4", "");
            XmlUtil.WriteAttribute(xw, atc, "atc", "");
            XmlUtil.WriteAttribute(xw, agens, "agens", "");
            XmlUtil.WriteAttribute(xw, nahr_pol, "nahr_pol", "");
            XmlUtil.WriteAttribute(xw, nazeven, "nazeven", "");
            XmlUtil.WriteAttribute(xw, npuvazba, "npuvazba", "");
            XmlUtil.WriteAttribute(xw, npucode, "npucode", "");
            XmlUtil.WriteAttribute(xw, npusyst, "npusyst", "");
            XmlUtil.WriteAttribute(xw, npusystk, "npusystk", "");
            XmlUtil.WriteAttribute(xw, npucomp, "npucomp", "");
            XmlUtil.WriteAttribute(xw, npucompk, "npucompk", "");
            XmlUtil.WriteAttribute(xw, npukop, "npukop", "");
            XmlUtil.WriteAttribute(xw, npukopk, "npukopk", "");
            XmlUtil.WriteAttribute(xw, npusdef, "npusdef", "");
            XmlUtil.WriteAttribute(xw, npukv, "npukv", "");
            XmlUtil.WriteAttribute(xw, npuprep, "npuprep", "");
            XmlUtil.WriteAttribute(xw, npuprepj, "npuprepj", "");
            // A new field is written only once a matching line is added to this list; nothing
            // enumerates the fields automatically.
            XmlUtil.WriteAttribute(xw, npuprepf, "npuprepf", "");
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // The element is named after the type and carries an empty namespace, whatever element
            // name the surrounding schema might use for it.
            xw.WriteStartElement("nclppolVetaType", "");
            // Serialize must come directly after the start tag, because XmlWriter rejects
            // attributes once any element content has been written.
            Serialize(xw);
            // Because no child content is written, the writer closes the element in its short
            // self-closing form.
            xw.WriteEndElement();
        }
    }
}
