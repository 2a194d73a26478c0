// Stands in for the component's COM class CRegistBookClass: keyed values in the order they were
// first set, positions counted from 1.
namespace Stubs
{
    using System.Collections.Generic;
    using dortedex;

    public class CRegistBookStandIn : CRegistBook
    {
        private readonly List<string> keys = new List<string>();
        private readonly List<object> values = new List<object>();

        public object GetKeyValue(string KeyName, object DefValue)
        {
            int index = keys.IndexOf(KeyName);
            return index < 0 ? DefValue : values[index];
        }

        public void SetKeyValue(string KeyName, ref object KeyVal)
        {
            int index = keys.IndexOf(KeyName);
            if (index < 0)
            {
                keys.Add(KeyName);
                values.Add(KeyVal);
            }
            else
            {
                values[index] = KeyVal;
            }
        }

        public void RemoveByKey(string KeyName)
        {
            int index = keys.IndexOf(KeyName);
            if (index >= 0)
            {
                Remove(index + 1);
            }
        }

        public void Remove(int Index)
        {
            keys.RemoveAt(Index - 1);
            values.RemoveAt(Index - 1);
        }

        public short Count()
        {
            return (short)keys.Count;
        }

        public object Item(short Index)
        {
            return values[Index - 1];
        }

        public string Key(short Index)
        {
            return keys[Index - 1];
        }

        public void Clear()
        {
            keys.Clear();
            values.Clear();
        }

        public void Clone(ref CRegistBook SourceOne)
        {
            List<string> sourceKeys = new List<string>();
            List<object> sourceValues = new List<object>();
            for (short i = 1; i <= SourceOne.Count(); i++)
            {
                sourceKeys.Add(SourceOne.Key(i));
                sourceValues.Add(SourceOne.Item(i));
            }
            Clear();
            keys.AddRange(sourceKeys);
            values.AddRange(sourceValues);
        }

        /// <summary>
        /// The key's position; when it is absent, with MinLarger the position of the smallest key
        /// above it, with MaxSmaller that of the largest below it (ordinal comparison); else 0.
        /// </summary>
        public int Find(string Key, bool MinLarger = false, bool MaxSmaller = false)
        {
            int found = keys.IndexOf(Key);
            if (found < 0 && MinLarger)
            {
                found = Nearest(Key, 1);
            }
            if (found < 0 && MaxSmaller)
            {
                found = Nearest(Key, -1);
            }
            return found + 1;
        }

        /// <summary>
        /// The index of the key nearest to Key on the side that sign names (1 above, -1 below), or
        /// -1.
        /// </summary>
        private int Nearest(string Key, int sign)
        {
            int best = -1;
            for (int i = 0; i < keys.Count; i++)
            {
                if (sign * string.CompareOrdinal(keys[i], Key) > 0
                    && (best < 0 || sign * string.CompareOrdinal(keys[i], keys[best]) < 0))
                {
                    best = i;
                }
            }
            return best;
        }
    }
}
