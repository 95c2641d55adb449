/*
 * Holds the xml:base, xml:lang and xml:space values of an element, reads and writes them as XML
 * attributes, and checks them against the schema. Deserialize rejects unknown attributes, fills a
 * new instance, requires the element to have no child content and leaves the reader past it.
 * Serialize writes the attributes back and drops space while it equals the constructor default
 * "preserve". Setters raise PropertyChanged only on a real change, and Validate runs the
 * per-attribute checks between the context's before and after hooks.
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

    #region ClassExpression
    [global::obvaRel.Util.Field(NodeUri = "http://www.w3.org/2002/07/owl#:ClassExpression", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class ClassExpression : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, INotifyPropertyChanged
    {

        #region Properties
        /// <summary>
        /// The setter below compares against this field, so PropertyChanged fires only when the
        /// value actually changes; lang and space follow the same pattern.
        /// </summary>
        private string ___base;
        [global::obvaRel.Util.Field(Description = "See http://www.w3.org/TR/xmlbase/ for information about this attribute.", Label = "xml:base", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:ClassExpression:base")]
        public string @base { get { return ___base; } set { if (value != ___base) { ___base = value; NotifyPropertyChanged(); } } }
        private string __lang;
        [global::obvaRel.Util.Field(Description = "In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Label = "xml:lang", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:ClassExpression:lang")]
        public string lang { get { return __lang; } set { if (value != __lang) { __lang = value; NotifyPropertyChanged(); } } }
        /// <summary>
        /// Starts as "preserve" from the constructor; Serialize omits it while it holds that value,
        /// and ValidateSpace accepts only "default" or "preserve".
        /// </summary>
        private string __space;
        [global::obvaRel.Util.Field(Default = "preserve", Enumeration = new string[]{"default","preserve",}, Label = "xml:space", Optional = true, NodeUri = "http://www.w3.org/2002/07/owl#:ClassExpression:space")]
        public string space { get { return __space; } set { if (value != __space) { __space = value; NotifyPropertyChanged(); } } }
        #endregion

        #region ToString
        /// <summary>
        /// Assigns through dest's setters, so dest raises PropertyChanged for each value that
        /// differs, and returns dest so that x.CopyTo(new ClassExpression()) yields the copy.
        /// </summary>
        public ClassExpression CopyTo(ClassExpression dest) {
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;


            return dest;
        }
        public override string ToString()
        {

            // Nulls become empty strings and are then dropped, so base null, lang "en" and space
            // "preserve" give "en, preserve".
            string[] values = {
                @base == null? "" : @base,
                lang == null? "" : lang,
                space == null? "" : space,
            };

            return values.Where(o => o != "").Join(", ");
        }
        #endregion

        #region Initializers/finalizer
        public ClassExpression() {
            // A fresh object, and one read from XML without a space attribute, therefore reports
            // "preserve".
            space = "preserve";
        }
        #endregion
        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName supplies the calling property's name, e.g. "lang" from the lang setter;
        /// with no subscribers nothing is raised.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #region Serialize
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, @base, "base", "");
            XmlUtil.WriteAttribute(xw, lang, "lang", "");
            // Omitting "preserve" still round-trips, because on reading the absent attribute
            // leaves the constructor's "preserve" in place.
            if (space != "preserve")XmlUtil.WriteAttribute(xw, space, "space", "");
        }
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }
        #endregion
        #region Deserialize
        public static ClassExpression Deserialize(XmlReaderEx xr)
        {

            if (xr.MoveToFirstAttribute()){
                // Unqualified attributes have an empty namespace, so their key is ":" plus the
                // local name, e.g. base gives ":base"; namespace declarations and XML Schema
                // instance attributes pass, anything else throws.
                var knownAttribs = new HashSet<string> { ":base", ":lang", ":space" };
                do 
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
                    && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" 
                    && !knownAttribs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        throw new UnexpectedAttributeException(xr);
                }while (xr.MoveToNextAttribute());
            }
            var result =            new ClassExpression();
            if (xr.MoveToAttribute("base", ""))
                result.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", ""))
                result.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", ""))
                result.space = xr.ReadContentAsString();

            // The attribute reads leave the reader on an attribute node; this returns it to the
            // element so IsEmptyElement and Read act on the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;        
                // Steps to the first node inside the element; no content is allowed, so that node
                // must be the end tag or UnexpectedNodeException is thrown.
                xr.Read();
                xr.ObjectParsingStart(result);
                if (xr.NodeType != XmlNodeType.EndElement)
                    throw new UnexpectedNodeException(xr);
            }else{
                xr.ObjectParsingStart(result);
            }


            xr.ObjectParsingEnd(result);

            // Consumes the end tag, or the empty element itself, so the caller resumes on whatever
            // follows.
            xr.Read();
            return result;
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion

        #region Validate
        /// <summary>
        /// With calledFromDerived true, OnBeforeValidate and ctx.Validate are skipped and only the
        /// attribute checks run, leaving the hooks to the caller.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            Validate_base(ctx, path);
            ValidateLang(ctx, path);
            ValidateSpace(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        public void Validate_base(ValidationContext ctx, string path = null) {
            if (@base != null){
            }
        }
        public void ValidateLang(ValidationContext ctx, string path = null) {
            if (lang != null){
            }
        }
        public void ValidateSpace(ValidationContext ctx, string path = null) {
            if (space != null){
                // Reports an Enumeration violation at path plus "[@space]", e.g. path "/x" and
                // space "keep" give "/x[@space]"; a null space is not checked.
                if(!new[]{"default","preserve",}.Contains(space??"")) ctx.AddViolation(new SchemaViolation($"{path}[@space]", "Enumeration", "new []{\"default\", \"preserve\"}", space, space));
            }
        }
        #endregion


    }
    #endregion

}
