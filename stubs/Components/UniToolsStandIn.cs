// Stands in for the component's COM control UniToolsClass. It reads a label file of this
// project's own plain-text format (the component's own format is unknown): one element a line,
// Name,TypeCode,Left,Top,Width,Height,value, TypeCode an EnumBillElementType name, bounds in
// twips, the value the rest of the line; blank lines are skipped.
namespace Stubs
{
    using System;
    using System.IO;
    using dortedex;
    using EvviRel;

    public class UniToolsStandIn : ControlStandIn<__UniTools_Event>, UniTools
    {
        /// <summary>
        /// The designer that ShowBarcodeLabelEditor opened last.
        /// </summary>
        public bwDesignerStandIn Editor { get; private set; }

        public void ShowBarcodeLabelEditor(string FilePath)
        {
            CEntityLabel label = LoadBarcodeLabel(FilePath);
            Editor = new bwDesignerStandIn();
            Editor.Init(ref label);
        }

        public CEntityLabel LoadBarcodeLabel(string FilePath)
        {
            CEntityLabelStandIn label = new CEntityLabelStandIn();
            foreach (string line in File.ReadAllLines(FilePath))
            {
                if (line.Trim().Length == 0)
                {
                    continue;
                }
                string[] fields = line.Split(new[] { ',' }, 7);
                CEntityElementStandIn element = new CEntityElementStandIn();
                element.Name = fields[0];
                element.TypeCode = (EnumBillElementType)Enum.Parse(typeof(EnumBillElementType), fields[1]);
                element.SetBound(int.Parse(fields[2]), int.Parse(fields[3]), int.Parse(fields[4]), int.Parse(fields[5]));
                element.value = fields[6];
                label.Elements.Add(element);
            }
            return label;
        }
    }
}
