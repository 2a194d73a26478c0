// Reads a label file through EvviRel.UniTools, prints its elements, then lays their widths out as
// the scales of an epHeader and prints what a subscribed OnScalePaint handler had painted.
// The components are the stand-ins of stubs/Components.
using System;
using System.IO;
using dortedex;
using Stubs;

static class Program
{
    static void Main(string[] args)
    {
        string path = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.label");
        EvviRel.UniTools tools = new UniToolsStandIn();
        CEntityLabel label = tools.LoadBarcodeLabel(path);

        VBA.Collection widths = new VBA.Collection();
        CEntityElement element;
        for (int i = 1; (element = label.BillElement(i)) != null; i++)
        {
            CEntityElement___v0 properties = (CEntityElement___v0)element;
            Console.WriteLine("{0} ({1}) \"{2}\": left {3}, top {4}, width {5}, height {6} px",
                properties.Name, properties.TypeCode, properties.value,
                element.LeftPix(), element.TopPix(), element.WidthPix(), element.HeightPix());
            widths.Add(element.WidthPix());
        }

        epHeaderStandIn header = new epHeaderStandIn();
        header.ScalesInitialize(ref widths);
        header.OnScalePaint += PaintScale;
        header.RefreshView();
        Console.WriteLine("Scales painted: " + string.Join(" | ", header.Painted));
    }

    static void PaintScale(int ScaleIndex, ref string ScaleText, ref stdole.StdFont ScaleFont, ref short ScaleAlign, ref int ScaleForeColor, ref int ScaleBackColor)
    {
        ScaleText = ScaleIndex + ": " + ScaleText + " px";
    }
}
