/*
 * Holds one node of a tree that mixes XML Schema structure with the structure of generated C#
 * code, such as namespaces, classes, fields, statements and metadata. The kind of node is the
 * CSharpNodeType flag value. Each node links to its Parent, to its type through TypeNode and
 * BaseTypeNode, and to GUI markup kept in AppInfo. Most properties are computed on each read by
 * walking these links, for example the inherited field lists, type names and XML namespaces, so
 * results change as soon as the tree is edited. Static traversal helpers and path lookups walk
 * children, field types and copies, and use visited sets to guard against cycles.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Numerics;
using System.Text.RegularExpressions;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd.https___belrolix_net_ns;
using GuiMarkup = obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup;

namespace obvaRel.Xsd
{
	/// <summary>
	/// Occurrence counts, labels, descriptions and lengths are stored as child nodes whose
	/// CSharpNodeType is Attribute. These are separate from XML attributes, which are recognised by
	/// an XmlTypeString of "attribute". Most filters below depend on this split.
	/// </summary>
	public class Node : IValidatable
	{
		public delegate void Visitor(Node n);
		public delegate bool Predicate(Node n);
		public string[] RulexDoc = null;
		/// <summary>
		/// The IsFkFor and HasFk setters keep these two fields paired. Assigning a field directly
		/// updates only one side of the pair.
		/// </summary>
		public Node _IsFkFor = null;
		public Node _HasFk = null;
		public Node IsPlaceholderFor = null;
		public Node HasPlaceholder = null;
		public Node Bundle;
		public Node Mapper;
		public Node ParentBundle;
		
		bool _isKey;
		public bool IsKey
		{
			get { return _isKey; }
			set { _isKey = value; }
		}
		
		Node _model;
		
		Node _modelProperty;
		
		bool _allowUnexpectedAttributes;
		
		private BindingList<XMLSchema.http___www_w3_org_2001_XMLSchema.facets_group> _facets;
		
		
		/// <summary>
		/// Adds a new InheritanceModifier child each time it is called, so calling it twice leaves
		/// two "abstract" children.
		/// </summary>
		public void MarkAsAbstract()
		{
			Add(CSharpNodeType.InheritanceModifier).Value = "abstract";
		}
		/// <summary>
		/// Searches depth-first through the types of all non-reference fields, including inherited
		/// ones. For example, if A has a field of type B and B has a field of type C, then
		/// A.ContainsTypeNode(C) is true; if B's field is a reference, it is false. The visited set
		/// makes each type be searched once per call and ends cycles with false.
		/// </summary>
		public bool ContainsTypeNode(Node resource, HashSet<Node> visited = null)
		{
			if (visited == null)
				visited = new HashSet<Node>();
			if (!visited.Add(this))
				return false;
			if (this == resource)
				return true;
			
			var fields = AllClassFields.Where(x => x.TypeNode != null && !x.IsReference).ToArray();
			foreach (var field in fields)
			{
				if (field.TypeNode.ContainsTypeNode(resource, visited))
					return true;
			}
			return false;
		}
		/// <summary>
		/// Climbs from this type towards an enclosing type. At each step it prefers an explicit
		/// parent-pointer field of the current type, and otherwise uses a containing type in the
		/// same Parent. It stops when it finds no further step or when it reaches root. It returns
		/// the last type it reached, or null if the first step finds nothing. Example: Line has a
		/// parent-pointer field of type Order, and Order has neither pointer nor candidate; the
		/// result is Order.
		/// </summary>
		public Node GetRootParent(Node root)
		{
			Node parent = this;
			Node parentBefore = null;
			while (true)
			{
				// SingleOrDefault throws if the current type declares more than one field flagged
				// IsPointerToParent.
				Node pointer = parent.AllCurrentClassFields.SingleOrDefault(o =>	o.IsPointerToParent);
				if (pointer != null)
					parent = pointer.TypeNode;
				else if (TypesContainingElementOfThisType.Count > 0)
				{
					// A containing type qualifies only if it shares this node's Parent and none of
					// its fields of the current type is a parent pointer or a reference.
					var parentCandidate = parent.TypesContainingElementOfThisType.FirstOrDefault(o => o.Parent == Parent && o.AllClassFields.All(x => x.TypeNode != parent || (!x.IsPointerToParent && !x.IsReference)));
					if (parentCandidate != null)
						parent = parentCandidate;
					else
						break;
				}
				else
				{
					break;
				}
				// The step is recorded before the root check, so root itself can be the returned
				// value.
				parentBefore = parent;
				if (parentBefore == root)
				{
					break;
				}
			}
			return parentBefore;
		}
		public string[] Columns
		{
			// Column lists resolve in order: own markup, then the matching child of the parent's
			// model (for field-like nodes), then this node's own model. The first non-empty source
			// wins, and null means none was found.
			get
			{
				if (GuiMarkup != null && GuiMarkup.Columns.Any())
					return GuiMarkup.Columns.ToArray();
			
				if (IsFieldLike && ModelChild != null)
					return ModelChild.Columns;
				
				if (Model != null)
					return Model.Columns;
				
				return null;
			}
		}
		public Node NameNode
		{
			get
			{
				// AllMembers includes members of base types, so a "Name" member in both a type and
				// its base makes SingleOrDefault throw.
				return AllMembers.SingleOrDefault(o => o.Name == "Name");
			}
		}
		public bool IsIgnored
		{
			get
			{
				// Buttons and nodes whose names contain these marker fragments are treated as
				// ignored. The test is a substring match, so "X__ParentY" also counts.
				return IsButton || Name.Contains("__References") || Name.Contains("__Parent") || Name.Contains("_RefResolver") || Name.Contains("_ValueSet");
			}
		}
		public Node IsFkFor
		{
			get
			{
				return _IsFkFor;
			}
			// Also writes the reverse pointer on value, so value must not be null.
			set
			{
				_IsFkFor = value;
				value._HasFk = this;
			}
		}
		public Node HasFk
		{
			get
			{
				return _HasFk;
			}
			set
			{
				_HasFk = value;
				value._IsFkFor = this;
			}
		}
		public string SqlViewOf
		{
			// When a model exists, only the model's markup is consulted, even if it has no markup
			// and this node does. The first DependsOn entry is returned with its first character
			// upper-cased, e.g. "orders" becomes "Orders".
			get
			{
				string SqlViewOf = null;
				if (Model != null)
				{
					if (Model.GuiMarkup != null)
					{
						SqlViewOf = Model.GuiMarkup.DependsOn.FirstOrDefault();
					}
				}	
				else if (GuiMarkup != null)
				{
					SqlViewOf = GuiMarkup.DependsOn.FirstOrDefault();
				}
				if (SqlViewOf != null)
					SqlViewOf = StringUtil.FirstCharUpperCase(SqlViewOf);
				return SqlViewOf;
			}
		}
		public string BackLinkName
		{
			// Reads Parent.Model, so Parent must be set. The matching child of the parent's model
			// takes priority, then the model's markup, then this node's own markup.
			get
			{
				string BackLinkName = null;
				if (Parent.Model != null)
				{
					if (ModelChild != null)
					{
						BackLinkName = ModelChild.BackLinkName;
					}
				}	
				if (BackLinkName == null)
				{
					if (Model != null)
					{
						if (Model.GuiMarkup != null)
							BackLinkName = Model.GuiMarkup.BackLinkName;
					}
					else if (GuiMarkup != null)
						BackLinkName = GuiMarkup.BackLinkName;
				}
				return BackLinkName;
			}
		}
		public bool IsBackLink
		{
			// True on a node that was assigned as another node's BackLink, because that setter
			// fills in this node's ForwardLink.
			get
			{
				return ForwardLink != null;
			}	
		}
		
		Node _backLink = null;
		public Node BackLink
		{
			get
			{
				return _backLink;
			}
			// Both setters write the partner's opposite field, so the pair stays consistent
			// whichever side is assigned. value must not be null.
			set
			{
				_backLink = value;
				value._forwardLink = this;
			}
		}
		
		Node _forwardLink = null;
		public Node ForwardLink
		{
			get
			{
				return _forwardLink;
			}
			set
			{
				_forwardLink = value;
				value._backLink = this;
			}
		}
		public bool IsPointerToParent = false;
		public bool IsImplicitPointerToParent = false;
		public string PrevVerionCSharpNamespace;
		public string CSharpNamespace;
		/// <summary>
		/// Position among repeated siblings. NameAndIndex and AddObjectToPath print it plus one,
		/// while PathWithIndex prints it as stored.
		/// </summary>
		public int? Index;
		
		public Node Model
		{
			get{ return _model; }
			set{ _model = value; }
		}
		
		public Node ModelProperty
		{
			get{ return _modelProperty; }
			set{ _modelProperty = value; }
		}
		
		public bool AllowUnexpectedAttributes
		{
			get{ return _allowUnexpectedAttributes; }
			set{ _allowUnexpectedAttributes = value; }
		}
		
		/// <summary>
		/// "." returns the object value of this node itself. Any other path goes through
		/// GetChildNodeEx and returns the string Value of the found node. An unresolved path gives
		/// false and null.
		/// </summary>
		public bool TryGetValueByPath(string path, out object value)
		{
			if (path == ".")
			{
				value = ValueObj;
				return true;
			}
			var node = GetChildNodeEx(path);	
			if (node != null)
			{
				value = node.Value;
				return true;
			}
			value = null;
			return false;
		}
		public bool IsReference
		{
			// A node that has a ValueSet in its markup counts as a reference even when IsReference
			// is not set.
			get
			{
				return GuiMarkup != null && (GuiMarkup.ValueSet != null || (GuiMarkup.IsReference ?? false));
			}
			// Creates markup when none exists. The new markup is then the only GuiMarkup in
			// AppInfo, so the getter returns the instance that is modified on the next line.
			set
			{
				if (GuiMarkup == null)
					GuiMarkup = new GuiMarkup();
				GuiMarkup.IsReference = value;
			}
		}
		public bool IsHidden
		{
			get
			{
				return	GuiMarkup != null &&  (GuiMarkup.Hidden ?? false);
			}
			set
			{
				if (GuiMarkup == null)
					GuiMarkup = new GuiMarkup();
				GuiMarkup.Hidden = value;
			}
		}
		public bool IsComputed_GM
		{
			get
			{
				return GuiMarkup != null && (GuiMarkup.IsComputed ?? false);
			}
		}	
		bool _isComputed;
		public bool IsComputed
		{
			// A node is computed when it is explicitly flagged or when its markup lists any
			// DependsOn entries.
			get
			{
				return _isComputed || DependsOn.Any();
			}
			set
			{
				_isComputed = value;
			}
		}
		public string[] DependsOn
		{
			// Returns a fresh array on every read, so changes to the result do not reach the
			// markup. It is empty rather than null when there is no markup.
			get
			{
				if (GuiMarkup != null && GuiMarkup.DependsOn != null)
					return GuiMarkup.DependsOn.ToArray();
				return new string[]{};
			}	
		}
		public string[] DependantProperties
		{
			get
			{
				if (GuiMarkup != null && GuiMarkup.DependantProperty != null)
					return GuiMarkup.DependantProperty.ToArray();
				return new string[]{};
			}	
		}
		/// <summary>
		/// Replaces the first child whose name equals the new node's name exactly, and re-parents
		/// the new node. If no child matches, the node is appended. The replaced node keeps its old
		/// Parent value.
		/// </summary>
		public void ReplaceOrAppendChild(Node n)
		{
			for (int i = 0; i < ChildNodes.Count; i++) 
			{
				if (n.Name == ChildNodes[i].Name)
				{
					ChildNodes[i] = n;
					n.Parent = this;
					return;
				}
			}
			Add(n);
		}
		public bool IsTextArea
		{
			get
			{
				// A MaxLength above 500 makes a text area, so 501 qualifies and 500 does not.
				// Without a length, the parent model's matching child decides.
				return (MaxLength ?? 0) > 500 || (ModelChild != null && ModelChild.IsTextArea);
			}
		}
		public string View_GM
		{
			get
			{
				// Own markup wins. Otherwise the lookup continues through the matching child of
				// the parent's model, which needs Parent to be set.
				if (GuiMarkup != null && GuiMarkup.View != null)
					return GuiMarkup.View;
				else if (ModelChild != null)
					return ModelChild.View_GM;
				return null;
			}
		}
		public string ValueSetXPath
		{
			get
			{
				if (GuiMarkup != null && GuiMarkup.ValueSet != null)
					return GuiMarkup.ValueSet;
				else if (ModelChild != null)
					return ModelChild.ValueSetXPath;
				return null;
			}
		}
		public ValueSet ValueSet;
		public BindingList<XMLSchema.http___www_w3_org_2001_XMLSchema.facets_group> Facets
		{
			get{ return _facets; }
			set{ _facets = value; }
		}
		public string GuiMarkupLabel
		{
			get
			{
				return GuiMarkup != null && !string.IsNullOrEmpty(GuiMarkup.Label) ? GuiMarkup.Label : null;
			}
			set
			{
				if (GuiMarkup == null)
					GuiMarkup = new GuiMarkup();
				GuiMarkup.Label = value;
			}
		}
		public string GuiMarkupSingleLabel
		{
			get
			{
				return GuiMarkup != null && !string.IsNullOrEmpty(GuiMarkup.SingleLabel) ? GuiMarkup.SingleLabel : null;
			}
			set
			{
				if (GuiMarkup == null)
					GuiMarkup = new GuiMarkup();
				GuiMarkup.SingleLabel = value;
			}
		}
		public string GuiMarkupDescription
		{
			get
			{
				return GuiMarkup != null && !string.IsNullOrEmpty(GuiMarkup.Description) ? GuiMarkup.Description : null;
			}
			set
			{
				if (GuiMarkup == null)
					GuiMarkup = new GuiMarkup();
				GuiMarkup.Description = value;
			}
		}	
		public string GuiMarkupLabelOrName
		{
			get{
				return GuiMarkupLabel ?? Name;
			}
		}
		public GuiMarkup GuiMarkup
		{
			// Returns the first GuiMarkup found in AppInfo, or null when AppInfo is unset or holds
			// none.
			get
			{
				if (AppInfo == null)
					return null;
				var result = AppInfo.FirstOrDefault(o => o is GuiMarkup) as GuiMarkup;
				return result;
			}
			set
			{
				// Union appends the value and drops it if that same instance is already present.
				// Other AppInfo entries are kept.
				if (AppInfo == null)
					AppInfo = new object[]{};
				AppInfo = AppInfo.Union(new object[]{value}).ToArray();
			}
		}
		public object[] AppInfo;
		public Node ResolverProperty;
		public Node ValueSetProperty;
		public Node KeyProperty;
		
		
		
		/// <summary>
		/// Resolves a chain of names step by step, each step searching the field found before. For
		/// example ["Address","City"] finds Address on this node, then City on Address's type. The
		/// result is null as soon as any step fails.
		/// </summary>
		public Node FindField(string[] fieldNames)
		{
			Node n = null;
			for (int i = 0; i < fieldNames.Length; i++) {
				n = (n ?? this).FindField(fieldNames[i]);
				if (n == null)
					return null;
			}
			return n;
		}
		/// <summary>
		/// Searches the type's non-attribute members, including inherited ones, by exact name. If
		/// none matches, it descends depth-first into sequence, choice and group members. path,
		/// when given, gets the name of each container as it is entered.
		/// </summary>
		public Node FindField(string fieldName, List<string> path = null)
		{
			var fields = (TypeNode ?? this).AllNonAttributes;
			var result = fields.FirstOrDefault(o => o.Name == fieldName);
			if (result != null)
				return result;
			
			foreach (var field in fields.Where(o => o.IsCSharpType(CSharpNodeType.Sequence, CSharpNodeType.Choice) || o.XmlTypeString == "group"))
			{
				if (path != null)
				path.Add(field.Name);
				result = field.FindField(fieldName, path);
				if (result != null)
					return result;
			}
			
			return null;
		}
		public string PatternOrig;
		public bool IsSimpleTypeWrapperField;
		public bool IsAny
		{
			get
			{
				// Type strings here take the form namespace URI, colon, local name, which is the
				// shape ResolveNamespace produces.
				return IsAnyElement || TypeString == "http://www.w3.org/2001/XMLSchema:anyType" || TypeString == "http://www.w3.org/2001/XMLSchema:anyAttribute";
			}
		}	
		public bool IsAnyElement
		{
			get
			{
				return XmlTypeString == "any" || TypeString == "http://www.w3.org/2001/XMLSchema:any";
			}
		}
		public bool IsTopLevelElement
		{
			get
			{
				// A top-level element sits directly in a namespace and is registered among its
				// type's ElementsOfThisType.
				if (TypeNode == null || Parent == null || Parent.CSharpNodeType != CSharpNodeType.Namespace)
					return false;
				
				return TypeNode.ElementsOfThisType.Contains(this);
			}
		}
		public bool IsClassWithoutTopLevelElement
		{
			get
			{
				// Applies to a typeless namespace-level class. It holds when every element of this
				// type is itself at namespace level or has no parent, which includes a class with
				// no elements at all.
				if (TypeNode != null || Parent == null || Parent.CSharpNodeType != CSharpNodeType.Namespace)
					return false;
				
				return ElementsOfThisType.All(o => o.Parent == null || o.Parent.CSharpNodeType == CSharpNodeType.Namespace);
			}
		}
		bool _isElementClass;
		public bool IsElementClass
		{
			get{ return _isElementClass; }
			set{ _isElementClass = value; }
		}
		
		public bool IsElementAndType
		{
			get
			{
				// Holds when the node is an element class whose only instance is itself.
				return IsElementClass && Instances.Count == 1 && Instances[0] == this;
			}
			set
			{
				// Only true can be assigned. It marks the node as a data model and as an element
				// class, and makes it its own single instance; false throws NotSupportedException.
				if (value)
				{
					IsDataModel = IsElementClass = true;
					Instances.Clear();
					Instances.Add(this);
				}
				else
					throw new NotSupportedException();
			}
		}
		
		public bool IsWrapperClass
		{
			get{ return _isWrapperClass; }
			set{ _isWrapperClass = value; }
		}
		public NodeFlags Flags;
		public DerivationType DerivationType;
		public string NameHtml
		{
			get
			{
				// Wraps Path in an anchor when a documentation URL is set; the href value is
				// written without quotes.
				return DocUrl == null ? Path : "<a href=" + DocUrl + ">" + Path + "</a>";
			}
		}
		string _docUrl;
		public string DocUrl
		{
			get{ return _docUrl; }
			set{ _docUrl = value; }
		}
		
		bool _mixed;
		public bool Mixed
		{
			get{ return _mixed; }
			set{ _mixed = value; }
		}
		
		public bool MixedInHierarchy
		{
			get
			{
				// Looks only at the direct base type, not at the rest of the chain.
				return Mixed || (BaseTypeNode != null && BaseTypeNode.Mixed);
			}
		}
		CSharpNodeType _CSharpNodeType;
		public XmlNodeType XmlNodeType;
		public string Name;
		/// <summary>
		/// The context is told about the node before it validates it, and only path and anonymous
		/// are passed on.
		/// </summary>
		public void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			ctx.OnBeforeValidate(this, path, anonymous);
			ctx.Validate(this, path, anonymous);
		}
		public int _MinOccurs
		{
			get
			{
				return this.MinOccurs;
			}
		}	
		public string _XmlTypeStrin
		{
			get
			{
				return XmlTypeString;
			}
		}
		public bool IsChoiceOfComplexTypes
		{
			get
			{
				// A choice that offers at least one field that is not a system type, such as a
				// choice between two classes.
				return CSharpNodeType == CSharpNodeType.Choice && AllFields.Any(o => !o.IsSystemType);
			}
		}
		public bool IsXmlAttribute
		{
			get
			{
				return XmlTypeString == "attribute";
			}	
		}
		bool _isReadOnly;
		public bool IsReadOnly
		{
			get{ return _isReadOnly; }
			set{ _isReadOnly = value; }
		}
		
		public bool IsSimpleTypeWrapper
		{
			get
			{
				return ChildNodes.Any(o => o.IsSimpleTypeWrapperField);
			}
		}
		public bool IsCustomAtomic
		{
			get
			{
				// Atomic types are CLR types from the obvaRel.Xsd.AtomicTypes namespace or
				// BigInteger. The check is inherited along the base type chain.
				return (Type != null && ((Type.Namespace == "obvaRel.Xsd.AtomicTypes") || Type == typeof(BigInteger))) || (BaseTypeNode != null && BaseTypeNode.IsCustomAtomic);
			}	
		}
		private string _value;
		public object _ValueObj;
		public bool IsDataModel
		{
			get
			{
				// A data model is a node with no flags. Clearing the property sets both
				// DontValidate and DontSerialize, the same flags that code classes receive.
				return Flags == NodeFlags.None;
			}
			set
			{
				if (value)
				Flags = NodeFlags.None; else Flags = NodeFlags.DontValidate | NodeFlags.DontSerialize;
			}
		}
		public bool HasArguments
		{
			get
			{
				return GetChildNodes(CSharpNodeType.Argument).Any();
			}
		}
		public string File;
		public string Prefix;
		public string TypeString;
		public string BaseTypeString;
		public string XmlTypeString;
		public bool GenerateControl;
		/// <summary>
		/// Pre-order depth-first walk over this type and the types of its non-system fields,
		/// recording each type once. The visited set ends recursive type graphs.
		/// </summary>
		private void CollectFieldTypeNodes(HashSet<Node> visited, List<Node> order)
		{
			if (!visited.Add(this))
				return;
			order.Add(this);
			foreach (var field in AllFields.Where(o => !o.IsSystemType))
				field.TypeNode.CollectFieldTypeNodes(visited, order);
		}
		public Node[] ReferencedComplexArrayTypes
		{
			get
			{
				// Collects class types used as repeated fields (MaxOccurs above 1) anywhere in the
				// reachable type graph. A type used this way several times is listed once.
				var types = new List<Node>();
				CollectFieldTypeNodes(new HashSet<Node>(), types);
				var result = types.SelectMany(t => t.AllFields.Where(o => o.MaxOccurs > 1 && !o.IsSystemType && o.TypeNode.IsCSharpType(CSharpNodeType.Class)))
				.Select(o => o.TypeNode).Distinct();
				return result.ToArray();
				
			}	
		}
		public Type[] ReferencedAtomicArrayTypes
		{
			get
			{
				// Same walk as above, but keeps the CLR types of repeated system-typed fields, for
				// example int for a field with MaxOccurs 5.
				var types = new List<Node>();
				CollectFieldTypeNodes(new HashSet<Node>(), types);
				var result = types.SelectMany(t => t.AllFields.Where(o => o.MaxOccurs > 1 && o.IsSystemType))
				.Select(o => o.Type).Distinct();
				return result.ToArray();
			}	
		}
		public Node[] ReferencedFieldsWithAtomicArrayTypes
		{
			get
			{
				// Uses the wider ForEachNode2 reach, which also follows children and copies, and
				// keeps array-like system-typed nodes themselves rather than their types.
				var result = _ReferencedTypes.Where(o => o.IsArrayLike && o.IsSystemType);
				return result.ToArray();
				
			}	
		}
		public string UserControlName
		{
			get{return "UserControl" + StringUtil.FirstCharUpperCase(NameSafe);}
		}
		string _ComponentName;
		public int TypeReferenceCount;
		public bool IsGroupReference;
		public bool IsIEnumerable;
		public string NameSafe
		{
			// Replaces '@' after canonicalising, so names stay usable as identifiers.
			get
			{
				return NameCanonicalized.Replace("@", "_");
			}
		}
		public string ComponentName
		{
			get
			{
				// System types fall back to their safe name. Other nodes must have a non-empty
				// component name assigned first, or the getter throws; empty values are also
				// refused on assignment.
				if (IsSystemType)
					return NameSafe;
				
				if (string.IsNullOrEmpty(_ComponentName))
				throw new Exception();
				return _ComponentName;	
			}
			set
			{
				if (string.IsNullOrEmpty(value))
				throw new Exception();
				_ComponentName = value;	
			}
		}
		public System.Type Type;
		public Node TypeNode;
		public Node BaseTypeNode;
		public Node OriginalTypeNode;
		public Node Parent;
		public Node WrapperTypeNode;
		public string _ElementNamespace;
		public bool ElementFormDefaultQualified;
		/// <summary>
		/// These underscore-prefixed properties give read-only access to the same values as the
		/// plain fields.
		/// </summary>
		public Node _Parent
		{
			get
			{
				return Parent;
			}	
		}
		public Node _TypeNode
		{
			get
			{
				return TypeNode;
			}	
		}
		public Type _Type
		{
			get
			{
				return Type;
			}	
		}
		public string Tag;
		public bool DontDecorate;
		/// <summary>
		/// Copy uses MemberwiseClone, so these sets and lists, except ChildNodes, stay shared
		/// between a node and its copies.
		/// </summary>
		public System.Collections.Generic.HashSet<Node> Views = new System.Collections.Generic.HashSet<Node>();
		public System.Collections.Generic.HashSet<Node> IsModelFor = new System.Collections.Generic.HashSet<Node>();
		public System.Collections.Generic.HashSet<Node> TypesContainingElementOfThisType = new System.Collections.Generic.HashSet<Node>();
		public System.Collections.Generic.HashSet<Node> ElementsOfThisType = new System.Collections.Generic.HashSet<Node>();
		
		public System.Collections.Generic.List<Node> DerivedClasses = new System.Collections.Generic.List<Node>();
		public System.Collections.Generic.List<Node> Instances = new System.Collections.Generic.List<Node>();
		public bool HasElements
		{
			get
			{
				// Counts element, any and group children of this node or of any base type.
				// MinOccurs is ignored here, unlike HasRequiredElements.
				if (ChildNodes.Any(o => o.XmlTypeString == "element" || o.XmlTypeString == "any" || o.XmlTypeString == "group"))
					return true;
				return AllBaseTypeNodes.Any(n => n.HasElements);
			}
		}
		public bool IsHelperClass
		{
			get
			{
				return TypeNode != null && IsCSharpType(CSharpNodeType.Union, CSharpNodeType.Choice, CSharpNodeType.Sequence);
			}
		}
		/// <summary>
		/// Field names in this set are left out of AllXmlElements.
		/// </summary>
		private static System.Collections.Generic.HashSet<string> IgnoredByXml = new System.Collections.Generic.HashSet<string>{"LatestBlockHash", "CreatedAt", "Author"};
		public System.Collections.Generic.List<Node> ChildNodes = new System.Collections.Generic.List<Node>();
		public System.Collections.Generic.List<string> Statements = new System.Collections.Generic.List<string>();
		public System.Collections.Generic.HashSet<string> MethodSignatures = new System.Collections.Generic.HashSet<string>();
		public bool CanHaveAttributes
		{
			get
			{
				return IsCSharpType(CSharpNodeType.Class) && XmlTypeString != "group" && XmlTypeString != "any";
			}	
		}
		public bool HasTags
		{
			get
			{
				// Nodes with tags are those that are not choice, sequence, union or wrapper
				// helpers, not union or list in their type hierarchy, and not groups, sequences or
				// wildcards.
				return !IsCSharpType(CSharpNodeType.Choice, CSharpNodeType.Sequence, CSharpNodeType.Union, CSharpNodeType.ClassWrapper) && !IsCSharpTypeInHierarchy(CSharpNodeType.Union, CSharpNodeType.List) && XmlTypeString != "group" && XmlTypeString != "sequence" && XmlTypeString != "any";
			}
		}
		/// <summary>
		/// AddChildrenFromTypeNode skips children with these names, so a field keeps its own label
		/// and occurrence counts instead of the type's.
		/// </summary>
		private static System.Collections.Generic.HashSet<string> FieldChildNodesNames = new System.Collections.Generic.HashSet<string>{"Label", "MinOccurs", "MaxOccurs"};
		
		public bool HasRequiredElements
		{
			get
			{
				// A required element is an element, any or group child with MinOccurs above zero,
				// found here or in any base type.
				if (ChildNodes.Any(o => (o.XmlTypeString == "element" || o.XmlTypeString == "any" || o.XmlTypeString == "group") && o.MinOccurs > 0))
					return true;
				return AllBaseTypeNodes.Any(n => n.HasRequiredElements);
			}
		}
		public bool IsCsharpClass
		{
			get
			{
				// A class-like node becomes a C# class when it has non-attribute members, has no
				// base, or has a base that is not a system type. A simple-content type with only
				// attributes over a system base is excluded.
				return IsClassLike && (NonAttributes.Length > 0 || BaseTypeNode == null || !BaseTypeNode.IsSystemType);
			}	
		}
		public bool IsClass
		{
			get
			{
				return IsCSharpType(CSharpNodeType.Class);
			}	
		}
		public bool IsClassLike
		{
			get
			{
				return IsCSharpType(CSharpNodeType.Class, CSharpNodeType.ClassWrapper, CSharpNodeType.Sequence, CSharpNodeType.Union, CSharpNodeType.Choice, CSharpNodeType.List);
			}	
		}
		public bool IsExpression
		{
			get
			{
				return IsCSharpType(CSharpNodeType.Literal, CSharpNodeType.ObjectInitializer, CSharpNodeType.Assingnment);
			}	
		}
		public bool IsStatement
		{
			get
			{
				return IsCSharpType(CSharpNodeType.Statement, CSharpNodeType.ReturnStatement);
			}	
		}
		public CSharpNodeType CSharpNodeType
		{
			get
			{
				return _CSharpNodeType;
			}	
			set
			{
				_CSharpNodeType = value;
			}	
		}
		public bool IsRefResolver
		{
			get
			{
				return Name != null && Name.EndsWith("_RefResolver");
			}
		}
		string[] _values;
		public string[] Values
		{
			get{ return _values; }
			set{ _values = value; }
		}
		
		public string Value
		{
			get
			{
				return _value;
			}	
			set
			{
				_value = value;
			}	
		}
		public object ValueObj
		{
			get
			{
				return _ValueObj;
			}	
			set
			{
				_ValueObj = value;
				if (value != null)
					Type = value.GetType(); else Type = null;
			}	
		}
		public HashSet<Node> ParentWithThisAsField = new System.Collections.Generic.HashSet<Node>();
		public List<Node> _ChildNodes
		{
			get
			{
				return ChildNodes;
			}	
		}
		public bool IsXmlAttributeLike
		{
			get
			{
				return IsXmlAttribute || IsXmlAnyAttribute;
			}	
		}
		public bool IsXmlAnyAttribute
		{
			get
			{
				return XmlTypeString == "anyAttribute";
			}	
		}
		public bool IsXmlAttributeGroup
		{
			get
			{
				return XmlTypeString == "attributeGroup";
			}	
		}
		public bool IsXmlGroup
		{
			get
			{
				return XmlTypeString == "group";
			}	
		}
		public string RandomId;
		public int LineNr;
		public int LinePosition;
		public string XmlName;
		public string XmlNamespace;
		public int Depth;
		public bool IsProcessed;
		public Dictionary<string, string> PrefixMap;
		public int DepthComputed
		{
			get
			{
				int result = 0;
				for (var p = this.Parent; p != null; p = p.Parent)
				{
					result++;
				} 
				return result;
			}
		}
		public int TypeDepthComputed
		{
			get
			{
				return this.AllBaseTypeNodes.Length;
			}
		}
		public string NameCanonicalized
		{
			get
			{
				if (Parent != null && Parent.Name == Name)
					return TypeUtil.CanonicalizeName(Name) + "_nested";
				
				return TypeUtil.CanonicalizeName(Name);
			}
		}
		public string NameWithoutPrefix
		{
			get
			{
				return StringUtil.RemovePrefix(Name, ':');
			}	
		}
		public bool IsSystemType
		{
			get
			{
				return Type != null && TypeUtil.IsSystemType(Type) && Type != typeof(object);
			}	
		}
		public bool IsRuntimeType
		{
			get
			{
				return Type != null;
			}	
		}
		public bool IsSimpleType
		{
			get
			{
				return IsSystemType || IsCSharpType(CSharpNodeType.Union, CSharpNodeType.List);
			}	
		}
		public bool IsOpaque
		{
			get
			{
				return !HasTags;
			}	
		}
		public bool IsBaseSystemType
		{
			get
			{
				return IsSystemType || (AllBaseTypeNodes.Length > 0 && AllBaseTypeNodes.Last().IsSystemType);
			}
		}
		public bool IsSubClass
		{
			get
			{
				return AllBaseTypeNodes.Length > 0 && !BaseTypeNode.IsSystemType && this.DerivationType == DerivationType.Extension;
			}	
		}
		public string StaticMethodModifier
		{
			get
			{
				var result = IsSubClass ? "new ": "";
				return result;
			}	
		}
		public bool IsDerivedFromClrType
		{
			get
			{
				var result = GuiMarkup != null && GuiMarkup.BaseClass != null;
				return result;
			}	
		}
		public string MethodModifier
		{
			get
			{
				// "virtual " is chosen for roots of a hierarchy: no base, restriction, a
				// system-type base, or a CLR base class named in markup. A node extending another
				// schema type gets "override ".
				var result =  (IsDerivedFromClrType || AllBaseTypeNodes.Length == 0 || this.DerivationType == DerivationType.Restriction || BaseTypeNode.IsSystemType) ? "virtual " : "override ";
				return result;
			}	
		}
		public bool IsGuidId
		{
			get
			{
				var result = Name == "Id" && Type == typeof(Guid);
				return result;
			}	
		}
		public bool IsNullable
		{
			get
			{
				// A value-type system field directly inside a choice counts towards nullability,
				// except a Guid named Id.
				var notNullable = (IsSystemType && Type.IsValueType && Parent != null && Parent.IsCSharpType(CSharpNodeType.Choice));
				if (notNullable && IsGuidId)
					notNullable = false;
				
				// A value-type field whose parent has a union anywhere in its type hierarchy also
				// counts.
				var yppr = (IsSystemType && Type.IsValueType && Parent != null && Parent.IsCSharpTypeInHierarchy(CSharpNodeType.Union));
				
				// All cases require a single-valued value type. For example, an int field with
				// MinOccurs 0 and MaxOccurs 1 is nullable, and the same field with MaxOccurs 3 is
				// not.
				var result = IsSystemType && (AllValueTypesNullable || MinOccurs == 0 || yppr || notNullable) && MaxOccurs == 1 && Type.IsValueType;
				return result;
			}	
		}
		public bool NeedsNullChecking
		{
			get
			{
				// Strings and byte arrays are reference types, so they need null checks even
				// though they count as system types.
				return IsNullable || !IsSystemType || Type == typeof(string) || Type == typeof(byte[]);
			}	
		}
		public string UnqualifiedTypeString
		{
			get
			{
				
				// Fields defer to their type. Otherwise the prefix before ':' is removed, and a
				// null or empty TypeString is returned unchanged.
				if (TypeNode == null)
				{
					if (string.IsNullOrEmpty(TypeString))
						return TypeString;
					
					return StringUtil.RemovePrefix(TypeString, ':');	
				}
				return TypeNode.UnqualifiedTypeString;
			}	
		}
		public static bool IsRestriction(string name)
		{	
			// Matches XSD facet names exactly but ignoring case, so "MaxLength" and "PATTERN"
			// match while "maxLengthX" does not.
			var result = (Regex.IsMatch(name, "^(fixed|minExclusive|minInclusive|maxExclusive|maxInclusive|totalDigits|fractionDigits|length|minLength|maxLength|enumeration|whiteSpace|pattern|assertion|explicitTimezone)$", RegexOptions.IgnoreCase));
			return result;
		}	
		/// <summary>
		/// A process-wide switch that makes every single-valued value-type system field nullable.
		/// </summary>
		public static bool AllValueTypesNullable = false;
		public int? MaxLengthFromEnumeration
		{
			get
			{
				// For string nodes, gives the length of the longest enumeration value, e.g. "red"
				// and "green" give 5. It is null for other types or when there are no
				// enumerations.
				if (Type != typeof(string))
				return null;
				
				var enumerations = ChildNodes.Where(o => o.CSharpNodeType == CSharpNodeType.Enumeration);
				if (enumerations.Any())
					return enumerations.Max(o => o.Value.Length);
				return null;
			}
		}	
		public bool IsMutuallyExclusive
		{
			get
			{
				return this.IsCSharpType(CSharpNodeType.Choice, CSharpNodeType.Union) || (BaseTypeNode != null && BaseTypeNode.IsMutuallyExclusive);
			}
		}
		public bool IsNested
		{
			get
			{
				// Nesting is inherited: any node below an inner class, sequence or choice counts
				// as nested.
				return IsInnerClass || this.IsCSharpType(CSharpNodeType.Sequence, CSharpNodeType.Choice) || (Parent != null && Parent.IsNested);
			}
		}
		public bool IsInnerClass
		{
			get
			{
				// An inner class field has a type defined under the same parent, where that parent
				// is not a namespace.
				return Parent != null && TypeNode != null && TypeNode.Parent == Parent && Parent.CSharpNodeType != CSharpNodeType.Namespace;
			}
		}
		public bool IsButton
		{
			get
			{
				// A field is a button when its type is one. Otherwise the name decides.
				if (TypeNode != null)
					return TypeNode.IsButton;
				return NameSafe == "Button" || NameSafe == "ButtonType";			
			}
		}
		public bool IsLink
		{
			get
			{
				return GuiMarkup != null && GuiMarkup.View == "Link";
			}
		}
		public string Template
		{
			get
			{
				if (GuiMarkup != null && GuiMarkup.Template != null)
					return GuiMarkup.Template;
				else if (Model != null)
					return Model.Template;

				return null;
			}
		}
		public Node ModelChild
		{
			get
			{
				// Parent must be set. The node's own name is used as a lookup path, so dots or
				// slashes in it would be read as separators.
				if (this.Parent.Model == null)
					return null;
				return this.Parent.Model.GetChildNode(Name);
			}
		}
		public bool IsEnum
		{
			get
			{
				// Resolution order: own markup, then the type's model, then the matching child of
				// the parent's model, then the type itself.
				if (GuiMarkup != null && (GuiMarkup.IsEnum ?? false))
					return true;
				if (TypeNode != null)
				{
					if (TypeNode.Model != null && TypeNode.Model.IsEnum)
						return true;
					else if (ModelChild != null)
						return ModelChild.IsEnum;
					else return TypeNode.IsEnum;
				}
				return false;
			}
		}
		public Node[] Buttons
		{
			get
			{
				return AllFields.Where(o => o.IsButton).ToArray();
			}
		}
		public Node MasterType
		{
			get
			{
				// An element class that is not its own type delegates to its base type, which
				// holds the actual definition.
				if (IsElementClass && !IsElementAndType)
					return BaseTypeNode;
				return this;
			}
		}
		public Node[] AllCurrentClassFields
		{
			get
			{
				// Keeps only fields that may occur (MaxOccurs above 0) among the members this
				// level declares.
				var result = AllCurrentClassMembers.Where(o => o.CSharpNodeType == CSharpNodeType.Field && o.MaxOccurs > 0).ToArray();
				return result;
			}
		}
		public Node[] AllCurrentClassMembers
		{
			get
			{
				// Without a base, or when extending one, the members are this level's own
				// non-attribute children that can occur.
				if (BaseTypeNode == null || this.DerivationType == DerivationType.Extension)
					return NonAttributes.Where(o => o.MaxOccurs > 0).ToArray();
				
				if (this.DerivationType == DerivationType.Restriction)
				{
					// A restriction restates its content, so inherited XML attributes are
					// collected from AllFields and combined with this level's members.
					var attrsInherited = AllFields.Where(o => o.CSharpNodeType != CSharpNodeType.Attribute && o.IsXmlAttributeLike).ToArray();
					if (CSharpNodeType == CSharpNodeType.ClassWrapper)
					{
						// A class wrapper takes all its own non-metadata children, including ones
						// whose MaxOccurs is 0.
						return attrsInherited.Union(this.ChildNodes.Where(o => o.CSharpNodeType != CSharpNodeType.Attribute)).ToArray();
					}
						
					return attrsInherited.Union(NonAttributes.Where(o => o.MaxOccurs > 0)).ToArray();
				}
				// Any node with a base type must have its DerivationType set to Extension or
				// Restriction.
				throw new Exception("Specify DerivationType=DerivationType.Extension");
			}
		}
		public Node[] AllClassFields
		{
			get
			{
				var result = AllFields.Where(o => o.CSharpNodeType == CSharpNodeType.Field && o.MaxOccurs > 0).ToArray();
				return result;
			}
		}
		public Node[] AllMembers
		{
			get
			{
				// Own children come first, followed by those of the base chain, nearest first.
				// Duplicates by name are kept.
				var result = ChildNodes.ToList();
				if (BaseTypeNode != null)
					result.AddRange(BaseTypeNode.AllMembers);
				return result.ToArray();
			}
		}	
		public Node[] AllFields
		{
			get
			{
				// Builds the field list from the root-most base down to the node's own type, so
				// inherited fields come before derived ones.
				var types = AllTypeNodesRootFirst;
				List<Node> attrs = types[0].Fields.ToList();
				for (int i = 1; i < types.Length; i++)
				{
					var type = types[i];
					if (type.DerivationType == DerivationType.Restriction)
					{
						// A restriction drops inherited elements and keeps XML attributes. A
						// restated attribute replaces the inherited one by name, or removes it
						// when its MaxOccurs is 0. For example, base [A, B, @x] restricted with @x
						// (MaxOccurs 0) and A' gives [A'].
						attrs = attrs.Where(o => o.XmlTypeString == "attribute").ToList();
						var updatedAttributes = type.Fields.Where(o => o.XmlTypeString == "attribute");
						foreach (var attr in updatedAttributes) 
						{
							int j = attrs.FindIndex(o => o.Name == attr.Name);
							if (j != -1)
							{
								if (attr.MaxOccurs == 0)
									attrs.RemoveAt(j);
								else
									attrs[j] = attr;
							}
							else
								attrs.Add(attr);
						}
						
						attrs.AddRange(type.Fields.Where(o => o.MaxOccurs > 0 && o.XmlTypeString != "attribute"));
					}
					else
						attrs.AddRange(type.Fields.Where(o => o.MaxOccurs > 0));
				}
				var r = attrs.ToArray();
				return r;
			}
		}
		public Node[] NonAttributes
		{
			get
			{
				// Excludes metadata attributes, enumeration values and attribute decorators,
				// leaving structural members.
				return FilterChildren(o => o._CSharpNodeType != CSharpNodeType.Attribute && o._CSharpNodeType != CSharpNodeType.Enumeration && o._CSharpNodeType != CSharpNodeType.AttributeDecorator);
			}
		}
		Node _xmlNode;
		public Node XmlNode
		{
			get{ return _xmlNode; }
			set{ _xmlNode = value; }
		}
		
		public Node[] Restrictions
		{
			get
			{
				// Among metadata attributes, keeps those whose names are XSD facets.
				return Attributes.Where(o => IsRestriction(o.Name)).ToArray();
			}
		}
		public Node[] Attributes
		{
			get{return FilterChildren(o => o._CSharpNodeType == CSharpNodeType.Attribute);}
		}
		public Node[] XmlAttributes
		{
			// These two filter by the node type the XML reader reported, not by CSharpNodeType.
			get{return FilterChildren(o => o.XmlNodeType == XmlNodeType.Attribute);}
		}
		public Node[] XmlNonAttributes
		{
			get{return FilterChildren(o => o.XmlNodeType != XmlNodeType.Attribute);}
		}
		public Node[] InnerClasses
		{
			get{return FilterChildren(o => o.IsCSharpType(CSharpNodeType.Class, CSharpNodeType.ClassWrapper, CSharpNodeType.Union, CSharpNodeType.Choice, CSharpNodeType.Sequence));}
		}
		public Node[] Fields
		{
			get{return FilterChildren(o => o.IsCSharpType(CSharpNodeType.Field, CSharpNodeType.FieldReference));}
		}
		public Node[] AllXmlAttributes
		{
			get
			{
				return AllFields.Where(o => o.XmlTypeString == "attribute").ToArray();
			}
		}
		public Node[] AllXmlElements
		{
			get
			{
				return AllFields.Where(o => o.XmlTypeString != "attribute" && !IgnoredByXml.Contains(o.Name)).ToArray();
			}
		}
		public Node[] AllFieldsFiltered(params string[] names)
		{
			return AllFields.Where(o => o.IsCSharpType(CSharpNodeType.Field) && names.Contains(o.Name)).ToArray();
		}
		public Node[] AllNonAttributes
		{
			get
			{	
				// Base members come first, root-most base first, then own members. Union drops the
				// same node if it appears twice.
				var result = AllBaseTypeNodes.Reverse().SelectMany(o => o.NonAttributes).Union(NonAttributes).ToArray();
				return result;
			}
		}
		public string SerializationName
		{
			get
			{
				return XmlName ?? Name;
			}
		}
		public bool Required
		{
			get{ return MinOccurs > 0; }
		}
		
		public string Description
		{
			get
			{
				// Prepares the text for a C# string literal: backslashes are removed, quotes
				// escaped and whitespace trimmed. For example, a "b" becomes a \"b\".
				var n = Attributes.SingleOrDefault(o => o.Name == "Description");
				return n == null ? null : (n.Value ?? "").Replace("\\", "").Replace("\"", "\\\"").Trim();
			}
			set
			{
				SetChildValue("Description", CSharpNodeType.Attribute, StringUtil.SanitizeStringLiteral(value));
			}
		}
		
		public string Label
		{
			get
			{
				return GetChildValue("Label");
			}
			set
			{
				// Quotes are escaped on the way in so the stored label can be placed in generated
				// string literals.
				SetChildValue("Label", CSharpNodeType.Attribute, value.Replace("\"", "\\\""));
			}
		}
		
		public string NameAndLabel
		{
			get
			{
				// Gives "Price (Unit price)" when a differing label exists, and just "Price"
				// otherwise.
				return Name + (object.ReferenceEquals(Label, null) || Label == Name ? "" : " (" + Label + ")");
			}
		}
		public string NameAndDescription
		{
			get
			{
				return Name + (object.ReferenceEquals(Description, null) || Description == Name ? "" : " (" + Description + ")");
			}
		}
		public void SetChildValue(string childName, CSharpNodeType childType, string value)
		{
			// The lookup ignores case and the child's type, so an existing child of any kind with
			// that name is overwritten. Only when none exists is a child of childType created.
			var child = GetChildNode(childName);
			if (child == null)
				Add(childType, childName, value);
			else
				child.Value = value;
		}
		public int MinOccurs
		{
			get
			{
				// Defaults to 1 when no metadata child exists, matching the XSD default. The
				// stored text must parse as an int, and more than one MinOccurs child makes
				// SingleOrDefault throw.
				var n = Attributes.SingleOrDefault(o => o.Name == "MinOccurs");
				int res = n == null ? 1 : int.Parse(n.Value);
				return res;
			}
			set
			{
				SetChildValue("MinOccurs", CSharpNodeType.Attribute, value + "");
			}
		}
		public int MaxOccurs
		{
			get
			{
				var n = Attributes.SingleOrDefault(o => o.Name == "MaxOccurs");
				int res = n == null ? 1 : int.Parse(n.Value);
				return res;
			}
			set
			{
				SetChildValue("MaxOccurs", CSharpNodeType.Attribute, value + "");
			}
		}
		public bool IsArrayLike
		{
			get
			{
				// Repeated fields and members of a list type both count as arrays.
				if (MaxOccurs > 1)
					return true;
				if (Parent != null && Parent.IsCSharpType(CSharpNodeType.List))
					return true;
				return false;
			}	
		}
		public int? MaxLength
		{
			get
			{
				var n = Attributes.SingleOrDefault(o => o.Name == "MaxLength");
				return n == null ? null : new int?(int.Parse(n.Value));
			}
		}
		public int? Length
		{
			get
			{
				var n = Attributes.SingleOrDefault(o => o.Name == "Length");
				return n == null ? null : new int?(int.Parse(n.Value));
			}
			set
			{
				var n = Attributes.SingleOrDefault(o => o.Name == "Length");
				if (n == null)
					Add(CSharpNodeType.Attribute, "Length", value + "");
				else
					n.Value = value + "";
			}
		}
		
		bool _isWrapperClass;
		public Node[] FilterChildren(Predicate p)
		{
			return ChildNodes.Where(o => p(o)).ToArray();
		}
		public Node[] AllTypeNodes
		{
			get
			{
				// Starts from the type (or wrapper type, or the node itself) and follows with its
				// bases, nearest first. Union removes repeats.
				return (new[]{ TypeNode ?? WrapperTypeNode ?? this }).Union(AllBaseTypeNodes).ToArray();
			}	
		}
		public Node[] AllTypeNodesRootFirst
		{
			get
			{
				return (AllTypeNodes).Reverse().ToArray();
			}	
		}
		public Node[] AllBaseTypeNodes
		{
			get
			{
				var list = new List<Node>();
				// Follows the base chain from the node's type, nearest first, without the starting
				// node.
				var current = TypeNode ?? this;
				while (current.BaseTypeNode != null)
				{
					current = current.BaseTypeNode;
					list.Add(current);
				}
				return list.ToArray();
			}
		}
		public string Namespace
		{
			get
			{
				// Fields take the namespace of their type, and null when they are untyped. The
				// outermost ancestor, the last in ParentNodes, gives the name when it is a
				// namespace node.
				if (WrapperTypeNode != null)
					return WrapperTypeNode.Namespace;
				
				Node[] parents = null;
				if (this.IsCSharpType(CSharpNodeType.Field, CSharpNodeType.FieldReference))
				{
					if (TypeNode == null)
					{
						return null;
					}
					parents = TypeNode.ParentNodes;
				}
				else
				{
					parents = this.ParentNodes;
				}
				
				if (parents.Length > 0)
				{
					var namespaceNode = parents[parents.Length - 1];
					if (namespaceNode.CSharpNodeType == CSharpNodeType.Namespace)
						return namespaceNode.Name;	
				}
				return null;
			}
		}
		
		public bool IsTopLevelAttribute
		{
			get
			{
				// Copies are judged by where they were first defined. Attributes inside an
				// attribute group count as top-level when the group itself does.
				var original =  OriginalParent ?? Parent;
				if(original.CSharpNodeType == CSharpNodeType.Namespace)
					return true;
				
				if(original.CSharpNodeType == CSharpNodeType.Class && original.XmlTypeString == "attributeGroup" )
					return original.IsTopLevelAttribute;
				
				return false;
			}	
		}
		public string ElementNamespace
		{
			get
			{
				// XML attributes are unqualified ("") unless a Form is given on them or their
				// type, or they are declared at namespace level.
				if (XmlTypeString == "attribute")
				{
					if (GetChildNode("Form") != null || (TypeNode != null && TypeNode.GetChildNode("Form") != null))
						return (OriginalParent ?? Parent).ElementNamespace;
					if (OriginalParent != null && OriginalParent.CSharpNodeType == CSharpNodeType.Namespace)
						return OriginalParent.Name;
					
					return "";
				}
				
				var parent = OriginalParent ?? Parent;
				// An element that is not a copy is unqualified unless the root, the element's own
				// Form or the schema's elementFormDefault marks it as qualified.
				if (OriginalParent == null && !Root.ElementFormDefaultQualified && !((XmlNode != null && XmlNode.GetChildValue("Form") == "qualified") || (Root.XmlNode != null && Root.XmlNode.GetChildValue("elementFormDefault") == "qualified")))
				return "";
				
				if (parent != null)
				{
					if (parent.CSharpNodeType == CSharpNodeType.Namespace)
						return parent.Name;
			
					return parent.Namespace;
				}
				
				return Namespace;
			}	
		}
		public Node Root
		{
			get
			{
				return Parent == null ? this : Parent.Root;
			}	
		}
		public  string BracedURILiteral
		{
			get
			{
				// Produces an EQName such as "Q{urn:a}x", or the bare name when the element is
				// unqualified.
				if (string.IsNullOrEmpty(ElementNamespace))
				return Name;
				return "Q{" + ElementNamespace + "}" + Name;
			}
		}
		/// <summary>
		/// Emits text for use inside a generated C# string literal: for ns "Ns" the result is
		/// Q{"+Ns+"}x, so the generated code concatenates the namespace expression at run time.
		/// </summary>
		public string GetBracedURILiteral(string ns)
		{
			if (string.IsNullOrEmpty(ElementNamespace))
			return Name;
			return "Q{\"+" + ns + "+\"}" + Name;
		}
		public static Node CreateNamespace(string name)
		{
			// Namespace roots mark their elements as qualified by default through
			// ElementFormDefaultQualified, which ElementNamespace checks on Root.
			return new Node() { CSharpNodeType =  CSharpNodeType.Namespace, Name = name, TypeString = name, Value = name, ElementFormDefaultQualified = true};
		}
		public Node RootTypeNode
		{
			get
			{
				Node r = TypeNode ?? this;
				for (	; r.BaseTypeNode != null; r = r.BaseTypeNode) { }
				return r;
			}	
		}
		public bool IsStatic
		{
			get
			{
				return GetChildNode(CSharpNodeType.Static) != null;
			}
		}
		public void AddChildrenFromTypeNode(Node typeNode)
		{
			// The type's children are shared by reference and keep their original Parent.
			ChildNodes.AddRange(typeNode.ChildNodes.Where(o => !FieldChildNodesNames.Contains(o.Name)));
		}
		public List<Node> ChildXmlElements
		{
			get
			{
				return ChildNodes.Where(o => o.XmlNodeType == XmlNodeType.Element).ToList();
			}
		}
		public Node AddClass(string name)
		{
			// Classes can only be created under a namespace node, and the class name doubles as
			// its TypeString.
			if (this.CSharpNodeType != CSharpNodeType.Namespace)
				throw new Exception("Class can be added only to namespace node.");
			
			var result = Add(CSharpNodeType.Class, name);
			result.TypeString = name;
			return result;
		}
		public Node AddCodeClass(string name)
		{
			var codeClass = AddClass(name);
			codeClass.Flags = NodeFlags.DontValidate | NodeFlags.DontSerialize;
			return codeClass;
		}
		public static Node GetCodeClass(string className, Node root = null, string baseTypeString = null)
		{
			// Unlike AddCodeClass, it works without a parent namespace. When root is given, it
			// attaches the class through Add.
			var codeClass = new Node() { CSharpNodeType = CSharpNodeType.Class };
			if (root != null)
				root.Add(codeClass);
			codeClass.Flags = NodeFlags.DontValidate | NodeFlags.DontSerialize;
			codeClass.Name = codeClass.TypeString = className;
			codeClass.BaseTypeString = baseTypeString;
			return codeClass;
		}	
		
		public Node()
		{
			// RandomId values come from a shared generator and are not checked for uniqueness.
			RandomId = Rng.Next() + "";
		}
		
		/// <summary>
		/// The seed is the current millisecond, a value from 0 to 999.
		/// </summary>
		public static System.Random Rng = new System.Random(DateTime.Now.Millisecond);
		
		/// <summary>
		/// Makes a deep copy of the child tree and a shallow copy of everything else. Each copy
		/// records the original it came from and where it was first defined. The source remembers
		/// its most recent copy in _Copy, which ForEachNode2 follows.
		/// </summary>
		public Node Copy(Node newParent)
		{
			var clonedNode = (Node)MemberwiseClone();
			clonedNode.ChildNodes = new List<Node>();
			foreach (var child in ChildNodes)
			{
				var childClone = child.Copy(clonedNode);
				clonedNode.ChildNodes.Add(childClone);
			}
			// At this point the clone still carries the source's Parent from MemberwiseClone,
			// which is why it becomes OriginalParent before being replaced.
			clonedNode.OriginalParent = clonedNode.Parent;
			clonedNode.Original = this;
			_Copy = clonedNode;
			clonedNode.Parent = newParent;
			return clonedNode;
		}
		public Node OriginalParent;
		public Node Original = null;
		public Node _Copy = null;
		/// <summary>
		/// After a copy, re-points each child's TypeNode at the sibling copied from that type.
		/// References to nodes outside the same parent keep pointing at the originals. Runs
		/// recursively through the whole subtree.
		/// </summary>
		public void UpdateChildTypeNodes()
		{
			foreach (var child in ChildNodes)
			{
				if (child.TypeNode != null)
				child.TypeNode = ChildNodes.FirstOrDefault(o => o.Original == child.TypeNode) ?? child.TypeNode;
			}
			foreach (var child in ChildNodes) 
			{
				child.UpdateChildTypeNodes();
			}
		}
		public string ContainingType
		{
			get
			{
				// Joins ancestor type strings outermost first with ':', stopping at the first
				// ancestor without a TypeString.
				if (Parent == null || Parent.TypeString == null)
					return null;
				string path = Parent.TypeString;
				for (var p = Parent.Parent; p != null && p.TypeString != null; p = p.Parent)
				{
					path = p.TypeString + ":" + path;
				}
				return path;
			}
		}
		public Node AddCopy(Node child)
		{
			var copy = child.Copy(this);	
			ChildNodes.Add(copy);
			return copy;
		}
		
		public string FieldTypeString
		{
			get
			{
				// CLR-typed nodes use the CLR name or alias. Inner classes use just their
				// canonical type name. Everything else uses the dotted full name, or the raw
				// TypeString when that is null.
				if (this.IsRuntimeType)
					return TypeUtil.TypeNameOrAlias(Type);
				
				if (this.IsInnerClass)
					return TypeNode.TypeStringCanonicalized;
				
				return FullTypeCanonicalizedDots ?? TypeString;	
			}
		}
		public bool IsCSharpType(params CSharpNodeType[] orTypes)
		{
			foreach (CSharpNodeType cSharpNodeType in orTypes)
			{
				// A type matches when all of its flag bits are set in this node's type, so a
				// combined flag value matches each of its parts.
				if ((_CSharpNodeType & cSharpNodeType) == cSharpNodeType)
					return true;
			}
			return false;
		}
		public bool IsCSharpTypeInHierarchy(params CSharpNodeType[] orTypes)
		{
			if (AllTypeNodes == null)
				return false;
			return AllTypeNodes.Any(o => o.IsCSharpType(orTypes));
		}
		
		
		public Node[] FullTypeComponents
		{
			get
			{
				// Valid for type definitions only, and for list nodes. Returns the node with its
				// ancestors that have TypeStrings, outermost first.
				if (this.TypeNode != null && this.CSharpNodeType != CSharpNodeType.List)
					throw new Exception("TypeNode should be null");
				var result = new List<Node>{this};
				var parent = Parent;
				for (; parent != null && parent.TypeString != null; parent = parent.Parent)
				{
					result.Add(parent);
				}
				result.Reverse();
				return result.ToArray();
			}
		}
		public bool IsFieldLike
		{
			get
			{
				return IsCSharpType(CSharpNodeType.Field, CSharpNodeType.FieldReference, CSharpNodeType.Argument, CSharpNodeType.ReturnValue, CSharpNodeType.Property, CSharpNodeType.GenericTypeParameter);
			}	
		}
		public string GetFullType(bool canonicalized, bool withNamespace = true, bool withDots = false, bool withPrevCSharpNamespace = true)
		{
			// Field-like nodes resolve through their type and always allow the previous namespace
			// prefix there. An untyped field falls back to its TypeString and throws when that is
			// null too.
			if (IsRuntimeType)
				return TypeUtil.TypeNameOrAlias(Type);
			if (IsFieldLike)
			{
				if (TypeNode == null)
				{
					if (TypeString != null)
						return TypeString;
					throw new Exception("TypeNode is null");
				}
				return TypeNode.GetFullType(canonicalized, withNamespace, withDots, true);
			}	
			
			if (string.IsNullOrEmpty(this.TypeString))
			return null;
			
			var components = FullTypeComponents;
			
			if (!withNamespace)
			{
				components = 
					components.Where(o=>	o.CSharpNodeType != CSharpNodeType.Namespace).ToArray();
			}
			
			if (canonicalized)
			{
				// With components C0, C1 and C2 the result is C0.C1+C2, using '+' for nested CLR
				// types. With withDots it is C0.C1.C2. A leading dot from an empty first component
				// is trimmed.
				var result = components[0].TypeStringCanonicalized;
				for (int i = 1; i < components.Length; i++) 
				{
					result = result + (i == 1 || withDots ? "." : "+") + components[i].UnqualifiedTypeStringCanonicalized;
				}
				result = result.TrimStart('.');

				// A previous C# namespace takes priority over CSharpNamespace when both are set
				// and allowed.
				if (withPrevCSharpNamespace && PrevVerionCSharpNamespace != null)
					return PrevVerionCSharpNamespace + "." + result;
			
				if (CSharpNamespace != null)
					return CSharpNamespace + "." + result;
			
				return result;
			}
			else
				return string.Join(":", components.Select(o=>o.TypeString).ToArray());
		}	
		public string FullType
		{
			get
			{
				return GetFullType(false);
			}	
		}
		public string FullTypeDots
		{
			get
			{
				return GetFullType(false, true, true);
			}	
		}
		public string GetSuffix()
		{
			// Groups and attribute groups get a suffix so their generated names differ from
			// same-named types.
			if (this.CSharpNodeType != CSharpNodeType.Field)
			{
				if(XmlTypeString == "group")
				return "_group";
				if (XmlTypeString == "attributeGroup")
				return "_attributeGroup";
			}
			return "";
		}
		public string FullTypeCanonicalized
		{
			get
			{
				string fullTypeCanonicalized = GetFullType(true);	
				return fullTypeCanonicalized;
			}
		}
		public string FullTypeCanonicalizedDots
		{
			get
			{
				return GetFullType(true, true, true);
			}
		}
		public string TypeStringCanonicalized
		{
			get
			{
				string typeStringCanonicalized = null;
				
				if (IsSystemType)
				{
					typeStringCanonicalized = TypeString;
				}
				else
				{
					typeStringCanonicalized = TypeUtil.CanonicalizeName(TypeString) + GetSuffix();
				}
				
				return typeStringCanonicalized;
			}	
		}
		public string UnqualifiedTypeStringCanonicalized
		{
			get
			{
				// System types keep their unqualified names. Other nodes use their type's name
				// plus this node's own group suffix.
				if (IsSystemType)
					return UnqualifiedTypeString;
					
				if (TypeNode != null)
					return TypeUtil.CanonicalizeName(TypeNode.UnqualifiedTypeString) + GetSuffix();
					
				
				return TypeUtil.CanonicalizeName(UnqualifiedTypeString) + GetSuffix();	
			}	
		}
		/// <summary>
		/// Maps each path to its node. Choice members share the path of their choice container, and
		/// resolver members are skipped. A repeated name overwrites the earlier entry.
		/// </summary>
		private void AddPathToObject(System.Collections.Generic.Dictionary<string, object> map, string path)
		{	
			map[path] = this;
			foreach (var child in NonAttributes.Where(o => !o.Name.EndsWith("_RefResolver")))
			{
				child.AddPathToObject(map, path + (child.Name.StartsWith("_choice") ? "" : "/" + child.Name));
			}
		}
		public System.Collections.Generic.Dictionary<string, object> GetPathToObjectDictionary()
		{
			var result = new System.Collections.Generic.Dictionary<string, object>();
			AddPathToObject(result, Name);
			return result;
		}
		/// <summary>
		/// Walks up from the leaf's node and prepends names until it reaches the node whose value
		/// equals root; the root name itself is not included. The leaf must be a key in map and
		/// root an ancestor's value. Choice and sequence nodes give null and are dropped, so for
		/// example Order, then Items with Index 0, then Price gives "Items[1]/Price".
		/// </summary>
		public static string GetPathTillRoot(System.Collections.Generic.Dictionary<object, Node> map, object root, object leaf, List<string> components = null)
		{
			if (components == null)
				components = new List<string>();
			var current = map[leaf]; 
			
			while (!root.Equals(current.ValueObj))
			{
				components.Add(current.NameAndIndex);
				current = current.Parent;
			}
			components.Reverse();
			
			var result = string.Join("/", components.Where(s => !string.IsNullOrEmpty(s)).ToArray());
			return result;
		}
		/// <summary>
		/// Used for a leaf that has no node of its own: its name-and-index text is given first, and
		/// the walk starts from its parent object.
		/// </summary>
		public static string GetPathTillRoot(System.Collections.Generic.Dictionary<object, Node> map, object root, string leafNameAndIndex, object leafParent)
		{
			var components = new List<string>();
			components.Add(leafNameAndIndex);
			return GetPathTillRoot(map, root, leafParent, components);
		}
		public string NameAndIndex
		{
			get
			{
				// Index is zero-based, so Index 0 gives "Items[1]".
				if (Name.StartsWith("_choice") || Name.StartsWith("_sequence"))
					return null;
				return Name + (Index == null ? "" : "[" + (Index + 1) + "]");
			}	
		}
		/// <summary>
		/// Records the path of each non-system value object. Choice containers add no segment, and
		/// repeated fields get their one-based index, e.g. "Order/Items[1]". When one object
		/// appears twice, the later path wins.
		/// </summary>
		private void AddObjectToPath(System.Collections.Generic.Dictionary<object, string> map, string path)
		{
			if (ValueObj != null && !TypeUtil.IsSystemType(ValueObj.GetType()))
				map[ValueObj] = path;
			
			var nonAttrs = NonAttributes.Where(o => !o.Name.EndsWith("_RefResolver")).ToArray();
			foreach (var child in nonAttrs)
			{
				var isMany = child.MaxOccurs > 1;
				child.AddObjectToPath(map, path + (child.Name.StartsWith("_choice") ? "" : "/" + child.Name) + (!isMany ? "" : "[" + (child.Index + 1) + "]"));
			}
		}
		public System.Collections.Generic.Dictionary<object, string> GetObjectToPathDictionary()
		{
			var result = new System.Collections.Generic.Dictionary<object, string>();
			AddObjectToPath(result, Name);
			return result;
		}
		private void AddObjectToNode(System.Collections.Generic.Dictionary<object, Node> map)
		{
			// Only objects of non-system types are recorded, so equal primitive values cannot
			// collide as keys.
			if (ValueObj != null && !TypeUtil.IsSystemType(ValueObj.GetType()))
				map[ValueObj] = this;
			
			var nonAttrs = NonAttributes.Where(o => !o.Name.EndsWith("_RefResolver")).ToArray();
			foreach (var child in nonAttrs)
			{
				child.AddObjectToNode(map);
			}
		}
		public System.Collections.Generic.Dictionary<object, Node> GetObjectToNodeDictionary()
		{
			var result = new System.Collections.Generic.Dictionary<object, Node>();
			AddObjectToNode(result);
			return result;
		}
		/// <summary>
		/// Pre-order walk over ChildNodes only; type links are not followed.
		/// </summary>
		public void Traverse(Visitor v)
		{
			v(this);
			foreach (var c in ChildNodes)
			{
				c.Traverse(v);
			}
		}
		public Node[] GetAllNodes()
		{
			var list = new List<Node>();
			// Starts from the children, so the node itself is included only if something reaches
			// it again. Children, types and their descendants are each reported once.
			ForEachNodeOnce(ChildNodes.ToArray(), list.Add);
			return list.ToArray();
		}
		public string this[string childName]
		{
			get
			{
				return GetChildValue(childName);
			}
			set
			{
				// Assignment overwrites a matching child found case-insensitively. Otherwise it
				// creates one through Add(string, object), which also sets ValueObj, so the new
				// child's Type becomes string.
				var child = GetChildNode(childName);
				if (child == null)
					Add(childName, value);
				else
					child.Value = value;
			}
		}
		private bool IsGlobal
		{
			get
			{
				return !Path.Contains(':') && CSharpNodeType != CSharpNodeType.Namespace;
			}
		}
		public string GlobalPath
		{
			get
			{
				// A node is global when its path has no ':' and it is not a namespace. A child of
				// a global parent is also treated as global, so with a parent path "Order" the
				// path "Order:Id" becomes "urn:global:Order:Id". Parent must be set.
				bool isGlobal = IsGlobal || Parent.IsGlobal;
				
				if (isGlobal)
					return "urn:global:" + Path;
				
				return Path;
			}
		}
		public string PropertyIri
		{
			get
			{
				return GlobalPath;
			}	
		}
		public string Path
		{
			get
			{
				// Joins names with ':' outermost first, stopping at the first ancestor without a
				// name.
				string result = Name;
				for (var p = Parent; p != null && p.Name != null; p = p.Parent)
				{
					result = p.Name + ":" + result;
				}
				return result;
			}
		}
		public string PathWithIndex
		{
			get
			{
				string result = Name;
				for (var p = Parent; p != null && p.Name != null; p = p.Parent)
				{
					// Ancestor indexes are written as stored, zero-based, unlike NameAndIndex.
					if (p.Index != null)
						result = p.Name + "[" + p.Index + "]:" + result;
					else
						result = p.Name + ":" + result;
				}
				return result;
			}
		}
		public Node[] ReferencedNodes
		{
			get
			{		
				var list = ChildNodes.ToList();
				if (TypeNode != null)
					list.Add(TypeNode);
				return list.ToArray();
			}	
		}
		/// <summary>
		/// Collects this node and every class-like type reachable through the fields declared at
		/// each level. Stops at non-class-like types and at types already collected.
		/// </summary>
		private void AddClassLike(HashSet<Node> types)
		{
			if (IsClassLike)
			{
				if (types.Add(this))
				{
					foreach (var child in AllCurrentClassFields)
					{
						if (child.TypeNode != null)
						child.TypeNode.AddClassLike(types);
					}
				}
			}
		}
		public Node[] ReferencedComplexTypes
		{
			get
			{		
				var nodes = new HashSet<Node>();
				this.AddClassLike(nodes);
				return nodes.ToArray();
			}	
		}
		public Node[] _ReferencedTypes
		{
			get
			{
				var list = new List<Node>();
				ForEachNodeOnce2(new[]{this}, list.Add);
				return list.ToArray();
			}	
		}
		public static void ForEachNodeOnce2(Node[] nodes, Action<Node> f)
		{
			var visited = new HashSet<Node>();
			foreach (Node n in nodes)
				ForEachNode2(n, f, true, visited);
		}
		/// <summary>
		/// Follows namespace children or, for other nodes, all fields including inherited ones,
		/// plus the type and the parent of the node's latest copy. With once, a shared visited set
		/// stops each node after its first visit; the start node is not added to it.
		/// </summary>
		public static void ForEachNode2(Node n, Action<Node> f, bool once = true, HashSet<Node> visited = null)
		{
			if (once && visited == null)
				visited = new HashSet<Node>();
			
			f(n);
			var refs = new List<Node>();
			refs.AddRange((n.CSharpNodeType == CSharpNodeType.Namespace ? n.ChildNodes.ToArray() : n.AllFields));	
			if (n.TypeNode != null)
				refs.Add(n.TypeNode);
			
			if (n._Copy != null && n._Copy.Parent != null)
				refs.Add(n._Copy.Parent);
			
			for (int i = 0; i < refs.Count; i++) 
			{
				if (!once || visited.Add(refs[i]))
					ForEachNode2(refs[i], f, once, visited);
			}
		}
		public static void ForEachNodeOnce(Node[] nodes, Action<Node> f)
		{
			var visited = new HashSet<Node>();
			foreach (Node n in nodes)
				ForEachNode(n, f, true, visited);
		}
		/// <summary>
		/// Follows ChildNodes and TypeNode. The start node is not put into visited, so it is
		/// reported again if a reference leads back to it.
		/// </summary>
		public static void ForEachNode(Node n, Action<Node> f, bool once = true, HashSet<Node> visited = null)
		{
			if (once && visited == null)
				visited = new HashSet<Node>();
			
			f(n);
			var refs = n.ReferencedNodes;	
			for (int i = 0; i < refs.Length; i++) 
			{
				if (!once || visited.Add(refs[i]))
					ForEachNode(refs[i], f, once, visited);
			}
		}
		public Node[] Descendants
		{
			get
			{
				// Union removes duplicates while keeping the first occurrence in pre-order.
				return ChildNodes.Union(ChildNodes.SelectMany(o => o.Descendants)).ToArray();
			}
		}
		public Node[] DescendantsAndTypeNodes
		{
			get
			{
				// Also descends into the types of children, so the result covers structure
				// reachable through field types.
				var d = ChildNodes.Union(ChildNodes.Select(o=>o.TypeNode).Where(o=>o != null)).ToArray();
				return d.Union(d.SelectMany(o => o.DescendantsAndTypeNodes)).ToArray();
			}
		}
		public string TargetNamespace
		{
			get
			{
				// Climbs to the nearest ancestor named "schema" and reads its targetNamespace
				// child. It is null when there is no such ancestor.
				var s = this;
				while (true)
				{
					if (s.Name == "schema")
						return s.GetChildValue("targetNamespace");
					
					if (s.Parent != null)
						s = s.Parent;
					else
						return null;
				 }
			}
		}
		/// <summary>
		/// Parent is assigned and the child appended only when parent is not null, so the same call
		/// can also create a detached node.
		/// </summary>
		public static Node CreateChild(Node parent, CSharpNodeType type, string name = null, string typeString = null)
		{				
			var childNode = new Node() { TypeString = typeString, Name = name, Parent = parent, CSharpNodeType = type};
			if (parent != null)
				parent.ChildNodes.Add(childNode);
			return childNode;
		}
		
		/// <summary>
		/// Does not remove the child from any previous parent's ChildNodes.
		/// </summary>
		public Node Add(Node child)
		{			
			child.Parent = this;
			ChildNodes.Add(child);
			return child;
		}
		public void AddStatements(params string[] statements)
		{
			if (statements != null)
				Statements.AddRange(statements);
		}
		public Node Add(CSharpNodeType cSharpNodeType)
		{
			var child = new Node() {CSharpNodeType = cSharpNodeType, Parent = this};
			ChildNodes.Add(child);
			return child;
		}
		public Node Add(CSharpNodeType cSharpNodeType, string name, string value = null, int? index = null)
		{
			// Any existing child with the same exact name blocks a new field, whatever its kind.
			// An index inserts at that position and must be within the list's range.
			if (cSharpNodeType == CSharpNodeType.Field && ChildNodes.Any(o => o.Name == name))
				throw new Exception("Node " + this + " already contains field node with name '" + name + "'");
			
			var child = new Node() {CSharpNodeType = cSharpNodeType, Parent = this, Name = name, Value = value};
			if (index != null)
				ChildNodes.Insert((int)index, child);
			else
				ChildNodes.Add(child);
			return child;
		}
		public Node Add(string childName, object childValue, CSharpNodeType cSharpNodeType, string typeString = null)
		{
			var child = new Node() {Name = childName, Value = childValue + "", CSharpNodeType = cSharpNodeType, TypeString = typeString, Parent = this};
			ChildNodes.Add(child);
			return child;
		}
		/// <summary>
		/// The value is stored both as text and as an object, and a null value becomes "". Setting
		/// ValueObj also sets Type, which makes the node count as a runtime type.
		/// </summary>
		public Node Add(string childName, object childValue)
		{
			var child = new Node() {Name = childName, Value = childValue + "", ValueObj = childValue, Parent = this};
			ChildNodes.Add(child);
			return child;
		}
		public string GetChildValue(string childNames)
		{
			var child = GetChildNode(childNames);
			if (child != null)
				return child.Value;
			return null;
		}
		public string[] GetChildValues(string childName)
		{
			// Returns null rather than an empty array when nothing matches.
			var childNodes = GetChildNodes(childName);
			if (childNodes == null)
				return null;
			
			return childNodes.Select(o => o.Value).ToArray();
		}
		private bool IsMatch(string txt, string pattern)
		{
			// Anchors the pattern and ignores case. Only '$' is escaped, so other regex characters
			// in a requested name act as pattern syntax. A null text or pattern is treated as "".
			pattern = (pattern ?? "").Replace("$", "\\$");
			var result = Regex.IsMatch(txt ?? "", "^" + pattern + "$", RegexOptions.IgnoreCase);
			return result;
		}
		public void Print(int level = 0)
		{
			var x = new string(' ', level);
			Console.WriteLine(x + Name);
			foreach (var c in ChildNodes)
			{
				c.Print(level + 1);
			}
		}
		/// <summary>
		/// Like GetChildNode, but each step switches to the node's type and searches all fields
		/// including inherited ones. Segments are split on '/' or '.', and "*" takes the first
		/// field.
		/// </summary>
		public Node GetChildNodeAll(string path)
		{
			var result = this;
			var names = path.ToLower().Split(new char[]{'/', '.'});
			foreach (var childName in names)
			{
				result = result.TypeNode ?? result;
				result = result.AllFields.FirstOrDefault(o => childName == "*" || IsMatch(o.Name, childName));
				if (result == null)
					return null;
			}
			return result;
		}
		/// <summary>
		/// Splits a segment such as "item[2]" into the name "item" and the one-based index 2.
		/// </summary>
		static Regex rIndex = new Regex(@"(?<name>.+)\[(?<index>\d+)\]");
		public Node GetChildNode(string path)
		{
			var result = this;
			// Lower-cases the path and splits on '/' and '.', so "a/b.c" means three levels. Each
			// level takes the first child that matches, ignoring case.
			var names = path.ToLower().Split(new char[]{'/', '.'});
			foreach (var childName in names)
			{
				result = result.ChildNodes.FirstOrDefault(o => childName == "*" || IsMatch(o.Name, childName));
				if (result == null)
					return null;
			}
			return result;
		}
		public Node[] NodesWithoutChoice
		{
			get
			{
				// Flattens one level of choice containers into their parent's list and leaves out
				// wildcard members named "any".
				return ChildNodes.Where(o => !o.Name.StartsWith("_choice") && o.Name != "any").Union(ChildNodes.Where(o => o.Name.StartsWith("_choice") && o.Name != "any").SelectMany(o => o.ChildNodes)).ToArray();
			}
		}
		public Node GetChildNodeEx(string path)
		{
			var result = this;
			var names = path.ToLower().Split(new char[]{'/', '.'});
			foreach (var childName in names)
			{
				// An indexed segment picks the n-th match counting from 1, so "line[2]" takes the
				// second, and an index past the matches throws. After each step the lookup
				// continues inside the found node's type.
				var match = rIndex.Match(childName);
				if (match.Success)
				{
					var childName2 = match.Groups["name"].Value;
					var index = int.Parse(match.Groups["index"].Value) - 1;
					var nodes = (result.NodesWithoutChoice.Where(o =>  childName2 == "*" || IsMatch(o.Name, childName2)).ToArray());
					result = nodes[index];
				}
				else
					result = result.NodesWithoutChoice.FirstOrDefault(o => childName == "*" || IsMatch(o.Name, childName));
				if (result == null)
					return null;
				
				if(result.TypeNode != null)
					result = result.TypeNode;
			}
			return result;
		}
		public string XPathToLinq(string path)
		{
			var result = new List<string>();
			var names = path.Split(new char[]{'/'});
			foreach (var childName in names)
			{
				// A segment starting with ".." becomes a FindParent call for the type named after
				// it, e.g. "..Order/Lines" gives TreeExtensions.FindParent<Order>(this).Lines. A
				// bare ".." throws.
				if (childName.StartsWith(".."))
				{
					var parentComponent = StringUtil.TrimStart(childName, "..");
					if (string.IsNullOrEmpty(parentComponent))
						throw new Exception("parentComponent null");
					result.Add("TreeExtensions.FindParent<" + parentComponent + ">(this)");
				}
				else
					result.Add(childName);
			}
			return LinqUtil.Join(result, ".");
		}
		public Node GetChildNode(params CSharpNodeType[] nodeTypes)
		{
			// Throws when more than one child has one of the requested kinds, and returns null
			// when none has.
			var result = ChildNodes.Where(o => o.IsCSharpType(nodeTypes));
			if (result.Count() > 1)
			throw new Exception();
			return result.SingleOrDefault();
		}
		public Node[] GetChildNodes(params CSharpNodeType[] nodeTypes)
		{
			var result = ChildNodes.Where(o => o.IsCSharpType(nodeTypes)).ToArray();
			return result;
		}
		public Node[] GetChildNodes(string path)
		{
			// Breadth-wise match: each segment collects every matching child of all nodes found so
			// far. Splits only on '/'. Returns null as soon as a level matches nothing.
			var result = new List<Node>{this};
			var names = path.ToLower().Split(new char[]{'/'});
			var intermediate = new List<Node>();
			foreach (var childName in names)
			{
				intermediate = new List<Node>();
				foreach (var node in result)
				{
					intermediate.AddRange(node.ChildNodes.Where(o => childName == "*" || IsMatch(o.Name, childName)));
				}
				if (intermediate.Count == 0)
					return null;
				result = intermediate;
			}
			return intermediate.ToArray();
		}
		public string EnumDescription
		{
			get
			{
				string result = null;
				var enums = GetChildNodes(CSharpNodeType.Enumeration);
				if (enums != null && enums.Any())
				{
					// Lists values with optional descriptions, for example "A - first, B".
					result = LinqUtil.Join(enums.Select(o => o.Value + (string.IsNullOrEmpty(o.Description) ? "" : " - " + o.Description)), ", ");
				}
				return result;
			}
		}
		public override string ToString()
		{
			return Name + ":" + CSharpNodeType + "=" + Value;
		}
		
		/// <summary>
		/// Captures the reader's current position, names and line information. The reader must
		/// implement IXmlLineInfo for the casts to succeed.
		/// </summary>
		public Node(XmlReader reader, Node parent, string path)
		{
			XmlName = Name = reader.LocalName;
			Value = reader.Value;
			Parent = parent;
			File = path;
			Prefix = reader.Prefix;
			XmlNodeType = reader.NodeType;
			XmlNamespace = reader.NamespaceURI;
			Depth = reader.Depth;
			LineNr = ((IXmlLineInfo)reader).LineNumber;
			LinePosition = ((IXmlLineInfo)reader).LinePosition;
		}
		
		private void ResolveNamespace(XmlReader reader)
		{
			var p = Value.IndexOf(':');
			if (p != -1)
			{
				var p2 = Value.LastIndexOf(':');
				if (p == p2)
				{
					var prefix = Value.Substring(0, p);
					var ns = reader.LookupNamespace(prefix);
					if (string.IsNullOrEmpty(ns))
						throw new Exception("Namespace not found for prefix '" + prefix + "'");
					var localName = Value.Substring(p);
					Value = ns + localName;
				}
			}
		}
		public string QName
		{
			get
			{
				return XmlNamespace + ":" + XmlName;
			}
		}
		public bool IsQname
		{
			get
			{
				return WrapperTypeNode != null && WrapperTypeNode.Name == "QName";
			}	
		}
		public Node[] ParentNodes
		{
			get
			{
				// Lists ancestors nearest first, so the last entry is the root.
				List<Node> result = new List<Node>();
				for(var p = Parent; p != null; p = p.Parent)
				{
					result.Add(p);
				}
				return result.ToArray();
			}	
		}
	}
}
