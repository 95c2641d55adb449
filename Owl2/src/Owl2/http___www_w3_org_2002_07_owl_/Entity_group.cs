/*
 * Models a group whose single required member is a choice among six OWL entity kinds: Class,
 * Datatype, ObjectProperty, DataProperty, AnnotationProperty and NamedIndividual. Entity_group
 * carries no attributes and hands reading, matching, writing, copying and validating to its nested
 * __choiceType_0. The choice reads at most one alternative, trying them in a fixed order and
 * stopping at the first element that matches. Its Validate inspects only the first non-null
 * alternative in that same order. Both types raise PropertyChanged from their setters only when
 * the != comparison reports a change.
 */
using System;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Numerics;
using obvaRel.Crypto;
using System.Security.Cryptography;

namespace Owl2.http___www_w3_org_2002_07_owl_
{

    #region Entity
    [global::obvaRel.Util.Field(NodeUri = "http://www.w3.org/2002/07/owl#:Entity", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class Entity_group : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, INotifyPropertyChanged
    {

        #region Properties
        /// <summary>
        /// The constructor fills this with an empty choice, so it is non-null even when nothing was
        /// read; Validate_choice_0 reports Required only if a caller sets it to null.
        /// </summary>
        private __choiceType_0 ___choice_0;
        [global::obvaRel.Util.Field(Label = "_choice_0", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:Entity:_choice_0")]
        public __choiceType_0 _choice_0 { get { return ___choice_0; } set { if (value != ___choice_0) { ___choice_0 = value; NotifyPropertyChanged(); } } }
        #endregion

        #region ToString
        /// <summary>
        /// Deep-copies the choice into a fresh __choiceType_0 via its CopyTo; if the source choice
        /// is null, dest keeps the choice it already had.
        /// </summary>
        public Entity_group CopyTo(Entity_group dest) {

            if (_choice_0 != null)
                dest._choice_0 = _choice_0.CopyTo(new __choiceType_0());


            return dest;
        }
        public override string ToString()
        {

            // Only the chosen alternative's text appears, e.g. a group whose choice holds a Class
            // shows that Class's ToString.
            string[] values = {
                _choice_0 == null? "" : _choice_0.ToString(),
            };

            return values.Where(o => o != "").Join(", ");
        }
        #endregion

        #region Initializers/finalizer
        public Entity_group() {

            // Because the choice always exists, a group whose XML matched no alternative still
            // fails validation, as NonEmptyChoiceRequired from the choice rather than Required
            // from the group.
            _choice_0 = new __choiceType_0();
        }
        #endregion
        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #region Serialize
        public virtual void Serialize(XmlWriter xw)
        {
            // The group writes nothing of its own; all output comes from the choice's
            // alternatives.
            XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
        }
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }
        #endregion
        #region Deserialize
        /// <summary>
        /// Unlike ClassExpression.Deserialize, this checks no attributes and reads nothing itself;
        /// the reader advances only through whichever alternative the choice consumes.
        /// </summary>
        public static Entity_group Deserialize(XmlReaderEx xr)
        {

            var result =            new Entity_group();

            // Returns the reader to the element node so the name tests inside the choice see the
            // element rather than one of its attributes.
            xr.MoveToElement();
            xr.ObjectParsingStart(result);
            // When no alternative matches, the constructor's empty choice stays in place and the
            // reader does not move.
            if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#"))
                result._choice_0 = __choiceType_0.Deserialize(xr);

            xr.ObjectParsingEnd(result);

            return result;
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Answers through the choice's test alone, so a group is readable whenever the reader
            // sits on any of the six entity elements.
            return
            __choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#");
        }
        #endregion

        #region Validate
        /// <summary>
        /// As in ClassExpression, calledFromDerived suppresses the context's before and after hooks
        /// so only the member check runs.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            Validate_choice_0(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        public void Validate_choice_0(ValidationContext ctx, string path = null) {
            if (_choice_0 != null) {
                // The path passes unchanged and index keeps its default 0, so the chosen
                // alternative's path ends in [1], e.g. "/Ontology" plus the OWL namespace in Q{}
                // form plus "Class[1]".
                _choice_0.Validate(ctx, path, true);
            }
            else
                ctx.AddViolation(new SchemaViolation($"{path}/Q{{http://www.w3.org/2002/07/owl#}}_choice_0", "Required"));
        }
        #endregion


        #region Entity._choice_0

        /// <summary>
        /// The setters do not clear the other alternatives, so several can be non-null at once;
        /// reading fills at most one, and validation looks only at the first non-null one in
        /// declaration order.
        /// </summary>
        [global::obvaRel.Util.Field(NodeUri = "http://www.w3.org/2002/07/owl#:Entity:_choice_0")]
        public class __choiceType_0 : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, INotifyPropertyChanged
        {

            #region Properties
            /// <summary>
            /// Alternatives are declared in the priority order that CopyTo, ToString, Serialize,
            /// Deserialize and Validate all follow: Class first, NamedIndividual last.
            /// </summary>
            private Class __Class;
            [global::obvaRel.Util.Field(Label = "owl:Class", Optional=false, NodeUri = "http://www.w3.org/2002/07/owl#:Entity:_choice_0:Class")]
            public Class Class { get { return __Class; } set { if (value != __Class) { __Class = value; NotifyPropertyChanged(); } } }
            private Datatype __Datatype;
            [global::obvaRel.Util.Field(Label = "owl:Datatype", Optional=false, NodeUri = "http://www.w3.org/2002/07/owl#:Entity:_choice_0:Datatype")]
            public Datatype Datatype { get { return __Datatype; } set { if (value != __Datatype) { __Datatype = value; NotifyPropertyChanged(); } } }
            private ObjectProperty __ObjectProperty;
            [global::obvaRel.Util.Field(Label = "owl:ObjectProperty", Optional=false, NodeUri = "http://www.w3.org/2002/07/owl#:Entity:_choice_0:ObjectProperty")]
            public ObjectProperty ObjectProperty { get { return __ObjectProperty; } set { if (value != __ObjectProperty) { __ObjectProperty = value; NotifyPropertyChanged(); } } }
            private DataProperty __DataProperty;
            [global::obvaRel.Util.Field(Label = "owl:DataProperty", Optional=false, NodeUri = "http://www.w3.org/2002/07/owl#:Entity:_choice_0:DataProperty")]
            public DataProperty DataProperty { get { return __DataProperty; } set { if (value != __DataProperty) { __DataProperty = value; NotifyPropertyChanged(); } } }
            private AnnotationProperty __AnnotationProperty;
            [global::obvaRel.Util.Field(Label = "owl:AnnotationProperty", Optional=false, NodeUri = "http://www.w3.org/2002/07/owl#:Entity:_choice_0:AnnotationProperty")]
            public AnnotationProperty AnnotationProperty { get { return __AnnotationProperty; } set { if (value != __AnnotationProperty) { __AnnotationProperty = value; NotifyPropertyChanged(); } } }
            private NamedIndividual __NamedIndividual;
            [global::obvaRel.Util.Field(Label = "owl:NamedIndividual", Optional=false, NodeUri = "http://www.w3.org/2002/07/owl#:Entity:_choice_0:NamedIndividual")]
            public NamedIndividual NamedIndividual { get { return __NamedIndividual; } set { if (value != __NamedIndividual) { __NamedIndividual = value; NotifyPropertyChanged(); } } }
            #endregion

            #region ToString
            /// <summary>
            /// Each non-null alternative is copied into a new instance of its own type; a null
            /// alternative leaves dest's field as it was rather than clearing it.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest) {
                if(Class != null)dest.Class = Class.CopyTo(new Class());
                if(Datatype != null)dest.Datatype = Datatype.CopyTo(new Datatype());
                if(ObjectProperty != null)dest.ObjectProperty = ObjectProperty.CopyTo(new ObjectProperty());
                if(DataProperty != null)dest.DataProperty = DataProperty.CopyTo(new DataProperty());
                if(AnnotationProperty != null)dest.AnnotationProperty = AnnotationProperty.CopyTo(new AnnotationProperty());
                if(NamedIndividual != null)dest.NamedIndividual = NamedIndividual.CopyTo(new NamedIndividual());

                return dest;
            }
            public override string ToString()
            {

            // The first non-null alternative in declaration order wins; with none set the result
            // is null.
            if (Class != null) return Class.ToString();
            if (Datatype != null) return Datatype.ToString();
            if (ObjectProperty != null) return ObjectProperty.ToString();
            if (DataProperty != null) return DataProperty.ToString();
            if (AnnotationProperty != null) return AnnotationProperty.ToString();
            if (NamedIndividual != null) return NamedIndividual.ToString();
            return null;
            }
            #endregion

            #region PropertyChanged
            public event PropertyChangedEventHandler PropertyChanged;
            protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            #endregion
            #region Serialize
            public virtual void Serialize(XmlWriter xw)
            {
                // All six alternatives are passed to XmlUtil.WriteSerializableElement in
                // declaration order, each with its OWL element name.
                XmlUtil.WriteSerializableElement(xw, Class, "Class", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, Datatype, "Datatype", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, ObjectProperty, "ObjectProperty", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, DataProperty, "DataProperty", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, AnnotationProperty, "AnnotationProperty", "http://www.w3.org/2002/07/owl#");
                XmlUtil.WriteSerializableElement(xw, NamedIndividual, "NamedIndividual", "http://www.w3.org/2002/07/owl#");
            }
            public virtual void SerializeAsElement(XmlWriter xw)
            {
                throw new Exception();
            }
            #endregion
            #region Deserialize
            /// <summary>
            /// Tries each alternative in declaration order; the first whose CanDeserialize accepts
            /// the current node is read, ObjectParsingEnd is called, and the choice returns with
            /// only that field set.
            /// </summary>
            public static __choiceType_0 Deserialize(XmlReaderEx xr)
            {

                var result =            new __choiceType_0();

                xr.MoveToElement();
                xr.ObjectParsingStart(result);
                if (Class.CanDeserialize(xr, "Class", "http://www.w3.org/2002/07/owl#"))
                    result.Class = Class.Deserialize(xr);
                // This check after each attempt ends the search, so one call consumes a single
                // entity element even if the next sibling is also an entity.
                if (result.Class != null)
                {
                    xr.ObjectParsingEnd(result);
                    return result;
                }

                if (Datatype.CanDeserialize(xr, "Datatype", "http://www.w3.org/2002/07/owl#"))
                    result.Datatype = Datatype.Deserialize(xr);
                if (result.Datatype != null)
                {
                    xr.ObjectParsingEnd(result);
                    return result;
                }

                if (ObjectProperty.CanDeserialize(xr, "ObjectProperty", "http://www.w3.org/2002/07/owl#"))
                    result.ObjectProperty = ObjectProperty.Deserialize(xr);
                if (result.ObjectProperty != null)
                {
                    xr.ObjectParsingEnd(result);
                    return result;
                }

                if (DataProperty.CanDeserialize(xr, "DataProperty", "http://www.w3.org/2002/07/owl#"))
                    result.DataProperty = DataProperty.Deserialize(xr);
                if (result.DataProperty != null)
                {
                    xr.ObjectParsingEnd(result);
                    return result;
                }

                if (AnnotationProperty.CanDeserialize(xr, "AnnotationProperty", "http://www.w3.org/2002/07/owl#"))
                    result.AnnotationProperty = AnnotationProperty.Deserialize(xr);
                if (result.AnnotationProperty != null)
                {
                    xr.ObjectParsingEnd(result);
                    return result;
                }

                if (NamedIndividual.CanDeserialize(xr, "NamedIndividual", "http://www.w3.org/2002/07/owl#"))
                    result.NamedIndividual = NamedIndividual.Deserialize(xr);
                if (result.NamedIndividual != null)
                {
                    xr.ObjectParsingEnd(result);
                    return result;
                }

                // No alternative matched, so the reader has not moved and the choice comes back
                // empty, which Validate later reports as NonEmptyChoiceRequired.
                xr.ObjectParsingEnd(result);

                return result;
            }
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                // True when any of the six alternatives' own CanDeserialize accepts the current
                // node under its OWL element name; these are the same tests Deserialize tries.
                return
                Class.CanDeserialize(xr, "Class", "http://www.w3.org/2002/07/owl#")                || 
                Datatype.CanDeserialize(xr, "Datatype", "http://www.w3.org/2002/07/owl#")                || 
                ObjectProperty.CanDeserialize(xr, "ObjectProperty", "http://www.w3.org/2002/07/owl#")                || 
                DataProperty.CanDeserialize(xr, "DataProperty", "http://www.w3.org/2002/07/owl#")                || 
                AnnotationProperty.CanDeserialize(xr, "AnnotationProperty", "http://www.w3.org/2002/07/owl#")                || 
                NamedIndividual.CanDeserialize(xr, "NamedIndividual", "http://www.w3.org/2002/07/owl#")                ;
            }
            #endregion

            #region Validate
            /// <summary>
            /// The child path joins path, a slash, the Q{} element name and [index+1]; a null path
            /// starts at the name, and a null index drops the bracket, so path null and index 0
            /// give "Q{...}Class[1]".
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if (!calledFromDerived)
                    ctx.OnBeforeValidate(this, path, anonymous);

                    // The else-if chain validates only the first non-null alternative; if every
                    // alternative is null, a NonEmptyChoiceRequired violation is added at path
                    // itself.
                    if (Class != null) {
                        Class.Validate(ctx, $"{(path==null?"":path+"/")}Q{{http://www.w3.org/2002/07/owl#}}Class{(index==null?"":$"[{index+1}]")}", false, false);
                    }
                    else if (Datatype != null) {
                        Datatype.Validate(ctx, $"{(path==null?"":path+"/")}Q{{http://www.w3.org/2002/07/owl#}}Datatype{(index==null?"":$"[{index+1}]")}", false, false);
                    }
                    else if (ObjectProperty != null) {
                        ObjectProperty.Validate(ctx, $"{(path==null?"":path+"/")}Q{{http://www.w3.org/2002/07/owl#}}ObjectProperty{(index==null?"":$"[{index+1}]")}", false, false);
                    }
                    else if (DataProperty != null) {
                        DataProperty.Validate(ctx, $"{(path==null?"":path+"/")}Q{{http://www.w3.org/2002/07/owl#}}DataProperty{(index==null?"":$"[{index+1}]")}", false, false);
                    }
                    else if (AnnotationProperty != null) {
                        AnnotationProperty.Validate(ctx, $"{(path==null?"":path+"/")}Q{{http://www.w3.org/2002/07/owl#}}AnnotationProperty{(index==null?"":$"[{index+1}]")}", false, false);
                    }
                    else if (NamedIndividual != null) {
                        NamedIndividual.Validate(ctx, $"{(path==null?"":path+"/")}Q{{http://www.w3.org/2002/07/owl#}}NamedIndividual{(index==null?"":$"[{index+1}]")}", false, false);
                    }
                    else
                        ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired"));

                if (!calledFromDerived)
                    ctx.Validate(this, path, anonymous);
            }
            /// <summary>
            /// These helpers build the same kind of path but without the index suffix, and each
            /// checks its alternative whether or not others are set; Validate above does not call
            /// them.
            /// </summary>
            public void ValidateClass(ValidationContext ctx, string path = null) {
                if (Class != null) 
                    Class.Validate(ctx, $"{(path==null?"":path+"/")}Q{{http://www.w3.org/2002/07/owl#}}Class", false, false);
            }
            public void ValidateDatatype(ValidationContext ctx, string path = null) {
                if (Datatype != null) 
                    Datatype.Validate(ctx, $"{(path==null?"":path+"/")}Q{{http://www.w3.org/2002/07/owl#}}Datatype", false, false);
            }
            public void ValidateObjectProperty(ValidationContext ctx, string path = null) {
                if (ObjectProperty != null) 
                    ObjectProperty.Validate(ctx, $"{(path==null?"":path+"/")}Q{{http://www.w3.org/2002/07/owl#}}ObjectProperty", false, false);
            }
            public void ValidateDataProperty(ValidationContext ctx, string path = null) {
                if (DataProperty != null) 
                    DataProperty.Validate(ctx, $"{(path==null?"":path+"/")}Q{{http://www.w3.org/2002/07/owl#}}DataProperty", false, false);
            }
            public void ValidateAnnotationProperty(ValidationContext ctx, string path = null) {
                if (AnnotationProperty != null) 
                    AnnotationProperty.Validate(ctx, $"{(path==null?"":path+"/")}Q{{http://www.w3.org/2002/07/owl#}}AnnotationProperty", false, false);
            }
            public void ValidateNamedIndividual(ValidationContext ctx, string path = null) {
                if (NamedIndividual != null) 
                    NamedIndividual.Validate(ctx, $"{(path==null?"":path+"/")}Q{{http://www.w3.org/2002/07/owl#}}NamedIndividual", false, false);
            }
            #endregion

        }
        #endregion

    }
    #endregion

}
