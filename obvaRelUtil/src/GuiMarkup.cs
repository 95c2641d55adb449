using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace obvaRel.Util
{
    /// <summary>
    /// Annotation used to assign metadata to the IZM interface elements
    /// </summary>
    public class GuiMarkup : Attribute
    {
        /// <summary>
        /// Label used to define control/property labels in forms and lists
        /// </summary>
        [Field(Optional = true)]
        public string Label { get; set; }
        /// <summary>
        /// Label describing the applied action on push button
        /// </summary>
        [Field(Optional = true)]
        public string ButtonLabel { get; set; }
        /// <summary>
        /// Flag used to mask the less-confidential data
        /// </summary>
        [Field(Optional = true, Default = "false")]
        public bool IsPassword { get; set; }
        /// <summary>
        /// Flag used to place a push button right to the element allowing the
        /// user to browse a filesystem
        /// </summary>
        [Field(Optional = true, Default = "false")]
        public bool IsFile { get; set; }
        /// <summary>
        /// Flag used to place a push button right to the element allowing the
        /// user to browse a filesystem for a folder
        /// </summary>
        [Field(Optional = true, Default = "false")]
        public bool IsDirectory { get; set; }
        /// <summary>
        /// Flag used to place a push button right to the element allowing the
        /// user to browse a certificate store and select a certificate
        /// </summary>
        [Field(Optional = true, Default = "false")]
        public bool IsCertThumbprint { get; set; }
        /// <summary>
        /// Assignment of an element to a restriction group, allowing
        /// simplified generation of filters
        /// </summary>
        [Field(Optional=true, Default="false")]
        public bool Restriction { get; set; }
        /// <summary>
        /// A label that appears as a hint in a control
        /// </summary>
        [Field(Optional = true)]
        public string Description { get; set; }
        /// <summary>
        /// A file system mask if the control is used to select a file
        /// </summary>
        [Field(Optional = true)]
        public string FileFilter { get; set; }
        /// <summary>
        /// URI assigned to the type of value to be displayed or selected
        /// </summary>
        [Field(Optional = true)]
        public string TypeUri { get; set; }
        /// <summary>
        /// URI identifiers of columns to be expanded, e.g. AddressUri and
        /// their mask (e.g. {0} {1}) to be used to render the value as a string
        /// </summary>
        [Field(Optional = true)]
        public string[] Columns { get; set; }
        /// <summary>
        /// List of "methods" callable to the given form and presented in the
        /// UI to be operated by the end user
        /// </summary>
        [Field(Optional = true)]
        public string[] Buttons { get; set; }
        /// <summary>
        /// List of additional "methods" callable to the given form and presented in the
        /// UI to be operated by the end user
        /// </summary>
        [Field(Optional = true)]
        public string[] Links { get; set; }
        /// <summary>
        /// Composition of UI elements specified in the UcView type
        /// Allowed values are: Button, Link, ButtonRadio, Nested.
        /// </summary>
        [Field(Optional = true, Enumeration = new[] { "Button", "Link", "ButtonRadio", "Nested" }, Description="Use values of UcView.")]
        public string View { get; set; }
        /// <summary>
        /// Dont generate a backing field / nested model
        /// </summary>
        [Field(Optional = true, Default = "false")]
        public bool DontGenerateBackingField { get; set; }
        /// <summary>
        /// In case the current property requires another element from the
        /// same model to be set before, a set of property names can be
        /// defined here
        /// </summary>
        [Field(Optional = true)]
        public string[] DependantProperty { get; set; }
        /// <summary>
        /// In case the current property requires other properties from other
        /// states to be set before, a set of relative property paths can be defined here
        /// </summary>
        [Field(Optional = true)]
        public string[] DependsOn { get; set; }
        /// <summary>
        /// Defines whether the value is read-only
        /// </summary>
        [Field(Optional = true, Default = "false")]
        public bool ReadOnly { get; set; }
        /// <summary>
        /// The number of rows that should appear as a hint to the user
        /// (e.g. for a text area)
        /// </summary>
        [Field(Optional = true, Default = "0")]
        public int RowsNr { get; set; }
        /// <summary>
        /// Defines whether the field is computed by a stored procedure
        /// (e.g. computed counter representing the number of attachments in a note)
        /// </summary>
        [Field(Optional = true, Default = "false")]
        public bool IsComputed { get; set; }
        /// <summary>
        /// Explicit definition of possible values
        /// </summary>
        [Field(Optional = true)]
        public string ValueSet { get; set; }
        /// <summary>
        /// Defines whether to show the field on client's GUI
        /// </summary>
        [Field(Optional = true)]
        public bool Hidden { get; set; }
        /// <summary>
        /// Hint for control width, expressed in chars
        /// </summary>
        [Field(Optional = true)]
        public int Width { get; set; }
        /// <summary>
        /// Hint for table column width, expressed in chars
        /// </summary>
        [Field(Optional = true)]
        public int ColWidth { get; set; }
        /// <summary>
        /// Indicates whether the backing field is a reference to another
        /// element (e.g. in DTK it is necessary to indicate OID's type -
        /// whether it is an ID of a new instance, of an existing resource,
        /// or of an existing resource to be changed.
        /// </summary>
        [Field(Optional = true, Default = "false")]
        public bool IsReference { get; set; }
        /// <summary>
        /// Defines a data type of the field.
        /// </summary>
        [Field(Optional = true)]
        public string BaseClass { get; set; }
        /// <summary>
        /// Unix-styled access rights, currently used only in OWS
        /// </summary>
        [Field(Optional = true)]
        public int Access { get; set; }
        /// <summary>
        /// valid media types as defined http://www.w3.org/TR/html401/
        /// </summary>
        [Field(Optional = true)]
        public string MediaType { get; set; }
        /// <summary>
        /// Query definition or IQL statement
        /// </summary>
        [Field(Optional = true, MaxLength = 10000)]
        public string SqlView { get; set; }
        /// <summary>
        /// Indicates whether the given class is an enumeration. This annotation is
        /// used only for references
        /// </summary>
        [Field(Optional = true)]
        public bool IsEnum { get; set; }
        /// <summary>
        /// Template that is used to render a widget/property value or a UI element
        /// </summary>
        [Field(Optional = true, MaxLength = 10000)]
        public string Template { get; set; }
        /// <summary>
        /// A type name or an URI pattern as can be found between '<>' characters
        /// </summary>
        [Field(Optional=true)]
        public string ResolvesTo {get;set;}
        /// <summary>
        /// An expression tree defining iql filter, that is sent to the
        /// data provider to resolve widget items
        /// </summary>
        [Field(Optional = true)]
        public string ResolverExpression {get;set;}
        /// <summary>
        /// An expression tree defining the key
        /// </summary>
        [Field(Optional = true)]
        public string KeyExpression {get;set;}
        /// <summary>
        /// When a widget resolves to a collection of resources, this source's value
        /// is displayed. It is evaluated together with the referenced template.
        /// </summary>
        [Field(Optional = true)]
        public string DisplayMember {get;set;}
        /// <summary>
        /// When a widget resolves to a collection of resources, this source's value
        /// is used as a value attribute
        /// </summary>
        [Field(Optional=true)]
        public string ValueMember { get; set; }
        /// <summary>
        /// Backlink name, when known
        /// </summary>
        [Field(Optional = true)]
        public string BackLinkName { get; set; }
        /// <summary>
        /// Order by expression
        /// </summary>
        [Field(Optional = true)]
        public string OrderBy { get; set; }
        /// <summary>
        /// Label for only one item of the type
        /// </summary>
        [Field(Optional = true)]
        public string SingleLabel { get; set; }
        /// <summary>
        /// The property is unique for all instances.
        /// </summary>
        [Field(Optional = true)]
        public bool IsUnique { get; set; }
    }
}
