/*
 * Wraps a field, property, type or list item together with its current value, its parent object
 * and its attributes, so a UI can walk any object as a tree. The static factories build a node.
 * FromMemberInfo and FromType(Type) then run ReadAttrs to fill the markup fields from Attrs.
 * GetProperties expands a node one level: list values become item nodes and other objects become
 * one node per public property. UpdateValue re-reads Value from Parent through the member the node
 * was built from.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace obvaRel.Util
{
    /// <summary>
    /// Reflexeni property. Umoznuje vytahnout vsechny properties libovolneho objektu rekurzivne ve stylu hierarchickeho tree. 
    /// UI implementace si pak zvoli sama, jak to vykresli.
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public class Property
    {
        public Type Type;
        public Type DeclaringType;
        /// <summary>
        /// FieldAttr, GuiMarkup and DisplayAttribute hold the first attribute of each kind in
        /// Attrs. They are filled only by ReadAttrs, so list-item nodes leave them null.
        /// </summary>
        public FieldAttribute FieldAttr;
        public GuiMarkup GuiMarkup;
        public DisplayAttribute DisplayAttribute;


        public object Value;
        public object Parent;

        public object UserControl;
        public object ParentUserControl;
        public bool IsInChoice = false;

        public bool IsArrayItem;
        public bool IsReadOnly;
        public bool IsBound; // poud je odstranena vazba na uzel v modelu, je false
        public bool HasIgnoreAttr
        {
            get
            {
                return Attrs != null && Attrs.OfType<XmlIgnoreAttribute>().Any();
            }
        }
        public int? Index;
        public bool DontGenerateBackingField;


        public string Name;
        public string NodeUri;
        

        public object[] Attrs;
        TypeInfo _typeInfo;
        /// <summary>
        /// Computed on first use from Type, or from the runtime type of Value when Type is null,
        /// and then cached; at least one of the two must be non-null. FromType(Type) presets it.
        /// </summary>
        public TypeInfo TypeInfo { get { return _typeInfo ?? (_typeInfo = TypeUtil.GetTypeInfo(Type ?? Value.GetType())); } }

        public object Ctx; // wizard context
        Func<object, string> ArrayItemToString;

        /// <summary>
        /// A null Value gives an empty array. For list types the items are returned, sharing this
        /// node's Parent and using getLabel for their names. Any other value yields one node per
        /// public property.
        /// </summary>
        public Property[] GetProperties(Func<object, string> getLabel = null)
        {
            if (Value == null) return new Property[0];

            if (TypeInfo.IsArray) return GetItems(Value, Parent, getLabel, Ctx);
            else return GetProps(Value, Ctx);
        }

        public bool IsChoice { get { return Name != null && Name.StartsWith("_choice"); } }

        /// <summary>
        /// Precedence: list items use ItemName, then DisplayAttribute.Name, then GuiMarkup.Label
        /// (falling back to Name), then the runtime type name when Name is null, and otherwise
        /// Name.
        /// </summary>
        public string Label
        {
            get
            {
                if (Index.HasValue) return ItemName;
                else if (DisplayAttribute != null && DisplayAttribute.Name != null)
                {
                    return DisplayAttribute.Name;
                }
                else if (GuiMarkup != null) return GuiMarkup.Label ?? Name;
                else if (Name == null && Value != null) return Value.GetType().Name; // objekty v array           
                else return Name;
            }
        }
        public string Description
        {
            // First non-null description among the display attribute, the GUI markup and the field
            // attribute, in that order.
            get { return DisplayAttribute?.Description ?? GuiMarkup?.Description ?? FieldAttr?.Description; }
        }
        public string Format
        {
            // Null when Attrs is null or holds no DisplayFormatAttribute.
            get { return Attrs?.OfType<DisplayFormatAttribute>().FirstOrDefault()?.DataFormatString; }
        }
        /// <summary>
        /// Tries the caller's callback first, then GetObjectName on Value. If that is empty, the
        /// index is used as text, e.g. Index 3 gives "3".
        /// </summary>
        public string ItemName
        {
            get
            {
                string itemName = ArrayItemToString == null ? null : ArrayItemToString(Value);
                if (itemName != null) return itemName;
                string objectName = Value.GetObjectName();
                return string.IsNullOrEmpty(objectName) ? string.Concat(Index) : objectName;
            }
        }

        /// <summary>
        /// Index and ArrayItemToString are set before Name is taken from ItemName, because ItemName
        /// reads both. A null item leaves Type null. Attrs stays null, so HasIgnoreAttr is false
        /// and Format is null.
        /// </summary>
        public static Property FromArrayItem(object item, object parent, Func<object, string> arrayItemToString, int index, object ctx)
        {
            var p = new Property {
                Value = item,
                Parent = parent,
                IsArrayItem = true,
                Index = index,
                ArrayItemToString = arrayItemToString, Ctx = ctx
            };
            if (item != null) p.Type = item.GetType();
            p.Name = p.ItemName;
            return p;
        }

        public static Property[] GetItems(object list, object parent, Func<object, string> arrayItemToString, object ctx)
        {
            // The value must be enumerable. Otherwise the cast yields null and the foreach throws.
            // Indexes run 0, 1, 2 in enumeration order.
            var l = list as System.Collections.IEnumerable;
            var props = new List<Property>();
            int index = 0;
            foreach (var item in l)
            {
                var p = FromArrayItem(item, parent, arrayItemToString, index, ctx);
                props.Add(p);
                index++;
            }

            return props.ToArray();
        }
        /// <summary>
        /// The member this node was read from. At most one of the two is set, and UpdateValue uses
        /// it.
        /// </summary>
        PropertyInfo _pi;
        FieldInfo _fi;

        /// <summary>
        /// prebere properties daneho objektu
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static Property[] GetProps(object model, object ctx)
        {
            // Only public properties are taken, not fields, filtered by IsIgnoredProperty; each
            // value is read from model at once.
            var props = model.GetType().GetProperties().Where(o => !o.Name.IsIgnoredProperty()).Select(o => FromMemberInfo(o, model, ctx)).ToArray();

            return props;
        }

        public static Property FromObject(object o, string name)
        {
            var prop = FromType(o.GetType(), name, o);
            return prop;

        }
        public static Property FromType(System.Type t, string name, object parent = null)
        {
            // A property wins over a field of the same name. Both lookups see only public members.
            // When neither is found, an exception naming the member and the type is thrown.
            var member = t.GetProperty(name) as MemberInfo ?? t.GetField(name);
            var mi = member;
            if (mi != null) return Property.FromMemberInfo(mi, parent);
            throw new Exception("Field or property '" + name + "' not found on " + t);
        }


        public static Property FromType(System.Type t)
        {
            // Type stays null here, so type-level read-only markup is not read. TypeInfo is
            // taken from t.
            var prop = new Property { Attrs = t.GetCustomAttributes().ToArray(), Name = t.Name.TrimEnd("Type"), _typeInfo = TypeUtil.GetTypeInfo(t) };
            prop.ReadAttrs();
            return prop;
        }

        /// <summary>
        /// Same as FromType(Type), with the instance stored as Value.
        /// </summary>
        public static Property FromObject(object val)
        {
            var prop = FromType(val.GetType());
            prop.Value = val;
            return prop;
        }

        /// <summary>
        /// The field is preferred over the property. Nodes built from a type or a list item have
        /// neither, so Value stays unchanged. Instance members need Parent set.
        /// </summary>
        public void UpdateValue()
        {
            if (_fi != null) Value = _fi.GetValue(Parent);
            else if (_pi != null) Value = _pi.GetValue(Parent);
        }

        private static Property FromPropertyInfo(PropertyInfo pi, object parent = null)
        {
            // Value is read only when a parent is given and the property has a getter; otherwise
            // it stays null.
            var prop = new Property
            {
                Type = pi.PropertyType,
                Name = pi.Name,
                DeclaringType = pi.DeclaringType,
                Attrs = pi.GetCustomAttributes(true),
                Value = parent == null || !pi.CanRead ? null : pi.GetValue(parent, null),
                Parent = parent,
                _pi = pi,
            };

            return prop;
        }
        private static Property FromFieldInfo(FieldInfo fi, object parent = null)
        {
            var prop = new Property
            {
                Type = fi.FieldType,
                Name = fi.Name,
                DeclaringType = fi.DeclaringType,
                Attrs = fi.GetCustomAttributes(true),
                Value = parent == null ? null : fi.GetValue(parent),

                Parent = parent,
                _fi = fi,
            };

            return prop;
        }

        /// <summary>
        /// Attrs must be set first, because OfType on a null array throws. A required
        /// FieldAttribute raises MinOccurs on the shared TypeInfo object. IsReadOnly comes from
        /// GuiMarkup on the member's type, not on the member.
        /// </summary>
        private void ReadAttrs()
        {

            var fieldAttr = Attrs.OfType<FieldAttribute>().FirstOrDefault();
            this.FieldAttr = fieldAttr;
            if (fieldAttr != null)
            {
                this.NodeUri = fieldAttr.NodeUri;
                if (fieldAttr.Required) TypeInfo.MinOccurs = 1;
            }

            this.GuiMarkup = Attrs.OfType<GuiMarkup>().FirstOrDefault();
            this.DisplayAttribute = Attrs.OfType<System.ComponentModel.DataAnnotations.DisplayAttribute>().FirstOrDefault();

            if (Type != null)
            {
                var typeAttrs = Type.GetCustomAttributes();				
				var gm = typeAttrs.OfType<GuiMarkup>().FirstOrDefault();
                if (gm != null)
                {
                    IsReadOnly = gm.ReadOnly;
                }
            }
        }
        public static Property FromMemberInfo(MemberInfo mi, object parent = null, object ctx = null)
        {
            // Any member that is not a property is cast to FieldInfo, so passing a method or an
            // event throws.
            var prop = mi.MemberType == MemberTypes.Property ? FromPropertyInfo((PropertyInfo)mi, parent) : FromFieldInfo((FieldInfo)mi, parent);

            prop.Name = mi.Name;
            prop.Ctx = ctx;
            prop.DeclaringType = mi.DeclaringType;
            // Attrs is set again before ReadAttrs so that the markup fields are read from it.
            prop.Attrs = mi.GetCustomAttributes(true);
            prop.ReadAttrs();

            // Members of a choice type are each marked required (MinOccurs 1) and flagged
            // IsInChoice.
            if (parent != null && parent.GetType().IsChoice())
            {
                prop.TypeInfo.MinOccurs = 1;
                prop.IsInChoice = true;
            }

            return prop;
        }

        //primitivni Property.Get<Uzivatel>(o => o.HesloCisty) => Property("HesloCisty"), primitivni bez pojmenovani parametru...
        //https://stackoverflow.com/questions/10947635/create-property-object-with-expressions
        //https://stackoverflow.com/questions/3384648/is-there-any-way-to-get-field-name-using-linq-expression
        /// <summary>
        /// vraci odkaz na property nebo na field: Property.Get(o => o.HesloCisty) => Property("HesloCisty")
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="expr"></param>
        /// <returns></returns>
        public static Property Get<T>(System.Linq.Expressions.Expression<Func<T>> expr)
        {
            // The lambda body must be a plain member access, or the cast throws. No parent is
            // given, so Value stays null. For example, Get(() => x.Name) yields a node named
            // "Name" with Value null.
            var body = ((System.Linq.Expressions.MemberExpression)expr.Body);
            var mi = body.Member;
            return FromMemberInfo(mi);
        }

        public static Property Get<T1, T2>(System.Linq.Expressions.Expression<Func<T1, T2>> expr)
        {
            var body = ((System.Linq.Expressions.MemberExpression)expr.Body);
            var mi = body.Member;
            return FromMemberInfo(mi);
        }
    }
}
