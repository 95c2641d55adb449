/*
 * Reads, copies, links and writes an XML Schema document model. Deserialize walks an XmlReaderEx
 * through the root element's attributes and then two runs of child items, recording problems on
 * the reader so they can be raised together at the end. BuildTypes must run before FindType or any
 * element's Type is relied on. It loads imported and included schema files recursively through a
 * ProcessedSchemas map shared by the whole load, registers each entry of SimpleOrComplexTypes
 * under 'namespace:name', and links element type references to those entries. The metadata and
 * annotation-template methods use 'complexTypeName/elementName' paths, and WriteSchema rewrites
 * type URIs to prefixed names, validates, then serializes.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
    using obvaRel.Util;
    using MappingContext = XMLSchema.MappingContext;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;

    [Field(NodeUri = "http://www.w3.org/2001/XMLSchema:schema")]
    public class schema : _schemaType
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Writes the schema element wrapper in the XML Schema namespace; Serialize supplies
        /// everything inside it.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("schema", @"http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }


        public static schema Deserialize(XmlReaderEx xr)
        {
            schema o = null;
            // A wrong node is recorded on the reader rather than thrown, and parsing goes on, so
            // errors accumulate until the stream overload calls ThrowExceptionsIfAny.
            if (!CanDeserialize(xr, "schema", @"http://www.w3.org/2001/XMLSchema"))
                xr.AddException(new UnexpectedNodeException(@"'http://www.w3.org/2001/XMLSchema:schema'", xr));

            o = new schema();

            // Attributes that are absent leave the matching property unset; each present one is
            // converted inside its own xr.Try call.
            if (xr.MoveToAttribute("targetNamespace", ""))
                xr.Try(() => o.targetNamespace = xr.ReadContentAsString());

            if (xr.MoveToAttribute("version", ""))
                xr.Try(() => o.version = xr.ReadContentAsString());

            if (xr.MoveToAttribute("finalDefault", ""))
                xr.Try(() => o.finalDefault = fullDerivationSet.DeserializeFromString(xr.ReadContentAsString(), null, xr));

            if (xr.MoveToAttribute("blockDefault", ""))
                xr.Try(() => o.blockDefault = blockSet.DeserializeFromString(xr.ReadContentAsString(), null, xr));

            if (xr.MoveToAttribute("attributeFormDefault", ""))
                xr.Try(() => o.attributeFormDefault = xr.ReadContentAsString());

            if (xr.MoveToAttribute("elementFormDefault", ""))
                xr.Try(() => o.elementFormDefault = xr.ReadContentAsString());

            if (xr.MoveToAttribute("id", ""))
                xr.Try(() => o.id = xr.ReadContentAsString());

            // This is the xml:lang attribute in the reserved XML namespace, not an unqualified
            // lang attribute.
            if (xr.MoveToAttribute("lang", @"http://www.w3.org/XML/1998/namespace"))
                xr.Try(() => o.lang = xr.ReadContentAsString());

            // Moves the reader from the last attribute back to the element node, so IsEmptyElement
            // and Depth describe the element itself.
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                // The element's depth is remembered so the skip loop below can recognise its end
                // tag.
                int d0 = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                // Children are read as two consecutive runs: all leading choice items, then all
                // sequence items. Each loop stops at the first node its type's CanDeserialize
                // rejects.
                var o_choice_0 = new BindingList<__choiceType_0>();
                while (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema"))
                {
                    o_choice_0.Add(__choiceType_0.Deserialize(xr));
                }
                o._choice_0 = o_choice_0;


                var o_sequence_0 = new BindingList<__sequenceType_0>();
                while (__sequenceType_0.CanDeserialize(xr, "_sequence_0", "http://www.w3.org/2001/XMLSchema"))
                {
                    o_sequence_0.Add(__sequenceType_0.Deserialize(xr));
                }
                o._sequence_0 = o_sequence_0;

                // Content that neither loop consumed is skipped by reading until the reader is
                // back at the element's own depth, which is its end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    while (xr.Read() && xr.Depth != d0) { }
                }
            }
            else
                xr.ObjectParsingStart(o);

            // Steps past the end tag, or past a self-closing element, so the caller's reader is
            // positioned after this element.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Errors from the reader, from content left after the root, and from thrown exceptions are
        /// all gathered on xr. ThrowExceptionsIfAny then decides whether the result is returned.
        /// </summary>
        public static schema Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                schema o = null;
                try
                {
                    o = schema.Deserialize(xr);
                    xr.ProcessMixedContent();
                    // Anything after the root element other than end of input is reported as not
                    // fully parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
                }
                catch (Exception eX)
                {
                    xr.AddException(eX);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static schema Deserialize(string s)
        {
            // The string is passed as UTF-8 bytes through the stream overload, with no path for
            // error reports.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static schema DeserializeFromFile(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                return Deserialize(stream);
            }
        }

        /// <summary>
        /// The whole file is copied asynchronously into memory first; the parsing itself then runs
        /// synchronously on the buffered copy.
        /// </summary>
        public static async Task<schema> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (FileStream sourceStream = File.OpenRead(path))
                {
                    await sourceStream.CopyToAsync(ms);
                }
                // CopyToAsync leaves the buffer positioned at its end; without this rewind the
                // reader would see no input.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        /// <summary>
        /// A match needs an element node with exactly this namespace and local name; attribute and
        /// text nodes never match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Deep copy: plain attribute values go through CopyToAtomic, while the child lists and
        /// both derivation sets are copied item by item into objects that ctx.GetInstance supplies.
        /// An empty or null source list clears the destination's existing list instead of replacing
        /// it. A null set is written as null. ctx.AfterCopy runs last, once every member has been
        /// assigned.
        /// </summary>
        public schema CopyTo(schema dest, MappingContext ctx)
        {
            CopyToAtomic(dest);
            if (_choice_0 != null && _choice_0.Any())
                dest._choice_0 = _choice_0.Select(o => o.CopyTo(ctx.GetInstance<__choiceType_0>(o), ctx)).ToBindingList();
            else if (dest._choice_0 != null)
                dest._choice_0.Clear();
            if (_sequence_0 != null && _sequence_0.Any())
                dest._sequence_0 = _sequence_0.Select(o => o.CopyTo(ctx.GetInstance<__sequenceType_0>(o), ctx)).ToBindingList();
            else if (dest._sequence_0 != null)
                dest._sequence_0.Clear();
            if (finalDefault != null)
                dest.finalDefault = finalDefault.CopyTo(ctx.GetInstance<fullDerivationSet>(finalDefault), ctx);
            else
                dest.finalDefault = null;
            if (blockDefault != null)
                dest.blockDefault = blockDefault.CopyTo(ctx.GetInstance<blockSet>(blockDefault), ctx);
            else
                dest.blockDefault = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Each Clone call uses a fresh schema and a fresh mapping context.
        /// </summary>
        public object Clone()
        { return CopyTo(new schema(), new MappingContext()); }
        public schema CopyToAtomic(schema dest)
        {
            dest.anyAttribute = this.anyAttribute;
            dest.targetNamespace = this.targetNamespace;
            dest.version = this.version;
            dest.attributeFormDefault = this.attributeFormDefault;
            dest.elementFormDefault = this.elementFormDefault;
            dest.id = this.id;
            dest.lang = this.lang;
            return dest;
        }

        /// <summary>
        /// When ctx already holds a node for this instance, that node's children are added to _n
        /// instead of building a new subtree; otherwise the base type builds it.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node { Name = "schema" };

            Node typeNode;
            if (ctx.TryGetNode(this, out typeNode))
            { //referenceable single instance
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            else
                return base.ToNode(_n, ctx);
        }

        /// <summary>
        /// A metadata value may be a single object or an object[]. From an array, the first element
        /// of type T is returned; a single value goes through an 'as' cast, giving null when the
        /// type does not match. A bare GuiMarkupType value is rejected with an exception naming the
        /// key.
        /// </summary>
        public static T GetObjectFromMetadata<T>(object metadata, string key) where T : class
        {
            object[] objects = metadata as object[];
            if (objects != null)
                return objects.OfType<T>().FirstOrDefault();
            else
            {
                if (metadata.GetType() == typeof(obvaRel.Xsd.https___belrolix_net_ns.GuiMarkupType))
                    throw new Exception("Don't use obvaRel.Xsd.https___belrolix_net_ns.GuiMarkupType - use element GuiMarkup instead. Key='" + key + "'");

                return metadata as T;
            }
        }

        /// <summary>
        /// Keys are 'Type' or 'Type/element'. For 'Person/name', complex type Person and its
        /// element name are found; any GuiMarkup is attached as app info and any FieldAttribute is
        /// applied. A plain 'Person' key only attaches GuiMarkup to the type. Unknown paths are
        /// collected, so a single exception lists them all.
        /// </summary>
        public void AddMetadata(Dictionary<string, object> metadata)
        {
            complexType[] complexTypes = ComplexTypes;
            List<string> notFound = new List<string>();
            foreach (var kv in metadata)
            {
                string[] tmp = kv.Key.Split('/');
                string typeName = tmp[0];
                // SingleOrDefault throws if two complex types share the name, and returns null if
                // none has it.
                complexType ct = complexTypes.SingleOrDefault(o => o.name == typeName);
                if (ct == null)
                {
                    notFound.Add(typeName);
                    continue;
                }
                if (tmp.Length > 1)
                { //element
                    string elementName = tmp[1];
                    localElement el = ct.Elements.SingleOrDefault(o => o.name == elementName);
                    if (el == null)
                        notFound.Add(kv.Key);
                    else
                    {
                        var giu1 = GetObjectFromMetadata<obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup>(kv.Value, kv.Key);
                        if (giu1 != null)
                            el.AddAppInfo(giu1);
                        var fa = GetObjectFromMetadata<FieldAttribute>(kv.Value, kv.Key);
                        if (fa != null)
                            el.ProcessFieldAttribute(fa);
                    }
                }
                else
                {
                    var giu1 = GetObjectFromMetadata<obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup>(kv.Value, kv.Key);
                    if (giu1 != null)
                        ct.AddAppInfo(giu1);
                }
            }
            if (notFound.Any())
            {
                // Distinct is needed because several keys can name the same unknown type.
                notFound = notFound.Distinct().ToList();
                throw new Exception("Path not found: " + notFound.Join(", "));
            }
        }

        /// <summary>
        /// Builds a namespace node named after targetNamespace that holds a FieldPaths class with
        /// one string constant per type/element pair. For example, Person/name becomes field
        /// Person_name with the quoted value "Person/name".
        /// </summary>
        public Node GetAnnotationTemplateClass()
        {
            Node root = new Node()
            {
                CSharpNodeType = CSharpNodeType.Class,
                Name = "FieldPaths",
                Flags = NodeFlags.DontValidate | NodeFlags.DontSerialize,
            };
            root.TypeString = root.Name;
            foreach (complexType ct in ComplexTypes)
            {
                foreach (localElement el in ct.Elements)
                {
                    string path = ct.name + "/" + el.name;
                    Node n = root.Add(CSharpNodeType.Field, path.Replace("/", "_"));
                    n.Type = typeof(string);
                    n.Add(CSharpNodeType.Const);
                    n.Value = "\"" + path + "\"";
                }
            }
            var nsNode = new Node
            {
                CSharpNodeType = CSharpNodeType.Namespace,
                TypeString = targetNamespace,
                Name = targetNamespace
            };
            nsNode.Add(root);
            return nsNode;
        }
        public void WriteAnnotationTemplate(string path, Dictionary<string, object> metadata = null)
        {
            // Keys already present in metadata are passed as known, so the file lists only paths
            // that still lack an entry.
            string template = GetAnnotationTemplate(metadata == null ? null : metadata.Keys.ToHashSet());
            File.WriteAllText(path, template);
        }
        /// <summary>
        /// Returns C# source text for a Dictionary initializer, one entry per type/element path not
        /// in knownKeys, joined with CRLF. Person/name yields {"Person/name", new
        /// GM{Label=@"name"}}; the first line is a commented-out using alias for GM.
        /// </summary>
        public string GetAnnotationTemplate(HashSet<string> knownKeys = null)
        {
            List<string> lines = new List<string>();
            foreach (complexType ct in ComplexTypes)
            {
                foreach (localElement el in ct.Elements)
                {
                    string path = ct.name + "/" + el.name;
                    if (knownKeys == null || !knownKeys.Contains(path))
                        lines.Add("{\"" + path + "\", new GM{Label=@\"" + el.name.Replace("\"", "\\\"") + "\"}}");
                }
            }
            return "// using GM=obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup;" + "\r\n" +
                "var metadata=new Dictionary<string,object>{"
                + "\r\n" + lines.Join(",\r\n") + "\r\n};";
        }

        /// <summary>
        /// Types is keyed 'targetNamespace:name' and filled by BuildTypes. LinkedSchemas holds the
        /// schemas this one loaded itself, and ProcessedSchemas is keyed by full file path.
        /// </summary>
        public Dictionary<string, redefinable_group.__choiceType_0> Types = new Dictionary<string, redefinable_group.__choiceType_0>();
        public List<schema> LinkedSchemas = new List<schema>();
        public Dictionary<string, schema> ProcessedSchemas = new Dictionary<string, schema>();

        /// <summary>
        /// Forward slashes become the platform's separator. A path that is missing relative to the working
        /// directory is resolved against the directory of the including schema. The full path is
        /// the de-duplication key, and a linked schema shares the ProcessedSchemas of the schema that loads it.
        /// </summary>
        private void ProccessLinkedSchema(string currentDir, string path, string ns)
        {
            // An import or include without a schemaLocation stops the build with an exception.
            if (string.IsNullOrEmpty(path))
                throw new NotImplementedException("TODO: locate schema by namespace");
            path = path.Replace('/', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                path = Path.Combine(currentDir, path);
            path = Path.GetFullPath(path);
            // The entry is added before BuildTypes recurses, so a link back to a schema that is
            // still loading also returns here.
            if (ProcessedSchemas.ContainsKey(path))
                return;
            schema s = DeserializeFromFile(path);
            string dir = Path.GetDirectoryName(path);
            // A linked schema is recorded in the shared map first, then builds its own types,
            // resolving its links against its own directory.
            s.ProcessedSchemas = ProcessedSchemas;
            ProcessedSchemas.Add(path, s);
            s.BuildTypes(dir);
            LinkedSchemas.Add(s);
        }

        public redefinable_group.__choiceType_0 FindType(string typeUri)
        {
            redefinable_group.__choiceType_0 type;
            if (Types.TryGetValue(typeUri, out type))
                return type;
            // Only this schema's own Types and those of its directly linked schemas are searched,
            // in link order; the first match wins.
            foreach (schema ls in LinkedSchemas)
            {
                if (ls.Types.TryGetValue(typeUri, out type))
                    return type;
            }
            throw new Exception("Type not found: " + typeUri);
        }
        /// <summary>
        /// Guards BuildTypes; a second run would make Types.Add throw on keys that already exist.
        /// </summary>
        bool TypesBuilt = false;

        public void BuildTypes(string currentDir = null)
        {
            if (TypesBuilt)
                return;
            //proccess linked schemas
            foreach (var link in _choice_0.Where(o => o.import != null || o.include != null))
            {
                if (link.import != null)
                    ProccessLinkedSchema(currentDir, link.import.schemaLocation, link.import.@namespace);
                else if (link.include != null)
                    ProccessLinkedSchema(currentDir, link.include.schemaLocation, null);
            }

            foreach (var o in SimpleOrComplexTypes)
            {
                // With targetNamespace 'urn:a' and complex type Person, the key is 'urn:a:Person'.
                // Dictionary.Add throws if two entries share a name.
                Types.Add(targetNamespace + ":" + (o.complexType != null ? o.complexType.name : o.simpleType.name), o);
            }


            //build real types
            foreach (complexType ct in ComplexTypes)
            {
                foreach (localElement el in ct.Elements)
                {
                    // References into the built-in XML Schema namespace or the wsdl types
                    // namespace are not looked up.
                    if (el.type != null && !el.type.StartsWith("http://www.w3.org/2001/XMLSchema:") && !el.type.StartsWith("http://microsoft.com/wsdl/types/:"))
                    {
                        // A name without a colon gets targetNamespace prepended: 'Address' becomes
                        // 'urn:a:Address'. A name with a colon is used as is, because null
                        // concatenated with el.type gives el.type.
                        string s = ((el.type.Contains(':') ? null : targetNamespace + ':') + el.type);
                        var t = FindType(s);
                        // Only complex types record which elements reference them.
                        if (t.complexType != null)
                            t.complexType.Parents.Add(el);
                        el.Type = t;
                    }
                }
            }
            TypesBuilt = true;
        }

        /// <summary>
        /// Selects the top-level sequence items whose schemaTop choice is a redefinable. A new
        /// array is built on every call, so ComplexTypes and SimpleTypes filter afresh each time.
        /// </summary>
        public redefinable_group.__choiceType_0[] SimpleOrComplexTypes
        {
            get
            {
                return _sequence_0.Where(o => o.xs_schemaTop._choice_0.xs_redefinable != null).Select(o => o.xs_schemaTop._choice_0.xs_redefinable._choice_0).ToArray();
            }
        }

        public complexType[] ComplexTypes
        {
            get
            {
                return SimpleOrComplexTypes.Where(o => o.complexType != null).Select(o => o.complexType).ToArray();
            }
        }
        public simpleType[] SimpleTypes
        {
            get
            {
                return SimpleOrComplexTypes.Where(o => o.simpleType != null).Select(o => o.simpleType).ToArray();
            }
        }

        public void PrintComplexTypes()
        {
            foreach (complexType ct in ComplexTypes)
            {
                Console.WriteLine("=== " + ct.name + " ===");
                foreach (localElement el in ct.Elements)
                {
                    // Prints each element's name, its type with the prefix removed, and its
                    // documentation.
                    Console.WriteLine(el.name + " " + el.type.RemovePrefix(':') + " " + el.Documentation);
                }
            }
        }

        /// <summary>
        /// Lazy cache from (start line, start position) to every object beginning there. It is
        /// filled once, on the first GetObjects call, from TokenInfoMap.
        /// </summary>
        Dictionary<Tuple<int, int>, List<object>> ObjectByPosition;


        public List<object> GetObjects(int lineNr, int position)
        {
            if (ObjectByPosition == null)
            {
                ObjectByPosition = new Dictionary<Tuple<int, int>, List<object>>();
                foreach (var kv in TokenInfoMap)
                {
                    var itml = kv.Value;
                    var tuple = new Tuple<int, int>(itml.LineNrStart, itml.LinePositionStart);
                    if (!ObjectByPosition.ContainsKey(tuple))
                        ObjectByPosition[tuple] = new List<object>();
                    ObjectByPosition[tuple].Add(kv.Value.Object);
                }
            }
            List<object> l;
            // Returns null when nothing starts exactly at that line and position.
            ObjectByPosition.TryGetValue(new Tuple<int, int>(lineNr, position), out l);
            return l;
        }
        public Dictionary<object, IBoundSegmentBase> TokenInfoMap;

        /// <summary>
        /// The order matters: FixTypeUris rewrites type references and builds the xmlns
        /// declarations before validation. Any violation throws before a file is created.
        /// </summary>
        public void WriteSchema(string path)
        {
            System.Diagnostics.Trace.WriteLine("WriteSchema: " + path);
            FixTypeUris();
            ValidationContext ctx = new ValidationContext();
            Validate(ctx);
            if (ctx.Violations.Count != 0)
                throw new Exception(ctx.Violations.Select(o => o.MappedStandaloneMessage).Join("\r\n"));

            // A directory is created only when the path has a directory part.
            if (Path.GetFileName(path) != path)
                Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var xw = XmlWriter.Create(path, new XmlWriterSettings { Indent = true }))
            {
                SerializeAsElement(xw);
            }
        }



        /// <summary>
        /// Maps a namespace URI to the prefix written in the output. It starts with xs, and
        /// FixTypeUri adds tns or ns1, ns2 and so on.
        /// </summary>
        Dictionary<string, string> _nsMap = new Dictionary<string, string> {
            {"http://www.w3.org/2001/XMLSchema", "xs"}
        };

        int _refencedNsCount;

        /// <summary>
        /// A namespace seen for the first time gets 'tns' if it equals targetNamespace, otherwise
        /// 'ns' plus the next count. Only non-target namespaces advance the counter: the first two
        /// foreign namespaces get ns1 and ns2, whenever tns appears. Null or empty input is
        /// returned unchanged.
        /// </summary>
        string FixTypeUri(string uri)
        {
            if (string.IsNullOrEmpty(uri))
                return uri;
            string prefix = uri.GetPrefix(':');
            string s2 = uri.RemovePrefix(':');


            string s = null;
            if (!_nsMap.TryGetValue(prefix, out s))
            {
                bool isTargetNs = prefix == this.targetNamespace;
                s = _nsMap[prefix] = isTargetNs ? "tns" : ("ns" + (_refencedNsCount + 1));
                if (!isTargetNs)
                    _refencedNsCount++;
            }

            return s + ":" + s2;
        }

        /// <summary>
        /// Only a restriction base is rewritten; other simple derivations are left as they are.
        /// </summary>
        private void FixSimpleDerivation(simpleDerivation_group xs_simpleDerivation)
        {
            var sd = xs_simpleDerivation._choice_0;
            if (sd.restriction != null)
                sd.restriction.@base = FixTypeUri(sd.restriction.@base);
        }
        /// <summary>
        /// Only complex-content extension or restriction bases are rewritten; each null level
        /// leaves the model untouched.
        /// </summary>
        private void FixComplexDerivation(complexTypeModel_group xs_complexTypeModel)
        {
            if (xs_complexTypeModel._choice_0 != null)
                if (xs_complexTypeModel._choice_0.complexContent != null)
                    if (xs_complexTypeModel._choice_0.complexContent._choice_0 != null)
                    {
                        var ccti = xs_complexTypeModel._choice_0.complexContent._choice_0;
                        if (ccti.extension != null)
                            ccti.extension.@base = FixTypeUri(ccti.extension.@base);
                        else if (ccti.restriction != null)
                            ccti.restriction.@base = FixTypeUri(ccti.restriction.@base);
                    }
        }

        /// <summary>
        /// Rewrites the type references of top-level simple and complex types, of each element, and
        /// of each element's inline anonymous type.
        /// </summary>
        private void FixTypeUris()
        {
            foreach (var st in this.SimpleTypes)
            {
                if (st.xs_simpleDerivation == null)
                    continue;
                FixSimpleDerivation(st.xs_simpleDerivation);
            }
            foreach (var ct in this.ComplexTypes)
            {
                if (ct.xs_complexTypeModel != null)
                {
                    FixComplexDerivation(ct.xs_complexTypeModel);
                }
                foreach (var le in ct.Elements)
                {
                    le.type = FixTypeUri(le.type);
                    if (le._choice_0 != null)
                    {
                        if (le._choice_0.simpleType != null)
                            if (le._choice_0.simpleType.xs_simpleDerivation != null)
                                FixSimpleDerivation(le._choice_0.simpleType.xs_simpleDerivation);
                        if (le._choice_0.complexType != null)
                            if (le._choice_0.complexType.xs_complexTypeModel != null)
                                FixComplexDerivation(le._choice_0.complexType.xs_complexTypeModel);
                    }
                }
            }
            // anyAttribute is replaced, not extended, with one xmlns declaration per _nsMap entry.
            // This must follow the rewrites above, because they add the entries.
            this.anyAttribute = new AnyAttribute();
            foreach (var kv in _nsMap)
            {
                string url = kv.Key;
                string name = kv.Value;
                var ad = new AnyAttribute.AttrDef()
                {
                    Prefix = "xmlns",
                    Name = name,
                    Value = url,
                    Ns = null
                };
                this.anyAttribute.Attrs.Add(ad);
            }
        }
    }
}
