// Stands in for the VB6 runtime's type library VBA: only what the interop files and the
// component stand-ins use.
namespace VBA
{
    using System.Collections.Generic;

    /// <summary>
    /// VBA's Collection: items in the order they were added, positions counted from 1.
    /// </summary>
    public class Collection
    {
        private readonly List<object> items = new List<object>();

        public void Add(object Item)
        {
            items.Add(Item);
        }

        public int Count()
        {
            return items.Count;
        }

        public object Item(int Index)
        {
            return items[Index - 1];
        }
    }
}
