// Stands in for the component's COM class CEntityLabelClass: a label and its elements.
namespace Stubs
{
    using System.Collections.Generic;
    using dortedex;

    public class CEntityLabelStandIn : CEntityLabel
    {
        public List<CEntityElement> Elements { get; } = new List<CEntityElement>();

        /// <summary>
        /// Index counts from 1; null past the last element.
        /// </summary>
        public CEntityElement BillElement(int Index)
        {
            return Index >= 1 && Index <= Elements.Count ? Elements[Index - 1] : null;
        }
    }
}
