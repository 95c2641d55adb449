/*
 * Holds a named validation profile: arrays of type-bound and type-URI-bound validations plus a
 * validation context. GetDefaultRules builds one Node validation with a single informational rule
 * checked by Validate_Node_1, and FindParent searches the context's stack for an enclosing object
 * of a requested type.
 */
using obvaRel.Crypto;
using obvaRel.Util;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace obvaRel.Xsd
{
    public class ValidationProfile
    {
        public ITypeBound[] TypeValidations;

        public ITypeUriBound[] TypeUriValidations;

        private string m_Name;
        public virtual string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public object Clone()
        {
            // Shallow copy, so the clone shares the validation arrays and the context with the
            // original.
            return MemberwiseClone();
        }

        private ValidationContext m_Ctx;
        public virtual ValidationContext Ctx
        {
            get { return m_Ctx; }
            set { m_Ctx = value; }
        }

        protected T FindParent<T>() where T : class
        {
            List<object> stack = Ctx.Stack.ToList();
            // Starts one before the last element, so the last entry is skipped; with fewer than
            // two entries the loop never runs and null is returned. Ctx must be set beforehand.
            for ( var i = stack.Count - 2; i >= 0; i-- )
            {
                var result = stack[i] as T;
                if ( result != null )
                    return result;
            }

            return null;
        }

        /// <summary>
        /// Vrací sadu validačních pravidel
        /// </summary>
        public ITypeBound[] GetDefaultRules()
        {
            // Builds a new array on each call.
            return new ITypeBound[] {

                new TypeValidation<Node>()
                {
                    Url = "",
                    Rules = new Rule<Node>[]{
                        new Rule<Node>()
                        {
                            Name = "unknown element warning",
                            Id = "default:1",
                            Description = "Blok definovaný mimo DS4 není validován",
                            MessageTemplate = "Blok definovaný mimo DS4 není validován ({QName})",
                            Severity = ErrorSeverity.Info,
                            Assert = Validate_Node_1
                        }
                    }
                }
            };
        }

        public bool Validate_Node_1(Node o, ref string msg)
        {
            // Always returns false and leaves msg unchanged.
            return false;
        }
    }
}
