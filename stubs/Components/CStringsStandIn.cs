// Stands in for the component's COM class CStringsClass: an ordered list of strings, positions
// counted from 1.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using dortedex;

    public class CStringsStandIn : CStrings
    {
        private readonly List<string> list = new List<string>();

        public void Add(string Item)
        {
            list.Add(Item);
        }

        /// <summary>
        /// Splits items on Delimiter; an empty string adds nothing, as VB's Split gives no items
        /// for it.
        /// </summary>
        public void AddItems(string items, string Delimiter = ",")
        {
            if (items.Length > 0)
            {
                list.AddRange(items.Split(new[] { Delimiter }, StringSplitOptions.None));
            }
        }

        public void AddCollection(ref VBA.Collection OneColl)
        {
            for (int i = 1; i <= OneColl.Count(); i++)
            {
                list.Add(Convert.ToString(OneColl.Item(i)));
            }
        }

        public void Delete(string Item)
        {
            list.Remove(Item);
        }

        public void Del(short Index)
        {
            list.RemoveAt(Index - 1);
        }

        public short IndexOf(string Item)
        {
            return (short)(list.IndexOf(Item) + 1);
        }

        public string items(int Index)
        {
            return list[Index - 1];
        }

        public short Count()
        {
            return (short)list.Count;
        }

        public void Clear()
        {
            list.Clear();
        }

        public bool IsEqual(ref CStrings vOne)
        {
            if (vOne.Count() != list.Count)
            {
                return false;
            }
            for (int i = 1; i <= list.Count; i++)
            {
                if (vOne.items(i) != list[i - 1])
                {
                    return false;
                }
            }
            return true;
        }

        public CStrings Clone()
        {
            CStrings copy = new CStringsStandIn();
            CStrings self = this;
            copy.Copy(ref self);
            return copy;
        }

        public void Copy(ref CStrings SrcOne)
        {
            List<string> source = new List<string>();
            for (int i = 1; i <= SrcOne.Count(); i++)
            {
                source.Add(SrcOne.items(i));
            }
            list.Clear();
            list.AddRange(source);
        }

        public string toString(string Delimiter = ",")
        {
            return string.Join(Delimiter, list);
        }

        public VBA.Collection toCollection()
        {
            VBA.Collection collection = new VBA.Collection();
            foreach (string item in list)
            {
                collection.Add(item);
            }
            return collection;
        }
    }
}
