/*
 * Maps XML element names of the form "namespaceUri:localName" to deserializer delegates and CLR
 * types, fills those maps by reflecting over assemblies, and routes XML reading and writing
 * through them. Each assembly is scanned once. A type's static RegisterDeserializer method is
 * invoked, and INativeSerializable types carrying FieldAttribute get their static
 * Deserialize(XmlReaderEx) bound into Deserializers and TypeByUri. Deserialize(XmlReaderEx) tries,
 * in order, the TryDeserialize hook and versioned annotated assemblies matched by
 * xsi:schemaLocation, the global map, plain text, any annotated assembly, an xsi:type lookup, and
 * finally a generic Node tree. The serialize methods write the other way, announcing polymorphic
 * content with xsi:type.
 */
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;

namespace obvaRel.Xsd
{
    public class DeserializerMapper
    {
        /// <summary>
        /// When set, an xs:schema root element is returned as a raw Node tree instead of going
        /// through the registered deserializers.
        /// </summary>
        public static bool ReturnSchemaAsNode;

        public delegate object DeserializerDlg(XmlReaderEx xr);

        /// <summary>
        /// Optional hook, consulted first when an element carries xsi:schemaLocation; returning
        /// true with o set short-circuits every other lookup.
        /// </summary>
        public delegate bool TryDeserializeDlg(string typeUri, SchemaLocation schemaLocation, XmlReaderEx xr, out object o);
        public static TryDeserializeDlg TryDeserialize;

        /// <summary>
        /// Keyed by "namespaceUri:localName", the same form Deserialize builds from the reader's
        /// current element.
        /// </summary>
        public static Dictionary<string, Type> TypeByUri = new Dictionary<string, Type>();
        public static Dictionary<string, DeserializerDlg> Deserializers = new Dictionary<string, DeserializerDlg>();

        /// <summary>
        /// Guards so each assembly is scanned at most once; Register and RegisterAnnotatedAssembly
        /// keep separate sets.
        /// </summary>
        static HashSet<Assembly> RegisteredAssemblies = new HashSet<Assembly>();
        static HashSet<Assembly> RegisteredAnnotatedAssemblies = new HashSet<Assembly>();
        /// <summary>
        /// Kept sorted by descending Version, so FirstOrDefault lookups in Deserialize meet the
        /// newest matching assembly first.
        /// </summary>
        static List<DeserializingAssembly> AnnotatedAssemblies = new List<DeserializingAssembly>();
        /// <summary>
        /// Filled by RegisterUserControl: the declared type of a type's Model member mapped to the
        /// type itself.
        /// </summary>
        public static Dictionary<Type, Type> UserControlTypeByModelType = new Dictionary<Type, Type>();

        /// <summary>
        /// Taken only around the two map writes in RegisterTypeDeserializer; the other reads and
        /// writes of these maps do not take it.
        /// </summary>
        static object _locker = new Object();

