using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
    /// A one-to-one table between two value sets, filled once by <see cref="Fill"/> and shared
    /// through <see cref="Map"/>.
    /// </summary>
    public abstract class MappingTable<TTable, TKey, TValue>
        where TTable : MappingTable<TTable, TKey, TValue>, new()
    {
        public static readonly TTable Map = new TTable();

        private readonly Dictionary<TKey, TValue> _keyToValue = new Dictionary<TKey, TValue>();
        private readonly Dictionary<TValue, TKey> _valueToKey = new Dictionary<TValue, TKey>();

        protected MappingTable()
        {
            Fill();
        }

        /// <summary>
        /// Adds the pairs of the table.
        /// </summary>
        protected abstract void Fill();

        protected void Add(TKey key, TValue value)
        {
            _keyToValue.Add(key, value);
            _valueToKey.Add(value, key);
        }

        /// <exception cref="ArgumentException">The key has no pair.</exception>
        public TValue MapKeyToValue(TKey key)
        {
            TValue value;
            if (!_keyToValue.TryGetValue(key, out value))
            {
                throw new ArgumentException("No mapping for " + key + ".", "key");
            }
            return value;
        }

        /// <exception cref="ArgumentException">The value has no pair.</exception>
        public TKey MapValueToKey(TValue value)
        {
            TKey key;
            if (!_valueToKey.TryGetValue(value, out key))
            {
                throw new ArgumentException("No mapping for " + value + ".", "value");
            }
            return key;
        }
    }
}
