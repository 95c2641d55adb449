/*
 * Reads public properties by name through reflection. TryGetPropertyByPath walks a dotted path
 * with TryGetProperty, one segment at a time. The other two helpers differ only in what a missing
 * property gives: null or an exception.
 */
using System;
using System.Reflection;

namespace obvaRel.Util
{
    public class ReflectionUtil
    {        
        public static bool TryGetPropertyByPath(object obj, string path, out object propertyValue)
        {
            object tmpObj = obj;
            bool success = true;

            // The literal path "this" returns obj itself.
            if (path != "this")
            {
                string[] chain = path.Split('.');

                // The walk stops at the first missing property or null intermediate value, e.g.
                // "A.B" fails when A is null. A null value at the last step still succeeds.
                for (int i = 0; (i < chain.Length) && success; i++)
                    success = (tmpObj != null) && TryGetProperty(tmpObj, chain[i], out tmpObj);
            }           

            if (success) propertyValue = tmpObj;
            else propertyValue = null;

            return success;
        }

        /// <summary>
        /// property, ktera neexistuje je stejne, jako null
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="name"></param>
        /// <param name="propertyValue"></param>
        /// <returns></returns>
        public static bool TryGetProperty(object obj, string name, out object propertyValue)
        {
            // Names are trimmed, so "A. B" works. GetProperty(name) finds only public members.
            name = name.Trim();
            Type type = obj.GetType();
            PropertyInfo pi = type.GetProperty(name);
            if (pi == null)
            {
                propertyValue = null;                
                return false;
            }
            else
            {
                propertyValue = pi.GetValue(obj, null);
                // A null bool? is reported as false.
                if (pi.PropertyType == typeof(bool?) && propertyValue == null) propertyValue = false;
                return true;
            }
        }

        /// <summary>
        /// Vrati hodnotu property jako text, nebo null, pokud property neexistuje
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetPropertyOrNull(object obj, string name)
        {
            name = name.Trim();
            Type type = obj.GetType();
            PropertyInfo pi = type.GetProperty(name);
            if (pi == null) return null;

            // A null value becomes an empty string through the concatenation, unlike a missing
            // property, which gives null.
            string stringValue = pi.GetValue(obj, null) + "";
            return stringValue;
        }

        public static object GetProperty(object obj, string name)
        {
            name = name.Trim();
            Type type = obj.GetType();
            PropertyInfo pi = type.GetProperty(name);
            if (pi == null) throw new Exception("Property " + name + " not found on " + obj);
            return pi.GetValue(obj, null);
        }
    }
}