        /// <summary>
        /// Registers this library's own types; a failure is traced instead of thrown, so the type
        /// initializer itself does not fail.
        /// </summary>
        static DeserializerMapper()
        {
            try
            {
                Register(Assembly.GetExecutingAssembly());
            }
            catch (Exception x)
            {
                Trace.WriteLine(x.ToString());
            }
        }
        /// <summary>
        /// Needs an earlier registration for uri and a public parameterless constructor on the
        /// registered type.
        /// </summary>
        public static object GetInstance(string uri)
        {
            Type t;
            var found = TypeByUri.TryGetValue(uri, out t);
            if (!found)
                throw new Exception("Type not registered for uri " + uri);
            return Activator.CreateInstance(t);
        }
        /// <summary>
        /// SingleOrDefault throws if more than one type in the assembly has that simple name,
        /// whatever its namespace.
        /// </summary>
        public static T GetInstance<T>(Assembly assembly, string typeName)
        {           
            var t = assembly.GetTypes().SingleOrDefault(o => o.Name == typeName);
            if (t == null)
                throw new Exception("Type not found: " + typeName);
            return (T)Activator.CreateInstance(t);
        }
        /// <summary>
        /// Recognises exactly four namespace URIs, each mapped to a local .xsd file path; any other
        /// namespace throws.
        /// </summary>
        public static string ResolveNs(string ns)
        {
            if (ns == "urn:cz:isvs:cssz:schemas:IkreDpnVratPodani:v1")
                return @"C:\git\belrolix\eNeschopenka\doc\API 1.9\dpn\xsd\IkreDpnVratPodani-v1.xsd";
            else if (ns == "urn:cz:isvs:cssz:schemas:IkreDpnMessages:v1")
                return @"C:\git\belrolix\eNeschopenka\doc\API 1.9\dpn\xsd\IkreDpnMessages.xsd";
            else if (ns == "urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")
                return @"C:\git\belrolix\eNeschopenka\doc\API 1.9\ikr\xsd\IkrDpnMessageTypes.xsd";
            else if (ns == "urn:cz:isvs:cssz:schemas:IkrBaseTypes:v1")
                return @"C:\git\belrolix\eNeschopenka\doc\API 1.9\ikr\xsd\IkrBaseTypes.xsd";


            throw new Exception("Failed to resolve namespace " + ns);
        }
        /// <summary>
        /// Copies the namespace's schema file into directory under its own file name, overwriting
        /// an existing copy, and returns the new path.
        /// </summary>
        public static string SaveToDirectory(XmlUtil.NamespaceWithLocation nsl, string directory)
        {
            string srcFile = ResolveNs(nsl.Namespace);
            string dst = Path.Combine(directory, Path.GetFileName(srcFile));
            Directory.CreateDirectory(directory);
            File.Copy(srcFile, dst, true);
            return dst;
        }

        /// <summary>
        /// Only assemblies loaded after this call are seen; earlier ones need Register. Each call
        /// adds another handler, though RegisteredAssemblies keeps an assembly from being scanned
        /// twice.
        /// </summary>
        public static void RegisterDllOnLoad()
        {
            AppDomain.CurrentDomain.AssemblyLoad += (s, e) =>
                Register(e.LoadedAssembly);
        }

