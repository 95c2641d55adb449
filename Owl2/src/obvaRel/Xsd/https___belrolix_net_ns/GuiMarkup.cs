using obvaRel.Util;
using obvaRel.Xsd.https___belrolix_net_ns;
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Threading.Tasks;

#pragma warning disable 108,114,162

namespace obvaRel.Xsd.https___belrolix_net_ns {
    /// <summary>
    /// Adds root-element handling, cloning, node mapping and attribute import on top of
    /// GuiMarkupType, which holds the properties read and written here.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri = "https://belrolix.net/ns:GuiMarkup")]
    public class GuiMarkup : global::obvaRel.Xsd.https___belrolix_net_ns.GuiMarkupType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable {
        
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Wraps the content written by Serialize in a GuiMarkup start and end tag in the belrolix
        /// namespace, so the output can be read back by Deserialize(XmlReaderEx).
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("GuiMarkup", "https://belrolix.net/ns");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        #pragma warning restore 162
        
        /// <summary>
        /// Expects the reader to sit on the GuiMarkup start tag. A different node only adds an
        /// UnexpectedNodeException to the reader, and parsing then continues from that node.
        /// </summary>
        public static new obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup Deserialize(XmlReaderEx xr) {
            if(!CanDeserialize(xr, "GuiMarkup", "https://belrolix.net/ns")) 
                xr.AddException(new UnexpectedNodeException(@"'https://belrolix.net/ns:GuiMarkup'", xr));
            // The instance is created before any child is read, so every member whose element is
            // absent keeps its default value.
            GuiMarkup o = new obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup();
            if(!xr.IsEmptyElement) {
                // The element's own depth is remembered so that the cleanup after the known
                // children can skip back to this element's end tag.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Each check matches only the element the reader is on now, so children must come
                // in exactly this order; one that appears out of place is not read into the
                // object.
                if(xr.IsElement("Label", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.Label = xr.ReadElementContentAsString();
                    });
                if(xr.IsElement("ButtonLabel", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.ButtonLabel = xr.ReadElementContentAsString();
                    });
                if(xr.IsElement("IsPassword", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.IsPassword = xr.ReadElementContentAsBoolean();
                    });
                if(xr.IsElement("IsFile", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.IsFile = xr.ReadElementContentAsBoolean();
                    });
                if(xr.IsElement("IsDirectory", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.IsDirectory = xr.ReadElementContentAsBoolean();
                    });
                if(xr.IsElement("IsCertThumbprint", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.IsCertThumbprint = xr.ReadElementContentAsBoolean();
                    });
                if(xr.IsElement("Restriction", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.Restriction = xr.ReadElementContentAsBoolean();
                    });
                if(xr.IsElement("Description", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.Description = xr.ReadElementContentAsString();
                    });
                if(xr.IsElement("FileFilter", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.FileFilter = xr.ReadElementContentAsString();
                    });
                if(xr.IsElement("TypeUri", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.TypeUri = xr.ReadElementContentAsString();
                    });
                // Repeated elements are gathered until a different element appears, so zero
                // occurrences leave an empty list rather than null, and values keep their document
                // order.
                BindingList<string> p = new BindingList<string>();
                while(xr.IsElement("Columns", "https://belrolix.net/ns")) {
                    p.Add(xr.ReadElementContentAsString());
                }
                o.Columns = p.ToBindingList<string>();
                BindingList<string> q1 = new BindingList<string>();
                while(xr.IsElement("Buttons", "https://belrolix.net/ns")) {
                    q1.Add(xr.ReadElementContentAsString());
                }
                o.Buttons = q1.ToBindingList<string>();
                BindingList<string> r1 = new BindingList<string>();
                while(xr.IsElement("Links", "https://belrolix.net/ns")) {
                    r1.Add(xr.ReadElementContentAsString());
                }
                o.Links = r1.ToBindingList<string>();
                if(xr.IsElement("View", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.View = xr.ReadElementContentAsString();
                    });
                if(xr.IsElement("DontGenerateBackingField", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.DontGenerateBackingField = xr.ReadElementContentAsBoolean();
                    });
                BindingList<string> u1 = new BindingList<string>();
                while(xr.IsElement("DependantProperty", "https://belrolix.net/ns")) {
                    u1.Add(xr.ReadElementContentAsString());
                }
                o.DependantProperty = u1.ToBindingList<string>();
                BindingList<string> v1 = new BindingList<string>();
                while(xr.IsElement("DependsOn", "https://belrolix.net/ns")) {
                    v1.Add(xr.ReadElementContentAsString());
                }
                o.DependsOn = v1.ToBindingList<string>();
                if(xr.IsElement("ReadOnly", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.ReadOnly = xr.ReadElementContentAsBoolean();
                    });
                if(xr.IsElement("RowsNr", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        // Integers are parsed from the text with XmlConvert, so a value such as
                        // "12" works but "12.5" or an empty element makes ToInt32 throw inside the
                        // Try call.
                        o.RowsNr = XmlConvert.ToInt32(xr.ReadElementContentAsString());
                    });
                if(xr.IsElement("IsComputed", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.IsComputed = xr.ReadElementContentAsBoolean();
                    });
                if(xr.IsElement("ValueSet", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.ValueSet = xr.ReadElementContentAsString();
                    });
                if(xr.IsElement("Hidden", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.Hidden = xr.ReadElementContentAsBoolean();
                    });
                if(xr.IsElement("Width", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.Width = XmlConvert.ToInt32(xr.ReadElementContentAsString());
                    });
                if(xr.IsElement("ColWidth", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.ColWidth = XmlConvert.ToInt32(xr.ReadElementContentAsString());
                    });
                if(xr.IsElement("IsReference", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.IsReference = xr.ReadElementContentAsBoolean();
                    });
                if(xr.IsElement("BaseClass", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.BaseClass = xr.ReadElementContentAsString();
                    });
                if(xr.IsElement("Access", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.Access = XmlConvert.ToInt32(xr.ReadElementContentAsString());
                    });
                if(xr.IsElement("MediaType", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.MediaType = xr.ReadElementContentAsString();
                    });
                if(xr.IsElement("SqlView", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.SqlView = xr.ReadElementContentAsString();
                    });
                if(xr.IsElement("IsEnum", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.IsEnum = xr.ReadElementContentAsBoolean();
                    });
                if(xr.IsElement("Template", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.Template = xr.ReadElementContentAsString();
                    });
                if(xr.IsElement("ResolvesTo", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.ResolvesTo = xr.ReadElementContentAsString();
                    });
                if(xr.IsElement("ResolverExpression", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.ResolverExpression = xr.ReadElementContentAsString();
                    });
                if(xr.IsElement("KeyExpression", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.KeyExpression = xr.ReadElementContentAsString();
                    });
                if(xr.IsElement("DisplayMember", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.DisplayMember = xr.ReadElementContentAsString();
                    });
                if(xr.IsElement("ValueMember", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.ValueMember = xr.ReadElementContentAsString();
                    });
                if(xr.IsElement("BackLinkName", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.BackLinkName = xr.ReadElementContentAsString();
                    });
                if(xr.IsElement("OrderBy", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.OrderBy = xr.ReadElementContentAsString();
                    });
                if(xr.IsElement("SingleLabel", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.SingleLabel = xr.ReadElementContentAsString();
                    });
                if(xr.IsElement("IsUnique", "https://belrolix.net/ns")) 
                    xr.Try(() => {
                        o.IsUnique = xr.ReadElementContentAsBoolean();
                    });
                // If unread or out-of-order children remain, reads until the depth returns to the
                // saved one. For example, the element at depth 1 has children at depth 2, and
                // reading stops on the end tag at depth 1.
                if(xr.NodeType != XmlNodeType.EndElement) 
                    while(xr.Read() && xr.Depth != d) ;
            } else 
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element in the empty case, so the
            // caller's reader stands on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Disposes the reader when done. An exception from parsing is added to the reader's list
        /// rather than thrown at once, and ThrowExceptionsIfAny then reports everything gathered,
        /// including unexpected nodes.
        /// </summary>
        public static obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup Deserialize(System.IO.Stream sr, string path = null) {
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, path: path)) {
                obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup of = null;
                try {
                    of = obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup.Deserialize(xr);
                    // Not being at end of input after the root element means content followed it,
                    // and this is recorded as a NotFullyParsedException.
                    if(!xr.EOF) 
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return of;
            }
        }
        
        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses them with the stream overload.
        /// </summary>
        public static obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup Deserialize(string s) {
            return obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup.Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        public static obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup DeserializeFromFile(string path) {
            using(System.IO.FileStream fs = System.IO.File.OpenRead(path)) 
                return obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup.Deserialize(fs);
        }
        
        /// <summary>
        /// Copies the whole file into memory asynchronously and then parses it synchronously.
        /// Resetting Position to 0 is needed because the copy leaves the stream at its end, and the
        /// reader would otherwise see no input.
        /// </summary>
        public static async Task<obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup> DeserializeFromFileAsync(string path) {
            using(MemoryStream ms = new MemoryStream()) {
                using(System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup.Deserialize(ms);
                }
            }
        }
        
        /// <summary>
        /// All three tests must hold, so an end tag or a node with the same name in another
        /// namespace does not count as a match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI==ns) 
                        && (xr.LocalName==localName)) 
                        && (xr.NodeType==XmlNodeType.Element));
        }
        
        /// <summary>
        /// Copies the plain values and list contents into dest, then lets the context run its
        /// after-copy step for this pair of objects.
        /// </summary>
        public obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup CopyTo(obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup dest, obvaRel.Util.MappingContext ctx) {
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Clone uses a fresh MappingContext, so nothing recorded in another copy run affects it.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup(), new obvaRel.Util.MappingContext());
        }
        
        /// <summary>
        /// The lists are rebuilt through Select and ToBindingList, so dest gets its own list
        /// instances and later edits to one object's lists do not change the other's. The source
        /// lists must not be null here.
        /// </summary>
        public obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup CopyToAtomic(obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup dest) {
            dest.Label = this.Label;
            dest.ButtonLabel = this.ButtonLabel;
            dest.IsPassword = this.IsPassword;
            dest.IsFile = this.IsFile;
            dest.IsDirectory = this.IsDirectory;
            dest.IsCertThumbprint = this.IsCertThumbprint;
            dest.Restriction = this.Restriction;
            dest.Description = this.Description;
            dest.FileFilter = this.FileFilter;
            dest.TypeUri = this.TypeUri;
            dest.Columns = this.Columns.Select(o => o).ToBindingList();
            dest.Buttons = this.Buttons.Select(o => o).ToBindingList();
            dest.Links = this.Links.Select(o => o).ToBindingList();
            dest.View = this.View;
            dest.DontGenerateBackingField = this.DontGenerateBackingField;
            dest.DependantProperty = this.DependantProperty.Select(o => o).ToBindingList();
            dest.DependsOn = this.DependsOn.Select(o => o).ToBindingList();
            dest.ReadOnly = this.ReadOnly;
            dest.RowsNr = this.RowsNr;
            dest.IsComputed = this.IsComputed;
            dest.ValueSet = this.ValueSet;
            dest.Hidden = this.Hidden;
            dest.Width = this.Width;
            dest.ColWidth = this.ColWidth;
            dest.IsReference = this.IsReference;
            dest.BaseClass = this.BaseClass;
            dest.Access = this.Access;
            dest.MediaType = this.MediaType;
            dest.SqlView = this.SqlView;
            dest.IsEnum = this.IsEnum;
            dest.Template = this.Template;
            dest.ResolvesTo = this.ResolvesTo;
            dest.ResolverExpression = this.ResolverExpression;
            dest.KeyExpression = this.KeyExpression;
            dest.DisplayMember = this.DisplayMember;
            dest.ValueMember = this.ValueMember;
            dest.BackLinkName = this.BackLinkName;
            dest.OrderBy = this.OrderBy;
            dest.SingleLabel = this.SingleLabel;
            dest.IsUnique = this.IsUnique;
            return dest;
        }
        
        /// <summary>
        /// A node already recorded in ctx for this object is returned unchanged, so an object
        /// reached twice maps to one node. Otherwise a node named GuiMarkup is created when none
        /// was passed, and the base class fills it.
        /// </summary>
        public Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            Node res;
            if(ctx.TryGetNode(this, out res)) return res;
            if((_n == null)) {
                _n = new Node {
                        Name = "GuiMarkup"};
            }
            return base.ToNode(_n, ctx);
        }
        
        /// <summary>
        /// Builds C# statements as text. For example, fieldName "Dir", path "p" and IsDirectory
        /// true give "ctx.ValidateRule(DefaultRules.RuleDirectoryExists, p, Dir);", with path
        /// placed before fieldName. Returns null, not an empty array, when neither flag is set.
        /// </summary>
        public string[] GetValidationCode(string fieldName, string path) {
            List<string> res = new List<string>();
            if(((IsDirectory==true) 
                        && (IsDirectory != null))) {
                res.Add(((((("ctx.ValidateRule(DefaultRules.RuleDirectoryExists, " + path) + ", ") + fieldName) + ");")));
            }
            if(((IsFile==true) 
                        && (IsFile != null))) {
                res.Add(((((("ctx.ValidateRule(DefaultRules.RuleFileExists, " + path) + ", ") + fieldName) + ");")));
            }
            if((res.Count > 0)) {
                return res.ToArray();
            }
            return null;
        }
        
        [Obsolete()]
        public static obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup FromNode(Node n) {
            // Looks for a GuiMarkup child node and fills a new instance by reflection over every
            // public property, reading each value from the child's "<PropertyName>/text" path.
            // When there is no such child, an instance with default values is returned.
            var child = n.GetChildNode(@"GuiMarkup");
            if (child != null) {
                var t = typeof(obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup);
                var props = t.GetProperties();
                var thiz = new obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup();
                foreach (var p in props) {
                    // Properties that allow more than one occurrence get a list of all child
                    // values, and the others get the single value. For booleans only the exact
                    // text "true" gives true; any other text gives false.
                    if (TypeUtil.GetTypeInfo(p.PropertyType).MaxOccurs > 1) {
                        var nodes = child.GetChildValues(p.Name + @"/text");
                        if (nodes != null) {
                            if (p.PropertyType.GetElementType() == typeof(bool) ||
                                p.PropertyType.GetElementType() == typeof(bool?))
                                p.SetValue(thiz, new BindingList<bool>(nodes.Select(x => x == "true").ToArray()));
                            else
                                p.SetValue(thiz, new BindingList<string>(nodes));
                        }
                    } else {
                        var node = child.GetChildValue(p.Name + @"/text");
                        if (node != null) {
                            if (p.PropertyType == typeof(bool) ||
                                p.PropertyType == typeof(bool?))
                                p.SetValue(thiz, node == "true");
                            else
                                p.SetValue(thiz, node);
                        }
                    }
                }
                return thiz;
            }
            return new obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup();
        }
        
        /// <summary>
        /// Copies the Field attribute's label when it has one. A different label already set, for
        /// example "Name" against "Title", throws an exception, while an equal label passes.
        /// IsPassword is only ever switched on here, never cleared.
        /// </summary>
        public void FromFieldAttribute(global::obvaRel.Util.FieldAttribute attr) {
            if(attr.Label != null) {
                if(Label != null && Label != attr.Label)
                    throw new Exception("Conflicting label attributes: GuiMarkup '" + Label + "' vs Field '" + attr.Label + "'");
                Label = attr.Label;
            }
            if(attr.IsPassword)
                IsPassword = attr.IsPassword;
        }
        
        /// <summary>
        /// Only the first attribute of each kind is used. The GuiMarkup attribute is applied before
        /// the Field attribute, so a label from the first is what the Field label is compared
        /// against. Returns null when neither attribute is present.
        /// </summary>
        public static obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup FromAttributes(object[] attrs) {
            var guiMarkupAttr = attrs.OfType<global::obvaRel.Util.GuiMarkup>().FirstOrDefault();
            var fieldAttr = attrs.OfType<global::obvaRel.Util.FieldAttribute>().FirstOrDefault();
            obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup guiMarkup = new obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup();
            var found = false;
            if(guiMarkupAttr != null) {
                guiMarkup.FromGuiMarkupAttribute(guiMarkupAttr);
                found = true;
            }
            if(fieldAttr != null) {
                guiMarkup.FromFieldAttribute(fieldAttr);
                found = true;
            }
            return found ? guiMarkup : null;
        }
        
        /// <summary>
        /// Scalar settings are overwritten unconditionally, even with null, while the four lists
        /// are replaced only when the attribute supplies one, so lists that are already set survive
        /// a null. Description, Links and the other members not named here keep their current
        /// values.
        /// </summary>
        public void FromGuiMarkupAttribute(global::obvaRel.Util.GuiMarkup attr) {
            Label = attr.Label;
            ButtonLabel = attr.ButtonLabel;
            IsFile = attr.IsFile;
            IsDirectory = attr.IsDirectory;
            IsPassword = attr.IsPassword;
            IsCertThumbprint = attr.IsCertThumbprint;
            FileFilter = attr.FileFilter;
            TypeUri = attr.TypeUri;
            View = attr.View;
            Restriction = attr.Restriction;
            ReadOnly = attr.ReadOnly;
            RowsNr = attr.RowsNr;
            ValueSet = attr.ValueSet;
            Hidden = attr.Hidden;
            if(attr.DependantProperty != null)
                DependantProperty = new BindingList<string>(attr.DependantProperty);
            if(attr.DependsOn != null) 
                DependsOn = new BindingList<string>(attr.DependsOn);
            if(attr.Columns != null) {
                Columns = new BindingList<string>(attr.Columns);
            }
            if(attr.Buttons != null) {
                Buttons = new BindingList<string>(attr.Buttons);
            }
        }
    }
}
