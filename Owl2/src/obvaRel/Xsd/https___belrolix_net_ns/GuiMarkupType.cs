/*
 * Holds one set of optional form and code-generation settings as nullable strings, flags, numbers
 * and string lists, and moves it between XML, the Node tree and the validation context. Each
 * setter raises PropertyChanged and NotifyListener only when the new value differs from the old
 * one. Serialize writes the child elements in one fixed order, and Deserialize reads them back in
 * that same order; each single-value read goes through XmlReaderEx.Try, so a bad value is recorded
 * and reading continues. ToNode adds a child Node for every field that is set and caches nodes in
 * an INodeMap, and Validate hands the object to the ValidationContext.
 */
using obvaRel.Util;
using System;
using System.Xml;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;

namespace obvaRel.Xsd.https___belrolix_net_ns {
    /// <summary>
    /// Content of the GuiMarkup element: labels, pickers, layout and links of one field in the
    /// generated forms. Every field is optional; lists are empty when absent.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri = "https://belrolix.net/ns:GuiMarkupType")]
    public class GuiMarkupType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {

        /// <summary>
        /// Raised through NotifyPropertyChanged, so subscribers hear only about actual changes made
        /// through a setter.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A handler that throws is traced instead of rethrown, so a failing subscriber does not
        /// undo or stop the assignment that raised the event.
        /// </summary>
        protected void NotifyPropertyChanged(string propertyName) {
            try {
                // The null check covers the case where the event has no subscribers.
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // NotifyListener gets the same event even after a handler failed. Because it is
            // outside the try, an exception from it reaches the code that set the property.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// NodeUri is the type's NodeUri plus ":" and the property name; the other fields follow
        /// the same scheme.
        /// </summary>
        [Field(Label = "Label", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:Label")]
        public string Label
        {
            get { return _Label; }
            set
            {
                // String != compares contents, so assigning an equal but distinct string raises no
                // event.
                if (value != _Label)
                {
                    // The field is written before the event, so handlers read the new value.
                    _Label = value;
                    NotifyPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// Null means absent. ToNode skips a null but keeps an empty string, and ToString drops
        /// both.
        /// </summary>
        protected string _Label;

        [Field(Label = "ButtonLabel", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:ButtonLabel")]
        public string ButtonLabel
        {
            get { return _ButtonLabel; }
            set
            {
                // As with Label, only a change in content raises the event.
                if (value != _ButtonLabel)
                {
                    _ButtonLabel = value;
                    NotifyPropertyChanged("ButtonLabel");
                }
            }
        }
        /// <summary>
        /// Second in the schema order that Serialize, Deserialize and ToNode all follow.
        /// </summary>
        protected string _ButtonLabel;

        [Field(Label = "IsPassword", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:IsPassword")]
        public bool? IsPassword
        {
            get { return _IsPassword; }
            set
            {
                // Lifted != on bool? counts null to false, false to null, and true to false each
                // as a change.
                if (value != _IsPassword)
                {
                    _IsPassword = value;
                    NotifyPropertyChanged("IsPassword");
                }
            }
        }
        /// <summary>
        /// Stays null when the element is missing from the document. Deserialize assigns it only
        /// when the element is present and parses.
        /// </summary>
        protected bool? _IsPassword;

        [Field(Label = "IsFile", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:IsFile")]
        public bool? IsFile
        {
            get { return _IsFile; }
            set
            {
                if (value != _IsFile)
                {
                    _IsFile = value;
                    NotifyPropertyChanged("IsFile");
                }
            }
        }
        /// <summary>
        /// IsFile, IsDirectory and IsCertThumbprint are separate nullable flags, and nothing here
        /// keeps more than one of them from being true.
        /// </summary>
        protected bool? _IsFile;

        [Field(Label = "IsDirectory", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:IsDirectory")]
        public bool? IsDirectory
        {
            get { return _IsDirectory; }
            set
            {
                if (value != _IsDirectory)
                {
                    _IsDirectory = value;
                    NotifyPropertyChanged("IsDirectory");
                }
            }
        }
        protected bool? _IsDirectory;

        [Field(Label = "IsCertThumbprint", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:IsCertThumbprint")]
        public bool? IsCertThumbprint
        {
            get { return _IsCertThumbprint; }
            set
            {
                if (value != _IsCertThumbprint)
                {
                    _IsCertThumbprint = value;
                    NotifyPropertyChanged("IsCertThumbprint");
                }
            }
        }
        protected bool? _IsCertThumbprint;

        [Field(Label = "Restriction", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:Restriction")]
        public bool? Restriction
        {
            get { return _Restriction; }
            set
            {
                // Like the other flags, this compares three states: null, false and true.
                if (value != _Restriction)
                {
                    _Restriction = value;
                    NotifyPropertyChanged("Restriction");
                }
            }
        }
        /// <summary>
        /// Read as xs:boolean like the other flags, so the element text 1 also gives true.
        /// </summary>
        protected bool? _Restriction;

        [Field(Label = "Description", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:Description")]
        public string Description
        {
            get { return _Description; }
            set
            {
                if (value != _Description)
                {
                    _Description = value;
                    NotifyPropertyChanged("Description");
                }
            }
        }
        /// <summary>
        /// Also used by ToString, after Label.
        /// </summary>
        protected string _Description;

        [Field(Label = "FileFilter", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:FileFilter")]
        public string FileFilter
        {
            get { return _FileFilter; }
            set
            {
                if (value != _FileFilter)
                {
                    _FileFilter = value;
                    NotifyPropertyChanged("FileFilter");
                }
            }
        }
        /// <summary>
        /// Kept as plain text, with no check on its form here.
        /// </summary>
        protected string _FileFilter;

        [Field(Label = "TypeUri", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:TypeUri")]
        public string TypeUri
        {
            get { return _TypeUri; }
            set
            {
                if (value != _TypeUri)
                {
                    _TypeUri = value;
                    NotifyPropertyChanged("TypeUri");
                }
            }
        }
        protected string _TypeUri;

        /// <summary>
        /// Applies the string-list pattern shared by Buttons, Links, DependantProperty and
        /// DependsOn.
        /// </summary>
        [Field(Label = "Columns", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:Columns")]
        public BindingList<string> Columns
        {
            get { return _Columns; }
            set
            {
                // The comparison is by reference. Assigning another list with equal items still
                // raises the event, while adding to the current list raises none from this setter.
                if (value != _Columns)
                {
                    _Columns = value;
                    NotifyPropertyChanged("Columns");
                }
            }
        }
        /// <summary>
        /// Starts as an empty list so that a new object never has null here. Deserialize replaces
        /// it with a fresh list.
        /// </summary>
        protected BindingList<string> _Columns = new BindingList<string>();

        [Field(Label = "Buttons", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:Buttons")]
        public BindingList<string> Buttons
        {
            get { return _Buttons; }
            set
            {
                if (value != _Buttons)
                {
                    _Buttons = value;
                    NotifyPropertyChanged("Buttons");
                }
            }
        }
        /// <summary>
        /// Like Columns, this starts empty and non-null.
        /// </summary>
        protected BindingList<string> _Buttons = new BindingList<string>();

        [Field(Label = "Links", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:Links")]
        public BindingList<string> Links
        {
            get { return _Links; }
            set
            {
                if (value != _Links)
                {
                    _Links = value;
                    NotifyPropertyChanged("Links");
                }
            }
        }
        /// <summary>
        /// Deserialize reads Links right after Buttons, as consecutive repeated elements.
        /// </summary>
        protected BindingList<string> _Links = new BindingList<string>();

        [Field(Label = "View", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:View")]
        public string View
        {
            get { return _View; }
            set
            {
                if (value != _View)
                {
                    _View = value;
                    NotifyPropertyChanged("View");
                }
            }
        }
        /// <summary>
        /// View is matched only after the three list loops. A View element that appears before the
        /// Columns elements falls to the final skip loop.
        /// </summary>
        protected string _View;

        [Field(Label = "DontGenerateBackingField", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:DontGenerateBackingField")]
        public bool? DontGenerateBackingField
        {
            get { return _DontGenerateBackingField; }
            set
            {
                if (value != _DontGenerateBackingField)
                {
                    _DontGenerateBackingField = value;
                    NotifyPropertyChanged("DontGenerateBackingField");
                }
            }
        }
        /// <summary>
        /// Read after View and before the two dependency lists.
        /// </summary>
        protected bool? _DontGenerateBackingField;

        [Field(Label = "DependantProperty", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:DependantProperty")]
        public BindingList<string> DependantProperty
        {
            get { return _DependantProperty; }
            set
            {
                if (value != _DependantProperty)
                {
                    _DependantProperty = value;
                    NotifyPropertyChanged("DependantProperty");
                }
            }
        }
        /// <summary>
        /// Written and read directly before DependsOn, each as its own run of repeated elements.
        /// </summary>
        protected BindingList<string> _DependantProperty = new BindingList<string>();

        [Field(Label = "DependsOn", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:DependsOn")]
        public BindingList<string> DependsOn
        {
            get { return _DependsOn; }
            set
            {
                if (value != _DependsOn)
                {
                    _DependsOn = value;
                    NotifyPropertyChanged("DependsOn");
                }
            }
        }
        /// <summary>
        /// Like the other lists, ToNode turns it into a single child node only when it has items.
        /// </summary>
        protected BindingList<string> _DependsOn = new BindingList<string>();

        [Field(Label = "ReadOnly", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:ReadOnly")]
        public bool? ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                // Only a change from one of null, false or true to another raises the event.
                if (value != _ReadOnly)
                {
                    _ReadOnly = value;
                    NotifyPropertyChanged("ReadOnly");
                }
            }
        }
        /// <summary>
        /// A plain nullable flag despite its name; setting it does not stop the other setters from
        /// changing values.
        /// </summary>
        protected bool? _ReadOnly;

        [Field(Label = "RowsNr", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:RowsNr")]
        public int? RowsNr
        {
            get { return _RowsNr; }
            set
            {
                if (value != _RowsNr)
                {
                    _RowsNr = value;
                    NotifyPropertyChanged("RowsNr");
                }
            }
        }
        /// <summary>
        /// Parsed with XmlConvert.ToInt32, so text with a fraction or outside the Int32 range fails
        /// this field only.
        /// </summary>
        protected int? _RowsNr;

        [Field(Label = "IsComputed", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:IsComputed")]
        public bool? IsComputed
        {
            get { return _IsComputed; }
            set
            {
                if (value != _IsComputed)
                {
                    _IsComputed = value;
                    NotifyPropertyChanged("IsComputed");
                }
            }
        }
        /// <summary>
        /// A nullable flag read between RowsNr and ValueSet.
        /// </summary>
        protected bool? _IsComputed;

        [Field(Label = "ValueSet", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:ValueSet")]
        public string ValueSet
        {
            get { return _ValueSet; }
            set
            {
                if (value != _ValueSet)
                {
                    _ValueSet = value;
                    NotifyPropertyChanged("ValueSet");
                }
            }
        }
        /// <summary>
        /// Kept as given; Deserialize turns an empty element into an empty string.
        /// </summary>
        protected string _ValueSet;

        [Field(Label = "Hidden", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:Hidden")]
        public bool? Hidden
        {
            get { return _Hidden; }
            set
            {
                if (value != _Hidden)
                {
                    _Hidden = value;
                    NotifyPropertyChanged("Hidden");
                }
            }
        }
        /// <summary>
        /// A nullable flag; null and false are stored and reported as distinct values.
        /// </summary>
        protected bool? _Hidden;

        [Field(Label = "Width", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:Width")]
        public int? Width
        {
            get { return _Width; }
            set
            {
                if (value != _Width)
                {
                    _Width = value;
                    NotifyPropertyChanged("Width");
                }
            }
        }
        /// <summary>
        /// No range is enforced here, so zero and negative widths are stored as given.
        /// </summary>
        protected int? _Width;

        [Field(Label = "ColWidth", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:ColWidth")]
        public int? ColWidth
        {
            get { return _ColWidth; }
            set
            {
                if (value != _ColWidth)
                {
                    _ColWidth = value;
                    NotifyPropertyChanged("ColWidth");
                }
            }
        }
        /// <summary>
        /// Separate from Width, and it is read right after Width.
        /// </summary>
        protected int? _ColWidth;

        [Field(Label = "IsReference", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:IsReference")]
        public bool? IsReference
        {
            get { return _IsReference; }
            set
            {
                if (value != _IsReference)
                {
                    _IsReference = value;
                    NotifyPropertyChanged("IsReference");
                }
            }
        }
        /// <summary>
        /// Read as xs:boolean after ColWidth.
        /// </summary>
        protected bool? _IsReference;

        [Field(Label = "BaseClass", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:BaseClass")]
        public string BaseClass
        {
            get { return _BaseClass; }
            set
            {
                if (value != _BaseClass)
                {
                    _BaseClass = value;
                    NotifyPropertyChanged("BaseClass");
                }
            }
        }
        /// <summary>
        /// Only text; nothing here resolves it to a type.
        /// </summary>
        protected string _BaseClass;

        [Field(Label = "Access", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:Access")]
        public int? Access
        {
            get { return _Access; }
            set
            {
                if (value != _Access)
                {
                    _Access = value;
                    NotifyPropertyChanged("Access");
                }
            }
        }
        /// <summary>
        /// An integer, not a flag, so any Int32 value is accepted.
        /// </summary>
        protected int? _Access;

        [Field(Label = "MediaType", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:MediaType")]
        public string MediaType
        {
            get { return _MediaType; }
            set
            {
                if (value != _MediaType)
                {
                    _MediaType = value;
                    NotifyPropertyChanged("MediaType");
                }
            }
        }
        /// <summary>
        /// Stored as given, with no check on its format.
        /// </summary>
        protected string _MediaType;

        [Field(Label = "SqlView", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:SqlView")]
        public string SqlView
        {
            get { return _SqlView; }
            set
            {
                if (value != _SqlView)
                {
                    _SqlView = value;
                    NotifyPropertyChanged("SqlView");
                }
            }
        }
        /// <summary>
        /// Read after MediaType, as plain text.
        /// </summary>
        protected string _SqlView;

        [Field(Label = "IsEnum", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:IsEnum")]
        public bool? IsEnum
        {
            get { return _IsEnum; }
            set
            {
                if (value != _IsEnum)
                {
                    _IsEnum = value;
                    NotifyPropertyChanged("IsEnum");
                }
            }
        }
        /// <summary>
        /// A nullable flag read after SqlView.
        /// </summary>
        protected bool? _IsEnum;

        [Field(Label = "Template", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:Template")]
        public string Template
        {
            get { return _Template; }
            set
            {
                if (value != _Template)
                {
                    _Template = value;
                    NotifyPropertyChanged("Template");
                }
            }
        }
        protected string _Template;

        [Field(Label = "ResolvesTo", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:ResolvesTo")]
        public string ResolvesTo
        {
            get { return _ResolvesTo; }
            set
            {
                if (value != _ResolvesTo)
                {
                    _ResolvesTo = value;
                    NotifyPropertyChanged("ResolvesTo");
                }
            }
        }
        /// <summary>
        /// ResolvesTo, ResolverExpression and KeyExpression are read in this order, one after
        /// another.
        /// </summary>
        protected string _ResolvesTo;

        [Field(Label = "ResolverExpression", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:ResolverExpression")]
        public string ResolverExpression
        {
            get { return _ResolverExpression; }
            set
            {
                if (value != _ResolverExpression)
                {
                    _ResolverExpression = value;
                    NotifyPropertyChanged("ResolverExpression");
                }
            }
        }
        protected string _ResolverExpression;

        [Field(Label = "KeyExpression", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:KeyExpression")]
        public string KeyExpression
        {
            get { return _KeyExpression; }
            set
            {
                if (value != _KeyExpression)
                {
                    _KeyExpression = value;
                    NotifyPropertyChanged("KeyExpression");
                }
            }
        }
        protected string _KeyExpression;

        [Field(Label = "DisplayMember", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:DisplayMember")]
        public string DisplayMember
        {
            get { return _DisplayMember; }
            set
            {
                if (value != _DisplayMember)
                {
                    _DisplayMember = value;
                    NotifyPropertyChanged("DisplayMember");
                }
            }
        }
        /// <summary>
        /// DisplayMember and ValueMember are independent strings, and nothing here checks that they
        /// name anything.
        /// </summary>
        protected string _DisplayMember;

        [Field(Label = "ValueMember", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:ValueMember")]
        public string ValueMember
        {
            get { return _ValueMember; }
            set
            {
                if (value != _ValueMember)
                {
                    _ValueMember = value;
                    NotifyPropertyChanged("ValueMember");
                }
            }
        }
        protected string _ValueMember;

        [Field(Label = "BackLinkName", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:BackLinkName")]
        public string BackLinkName
        {
            get { return _BackLinkName; }
            set
            {
                if (value != _BackLinkName)
                {
                    _BackLinkName = value;
                    NotifyPropertyChanged("BackLinkName");
                }
            }
        }
        /// <summary>
        /// Read after ValueMember and before OrderBy.
        /// </summary>
        protected string _BackLinkName;

        [Field(Label = "OrderBy", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:OrderBy")]
        public string OrderBy
        {
            get { return _OrderBy; }
            set
            {
                if (value != _OrderBy)
                {
                    _OrderBy = value;
                    NotifyPropertyChanged("OrderBy");
                }
            }
        }
        /// <summary>
        /// Kept as text and not parsed here.
        /// </summary>
        protected string _OrderBy;

        [Field(Label = "SingleLabel", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:SingleLabel")]
        public string SingleLabel
        {
            get { return _SingleLabel; }
            set
            {
                if (value != _SingleLabel)
                {
                    _SingleLabel = value;
                    NotifyPropertyChanged("SingleLabel");
                }
            }
        }
        /// <summary>
        /// Also plain text; ToString uses Label, not this field.
        /// </summary>
        protected string _SingleLabel;

        [Field(Label = "IsUnique", Optional = true, NodeUri = "https://belrolix.net/ns:GuiMarkupType:IsUnique")]
        public bool? IsUnique
        {
            get { return _IsUnique; }
            set
            {
                if (value != _IsUnique)
                {
                    _IsUnique = value;
                    NotifyPropertyChanged("IsUnique");
                }
            }
        }
        /// <summary>
        /// Last in the schema order. Serialize writes it last, and Deserialize checks it last
        /// before the skip loop.
        /// </summary>
        protected bool? _IsUnique;

        /// <summary>
        /// XmlSerializer ignores it and it is not mapped to a database column. Serialize,
        /// Deserialize and ToNode here do not touch it either.
        /// </summary>
        [Field(Required = true, Optional = false, NodeUri = "https://belrolix.net/ns:GuiMarkupType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent { get; set; }

        /// <summary>
        /// Writes only the child elements, with no wrapper element. Their order must match the
        /// IsElement sequence in Deserialize, or a document written here will not read back fully.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            // What a null value produces is decided by the WriteElement overload.
            xw.WriteElement(this.Label, "Label", "https://belrolix.net/ns");
            xw.WriteElement(this.ButtonLabel, "ButtonLabel", "https://belrolix.net/ns");
            xw.WriteElement(this.IsPassword, "IsPassword", "https://belrolix.net/ns");
            xw.WriteElement(this.IsFile, "IsFile", "https://belrolix.net/ns");
            xw.WriteElement(this.IsDirectory, "IsDirectory", "https://belrolix.net/ns");
            xw.WriteElement(this.IsCertThumbprint, "IsCertThumbprint", "https://belrolix.net/ns");
            xw.WriteElement(this.Restriction, "Restriction", "https://belrolix.net/ns");
            xw.WriteElement(this.Description, "Description", "https://belrolix.net/ns");
            xw.WriteElement(this.FileFilter, "FileFilter", "https://belrolix.net/ns");
            xw.WriteElement(this.TypeUri, "TypeUri", "https://belrolix.net/ns");
            // The list overload of WriteElement is used for each of the five list properties.
            xw.WriteElement(this.Columns, "Columns", "https://belrolix.net/ns");
            xw.WriteElement(this.Buttons, "Buttons", "https://belrolix.net/ns");
            xw.WriteElement(this.Links, "Links", "https://belrolix.net/ns");
            xw.WriteElement(this.View, "View", "https://belrolix.net/ns");
            // Written in its schema place between View and DependantProperty.
            xw.WriteElement(this.DontGenerateBackingField, "DontGenerateBackingField", "https://belrolix.net/ns");
            xw.WriteElement(this.DependantProperty, "DependantProperty", "https://belrolix.net/ns");
            xw.WriteElement(this.DependsOn, "DependsOn", "https://belrolix.net/ns");
            xw.WriteElement(this.ReadOnly, "ReadOnly", "https://belrolix.net/ns");
            xw.WriteElement(this.RowsNr, "RowsNr", "https://belrolix.net/ns");
            xw.WriteElement(this.IsComputed, "IsComputed", "https://belrolix.net/ns");
            xw.WriteElement(this.ValueSet, "ValueSet", "https://belrolix.net/ns");
            xw.WriteElement(this.Hidden, "Hidden", "https://belrolix.net/ns");
            xw.WriteElement(this.Width, "Width", "https://belrolix.net/ns");
            xw.WriteElement(this.ColWidth, "ColWidth", "https://belrolix.net/ns");
            xw.WriteElement(this.IsReference, "IsReference", "https://belrolix.net/ns");
            xw.WriteElement(this.BaseClass, "BaseClass", "https://belrolix.net/ns");
            // An int? is written here in its slot between BaseClass and MediaType.
            xw.WriteElement(this.Access, "Access", "https://belrolix.net/ns");
            xw.WriteElement(this.MediaType, "MediaType", "https://belrolix.net/ns");
            xw.WriteElement(this.SqlView, "SqlView", "https://belrolix.net/ns");
            xw.WriteElement(this.IsEnum, "IsEnum", "https://belrolix.net/ns");
            xw.WriteElement(this.Template, "Template", "https://belrolix.net/ns");
            xw.WriteElement(this.ResolvesTo, "ResolvesTo", "https://belrolix.net/ns");
            xw.WriteElement(this.ResolverExpression, "ResolverExpression", "https://belrolix.net/ns");
            xw.WriteElement(this.KeyExpression, "KeyExpression", "https://belrolix.net/ns");
            xw.WriteElement(this.DisplayMember, "DisplayMember", "https://belrolix.net/ns");
            xw.WriteElement(this.ValueMember, "ValueMember", "https://belrolix.net/ns");
            xw.WriteElement(this.BackLinkName, "BackLinkName", "https://belrolix.net/ns");
            xw.WriteElement(this.OrderBy, "OrderBy", "https://belrolix.net/ns");
            xw.WriteElement(this.SingleLabel, "SingleLabel", "https://belrolix.net/ns");
            // The final element of the sequence, after SingleLabel.
            xw.WriteElement(this.IsUnique, "IsUnique", "https://belrolix.net/ns");
        }

        /// <summary>
        /// Wraps Serialize in a GuiMarkupType element in the type's namespace. Calling Serialize
        /// alone suits a caller that has already written a start tag.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("GuiMarkupType", "https://belrolix.net/ns");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Children are read in schema order; anything out of order is skipped up to the end tag.
        /// </summary>
        public static GuiMarkupType Deserialize(XmlReaderEx xr) {
            // The reader must be on the GuiMarkupType start tag, and it is left on the node after
            // this element.
            var o = new GuiMarkupType();
            // A self-closing element has no children to read. The else branch only registers the
            // object, so every field stays null and every list stays as constructed.
            if (!xr.IsEmptyElement) {
                // The depth of the start tag, used at the end to skip unread children until the
                // reader is back at this level.
                int d = xr.Depth;
                // Registered before Read, so the recorded start position is the start tag's.
                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first child node.
                xr.Read();
                // Each optional field is checked once, in schema order. A child out of that order
                // is not matched and is passed over by the skip loop at the end.
                if (xr.IsElement("Label", "https://belrolix.net/ns"))
                    xr.Try(() => o.Label = xr.ReadElementContentAsString());
                if (xr.IsElement("ButtonLabel", "https://belrolix.net/ns"))
                    xr.Try(() => o.ButtonLabel = xr.ReadElementContentAsString());
                // Text other than true, false, 1 or 0 is recorded by Try, and the field stays
                // null.
                if (xr.IsElement("IsPassword", "https://belrolix.net/ns"))
                    xr.Try(() => o.IsPassword = xr.ReadElementContentAsBoolean());
                if (xr.IsElement("IsFile", "https://belrolix.net/ns"))
                    xr.Try(() => o.IsFile = xr.ReadElementContentAsBoolean());
                if (xr.IsElement("IsDirectory", "https://belrolix.net/ns"))
                    xr.Try(() => o.IsDirectory = xr.ReadElementContentAsBoolean());
                if (xr.IsElement("IsCertThumbprint", "https://belrolix.net/ns"))
                    xr.Try(() => o.IsCertThumbprint = xr.ReadElementContentAsBoolean());
                if (xr.IsElement("Restriction", "https://belrolix.net/ns"))
                    xr.Try(() => o.Restriction = xr.ReadElementContentAsBoolean());
                // ReadElementContentAsString returns an empty string for an empty element, so an
                // empty Description element gives "" rather than null.
                if (xr.IsElement("Description", "https://belrolix.net/ns"))
                    xr.Try(() => o.Description = xr.ReadElementContentAsString());
                if (xr.IsElement("FileFilter", "https://belrolix.net/ns"))
                    xr.Try(() => o.FileFilter = xr.ReadElementContentAsString());
                if (xr.IsElement("TypeUri", "https://belrolix.net/ns"))
                    xr.Try(() => o.TypeUri = xr.ReadElementContentAsString());
                // A list is read in a loop for as long as the next element has the same name. For
                // example, three Columns elements in a row give a three-item list.
                var l_Columns = new BindingList<string>();
                while (xr.IsElement("Columns", "https://belrolix.net/ns"))
                    l_Columns.Add(xr.ReadElementContentAsString());
                // Assigned even when empty, so in this branch each list becomes a new instance and
                // its setter raises PropertyChanged.
                o.Columns = l_Columns;
                var l_Buttons = new BindingList<string>();
                while (xr.IsElement("Buttons", "https://belrolix.net/ns"))
                    l_Buttons.Add(xr.ReadElementContentAsString());
                o.Buttons = l_Buttons;
                var l_Links = new BindingList<string>();
                while (xr.IsElement("Links", "https://belrolix.net/ns"))
                    l_Links.Add(xr.ReadElementContentAsString());
                o.Links = l_Links;
                // View is checked only after all three list loops, which matches its place in
                // Serialize.
                if (xr.IsElement("View", "https://belrolix.net/ns"))
                    xr.Try(() => o.View = xr.ReadElementContentAsString());
                if (xr.IsElement("DontGenerateBackingField", "https://belrolix.net/ns"))
                    xr.Try(() => o.DontGenerateBackingField = xr.ReadElementContentAsBoolean());
                // The two dependency lists are read back to back, in the same order Serialize
                // writes them.
                var l_DependantProperty = new BindingList<string>();
                while (xr.IsElement("DependantProperty", "https://belrolix.net/ns"))
                    l_DependantProperty.Add(xr.ReadElementContentAsString());
                o.DependantProperty = l_DependantProperty;
                var l_DependsOn = new BindingList<string>();
                while (xr.IsElement("DependsOn", "https://belrolix.net/ns"))
                    l_DependsOn.Add(xr.ReadElementContentAsString());
                o.DependsOn = l_DependsOn;
                // Another single boolean field, read once if present.
                if (xr.IsElement("ReadOnly", "https://belrolix.net/ns"))
                    xr.Try(() => o.ReadOnly = xr.ReadElementContentAsBoolean());
                // XmlConvert.ToInt32 allows surrounding whitespace and a leading sign, so " -3 "
                // gives -3. A value beyond Int32 throws and is recorded by Try.
                if (xr.IsElement("RowsNr", "https://belrolix.net/ns"))
                    xr.Try(() => o.RowsNr = XmlConvert.ToInt32(xr.ReadElementContentAsString()));
                if (xr.IsElement("IsComputed", "https://belrolix.net/ns"))
                    xr.Try(() => o.IsComputed = xr.ReadElementContentAsBoolean());
                if (xr.IsElement("ValueSet", "https://belrolix.net/ns"))
                    xr.Try(() => o.ValueSet = xr.ReadElementContentAsString());
                if (xr.IsElement("Hidden", "https://belrolix.net/ns"))
                    xr.Try(() => o.Hidden = xr.ReadElementContentAsBoolean());
                // Width, ColWidth and Access use the same XmlConvert.ToInt32 path as RowsNr.
                if (xr.IsElement("Width", "https://belrolix.net/ns"))
                    xr.Try(() => o.Width = XmlConvert.ToInt32(xr.ReadElementContentAsString()));
                if (xr.IsElement("ColWidth", "https://belrolix.net/ns"))
                    xr.Try(() => o.ColWidth = XmlConvert.ToInt32(xr.ReadElementContentAsString()));
                if (xr.IsElement("IsReference", "https://belrolix.net/ns"))
                    xr.Try(() => o.IsReference = xr.ReadElementContentAsBoolean());
                // An empty BaseClass element yields "", which ToNode still adds as a child.
                if (xr.IsElement("BaseClass", "https://belrolix.net/ns"))
                    xr.Try(() => o.BaseClass = xr.ReadElementContentAsString());
                if (xr.IsElement("Access", "https://belrolix.net/ns"))
                    xr.Try(() => o.Access = XmlConvert.ToInt32(xr.ReadElementContentAsString()));
                if (xr.IsElement("MediaType", "https://belrolix.net/ns"))
                    xr.Try(() => o.MediaType = xr.ReadElementContentAsString());
                if (xr.IsElement("SqlView", "https://belrolix.net/ns"))
                    xr.Try(() => o.SqlView = xr.ReadElementContentAsString());
                if (xr.IsElement("IsEnum", "https://belrolix.net/ns"))
                    xr.Try(() => o.IsEnum = xr.ReadElementContentAsBoolean());
                if (xr.IsElement("Template", "https://belrolix.net/ns"))
                    xr.Try(() => o.Template = xr.ReadElementContentAsString());
                if (xr.IsElement("ResolvesTo", "https://belrolix.net/ns"))
                    xr.Try(() => o.ResolvesTo = xr.ReadElementContentAsString());
                if (xr.IsElement("ResolverExpression", "https://belrolix.net/ns"))
                    xr.Try(() => o.ResolverExpression = xr.ReadElementContentAsString());
                if (xr.IsElement("KeyExpression", "https://belrolix.net/ns"))
                    xr.Try(() => o.KeyExpression = xr.ReadElementContentAsString());
                if (xr.IsElement("DisplayMember", "https://belrolix.net/ns"))
                    xr.Try(() => o.DisplayMember = xr.ReadElementContentAsString());
                if (xr.IsElement("ValueMember", "https://belrolix.net/ns"))
                    xr.Try(() => o.ValueMember = xr.ReadElementContentAsString());
                if (xr.IsElement("BackLinkName", "https://belrolix.net/ns"))
                    xr.Try(() => o.BackLinkName = xr.ReadElementContentAsString());
                if (xr.IsElement("OrderBy", "https://belrolix.net/ns"))
                    xr.Try(() => o.OrderBy = xr.ReadElementContentAsString());
                if (xr.IsElement("SingleLabel", "https://belrolix.net/ns"))
                    xr.Try(() => o.SingleLabel = xr.ReadElementContentAsString());
                // The last field check; whatever follows is left to the skip loop.
                if (xr.IsElement("IsUnique", "https://belrolix.net/ns"))
                    xr.Try(() => o.IsUnique = xr.ReadElementContentAsBoolean());
                // If the reader is not yet on this element's end tag, some children were unread or
                // unknown. Reading continues until the depth is back to d, which is the end tag;
                // for example, an unknown child at depth d+1 is passed over with all its content.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != d) ;
            } else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing tag, so the caller sees the next
            // sibling.
            xr.Read();
            // Called after that Read, so the recorded end position lies past this element.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Namespace, local name and node type must all match exactly, and the document's prefix
        /// plays no part.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// The context is reached only from the outermost call, not from a derived type's Validate,
        /// so the object is handed over once with the given path and anonymous flag.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // OnBeforeValidate always comes before Validate on the context, with the same
            // arguments.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public override string ToString() {
            // Joins Label and Description with ", " and skips any that are null or empty. Label
            // "Name" with no Description gives "Name", and both empty give "".
            return new[] { Label ?? "", Description ?? "" }.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// A node already mapped for this object in ctx is returned as it is, so an object reached
        /// twice yields one Node. Otherwise each set field becomes a child node and the result is
        /// registered with ctx.
        /// </summary>
        public Node ToNode(Node _n = null, INodeMap ctx = null) {
            // Without a context a fresh one is made, so the cache lasts only for this call.
            if (ctx == null) ctx = new MappingContextBase();
            Node res;
            // This lookup comes before any children are added, so a cached node is never filled a
            // second time.
            if (ctx.TryGetNode(this, out res)) return res;
            // A node passed in by the caller receives the children; otherwise a new node named
            // after the type is made.
            if (_n == null) _n = new Node { Name = "GuiMarkupType" };
            // Value holds the text form ("" + value), ValueObj the typed value, and MinOccurs 0
            // with MaxOccurs 1 mark an optional single field.
            if (this.Label != null) _n.Add(new Node { Name = "Label", Label = "Label", Value = "" + this.Label, ValueObj = this.Label, MinOccurs = 0, MaxOccurs = 1 });
            if (this.ButtonLabel != null) _n.Add(new Node { Name = "ButtonLabel", Label = "ButtonLabel", Value = "" + this.ButtonLabel, ValueObj = this.ButtonLabel, MinOccurs = 0, MaxOccurs = 1 });
            // For bool? the text comes from Boolean.ToString, so true shows as "True", not the XML
            // "true".
            if (this.IsPassword != null) _n.Add(new Node { Name = "IsPassword", Label = "IsPassword", Value = "" + this.IsPassword, ValueObj = this.IsPassword, MinOccurs = 0, MaxOccurs = 1 });
            if (this.IsFile != null) _n.Add(new Node { Name = "IsFile", Label = "IsFile", Value = "" + this.IsFile, ValueObj = this.IsFile, MinOccurs = 0, MaxOccurs = 1 });
            if (this.IsDirectory != null) _n.Add(new Node { Name = "IsDirectory", Label = "IsDirectory", Value = "" + this.IsDirectory, ValueObj = this.IsDirectory, MinOccurs = 0, MaxOccurs = 1 });
            if (this.IsCertThumbprint != null) _n.Add(new Node { Name = "IsCertThumbprint", Label = "IsCertThumbprint", Value = "" + this.IsCertThumbprint, ValueObj = this.IsCertThumbprint, MinOccurs = 0, MaxOccurs = 1 });
            if (this.Restriction != null) _n.Add(new Node { Name = "Restriction", Label = "Restriction", Value = "" + this.Restriction, ValueObj = this.Restriction, MinOccurs = 0, MaxOccurs = 1 });
            if (this.Description != null) _n.Add(new Node { Name = "Description", Label = "Description", Value = "" + this.Description, ValueObj = this.Description, MinOccurs = 0, MaxOccurs = 1 });
            if (this.FileFilter != null) _n.Add(new Node { Name = "FileFilter", Label = "FileFilter", Value = "" + this.FileFilter, ValueObj = this.FileFilter, MinOccurs = 0, MaxOccurs = 1 });
            if (this.TypeUri != null) _n.Add(new Node { Name = "TypeUri", Label = "TypeUri", Value = "" + this.TypeUri, ValueObj = this.TypeUri, MinOccurs = 0, MaxOccurs = 1 });
            // A list becomes one child whose Value joins the items with ", ", so items A and B
            // give "A, B". An empty list adds no child, and MaxOccurs int.MaxValue marks the field
            // as repeatable.
            if (this.Columns != null && this.Columns.Any()) _n.Add(new Node { Name = "Columns", Label = "Columns", Value = this.Columns.Join(", "), ValueObj = this.Columns, MinOccurs = 0, MaxOccurs = int.MaxValue });
            if (this.Buttons != null && this.Buttons.Any()) _n.Add(new Node { Name = "Buttons", Label = "Buttons", Value = this.Buttons.Join(", "), ValueObj = this.Buttons, MinOccurs = 0, MaxOccurs = int.MaxValue });
            if (this.Links != null && this.Links.Any()) _n.Add(new Node { Name = "Links", Label = "Links", Value = this.Links.Join(", "), ValueObj = this.Links, MinOccurs = 0, MaxOccurs = int.MaxValue });
            if (this.View != null) _n.Add(new Node { Name = "View", Label = "View", Value = "" + this.View, ValueObj = this.View, MinOccurs = 0, MaxOccurs = 1 });
            if (this.DontGenerateBackingField != null) _n.Add(new Node { Name = "DontGenerateBackingField", Label = "DontGenerateBackingField", Value = "" + this.DontGenerateBackingField, ValueObj = this.DontGenerateBackingField, MinOccurs = 0, MaxOccurs = 1 });
            if (this.DependantProperty != null && this.DependantProperty.Any()) _n.Add(new Node { Name = "DependantProperty", Label = "DependantProperty", Value = this.DependantProperty.Join(", "), ValueObj = this.DependantProperty, MinOccurs = 0, MaxOccurs = int.MaxValue });
            if (this.DependsOn != null && this.DependsOn.Any()) _n.Add(new Node { Name = "DependsOn", Label = "DependsOn", Value = this.DependsOn.Join(", "), ValueObj = this.DependsOn, MinOccurs = 0, MaxOccurs = int.MaxValue });
            if (this.ReadOnly != null) _n.Add(new Node { Name = "ReadOnly", Label = "ReadOnly", Value = "" + this.ReadOnly, ValueObj = this.ReadOnly, MinOccurs = 0, MaxOccurs = 1 });
            // An int? is added only when it has a value, so an unset RowsNr leaves no child.
            if (this.RowsNr != null) _n.Add(new Node { Name = "RowsNr", Label = "RowsNr", Value = "" + this.RowsNr, ValueObj = this.RowsNr, MinOccurs = 0, MaxOccurs = 1 });
            if (this.IsComputed != null) _n.Add(new Node { Name = "IsComputed", Label = "IsComputed", Value = "" + this.IsComputed, ValueObj = this.IsComputed, MinOccurs = 0, MaxOccurs = 1 });
            if (this.ValueSet != null) _n.Add(new Node { Name = "ValueSet", Label = "ValueSet", Value = "" + this.ValueSet, ValueObj = this.ValueSet, MinOccurs = 0, MaxOccurs = 1 });
            if (this.Hidden != null) _n.Add(new Node { Name = "Hidden", Label = "Hidden", Value = "" + this.Hidden, ValueObj = this.Hidden, MinOccurs = 0, MaxOccurs = 1 });
            if (this.Width != null) _n.Add(new Node { Name = "Width", Label = "Width", Value = "" + this.Width, ValueObj = this.Width, MinOccurs = 0, MaxOccurs = 1 });
            if (this.ColWidth != null) _n.Add(new Node { Name = "ColWidth", Label = "ColWidth", Value = "" + this.ColWidth, ValueObj = this.ColWidth, MinOccurs = 0, MaxOccurs = 1 });
            if (this.IsReference != null) _n.Add(new Node { Name = "IsReference", Label = "IsReference", Value = "" + this.IsReference, ValueObj = this.IsReference, MinOccurs = 0, MaxOccurs = 1 });
            // Only null is skipped here, so an empty BaseClass still gets a child with Value "".
            if (this.BaseClass != null) _n.Add(new Node { Name = "BaseClass", Label = "BaseClass", Value = "" + this.BaseClass, ValueObj = this.BaseClass, MinOccurs = 0, MaxOccurs = 1 });
            if (this.Access != null) _n.Add(new Node { Name = "Access", Label = "Access", Value = "" + this.Access, ValueObj = this.Access, MinOccurs = 0, MaxOccurs = 1 });
            if (this.MediaType != null) _n.Add(new Node { Name = "MediaType", Label = "MediaType", Value = "" + this.MediaType, ValueObj = this.MediaType, MinOccurs = 0, MaxOccurs = 1 });
            if (this.SqlView != null) _n.Add(new Node { Name = "SqlView", Label = "SqlView", Value = "" + this.SqlView, ValueObj = this.SqlView, MinOccurs = 0, MaxOccurs = 1 });
            if (this.IsEnum != null) _n.Add(new Node { Name = "IsEnum", Label = "IsEnum", Value = "" + this.IsEnum, ValueObj = this.IsEnum, MinOccurs = 0, MaxOccurs = 1 });
            if (this.Template != null) _n.Add(new Node { Name = "Template", Label = "Template", Value = "" + this.Template, ValueObj = this.Template, MinOccurs = 0, MaxOccurs = 1 });
            if (this.ResolvesTo != null) _n.Add(new Node { Name = "ResolvesTo", Label = "ResolvesTo", Value = "" + this.ResolvesTo, ValueObj = this.ResolvesTo, MinOccurs = 0, MaxOccurs = 1 });
            if (this.ResolverExpression != null) _n.Add(new Node { Name = "ResolverExpression", Label = "ResolverExpression", Value = "" + this.ResolverExpression, ValueObj = this.ResolverExpression, MinOccurs = 0, MaxOccurs = 1 });
            if (this.KeyExpression != null) _n.Add(new Node { Name = "KeyExpression", Label = "KeyExpression", Value = "" + this.KeyExpression, ValueObj = this.KeyExpression, MinOccurs = 0, MaxOccurs = 1 });
            if (this.DisplayMember != null) _n.Add(new Node { Name = "DisplayMember", Label = "DisplayMember", Value = "" + this.DisplayMember, ValueObj = this.DisplayMember, MinOccurs = 0, MaxOccurs = 1 });
            if (this.ValueMember != null) _n.Add(new Node { Name = "ValueMember", Label = "ValueMember", Value = "" + this.ValueMember, ValueObj = this.ValueMember, MinOccurs = 0, MaxOccurs = 1 });
            if (this.BackLinkName != null) _n.Add(new Node { Name = "BackLinkName", Label = "BackLinkName", Value = "" + this.BackLinkName, ValueObj = this.BackLinkName, MinOccurs = 0, MaxOccurs = 1 });
            if (this.OrderBy != null) _n.Add(new Node { Name = "OrderBy", Label = "OrderBy", Value = "" + this.OrderBy, ValueObj = this.OrderBy, MinOccurs = 0, MaxOccurs = 1 });
            if (this.SingleLabel != null) _n.Add(new Node { Name = "SingleLabel", Label = "SingleLabel", Value = "" + this.SingleLabel, ValueObj = this.SingleLabel, MinOccurs = 0, MaxOccurs = 1 });
            // The last child, matching the end of the Serialize order.
            if (this.IsUnique != null) _n.Add(new Node { Name = "IsUnique", Label = "IsUnique", Value = "" + this.IsUnique, ValueObj = this.IsUnique, MinOccurs = 0, MaxOccurs = 1 });
            // Points the node back at this object so that the tree can be mapped back to it.
            _n.ValueObj = this;
            // The node is registered under this object in ctx, and whatever AddNode returns is
            // passed back to the caller.
            return ctx.AddNode(this, _n);
        }
    }
}
