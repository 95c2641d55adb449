/*
 * Describes how one column of objects of T maps to stored values, and exposes an ObjectMapper's
 * objects as a read-only list. MapperProxy keeps no items of its own: each position i is turned
 * into a database index through the mapper's ArrayIndexToDbIndex, and the mapper returns the
 * instance for that index.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace FastGraphDB
{
    public class ColumnMapping<T>
    {
        public Func<T, string> GetStringValue;
        public string ColName;
        public string TypeString;

        private Type _type;

        public Type Type {
            // When _type is null the type is resolved from TypeString with Type.GetType, which
            // gives null for a name it can't resolve.
            get { return _type ?? Type.GetType(TypeString); }
        }
        public bool IsLiteralValue {
          get { return !IsForeignKey; }
        }

        public int ColIndex;

        public bool IsForeignKey;
        public bool IsPrimaryKey;
        /// <summary>
        /// True only for a column that is both a name and literal, that is, not a foreign key.
        /// </summary>
        public bool IsPrimaryName {
            get { return IsLiteralValue && IsName; }
        }
        public bool IsName;
        public ulong EdgeLabel;

        public List<string> Values;
        public List<string> LiteralStoreValues;
        public Dictionary<string, int> ValueToIndex;
    }

    public class MapperProxy<T> : IReadOnlyList<T>
        where T : class
    {
        private ObjectMapper<T> _mapper;

        public MapperProxy(ObjectMapper<T> mapper) {
            _mapper = mapper;
        }

        IEnumerator<T> IEnumerable<T>.GetEnumerator() {
            for (var i = 0; i < _mapper.Count; i++) {
                yield return _mapper.GetInstance(_mapper.ArrayIndexToDbIndex[i]);
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            for (var i = 0; i < _mapper.Count; i++) {
                yield return _mapper.GetInstance(_mapper.ArrayIndexToDbIndex[i]);
            }
        }

        T IReadOnlyList<T>.this[int index] {
            get { return _mapper.GetInstance(_mapper.ArrayIndexToDbIndex[index]); }
        }

        int IReadOnlyCollection<T>.Count {
            get { return _mapper.Count; }
        }
    }
}
