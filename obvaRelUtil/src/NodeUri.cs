/*
 * Looks up the NodeUri carried by a FieldAttribute placed on a class or property, giving several
 * ways in: an expression lambda, an object, a Type, a Type with a property name, or a
 * PropertyInfo. Each path finds the member, reads one FieldAttribute, and returns its NodeUri, or
 * null when the attribute is absent.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace obvaRel.Util
{
	public static class NodeUri
	{
		/// <summary>
		/// The lambda body must be a member access, such as () =&gt; item.Name; any other body
		/// makes the cast throw.
		/// </summary>
		public static string Get<T>(Expression<Func<T>> expression)
		{ 
			FieldAttribute attribute = ((MemberExpression)expression.Body).Member.GetCustomAttribute(typeof(FieldAttribute)) as FieldAttribute;
			if (attribute != null)
			{
				return attribute.NodeUri;
			}
			else
			{
				return null;
			}
		}

        public static string GetNodeUri<T, TT>(this T obj, System.Linq.Expressions.Expression<Func<TT>> propertyAccessor) 
        {
            // Non-member bodies return null here instead of throwing.
            if (propertyAccessor.Body.NodeType == ExpressionType.MemberAccess)
            {
                MemberExpression me = propertyAccessor.Body as MemberExpression;
                if (me == null) return null;

                FieldAttribute attribute = me.Member.GetCustomAttribute(typeof(FieldAttribute)) as FieldAttribute;
                if (attribute != null)
                    return attribute.NodeUri;
            }
            return null;
        }

        /// <summary>
        /// A Type argument binds to Get(Type, bool) instead. This overload reads the attribute from
        /// the object's runtime class.
        /// </summary>
        public static string Get(object o)
        {
            Type t = o.GetType();
            FieldAttribute attribute = t.GetCustomAttribute(typeof(FieldAttribute)) as FieldAttribute;
            if (attribute != null)
                return attribute.NodeUri;
            return null;
        }

        public static FieldAttribute GetFieldAttr(this Type t)
        {
            FieldAttribute attribute = t.GetCustomAttribute(typeof(FieldAttribute)) as FieldAttribute;
            return attribute;
        }

        public static string GetNodeUri(this Type t)
        {
            return Get(t, true);
        }

        public static string Get(Type t, bool inherit = true)
        {
            FieldAttribute attribute = t.GetCustomAttribute(typeof(FieldAttribute),inherit) as FieldAttribute;
			if (attribute != null)
			{
				return attribute.NodeUri;
			}

			return null;
		}

		/// <summary>
		/// propertyName must name a public property, because the result of GetProperty goes to
		/// Get(PropertyInfo) without a null check.
		/// </summary>
		public static string Get(Type t, string propertyName)
		{
			PropertyInfo pi = t.GetProperty(propertyName);

            return Get(pi);
		}

        public static string Get(PropertyInfo pi)
        {
            FieldAttribute attribute = pi.GetCustomAttribute(typeof(FieldAttribute)) as FieldAttribute;
            if (attribute != null)
            {
                return attribute.NodeUri;
            }
            return null;
        }


	}
}
