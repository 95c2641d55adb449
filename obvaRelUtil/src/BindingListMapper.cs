/*
 * Keeps a target BindingList as a mapped copy of a source BindingList, turning each list change
 * into the matching change on the target through the Mapper function. When a parent object and
 * property name are given, the mapper rebinds to whatever list that property holds after the
 * parent raises PropertyChanged for it, rebuilding the target from scratch.
 */
using System;
using System.ComponentModel;

namespace obvaRel.Util
{
    public class BindingListMapper<T, T2>
    {
        
        public BindingListMapper(BindingList<T> source, BindingList<T2> target, 
            Func<T, T2> mapper, 
            INotifyPropertyChanged sourceParent, 
            string sourceName)
        {            
            // Target and Mapper must be assigned before Bind, because Bind fills the target at
            // once.
            Target = target;
            Mapper = mapper;
            this.Bind(source);
            if (sourceParent != null)
            {
                SourceParent = sourceParent;
                SourceName = sourceName;
                SourceParent.PropertyChanged += (o, e) =>
                    {
                        if (e.PropertyName == this.SourceName)
                        {
                            // Reads the new list by reflection, so the named property must exist
                            // on the parent and hold a BindingList<T>, or the lookup or cast
                            // fails.
                            var obtainedSource = (BindingList<T>)SourceParent.GetType().GetProperty(SourceName).GetValue(SourceParent);
                            this.Bind(obtainedSource);
                        }   
                    };
            }
        }

        public INotifyPropertyChanged SourceParent;
        public string SourceName;
        public BindingList<T> Source;
        public BindingList<T2> Target = new BindingList<T2>();
        Func<T, T2> Mapper;

        void OnSourceChanged(object o, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    this.Target[e.NewIndex] = Mapper(Source[e.NewIndex]);
                    break;
                case ListChangedType.ItemAdded:
                    this.Target.Insert(e.NewIndex, Mapper(Source[e.NewIndex]));
                    break;
                case ListChangedType.Reset:
                    this.Target.Clear();
                    foreach (var item in Source)
                        this.Target.Add(Mapper(item));
                    break;
                case ListChangedType.ItemDeleted:
                    this.Target.RemoveAt(e.NewIndex);
                    break;
                case ListChangedType.ItemMoved:
                    this.Target[e.NewIndex] = Mapper(Source[e.NewIndex]);
                    break;
            }
        }

        /// <summary>
        /// Detaching from the previous source stops its later changes from reaching the target. The
        /// target is then cleared and refilled, so earlier target items are discarded.
        /// </summary>
        void Bind(BindingList<T> source)
        {
            if (Source != null)
                Source.ListChanged -= this.OnSourceChanged;
            Source = source;
            Target.Clear();
            foreach (var item in Source)
                Target.Add(Mapper(item));
            Source.ListChanged += this.OnSourceChanged;
        }
    } 
}
