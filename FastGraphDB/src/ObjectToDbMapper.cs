/*
 * Supplies each object's node id and, when overridden, sets the value getters whose results
 * LoadDbFromIEnumerable stores.
 */
namespace FastGraphDB
{
    public abstract class ObjectToDbMapper<T> where T : class
    {
        public abstract string GetId(T item);

        public virtual void InitValueGetters(ColumnMapping<T>[] columnMappings)
        {

        }
    }
}
