/*
 * An attribute class carrying three public settable string fields.
 */
using System;

namespace obvaRel.Util
{
    public class Model : System.Attribute
    {
        public string Path;
        public string Namespace;
        public string NamespaceUri;
    }
}
