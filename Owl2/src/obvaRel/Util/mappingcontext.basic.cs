/*
 * Copies object graphs and records what it did. GetInstance caches one destination instance per
 * source object for each destination type. AddNode and TryGetNode keep a lookup of nodes by
 * object. Mapping errors are collected through AddException, and EnrichMappingExceptions later
 * relabels them with XPath locations taken from the source and destination trees. A flag with a
 * nesting counter suppresses registered PropertyChanged callbacks while the view is refreshed from
 * the model. CopyCollection keeps destination BindingLists in step with a source list by logging
 * the source's ListChanged events once and replaying to each destination only the events it has
 * not yet seen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Contexts;
using obvaRel.Xsd;
using DateTime = System.DateTime;

namespace obvaRel.Util
{
    public class MappingContextBase : INodeMap, IExceptionTracker
    {
        /// <summary>
        /// došlo k aktualizaci datového modelu při platném kontextu
        /// </summary>
        public bool ViewIsBeingUpdatedFromModel;

        /// <summary>
        /// Read in insertion order by EnrichMappingExceptions.
        /// </summary>
        public List<Exception> MappingExceptions = new List<Exception>();

        private Dictionary<object, Node> NodeByObject = new Dictionary<object, Node>();

        /// <summary>
        /// Holds one context per type, created on first request by GetOtherContext.
        /// </summary>
        public Dictionary<Type, MappingContextBase> OtherCtxByType = new Dictionary<Type, MappingContextBase>();

        public HashSet<object> Updated = new HashSet<object>();

        public HashSet<object> RegisteredPropertyChanged = new HashSet<object>();

        /// <summary>
        /// Captures the item at NewIndex when the event fires, so a later replay can still use it
        /// after the list has changed; Value stays null for an index outside the list, such as a
        /// negative one.
        /// </summary>
        public class ListChangedEventArgsEx : ListChangedEventArgs
        {
            public ListChangedEventArgsEx(ListChangedType listChangedType,int newIndex,IList list):base(listChangedType,newIndex)
            {
                if (newIndex >= 0 && newIndex < list.Count)
                    this.Value = list[newIndex];
            }
            public object Value;
        }

        /// <summary>
        /// Events is the full change log of one source list; IndexByListener stores, per
        /// destination list, how many of those events it has already received.
        /// </summary>
        public class MultipleBinding
        {
            public Dictionary<object, int> IndexByListener = new Dictionary<object, int>();
            public List<ListChangedEventArgsEx> Events = new List<ListChangedEventArgsEx>();
        }

        public void AddException(Exception e)
        {
            this.MappingExceptions.Add(e);
        }
        /// <summary>
        /// Builds both XPath maps once; an ICopyException whose Src or Dst resolves to a non-empty
        /// path is wrapped in a new exception naming both paths and the value, with the original as
        /// inner; every other exception passes through unchanged, in the same order.
        /// </summary>
        public Exception[] EnrichMappingExceptions(ITree src, ITree dst)
        {
            var sourceByPath = src.GetXPathMap();
            var destByPath = dst.GetXPathMap();
            var res = new List<Exception>();
            foreach (Exception exception in this.MappingExceptions)
            {
                var ce = exception as ICopyException;
                if (ce != null)
                {
                    string xPathSrc = null;
                    string xPathDst = null;
                    if (ce.Src != null)
                        sourceByPath.TryGetValue(ce.Src, out xPathSrc);
                    if (ce.Dst != null)
                        destByPath.TryGetValue(ce.Dst, out xPathDst);
                    if (!string.IsNullOrEmpty(xPathSrc) || !string.IsNullOrEmpty(xPathDst))
                    {
                        var s = "Error mapping " + xPathSrc + " to " + xPathDst + " val=" + ce.Value;
                        res.Add(new Exception(s, (Exception)ce));
                        continue;
                    }
                }
                res.Add(exception);
            }
            return res.ToArray();
        }

        public bool TryGetNode(object key, out Node val)
        {
            return this.NodeByObject.TryGetValue(key, out val);
        }

        /// <summary>
        /// Overwrites any earlier node for the same key and returns val for chaining.
        /// </summary>
        public Node AddNode(object key, Node val)
        {
            this.NodeByObject[key] = val;
            return val;
        }

        /// <summary>
        /// Later calls with the same T return the instance stored by the first call, which is built
        /// with the public parameterless constructor.
        /// </summary>
        public T GetOtherContext<T>() where T : MappingContextBase
        {
            MappingContextBase ctx = null;
            if (!this.OtherCtxByType.TryGetValue(typeof(T), out ctx))
                return (T)(this.OtherCtxByType[typeof(T)] = (T)Activator.CreateInstance(typeof(T)));
            else
                return (T)ctx;
        }

        public void RegisterPropertyChanged(INotifyPropertyChanged src, Action a)
        {
            // HashSet.Add returns false for a source seen before, so each source gets one handler;
            // a second call with a different action for it is ignored.
            if (this.RegisteredPropertyChanged.Add(src))
                src.PropertyChanged += (o, e) =>
                    {
                        if (!this.ViewIsBeingUpdatedFromModel)
                            a();
                    };
        }

        /// <summary>
        /// Nesting depth of Begin/EndViewUpdateFromModel: Begin, Begin, End leaves the flag set,
        /// and only the matching last End clears it, so calls must be paired.
        /// </summary>
        int _viewUpdateCounter = 0;
        protected void BeginViewUpdateFromModel()
        {
            this._viewUpdateCounter++;
            this.ViewIsBeingUpdatedFromModel = true;
        }

        protected void EndViewUpdateFromModel()
        {
            this._viewUpdateCounter--;
            if (this._viewUpdateCounter == 0)
                this.ViewIsBeingUpdatedFromModel = false;
        }

        /// <summary>
        /// Leaves the counter untouched; if the flag is already set, it is left set after a runs.
        /// </summary>
        public void SuspendViewPropertyChanged(Action a)
        {
            if (this.ViewIsBeingUpdatedFromModel)
                a();
            else
            {
                this.ViewIsBeingUpdatedFromModel = true;
                a();
                this.ViewIsBeingUpdatedFromModel = false;
            }
        }

        public virtual T Get<T>(T dest) where T : class
        {
            return dest;
        }
        public virtual T Edit<T>(T src) where T : class
        {
            return src;
        }

        private readonly Dictionary<object, MultipleBinding> EventsPerList = new Dictionary<object, MultipleBinding>();
        public virtual void AfterCopy(object src, object dest)
        { }

        /// <summary>
        /// Matches a public property whose name starts with "__" and whose type equals model's
        /// exact runtime type; no match does nothing, and more than one makes SingleOrDefault
        /// throw. model must not be null.
        /// </summary>
        private void SetModel(object view, object model)
        {
            var _model = view.GetType()
                .GetProperties()
                .SingleOrDefault(o => o.Name.StartsWith("__") && o.PropertyType == model.GetType());
            if (_model != null)
                _model.SetValue(view, model);
        }


        /// <summary>
        /// Does not consult or fill the instance cache used by GetInstance.
        /// </summary>
        public virtual T GetNewInstance<T>(object src, T dst) where T : class
        {
            if (dst != null)
                return dst;
            return (T)TypeUtil.CreateInstance(typeof(T));
        }

        public virtual T GetInstance<T>(object src) where T : class
        {
            return this.GetInstance<T>(src,null);
        }
        public virtual T GetInstance<T>(T src) where T : class
        {
            return this.GetInstance<T>(src, null);
        }
        /// <summary>
        /// Per destination type, maps each source object to the destination instance made for it.
        /// </summary>
        private readonly Dictionary<Type, Dictionary<object, object>> Map = new Dictionary<Type, Dictionary<object, object>>();

        public HashSet<object> DestInstances = new HashSet<object>();

        /// <summary>
        /// For a src already cached under T, returns the cached instance and ignores dst. For
        /// example, GetInstance&lt;V&gt;(a, null) creates v1, and a later GetInstance&lt;V&gt;(a,
        /// v2) still returns v1. src serves as a dictionary key and must not be null.
        /// </summary>
        public virtual T GetInstance<T>(object src, T dst) where T : class
        {
            object oDest = null;
            Dictionary<object, object> byt = null;
            if (!this.Map.TryGetValue(typeof(T), out byt))
            {
                oDest = dst ?? TypeUtil.CreateInstance(typeof(T));
                this.SetModel(oDest, src);

                byt = new Dictionary<object, object>
                {
                    {src, oDest}
                };
                this.Map.Add(typeof(T), byt);
                return (T)oDest;
            }
            else
            {
                if (!byt.TryGetValue(src, out oDest))
                {
                    oDest = dst ?? TypeUtil.CreateInstance(typeof(T));
                    this.SetModel(oDest, src);

                    byt.Add(src, oDest);
                }
                return (T)oDest;
            }
        }

        public void CopyCollection<TSrc, TDest>(BindingList<TSrc> src, BindingList<TDest> dest,
            Func<TSrc, TDest> transform, Func<TSrc, TDest, TDest> update)
        {
            MultipleBinding mb = null;
            var has = this.EventsPerList.TryGetValue(src, out mb);

            // transform builds the destination element, then update fills it from the source
            // element; update's return value is what gets stored in dest.
            var updateTransform = new Func<TSrc, TDest>((element) => update(element, transform(element)));
            if (!has)
            {
                mb = new MultipleBinding();
                this.EventsPerList.Add(src, mb);
                mb.IndexByListener.Add(dest, 0);

                // Attached only when src is first seen, so each change is logged once however many
                // destinations share it.
                src.ListChanged += (o, e) =>
                    mb.Events.Add(new ListChangedEventArgsEx(e.ListChangedType, e.NewIndex, src));
            }
            var yes = mb.IndexByListener.ContainsKey(dest);
            if (!yes)
            {
                mb.IndexByListener.Add(dest, 0);
            }

            if (has && yes)
            {
                // Starts at this destination's stored position. For example, with events 0–4
                // logged and dest at 2, it applies 2, 3 and 4, then stores 5.
                for (var i = mb.IndexByListener[dest]; i < mb.Events.Count; i++)
                {
                    ListChangedEventArgsEx ee = mb.Events[i];
                    switch (ee.ListChangedType)
                    {
                        case ListChangedType.Reset:
                            dest.Clear();
                            break;
                        case ListChangedType.ItemAdded:
                            var e = updateTransform((TSrc)ee.Value);
                            // Appends when the index equals dest.Count and inserts otherwise; this
                            // relies on dest mirroring src positions.
                            if (ee.NewIndex == dest.Count) dest.Add(e);
                            else dest.Insert(ee.NewIndex, e);
                            break;
                        case ListChangedType.ItemDeleted:
                            dest.RemoveAt(ee.NewIndex);
                            break;
                        case ListChangedType.ItemMoved:
                            throw new NotSupportedException();
                        case ListChangedType.ItemChanged:
                            // Updates the existing destination element in place rather than
                            // replacing it.
                            update((TSrc)ee.Value, dest[ee.NewIndex]);
                            break;
                        case ListChangedType.PropertyDescriptorAdded:
                            break;
                        case ListChangedType.PropertyDescriptorDeleted:
                            break;
                        case ListChangedType.PropertyDescriptorChanged:
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                mb.IndexByListener[dest] = mb.Events.Count;
            }
            else
            {
                // Rebuilds dest from the current src contents and records the current event count,
                // so earlier events, which src already reflects, are not replayed later.
                dest.Clear();
                foreach (var e in src)
                {
                    dest.Add(updateTransform(e));
                }
                mb.IndexByListener[dest] = mb.Events.Count;
            }
        }
    }
}
