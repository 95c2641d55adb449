/*
 * Wires property and list changes from one object to another by reflection, matching properties by
 * name. Scalar values of types that TypeUtil reports as system types are copied directly. Items
 * added to bound lists are converted through a public CopyTo method on the source item. The static
 * Map caches each source's copy, so one source object always yields the same destination object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace obvaRel.Util
{
    public static class BindingUtil
    {
        /// <summary>
        /// Acts only when TypeUtil reports the source property as array-like and its value is an
        /// IBindingList. The destination list is read at each event, so a replaced destination list
        /// still receives later changes. Only additions and deletions are mirrored, at the same
        /// index, and any failure is written to Trace instead of thrown.
        /// </summary>
        public static void BindLists(object src, PropertyInfo piSrc, object dest, PropertyInfo piDest)
        {
            TypeInfo tiSrc = TypeUtil.GetTypeInfo(piSrc.PropertyType);
            TypeInfo tiDest = TypeUtil.GetTypeInfo(piDest.PropertyType);

            if (tiSrc.IsArray)
            {
                var bindingListSrc = piSrc.GetValue(src) as IBindingList;
                if (bindingListSrc != null)
                    bindingListSrc.ListChanged += (o, e) =>
                    {
                        try
                        {
                            var bindingListDest = piDest.GetValue(dest) as IBindingList;
                            if (e.ListChangedType == ListChangedType.ItemAdded)
                            {
                                var itemToBeCopied = bindingListSrc[e.NewIndex];
                                var copy = GetCopy(itemToBeCopied, tiDest.Type);
                                if (e.NewIndex == bindingListDest.Count)
                                    bindingListDest.Add(copy);
                                else
                                    bindingListDest.Insert(e.NewIndex, copy);
                            }
                            else if (e.ListChangedType == ListChangedType.ItemDeleted)
                            {
                                bindingListDest.RemoveAt(e.NewIndex);
                            }
                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine(ex.ToString());
                        }
                    };
            }
        }

        public static Dictionary<object, List<object>> Map = new Dictionary<object, List<object>>();

        public static void Connect(INotifyPropertyChanged src, object dest, bool bindList = false)
        {
            src.PropertyChanged += (o, e) =>
            {
                // Destination properties are looked up by the changed property's name. Names with
                // no match on dest, array-like types and non-system types are ignored.
                var piDest = dest.GetType().GetProperty(e.PropertyName);
                if (piDest != null)
                {
                    TypeInfo tiDest = TypeUtil.GetTypeInfo(piDest.PropertyType);
                    if (!tiDest.IsArray)
                    {
                        var prop = o.GetType().GetProperty(e.PropertyName).GetValue(o);
                        if (tiDest.IsSystemType)
                        {
                            piDest.SetValue(dest, prop);
                        }
                    }
                }
            };
            if (bindList)
            {
                foreach (var p in src.GetType().GetProperties())
                {
                    var piSrc = p;
                    var piDest = dest.GetType().GetProperty(piSrc.Name);
                    if (piDest == null) continue;
                    BindLists(src, piSrc, dest, piDest);
                }
            }
        }

        public static void ConnectTwoWay(
            INotifyPropertyChanged obj1,
            INotifyPropertyChanged obj2,
            INotifyPropertyChanged prevObj = null)
        {
            // Only the first direction binds lists; changes on obj2 copy only scalar properties
            // back to obj1.
            Connect(obj1, obj2, true);
            Connect(obj2, obj1);
        }


        public static void CallCopyTo(object src, object dest, object ctx)
        {
            var t = dest.GetType();
            // SingleOrDefault throws if more than one public CopyTo has a parameter of exactly the
            // destination's runtime type. A parameter declared with a base type does not match.
            var fn = src.GetType().GetMethods().SingleOrDefault(o => o.Name == "CopyTo"
                                                                     && o.GetParameters().FirstOrDefault(x => x.ParameterType == t)
                                                                     != null);
            fn.Invoke(src, new[] {dest, ctx});
        }

        public static void CallCopyToAtomic(object src, object dest)
        {
            var t = dest.GetType();
            var fn = src.GetType().GetMethods().SingleOrDefault(o => o.Name == "CopyToAtomic"
                                                                     && o.GetParameters().FirstOrDefault(x => x.ParameterType == t)
                                                                     != null);
            fn.Invoke(src, new[] {dest});
        }

        public static object GetCopy(object src, Type destType)
        {
            object dest = null;
            List<object> list;
            // A cached copy is returned without calling CopyTo again. Entries are keyed by the
            // source object's equality and are not removed here.
            if (Map.TryGetValue(src, out list))
                return list.Single();

            dest = TypeUtil.CreateInstance(destType);

            var fn = src.GetType().GetMethods().SingleOrDefault(
                o => o.Name == "CopyTo" && o.GetParameters().FirstOrDefault(x => x.ParameterType == destType) != null);
            // Unlike CallCopyTo, the matched CopyTo is invoked with the destination as its only
            // argument.
            fn.Invoke(src, new[] {dest});
            Map[src] = new List<object> {dest};
            return dest;
        }
    }
}
