/*
 * Copies a vrsType into three kinds of target and also renders it as text, as a Node tree and as
 * an HTML table. The CopyTo into the other schema's _vrsType copies nazvy and each vrs_h entry
 * into new instances and records any exception in the MappingContext instead of throwing it; the
 * vrs overload casts and delegates to it. The same-type CopyTo uses ctx.DestInstances so that each
 * destination is visited once, takes child targets from ctx.GetInstance, and calls ctx.AfterCopy
 * last. Clone runs that copy with a fresh context. ToNode uses its INodeMap the same way, so an
 * object that is met twice reuses the node built for it first.
 */
#pragma warning disable 108
#pragma warning disable 114
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System.Linq;
    using obvaRel.Xsd;
    using obvaRel.Util;
    
    
    public partial class vrsType {
        
        /// <summary>
        /// Back-reference to the object that holds this instance, set by that owner's setter, just
        /// as the nazvy, vrs_h and vrsAny setters set it on this object's children. NotMapped and
        /// XmlIgnore keep it out of the database mapping and the XML output.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrsType:__Parent")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        public object __Parent { get; set; }
        
        /// <summary>
        /// Casting dest to its _vrsType view lets both overloads share one field copy, and the same
        /// dest is returned so calls can be chained.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.vrs CopyTo(Dasta4.http___tempuri_org_ds032002.vrs dest, MappingContext ctx) {
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._vrsType)(dest)), ctx);
            return dest;
        }
        
        public Dasta4.http___tempuri_org_ds032002._vrsType CopyTo(Dasta4.http___tempuri_org_ds032002._vrsType dest, MappingContext ctx) {
            // An exception from a child copy is recorded in ctx and not rethrown, so dest can come
            // back partly filled. vrsAny has no counterpart in this target and is not copied.
            try {
                if ((this.nazvy != null)) {
                    dest.nazvy = this.nazvy.CopyTo(new Dasta4.http___tempuri_org_ds032002.nazvy(), ctx);
                }
                // A null or empty source list leaves dest.vrs_h as it was instead of replacing it
                // with an empty list.
                if (((this.vrs_h != null) 
                            && this.vrs_h.Any())) {
                    dest.vrs_h = this.vrs_h.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.vrs_h(), ctx)).ToBindingList();
                }
                dest.pozn = this.pozn;
            }
            catch (global::System.Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        public vrsType CopyTo(vrsType dest, MappingContext ctx) {
            // DestInstances works as a visited set. If dest was already added, its copy is running
            // or done, so returning early stops cycles and repeated work in shared graphs.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            // Unlike the cross-schema copy, a null nazvy here clears dest.nazvy, so a reused dest
            // keeps no stale child.
            if ((this.nazvy != null)) {
                dest.nazvy = this.nazvy.CopyTo(ctx.GetInstance<nazvyType>(this.nazvy), ctx);
            }
            else {
                dest.nazvy = null;
            }
            // vrs_h is replaced only when the source has entries; a null or empty source list
            // leaves dest's list untouched.
            if (((this.vrs_h != null) 
                        && this.vrs_h.Any())) {
                dest.vrs_h = this.vrs_h.Select(o => o.CopyTo(ctx.GetInstance<vrs_hType>(o), ctx)).ToBindingList();
            }
            if ((this.vrsAny != null)) {
                dest.vrsAny = this.vrsAny.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.vrsAny), ctx);
            }
            else {
                dest.vrsAny = null;
            }
            // Runs only after every field is set; the early return above skips it for an
            // already-visited dest.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// The fresh MappingContext starts with an empty visited set. Because the default
        /// constructor creates an empty vrs_h, a source with no entries gives a clone with an empty
        /// list, not a null one.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new vrsType(), new MappingContext());
        }
        
        public vrsType CopyToAtomic(vrsType dest) {
            dest.pozn = this.pozn;
            return dest;
        }
        
        /// <summary>
        /// Empty parts are dropped and the rest are joined with ", ". For example, nazvy text "A",
        /// an empty vrs_h and pozn "B" give "A, B".
        /// </summary>
        public override string ToString() {
            string[] parts = new string[] {
                    (this.nazvy == null ? "" : nazvy.ToString()),
                    (this.vrs_h == null ? "" : vrs_h.Select(o => string.Concat(o)).Join(", ")),
                    (pozn ?? ""),
                    (this.vrsAny == null ? "" : vrsAny.ToString())};
            return parts.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// Missing arguments are created here, so a top-level call needs neither a node nor a map.
        /// </summary>
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() {
                        Name="vrsType"};
            }
            Node prev;
            // If this object was already rendered, the earlier node's children are copied in
            // instead of recursing again, which ends cycles.
            if (ctx.TryGetNode(this, out prev)) {
                _n.AddChildrenFromTypeNode(prev);
                return _n;
            }
            else {
                // The object is registered before its children are built, so a child that points
                // back to this object finds it in ctx.
                ctx.AddNode(this, _n);
                if ((this.nazvy != null)) {
                    _n.Add(((ITree)(this.nazvy)).ToNode(new Node() {
                                    Name="nazvy", 
                                    Label="nadpisy pro tvorbu nálezů", 
                                    DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABT.htm", 
                                    Description="pokyny: lze přebírat přímo z NČLP nebo LČLP poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hype" +
                                        "rtext/DSABV.htm#nazvy_pozn\">nazvy - poznámky</a>", 
                                    ValueObj=this.nazvy, 
                                    MinOccurs=0, 
                                    MaxOccurs=1}, ctx));
                }
                if ((this.vrs_h != null)) {
                    {
                        // Index counts only entries that implement ITree, so it is the position
                        // among the rendered entries.
                        int i = 0;
                        foreach (ITree o in this.vrs_h.OfType<ITree>()) {
                            _n.Add(o.ToNode(new Node() {
                                            Name="vrs_h", 
                                            Label="předávaná formalizovaná struktura", 
                                            DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABW.htm", 
                                            Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABV.htm#vrs_h_pok\">vrs:_h - pok" +
                                                "yny</a>", 
                                            ValueObj=o, 
                                            Index=i, 
                                            MinOccurs=1, 
                                            MaxOccurs=int.MaxValue}, ctx));
                            i = (i + 1);
                        }
                    }
                }
                if ((this.pozn != null)) {
                    _n.Add(new Node() {
                                Name="pozn", 
                                Label="poznámka textová", 
                                DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABV.htm", 
                                Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABV.htm#pozn_pozn\">pozn - poznámky</" +
                                    "a>", 
                                Value=(pozn ?? ""), 
                                ValueObj=this.pozn, 
                                MinOccurs=0, 
                                MaxOccurs=1});
                }
                if ((this.vrsAny != null)) {
                    _n.Add(((ITree)(this.vrsAny)).ToNode(new Node() {
                                    Name="vrsAny", 
                                    Label="firemní blok", 
                                    DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", 
                                    Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", 
                                    ValueObj=this.vrsAny, 
                                    MinOccurs=0, 
                                    MaxOccurs=1}, ctx));
                }
                // ValueObj is set last, after all child nodes have been added.
                _n.ValueObj = this;
                return _n;
            }
        }
        
        /// <summary>
        /// vrs_h must be non-null, because Any() is called on it directly. An empty list adds no
        /// table and gives an empty string.
        /// </summary>
        public string ToHtmlTable() {
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
            if (vrs_h.Any()) {
                string[] headers = new string[] {
                        "Hodnota výsledku I. textem",
                        "Hodnota výsledku II. textem",
                        "Hodnota výsledku II. číslem",
                        "Příznak kvantity výsledku II. (ve vazbě na hodnotu II.)"};
                obvaRel.Util.HtmlUtil.HtmlTable htmlTable = new obvaRel.Util.HtmlUtil.HtmlTable(headers);
                // Each text column uses the text value and falls back to the key when the text is
                // null or empty. The number passes through string.Concat, so a null shows as
                // empty. The flag column is null when no resolver is set.
                htmlTable.Rows = vrs_h.Select(o => new obvaRel.Util.HtmlUtil.HtmlTable.Row() {
                            Values = new System.Collections.Generic.List<string>() {
                                    (string.IsNullOrEmpty(o.hodnota1_text) ? o.hodnota1_klic : o.hodnota1_text),
                                    (string.IsNullOrEmpty(o.hodnota2_text) ? o.hodnota2_klic : o.hodnota2_text),
                                    string.Concat(o.hodnota2_cislo),
                                    (o.priznak2_kvant_RefResolver == null ? null : o.priznak2_kvant_RefResolver.n55)}}).ToList();
                result.Add(htmlTable.ToHtml());
            }
            return result.Join("\r\n");
        }
    }
}
#pragma warning restore 1591
