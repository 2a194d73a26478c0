/*
 * Checks the AxUniTools host: its calls fail and name the method until a control is attached, and
 * once one is set they reach it, here a UniToolsStandIn that reads a one-line label file.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AxEvviRel;
using dortedex;
using Stubs;
using Xunit;

public class AxUniToolsTests
{
    [Fact]
    public void CallsBeforeTheControlIsAttachedThrowNamingTheMethod()
    {
        AxUniTools host = new AxUniTools();

        Assert.Contains("ShowBarcodeLabelEditor", Assert.Throws<AxHost.InvalidActiveXStateException>(() => host.ShowBarcodeLabelEditor("a.label")).ToString());
        Assert.Contains("LoadBarcodeLabel", Assert.Throws<AxHost.InvalidActiveXStateException>(() => host.LoadBarcodeLabel("a.label")).ToString());
    }

    [Fact]
    public void LoadBarcodeLabelReturnsTheLabelTheControlLoaded()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "Code,betBarcode,150,300,1500,600,4006381333931\n");
        AxUniTools host = new AxUniTools();
        // Mono's AxHost never attaches a control (GetOcx returns null); this does what
        // AttachInterfaces does with what GetOcx gives on Windows.
        typeof(AxUniTools).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(host, new UniToolsStandIn());

        CEntityLabel label = host.LoadBarcodeLabel(path);
        File.Delete(path);

        CEntityElement___v0 element = (CEntityElement___v0)label.BillElement(1);
        Assert.Equal("Code", element.Name);
        Assert.Equal("4006381333931", element.value);
        Assert.Null(label.BillElement(2));
    }
}
