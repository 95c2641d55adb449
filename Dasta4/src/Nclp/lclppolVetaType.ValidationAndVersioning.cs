/*
 * Checks the length bounds of the record's optional string attributes and exposes three
 * runtime-only properties that are kept out of XML serialization and database mapping. Each
 * Validate method reads one field and compares its length with a minimum of 1 and a maximum
 * specific to that field. Each breach is reported by adding a SchemaViolation to the
 * ValidationContext passed in, so several methods can share one context and collect their results
 * in it. The methods only read fields and add to the context, so they can be called in any order.
 * Each violation records a location built from the caller's path plus the attribute name, and the
 * schema file and line the limit comes from.
 */
namespace Dasta4.Nclp
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;

    public partial class lclppolVetaType : INativeSerializable, IValidatable, IVersioned<lclppolVetaType>, IVersioned, IProcessActions, ITree,
        System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Checks skup3 against 1 to 8 characters. A null value is treated as an absent attribute
        /// and yields no violation, so this method cannot detect a missing value.
        /// </summary>
        public void ValidateSkup3(ValidationContext ctx, string path = null)
        {
            if (this.skup3 != null)
            {
                // An empty string is the only value that fails here, since a length is never
                // negative. The path is concatenated as given, so a null path gives the location
                // "[@skup3]" on its own.
                if (this.skup3.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@skup3]", "MinLength", "1", this.skup3.Length, this.skup3) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 75 });
                // Example: a 9-character value adds one MaxLength violation with limit "8" and
                // actual length 9. Length counts UTF-16 code units, not displayed characters.
                if (this.skup3.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@skup3]", "MaxLength", "8", this.skup3.Length, this.skup3) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 75 });
            }
        }

        public void ValidateSkup4(ValidationContext ctx, string path = null)
        {
            if (this.skup4 != null)
            {
                // The two checks are separate ifs, but because the minimum is below the maximum, a
                // value can trigger at most one of them.
                if (this.skup4.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@skup4]", "MinLength", "1", this.skup4.Length, this.skup4) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 76 });
                if (this.skup4.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@skup4]", "MaxLength", "8", this.skup4.Length, this.skup4) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 76 });
            }
        }

        /// <summary>
        /// atc accepts 1 to 10 characters. A value of exactly 10 passes, because the test is
        /// strictly greater than 10.
        /// </summary>
        public void ValidateAtc(ValidationContext ctx, string path = null)
        {
            if (this.atc != null)
            {
                if (this.atc.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@atc]", "MinLength", "1", this.atc.Length, this.atc) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 77 });
                if (this.atc.Length > 10) ctx.AddViolation(new SchemaViolation(path+"[@atc]", "MaxLength", "10", this.atc.Length, this.atc) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 77 });
            }
        }

        /// <summary>
        /// agens allows up to 32 characters. An empty string adds a MinLength violation whose
        /// actual length is 0 and whose value is the empty string.
        /// </summary>
        public void ValidateAgens(ValidationContext ctx, string path = null)
        {
            if (this.agens != null)
            {
                if (this.agens.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@agens]", "MinLength", "1", this.agens.Length, this.agens) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 78 });
                if (this.agens.Length > 32) ctx.AddViolation(new SchemaViolation(path+"[@agens]", "MaxLength", "32", this.agens.Length, this.agens) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 78 });
            }
        }

        /// <summary>
        /// nahr_pol has the smallest upper bound among these checks, 5 characters. A 6-character
        /// value adds a MaxLength violation with actual length 6.
        /// </summary>
        public void ValidateNahr_pol(ValidationContext ctx, string path = null)
        {
            if (this.nahr_pol != null)
            {
                if (this.nahr_pol.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@nahr_pol]", "MinLength", "1", this.nahr_pol.Length, this.nahr_pol) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 79 });
                if (this.nahr_pol.Length > 5) ctx.AddViolation(new SchemaViolation(path+"[@nahr_pol]", "MaxLength", "5", this.nahr_pol.Length, this.nahr_pol) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 79 });
            }
        }

        /// <summary>
        /// nazeven allows up to 120 characters, the largest limit among these checks, and npuvazba
        /// below shares it.
        /// </summary>
        public void ValidateNazeven(ValidationContext ctx, string path = null)
        {
            if (this.nazeven != null)
            {
                if (this.nazeven.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@nazeven]", "MinLength", "1", this.nazeven.Length, this.nazeven) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 80 });
                if (this.nazeven.Length > 120) ctx.AddViolation(new SchemaViolation(path+"[@nazeven]", "MaxLength", "120", this.nazeven.Length, this.nazeven) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 80 });
            }
        }

        public void ValidateNpuvazba(ValidationContext ctx, string path = null)
        {
            if (this.npuvazba != null)
            {
                if (this.npuvazba.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@npuvazba]", "MinLength", "1", this.npuvazba.Length, this.npuvazba) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 81 });
                if (this.npuvazba.Length > 120) ctx.AddViolation(new SchemaViolation(path+"[@npuvazba]", "MaxLength", "120", this.npuvazba.Length, this.npuvazba) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 81 });
            }
        }

        /// <summary>
        /// npucode is bounded at 8 characters, like the other short code fields checked here.
        /// </summary>
        public void ValidateNpucode(ValidationContext ctx, string path = null)
        {
            if (this.npucode != null)
            {
                if (this.npucode.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@npucode]", "MinLength", "1", this.npucode.Length, this.npucode) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 82 });
                if (this.npucode.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@npucode]", "MaxLength", "8", this.npucode.Length, this.npucode) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 82 });
            }
        }

        /// <summary>
        /// npusyst allows 65 characters while npusystk below allows only 8. Changing one limit does
        /// not affect the other, and each XsdLineNr should stay matched to the schema line its
        /// limit comes from.
        /// </summary>
        public void ValidateNpusyst(ValidationContext ctx, string path = null)
        {
            if (this.npusyst != null)
            {
                if (this.npusyst.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@npusyst]", "MinLength", "1", this.npusyst.Length, this.npusyst) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 83 });
                if (this.npusyst.Length > 65) ctx.AddViolation(new SchemaViolation(path+"[@npusyst]", "MaxLength", "65", this.npusyst.Length, this.npusyst) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 83 });
            }
        }

        public void ValidateNpusystk(ValidationContext ctx, string path = null)
        {
            if (this.npusystk != null)
            {
                if (this.npusystk.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@npusystk]", "MinLength", "1", this.npusystk.Length, this.npusystk) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 84 });
                if (this.npusystk.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@npusystk]", "MaxLength", "8", this.npusystk.Length, this.npusystk) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 84 });
            }
        }

        /// <summary>
        /// npucomp and npukop follow the same pattern as npusyst: 65 characters for the text field
        /// and 8 for its companion field ending in k.
        /// </summary>
        public void ValidateNpucomp(ValidationContext ctx, string path = null)
        {
            if (this.npucomp != null)
            {
                if (this.npucomp.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@npucomp]", "MinLength", "1", this.npucomp.Length, this.npucomp) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 85 });
                if (this.npucomp.Length > 65) ctx.AddViolation(new SchemaViolation(path+"[@npucomp]", "MaxLength", "65", this.npucomp.Length, this.npucomp) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 85 });
            }
        }

        public void ValidateNpucompk(ValidationContext ctx, string path = null)
        {
            if (this.npucompk != null)
            {
                if (this.npucompk.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@npucompk]", "MinLength", "1", this.npucompk.Length, this.npucompk) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 86 });
                if (this.npucompk.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@npucompk]", "MaxLength", "8", this.npucompk.Length, this.npucompk) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 86 });
            }
        }

        public void ValidateNpukop(ValidationContext ctx, string path = null)
        {
            if (this.npukop != null)
            {
                if (this.npukop.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@npukop]", "MinLength", "1", this.npukop.Length, this.npukop) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 87 });
                if (this.npukop.Length > 65) ctx.AddViolation(new SchemaViolation(path+"[@npukop]", "MaxLength", "65", this.npukop.Length, this.npukop) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 87 });
            }
        }

        public void ValidateNpukopk(ValidationContext ctx, string path = null)
        {
            if (this.npukopk != null)
            {
                if (this.npukopk.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@npukopk]", "MinLength", "1", this.npukopk.Length, this.npukopk) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 88 });
                if (this.npukopk.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@npukopk]", "MaxLength", "8", this.npukopk.Length, this.npukopk) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 88 });
            }
        }

        /// <summary>
        /// npusdef allows 100 characters. A 101-character value produces a MaxLength violation that
        /// carries the whole string as the offending value.
        /// </summary>
        public void ValidateNpusdef(ValidationContext ctx, string path = null)
        {
            if (this.npusdef != null)
            {
                if (this.npusdef.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@npusdef]", "MinLength", "1", this.npusdef.Length, this.npusdef) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 89 });
                if (this.npusdef.Length > 100) ctx.AddViolation(new SchemaViolation(path+"[@npusdef]", "MaxLength", "100", this.npusdef.Length, this.npusdef) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 89 });
            }
        }

        /// <summary>
        /// npukv is limited to 8 characters. A null value, like every other field here, is skipped
        /// entirely.
        /// </summary>
        public void ValidateNpukv(ValidationContext ctx, string path = null)
        {
            if (this.npukv != null)
            {
                if (this.npukv.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@npukv]", "MinLength", "1", this.npukv.Length, this.npukv) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 90 });
                if (this.npukv.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@npukv]", "MaxLength", "8", this.npukv.Length, this.npukv) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 90 });
            }
        }

        /// <summary>
        /// npuprep allows 32 characters, and the npuprepj and npuprepf checks below allow 8 and 16.
        /// </summary>
        public void ValidateNpuprep(ValidationContext ctx, string path = null)
        {
            if (this.npuprep != null)
            {
                if (this.npuprep.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@npuprep]", "MinLength", "1", this.npuprep.Length, this.npuprep) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 91 });
                if (this.npuprep.Length > 32) ctx.AddViolation(new SchemaViolation(path+"[@npuprep]", "MaxLength", "32", this.npuprep.Length, this.npuprep) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 91 });
            }
        }

        public void ValidateNpuprepj(ValidationContext ctx, string path = null)
        {
            if (this.npuprepj != null)
            {
                if (this.npuprepj.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@npuprepj]", "MinLength", "1", this.npuprepj.Length, this.npuprepj) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 92 });
                if (this.npuprepj.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@npuprepj]", "MaxLength", "8", this.npuprepj.Length, this.npuprepj) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 92 });
            }
        }

        /// <summary>
        /// npuprepf is the only field limited to 16 characters. Like the other methods it returns
        /// nothing, so callers read the outcome from the context after validation.
        /// </summary>
        public void ValidateNpuprepf(ValidationContext ctx, string path = null)
        {
            if (this.npuprepf != null)
            {
                if (this.npuprepf.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@npuprepf]", "MinLength", "1", this.npuprepf.Length, this.npuprepf) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 93 });
                if (this.npuprepf.Length > 16) ctx.AddViolation(new SchemaViolation(path+"[@npuprepf]", "MaxLength", "16", this.npuprepf.Length, this.npuprepf) { XsdPath = "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 93 });
            }
        }
        /// <remarks/>
        [XmlIgnore()]
        [NotMapped]
        public https___ezprava_net_xsd.BlockType Block {
            // Block reads and writes the _block field directly, with no validation and no change
            // notification. It is excluded from XML serialization and from database mapping, so it
            // has to be set again after the record is deserialized.
            get { return _block; }
            set { _block = value; }
        }
        /// <summary>
        /// Stays null until Block is assigned. Unlike the two access-control properties below,
        /// reading it never creates a default instance.
        /// </summary>
        private https___ezprava_net_xsd.BlockType _block;

        /// <remarks/>
        [XmlIgnore()]
        [NotMapped]
        public https___ezprava_net_xsd.AccessControl AccessControl {
            // The first read creates an empty AccessControl and stores it, so every later read
            // returns that same instance. There is no setter, so callers change it through its
            // members rather than replacing it.
            get
            {
                // Because the property is excluded from serialization, a freshly deserialized
                // record starts with a null field here, and this line gives it an empty object on
                // first access.
                if (_AccessControl == null) _AccessControl = new https___ezprava_net_xsd.AccessControl();
                return _AccessControl;
            }
        }
        /// <remarks/>
        [XmlIgnore()]
        [NotMapped]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Backed by its own field, so it is a separate instance from AccessControl, and
            // changes to one do not show in the other. It is likewise created empty on first read.
            get
            {
                // The null check makes creation happen once. After that, the stored instance is
                // returned unchanged until something clears the field.
                if (_AccessControlPrev == null) _AccessControlPrev = new https___ezprava_net_xsd.AccessControl();
                return _AccessControlPrev;
            }
        }
    }
}
