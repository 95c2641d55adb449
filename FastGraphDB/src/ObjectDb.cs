/*
 * Wraps a DB of objects of type T. Init fetches the mapper and column mappings from the subclass,
 * Load reads a saved directory and prepares the mapper, and Where looks up matching objects. Init
 * must run before Load, and Load before Where.
 */
using System;
using System.Linq;

namespace FastGraphDB
{
    public abstract class ObjectDb<T> where T : class
    {
        protected abstract ObjectMapper<T> GetMapper();
        public abstract ColumnMapping<T>[] GetColumnMappings();
        public DB DB;
        ObjectMapper<T> _initedMapper;
        public MapperProxy<T> MapperProxy;
        protected ObjectMapper<T> Mapper { get; private set; }
        public ColumnMapping<T>[] ColumnMappings { get; private set; }

        public void Init()
        {
            Mapper = GetMapper();
            ColumnMappings = GetColumnMappings();
        }

        public virtual void Load(string dir)
        {
            DB = DbLoader.LoadDbFromDir<T>(dir, ColumnMappings);
            _initedMapper = Mapper;
            _initedMapper.Init(DB, ColumnMappings);
            MapperProxy = new MapperProxy<T>(_initedMapper);
        }

        	/// <summary>
        	/// Expects a filter shaped like x =&gt; x.Member == "value": only the member name and
        	/// the string constant are read, not the operator. At most ten matches are taken, and
        	/// those whose node type is not exactly T are dropped, so fewer may return.
        	/// </summary>
        	public T[] Where(System.Linq.Expressions.Expression<Func<T, bool>> filter)
        {
            var body = filter.Body as System.Linq.Expressions.BinaryExpression;
            var left = body.Left as System.Linq.Expressions.MemberExpression;
            var right = body.Right as System.Linq.Expressions.ConstantExpression;
            var opts = new[] { new LabelOperatorValue { Label = left.Member.Name, Value = (string)right.Value } };
            var res = DB.LiteralNodes.SelectTopK(10, opts);

            return res.Where(m => DB.Nodes[m.Index].Type == typeof(T))
                .Select(m => _initedMapper.GetInstance(m.Index))
                .ToArray();
        }

    }
}