        /// <summary>
        /// A repeated assembly is ignored. Its types are registered into the assembly's own
        /// Deserializers map rather than the global one, while TypeByUri stays global.
        /// </summary>
        public static void RegisterAnnotatedAssembly(DeserializingAssembly a)
        {
            if (!RegisteredAnnotatedAssemblies.Add(a.Assembly))
                return;

            AnnotatedAssemblies.Add(a);
            // The comparison a2 - a1 sorts descending: versions 1, 3, 2 end up as 3, 2, 1.
            AnnotatedAssemblies.Sort((a1, a2) => a2.Version - a1.Version);
            foreach (var t in a.Assembly.DefinedTypes)
            {
                RegisterTypeDeserializer(t, a.Deserializers);
            }
        }
        /// <summary>
        /// Registers t lazily: returns the cached delegate for its node URI, or binds and caches
        /// its Deserialize method and records the type in TypeByUri.
        /// </summary>
        public static DeserializerDlg GetDeserializer(Type t)
        {
            var uri = NodeUri.GetNodeUri(t);

            DeserializerDlg d;
            if (Deserializers.TryGetValue(uri, out d))
                return d;
            else
            {
                TypeByUri[uri] = t;
                return Deserializers[uri] = GetDeserializerInternal(t);
            }
        }
        public static void RegisterAssembly(Type t)
        {
            Register(t.Assembly);
        }
        public static void RegisterTypeDeserializer(Type t)
        {
            RegisterTypeDeserializer(t, Deserializers);
        }
        /// <summary>
        /// Invoking with a null target and no arguments means RegisterDeserializer must be static
        /// and parameterless; GetMethod throws if several public overloads share that name.
        /// </summary>
        public static void RegisterTypeDeserializer(Type t, IDictionary<string, DeserializerDlg> deserializersMap)
        {
            var mi = t.GetMethod("RegisterDeserializer");
            if (mi!=null)
            {
                mi.Invoke(null, null);
            }

            // Registering the same NodeUri again overwrites the earlier delegate and type.
            if (t.GetInterfaces().Contains(typeof(INativeSerializable)))
            {
                var b = (FieldAttribute)t.GetCustomAttribute(typeof(FieldAttribute));
                if (b != null)
                {
                    lock(_locker)
                    {
                        deserializersMap[b.NodeUri] = GetDeserializerInternal(t);
                        TypeByUri[b.NodeUri] = t;
                    }
                }
                else throw new Exception("Type implementing INativeSerializable must be decorated with FieldAttribute to determine NodeUri.");
            }
        }
        /// <summary>
        /// Single throws unless exactly one public method named Deserialize takes a lone
        /// XmlReaderEx; binding with no target requires that method to be static.
        /// </summary>
        static DeserializerDlg GetDeserializerInternal(Type t)
        {
            var mi = t.GetMethods().Where(o => o.Name == "Deserialize").Single(o =>
            {
                var p = o.GetParameters();
                return p.Length == 1 && p[0].ParameterType == typeof(XmlReaderEx);
            });
            return (DeserializerDlg)Delegate.CreateDelegate(typeof(DeserializerDlg), mi);
        }
        /// <summary>
        /// Only IHasValidatable types are mapped; a Model property wins over a Model field, and a
        /// type with neither is only traced.
        /// </summary>
        static void RegisterUserControl(Type t)
        {
            if (t.GetInterfaces().Contains(typeof(IHasValidatable)))
            {
                var pi = t.GetProperty("Model");
                if (pi != null)
                    UserControlTypeByModelType[pi.PropertyType] = t;
                else
                {
                    var fi = t.GetField("Model");
                    if (fi != null)
                        UserControlTypeByModelType[fi.FieldType] = t;
                    else
                        Trace.TraceError("Property or field 'Model' not found on IHasValidatable. Type: " + t);
                }
            }
        }
        /// <summary>
        /// Each type goes through both registrations; an assembly already in RegisteredAssemblies
        /// is skipped.
        /// </summary>
        public static void Register(Assembly a)
        {
            if (!RegisteredAssemblies.Add(a))
                return;
            var allTypes = TypeUtil.GetDefinedTypes(a);
            foreach (var t in allTypes)
            {
                RegisterTypeDeserializer(t, Deserializers);
                RegisterUserControl(t);
            }
        }
        /// <summary>
        /// Turns "prefix:local" into "namespaceUri:local" using the reader's in-scope prefixes.
        /// Names with no colon or with more than one come back unchanged, so "a:b:c" stays as is;
        /// an unbound prefix throws.
        /// </summary>
        public static string Qualify(XmlReaderEx xr, string qname)
        {
            int indexOf = qname.IndexOf(':');
            if (indexOf == -1)
            {
                return qname;
            }
            else if (indexOf != qname.LastIndexOf(':'))
            {
                return qname;
            }
            var prfx = qname.Substring(0, indexOf);
            qname = qname.Substring(indexOf+1);
            var prfxNs = xr.LookupNamespace(prfx);
            if (string.IsNullOrEmpty(prfxNs))
                throw new Exception("Namespace not found for prefix '" + prfx + "'");
            return prfxNs + ":" + qname;
        }
        public static void Register(string qualifiedName, DeserializerDlg deserializer)
        {
            Deserializers[qualifiedName] = deserializer;
        }
        public static object Deserialize(string path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }
        public static object Deserialize(byte[] data)
        {
            using (var ms = new MemoryStream(data))
                return Deserialize(ms);
        }
        public static object DeserializeFromString(string xml)
        {
            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
                return Deserialize(ms);
        }
        /// <summary>
        /// Whitespace and comments are skipped, and with XmlResolver null a DTD is parsed but
        /// nothing external is fetched. MoveToContent puts the reader on the root element before
        /// dispatch.
        /// </summary>
        public static object Deserialize(Stream sr)
        {
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Parse }, null))
            {
                xr.MoveToContent();
                return Deserialize(xr);
            }
        }
        /// <summary>
        /// The prefix map is taken before the tree is read, while the reader still sits on the
        /// element.
        /// </summary>
        static Node ReadAsNode(XmlReaderEx xr)
        {
            var prefixMap = xr.GetPrefixMap();
            var n = XmlUtilNode.ReadXmlNodeToTree(xr.UnderlyingXmlReader);
            n.PrefixMap = prefixMap;
            return n;
        }
        /// <summary>
        /// Builds the key "namespaceUri:localName": element order in namespace urn:x gives
        /// "urn:x:order", and an unqualified element gives just "order".
        /// </summary>
        public static object Deserialize(XmlReaderEx xr)
        {           
            object ret = null;
            var qualifiedName = xr.LocalName;
            if (!string.IsNullOrEmpty(xr.NamespaceURI))
                qualifiedName = xr.NamespaceURI + ":" + qualifiedName;
            if (ReturnSchemaAsNode && qualifiedName == "http://www.w3.org/2001/XMLSchema:schema")
            {
                return ReadAsNode(xr);
            }
            else
            {
                // Reading the attribute leaves the reader on it; MoveToElement returns it to the
                // element before any deserializer sees it.
                if (xr.MoveToAttribute("schemaLocation", "http://www.w3.org/2001/XMLSchema-instance"))
                {
                    var schemaLocationString = xr.ReadContentAsString();
                    var schemaLocation = SchemaLocation.Parse(schemaLocationString);
                    xr.MoveToElement();
                    if (TryDeserialize != null && TryDeserialize(qualifiedName, schemaLocation, xr, out ret))
                        return ret;

                    // Picks the newest annotated assembly declaring a matching schema location,
                    // then the newest assembly at or below that version that knows this element.
                    // With versions 3, 2, 1 and a match on 2, an element known only to 1 resolves
                    // there, while one known only to 3 falls through to the global map.
                    var lastVersionAssembly = AnnotatedAssemblies.FirstOrDefault(u => u.SchemaLocations.Any(schemaLocation.IsMatch));
                    if (lastVersionAssembly != null)
                        if (AnnotatedAssemblies.FirstOrDefault(x => x.Deserializers.ContainsKey(qualifiedName) && x.Version <= lastVersionAssembly.Version) is DeserializingAssembly da)
                        {
                            return da.Deserializers[qualifiedName](xr);
                        }
                }
                if (Deserializers.ContainsKey(qualifiedName))
                {
                    ret = Deserializers[qualifiedName](xr);
                }
                else if (xr.NodeType == XmlNodeType.Text)
                {
                    ret = xr.Value;
                    xr.Read();
                }
                else
                {
                    var xs = xr.LookupNamespace("xs");
                    // Without a schema-location match, any annotated assembly, newest first, may
                    // still supply the element's deserializer.
                    if (AnnotatedAssemblies.FirstOrDefault(x => x.Deserializers.ContainsKey(qualifiedName)) is DeserializingAssembly da)
                        return da.Deserializers[qualifiedName](xr);


                    // xsi:type names the concrete type as a prefixed QName, resolved through the
                    // reader to the "namespaceUri:localName" form. Among primitive types only
                    // xs:string is read; an unknown type is recorded on the reader as
                    // DeserializerNotFoundException and yields null instead of throwing.
                    var typeQName = xr.UnderlyingXmlReader.GetAttribute("type", "http://www.w3.org/2001/XMLSchema-instance");
                    if (typeQName != null)
                    {
                        var uri = xr.GetQName(typeQName);
                        if (XsdTypes.IsPrimitiveType(uri))
                        {
                            if (uri == "http://www.w3.org/2001/XMLSchema:string")
                                return xr.ReadElementContentAsString();
                            else
                                throw new NotImplementedException("AnyType parser: " + uri);
                        }
                        else if (!Deserializers.ContainsKey(uri))
                        {
                            xr.AddException(new DeserializerNotFoundException(uri, xr));
                            return null;
                        }
                        ret = Deserializers[uri](xr);
                    }
                    else
                        return ReadAsNode(xr);
                }

                return ret;
            }
        }
        public static void ReadAnyAttribute(XmlReaderEx xr, AtomicTypes.IOpenAttrs obj, string expectedNamespace, string targetNamespace)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Applies xs:any namespace rules: "##other" accepts any namespace but the target, "##any"
        /// or empty accepts everything, "##local" needs no namespace, and "##targetNamespace" needs
        /// the target. Any other value must equal the element's namespace as a whole. Comparisons
        /// ignore case, and an end element never matches.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string expectedNamespace, string targetNamespace)
        {
            if (xr.NodeType == XmlNodeType.EndElement)
                return false;

            if (expectedNamespace == "##other")
                return !string.Equals(xr.NamespaceURI, targetNamespace, StringComparison.OrdinalIgnoreCase);
            if (expectedNamespace == "##any" || string.IsNullOrEmpty(expectedNamespace))
                return true;
            else if (expectedNamespace == "##local")
                return string.IsNullOrEmpty(xr.NamespaceURI);
            else if (expectedNamespace == "##targetNamespace")
                return string.Equals(xr.NamespaceURI, targetNamespace, StringComparison.OrdinalIgnoreCase);
            else if (string.IsNullOrEmpty(expectedNamespace))
                return true;
            else
                return string.Equals(xr.NamespaceURI, expectedNamespace, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Matches on local name only, ignoring namespace and case; an end element never matches.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName)
        {
            if (xr.NodeType == XmlNodeType.EndElement)
                return false;
            return string.Equals(xr.LocalName, localName, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Guid and DateTime are written in XmlConvert's XML formats; everything else uses
        /// ToString.
        /// </summary>
        public static string SerializeToString(object obj)
        {     
            var t = obj.GetType();
            if (t.IsSystemType())
            {
                if (t == typeof(Guid))
                    return XmlConvert.ToString((Guid)obj);
                else if (t == typeof(DateTime))
                {
                    return XmlConvert.ToString((DateTime)obj);
                }
            }
            return obj.ToString();
        }
        /// <summary>
        /// Writes an element whose content type is announced by xsi:type. Null writes nothing, and
        /// a type that is neither INativeSerializable nor in SystemToXsdTypeMap produces an empty
        /// element.
        /// </summary>
        public static void WriteElementAny(XmlWriter xw, object obj, string localName, string ns)
        {
            if (obj != null)
            {
                var t = obj.GetType();
                xw.WriteStartElement(localName, ns);
                if (obj is INativeSerializable)
                {
                    xw.WriteAttributeString("xsi", "type", "http://www.w3.org/2001/XMLSchema-instance", t.GetNodeUri());
                    ((INativeSerializable)obj).Serialize(xw);
                }
                else if (XsdTypes.SystemToXsdTypeMap.ContainsKey(t))
                {
                    var a = XsdTypes.SystemToXsdTypeMap[t];
                    // The mapped XSD name is split at its colon into namespace and local part, and
                    // the namespace is bound to the fixed prefix q1 on this element.
                    var prefix = a.GetPrefix(':', true);
                    var local = a.RemovePrefix(':');
                    xw.WriteAttributeString("xmlns", "q1", null, prefix);
                    xw.WriteAttributeString("xsi", "type", "http://www.w3.org/2001/XMLSchema-instance", "q1:" + local);
                    xw.WriteString(SerializeToString(obj));
                }
                xw.WriteEndElement();
            }
        }
        /// <summary>
        /// Null writes nothing. An INativeSerializable writes its own element, a system type writes
        /// a bare value, a Node is written as opaque XML, and any other type throws.
        /// </summary>
        public static void Serialize(object obj, XmlWriter xw)
        {
            if (obj == null)
                return;
            var t = obj.GetType();

            if (obj is INativeSerializable)
                ((INativeSerializable)obj).SerializeAsElement(xw);
            else if (t.IsSystemType())
            {
                if (t == typeof(Guid))
                    xw.WriteValue(XmlConvert.ToString((Guid)obj));
                else
                    xw.WriteValue(obj);
            }
            else if (obj as Node == null)
                throw new Exception();
            else
                xw.WriteOpaqueSerializableElement(obj);
        }
    }
}
