/*
 * Turns a z element of the ds032002 namespace into a z object and back, and copies or maps that
 * object. Text, streams and files all funnel into Deserialize(XmlReaderEx), which checks the
 * attribute names, reads the attributes as strings and then reads the child elements in one fixed
 * order. Problems are mostly recorded on the reader and not thrown at once, so a single parse can
 * report several errors; the stream overload raises them at the end. CopyTo and ToNode thread a
 * shared context through nested objects, so an instance reached twice is handled once.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml;
namespace Dasta4.http___tempuri_org_ds032002
{

    /// <summary>
    /// <para>Type information</para>
    /// </summary>
    [Field(NodeUri = "http://tempuri.org/ds032002:z", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class z : _zType, INativeSerializable
    {



        /// <summary>
        /// Backing store for __Parent; in this class only that property reads or writes it.
        /// </summary>
        private object obv;
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        /// <summary>
        /// Wraps the attributes and content written by Serialize in a z start and end tag.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement(@"z", @"http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on a start tag. A wrong name or namespace is only recorded, so
        /// parsing still goes on and fills a z from whatever element is current.
        /// </summary>
        public static z Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, @"z", (@"http://tempuri.org/ds032002")))
                xr.AddException(new UnexpectedNodeException(@"'http://tempuri.org/ds032002:z'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1415 });


            // Attribute check. The key is namespace + ":" + local name, so an unprefixed zadost
            // gives "" + ":" + "zadost" = ":zadost", which is in the set. A zadost attribute bound
            // to a namespace gets that URI in front and is flagged. Namespace declarations and xsi
            // attributes are always let through.
            if (xr.MoveToFirstAttribute())
            {
                var expectedAttributes = new HashSet<string>(){
":zadost"
,":vznik"
,":obsah"
,":stav"
,":duvernost"
,":oznaceni_o"
,":oznaceni_z"
,":pracoviste"
,":rad_zahlavi"
,":rad_paty"
,":poc_stran"
,":dat_ab"
                };
                do
                {
                    if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + @":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1415 });

                } while (xr.MoveToNextAttribute());
            }
            // Each known attribute is read as a plain string through xr.Try, which is given a
            // schema location. An attribute that is absent leaves its property untouched.
            var __ret = new z();

            if (xr.MoveToAttribute(@"zadost", @""))
            xr.Try(()=>__ret.zadost = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds032002.xsd", 1431);


            if (xr.MoveToAttribute(@"vznik", @""))
            xr.Try(()=>__ret.vznik = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds032002.xsd", 1442);


            if (xr.MoveToAttribute(@"obsah", @""))
            xr.Try(()=>__ret.obsah = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds032002.xsd", 1455);


            if (xr.MoveToAttribute(@"stav", @""))
            xr.Try(()=>__ret.stav = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds032002.xsd", 1474);


            if (xr.MoveToAttribute(@"duvernost", @""))
            xr.Try(()=>__ret.duvernost = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds032002.xsd", 1488);



            if (xr.MoveToAttribute(@"oznaceni_o", @""))
            xr.Try(()=>__ret.oznaceni_o = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds032002.xsd", 1497);


            if (xr.MoveToAttribute(@"oznaceni_z", @""))
            xr.Try(()=>__ret.oznaceni_z = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds032002.xsd", 1498);


            if (xr.MoveToAttribute(@"pracoviste", @""))
            xr.Try(()=>__ret.pracoviste = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds032002.xsd", 1499);


            if (xr.MoveToAttribute(@"rad_zahlavi", @""))
            xr.Try(()=>__ret.rad_zahlavi = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds032002.xsd", 1500);


            if (xr.MoveToAttribute(@"rad_paty", @""))
            xr.Try(()=>__ret.rad_paty = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds032002.xsd", 1501);


            if (xr.MoveToAttribute(@"poc_stran", @""))
            xr.Try(()=>__ret.poc_stran = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds032002.xsd", 1502);


            if (xr.MoveToAttribute(@"dat_ab", @""))
            xr.Try(()=>__ret.dat_ab = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds032002.xsd", 1503);


            // Moves back from the attributes to the element itself, so that IsEmptyElement and
            // Read work on the element node.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The start tag's depth is kept because the matching end tag has the same depth;
                // the recovery loop below stops there.
                var outerDepth = xr.Depth;
                // Both branches call ObjectParsingStart, and the one ObjectParsingEnd after the
                // final Read closes it.
                xr.ObjectParsingStart(__ret);
                xr.Read();


                // Children are tested once each and only in this order. A child that comes out of
                // sequence is not picked up later and instead falls through to the unexpected-node
                // branch below.
                if (Dasta4.http___tempuri_org_ds032002.dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002"))
                    __ret.dat_du = Dasta4.http___tempuri_org_ds032002.dat_du.Deserialize(xr);


                if (Dasta4.http___tempuri_org_ds032002.dat_od.CanDeserialize(xr, "dat_od", "http://tempuri.org/ds032002"))
                    __ret.dat_od = Dasta4.http___tempuri_org_ds032002.dat_od.Deserialize(xr);


                if (Dasta4.http___tempuri_org_ds032002.dat_do.CanDeserialize(xr, "dat_do", "http://tempuri.org/ds032002"))
                    __ret.dat_do = Dasta4.http___tempuri_org_ds032002.dat_do.Deserialize(xr);


                if (Dasta4.http___tempuri_org_ds032002.a.CanDeserialize(xr, "a", "http://tempuri.org/ds032002"))
                    __ret.a = Dasta4.http___tempuri_org_ds032002.a.Deserialize(xr);


                if (Dasta4.http___tempuri_org_ds032002.pracoviste_autora.CanDeserialize(xr, "pracoviste_autora", "http://tempuri.org/ds032002"))
                    __ret.pracoviste_autora = Dasta4.http___tempuri_org_ds032002.pracoviste_autora.Deserialize(xr);


                if (Dasta4.http___tempuri_org_ds032002.autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002"))
                    __ret.autor = Dasta4.http___tempuri_org_ds032002.autor.Deserialize(xr);


                if (Dasta4.http___tempuri_org_ds032002.garant_dat.CanDeserialize(xr, "garant_dat", "http://tempuri.org/ds032002"))
                    __ret.garant_dat = Dasta4.http___tempuri_org_ds032002.garant_dat.Deserialize(xr);

                // Repeated children are collected only while they follow one another. The list is
                // assigned even when nothing matched, so a parsed z gets an empty dgz list and
                // never null.
                var __dgz = new BindingList<Dasta4.http___tempuri_org_ds032002.dgz>();
                while (Dasta4.http___tempuri_org_ds032002.dgz.CanDeserialize(xr, "dgz", "http://tempuri.org/ds032002"))
                {
                    __dgz.Add(Dasta4.http___tempuri_org_ds032002.dgz.Deserialize(xr));
                    continue;
                }
                __ret.dgz = __dgz;


                // nazev is read as element text only when the current node is nazev and SkipNill
                // returns false.
                if (xr.IsElement("nazev", "http://tempuri.org/ds032002") && !xr.SkipNill())
                    xr.Try(()=>__ret.nazev = xr.ReadElementContentAsString()
, "C:\\hg\\dasta4\\ds032002.xsd", 2976);


                if (Dasta4.http___tempuri_org_ds032002.text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002"))
                    __ret.text = Dasta4.http___tempuri_org_ds032002.text.Deserialize(xr);

                // Same pattern as dgz: priloha always ends up as a list, empty if none were found.
                var __priloha = new BindingList<Dasta4.http___tempuri_org_ds032002.priloha>();
                while (Dasta4.http___tempuri_org_ds032002.priloha.CanDeserialize(xr, "priloha", "http://tempuri.org/ds032002"))
                {
                    __priloha.Add(Dasta4.http___tempuri_org_ds032002.priloha.Deserialize(xr));
                    continue;
                }
                __ret.priloha = __priloha;

                // int_pril follows the same pattern and is the last child the schema sequence
                // allows.
                var __int_pril = new BindingList<Dasta4.http___tempuri_org_ds032002.int_pril>();
                while (Dasta4.http___tempuri_org_ds032002.int_pril.CanDeserialize(xr, "int_pril", "http://tempuri.org/ds032002"))
                {
                    __int_pril.Add(Dasta4.http___tempuri_org_ds032002.int_pril.Deserialize(xr));
                    continue;
                }
                __ret.int_pril = __int_pril;
                // After the last known child the reader has to be on z's end tag. Anything else is
                // recorded once, and the loop reads forward until the depth is back at outerDepth,
                // which skips the rest of the content.
                if (!(xr.NodeType == XmlNodeType.EndElement))
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1415 });

                    // Unexpected element. Skipping to the end of this element.
                    while (xr.Read() && xr.Depth != outerDepth)
                    {
                    }
                }
            }
            else
                xr.ObjectParsingStart(__ret);
            // Steps past the end tag, or past the empty element, so that the caller's next check
            // sees the node after z.
            xr.Read();
            xr.ObjectParsingEnd(__ret);
            return __ret;
        }
        /// <summary>
        /// Runs the reader-level parse and also records content left after the root as not fully
        /// parsed. Any exception thrown during parsing is added to the same collection, and
        /// ThrowExceptionsIfAny is where the recorded errors come out together.
        /// </summary>
        public static z Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                z __ret = null;
                try
                {
                    __ret = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
                }
                catch(System.Exception __e)
                {
                    xr.AddException(__e);
                }
                xr.ThrowExceptionsIfAny();
                return __ret;
            }
        }
        public static z Deserialize(string s)
        {
            // The string is encoded to UTF-8 bytes before parsing, and no path is given for error
            // reports.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        public static z DeserializeFromFile(string path)
        {
            using (var fileStream = System.IO.File.OpenRead(path))
                return Deserialize(fileStream, null);
        }

        /// <summary>
        /// The whole file is copied into memory asynchronously, and only then parsed synchronously.
        /// </summary>
        public async static System.Threading.Tasks.Task<z> DeserializeFromFileAsync(string path)
        {
            using (var memoryStream = new System.IO.MemoryStream())
            using (var fileStream = System.IO.File.OpenRead(path))
            {
                await fileStream.CopyToAsync(memoryStream);
                // Rewinds the stream after the copy; without this the reader would start at the
                // end and find no content.
                memoryStream.Position = 0;
                return Deserialize(memoryStream, null);
            }
        }
        /// <summary>
        /// Matches only element nodes, so an end tag or text node with the same name and namespace
        /// does not count.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// Parent link, kept out of XML serialization and out of database mapping.
        /// </summary>
        [Field(Required = true, Optional = false, NodeUri = @"http://tempuri.org/ds032002:z:__Parent")]

        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent { get { return (this.obv); } set { (this.obv) = value; } }
        /// <summary>
        /// Deep copy into dest. When ctx.DestInstances already holds dest, the method returns it
        /// unchanged, which stops cycles and repeat copies of a shared object. Scalars go first
        /// through CopyToAtomic. Each single child is copied into the instance ctx.GetInstance
        /// supplies for it, and a null source child sets the target child to null.
        /// </summary>
        public z CopyTo(z dest, MappingContext ctx)
        {

            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);

            // Element nadpoležka type dat_du -> ...dat_du?
            if (this.dat_du != null)
                dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx);
            else
                dest.dat_du = null;

            // Element nadpoležka type dat_od -> ...dat_od?
            if (this.dat_od != null)
                dest.dat_od = this.dat_od.CopyTo(ctx.GetInstance<dat_od>(this.dat_od), ctx);
            else
                dest.dat_od = null;

            // Element nadpoležka type dat_do -> ...dat_do?
            if (this.dat_do != null)
                dest.dat_do = this.dat_do.CopyTo(ctx.GetInstance<dat_do>(this.dat_do), ctx);
            else
                dest.dat_do = null;

            // Element nadpoležka type a -> ...a?
            if (this.a != null)
                dest.a = this.a.CopyTo(ctx.GetInstance<a>(this.a), ctx);
            else
                dest.a = null;

            // Element nadpoležka type pracoviste_autora -> ...pracoviste_autora?
            if (this.pracoviste_autora != null)
                dest.pracoviste_autora = this.pracoviste_autora.CopyTo(ctx.GetInstance<pracoviste_autora>(this.pracoviste_autora), ctx);
            else
                dest.pracoviste_autora = null;

            // Element nadpoležka type autor -> ...autor?
            if (this.autor != null)
                dest.autor = this.autor.CopyTo(ctx.GetInstance<autor>(this.autor), ctx);
            else
                dest.autor = null;

            // Element nadpoležka type garant_dat -> ...garant_dat?
            if (this.garant_dat != null)
                dest.garant_dat = this.garant_dat.CopyTo(ctx.GetInstance<garant_dat>(this.garant_dat), ctx);
            else
                dest.garant_dat = null;
            // Lists are handled differently from single children. Only a non-null, non-empty
            // source list replaces dest's list; a null or empty one leaves whatever list dest
            // already had.
            if (this.dgz != null && this.dgz.Any())
                dest.dgz = this.dgz.Select(o => o.CopyTo(ctx.GetInstance<dgz>(o), ctx)).ToBindingList();

            // Element nadpoležka type text -> ...text?
            if (this.text != null)
                dest.text = this.text.CopyTo(ctx.GetInstance<text>(this.text), ctx);
            else
                dest.text = null;
            if (this.priloha != null && this.priloha.Any())
                dest.priloha = this.priloha.Select(o => o.CopyTo(ctx.GetInstance<priloha>(o), ctx)).ToBindingList();
            if (this.int_pril != null && this.int_pril.Any())
                dest.int_pril = this.int_pril.Select(o => o.CopyTo(ctx.GetInstance<int_pril>(o), ctx)).ToBindingList();

            // Runs once for this pair, after every child has been copied.
            ctx.AfterCopy(this, dest);

            return dest;
        }
        public object Clone()
        {
            // Starts a fresh MappingContext, so instance sharing only applies inside this one
            // clone.
            return CopyTo(new z(), new MappingContext());
        }
        /// <summary>
        /// Copies only the string attributes and nazev by assignment; child objects and lists are
        /// left to CopyTo.
        /// </summary>
        public z CopyToAtomic(z dest)
        {

            // Element název mezi
            dest.nazev = this.nazev;

            // Atribút zadost řetězec
            dest.zadost = this.zadost;

            // Atribút vznik řetězec
            dest.vznik = this.vznik;

            // Atribút obsah řetězec
            dest.obsah = this.obsah;

            // Atribút stav řetězec
            dest.stav = this.stav;

            // Atribút duvernost řetězec
            dest.duvernost = this.duvernost;

            // Atribút oznaceni_o řetězec
            dest.oznaceni_o = this.oznaceni_o;

            // Atribút oznaceni_z řetězec
            dest.oznaceni_z = this.oznaceni_z;

            // Atribút pracoviste řetězec
            dest.pracoviste = this.pracoviste;

            // Atribút rad_zahlavi řetězec
            dest.rad_zahlavi = this.rad_zahlavi;

            // Atribút rad_paty řetězec
            dest.rad_paty = this.rad_paty;

            // Atribút poc_stran řetězec
            dest.poc_stran = this.poc_stran;

            // Atribút dat_ab řetězec
            dest.dat_ab = this.dat_ab;
            return dest;
        }
        /// <summary>
        /// Defaults to a new context and a node named z. If the context already holds a node for
        /// this object, that node's children are attached to _n and the object is not walked again;
        /// otherwise the base class builds the node.
        /// </summary>
        public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new global::obvaRel.Xsd.Node() { Name = "z" };
            global::obvaRel.Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            else
                return base.ToNode(_n, ctx);
        }
    }
}
