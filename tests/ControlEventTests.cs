/*
 * Drives each control through its COM interface. Handlers are added as events, and Raise stands in
 * for user input. What handlers write to ref parameters must come back in Raise's array or in the
 * painted text.
 */
using dortedex;
using Stubs;
using Xunit;

public class ControlEventTests
{
    [Fact]
    public void EpHeaderPaintsTheTextAnOnScalePaintHandlerWrites()
    {
        epHeaderStandIn control = new epHeaderStandIn();
        epHeader header = control;
        // Positions count from 1, so this gives scales 120 then 80, which are painted as the
        // invariant texts 120 and 80.
        header.ScaleInsert(1, 120);
        header.ScaleInsert(2, 80);
        header.OnScalePaint += (int ScaleIndex, ref string ScaleText, ref stdole.StdFont ScaleFont, ref short ScaleAlign, ref int ScaleForeColor, ref int ScaleBackColor) => ScaleText = ScaleIndex + ":" + ScaleText;

        header.RefreshView();

        Assert.Equal(new[] { "1:120", "2:80" }, control.Painted);
    }

    [Fact]
    public void BwDesignerGetsTheEditedContentBackAndReportsTheSave()
    {
        bwDesignerStandIn control = new bwDesignerStandIn();
        bwDesigner designer = control;
        bool saved = false;
        designer.OnEditFieldContent += (ref string NewValue) => NewValue += "!";
        designer.OnBillSave += () => saved = true;

        // Raise returns the array it invoked with, and afterwards the ref slot holds the handler's
        // result, so args[0] goes from value to value!.
        object[] args = control.Raise("OnEditFieldContent", "value");
        control.Raise("OnBillSave");

        Assert.Equal("value!", args[0]);
        Assert.True(saved);
    }

    [Fact]
    public void LayoutFieldHandsOnTheDeletedNameAndGetsTheMovedPointBack()
    {
        layoutFieldStandIn control = new layoutFieldStandIn();
        layoutField field = control;
        CEntityElement element = new CEntityElementStandIn { Name = "Code" };
        field.LoadEntity(ref element, 0, 0);
        string deleted = null;
        field.OnDelete += elementName => deleted = elementName;
        field.MouseDown += (ref short Button, ref short Shift, ref float X, ref float Y) => { X += 1; Y -= 1; };

        control.Raise("OnDelete", field.GetEntityName());
        // The casts match the short and float parameters. The handler moves the point from 10, 20
        // to 11, 19.
        object[] args = control.Raise("MouseDown", (short)1, (short)0, 10f, 20f);

        Assert.Equal("Code", deleted);
        Assert.Equal(11f, args[2]);
        Assert.Equal(19f, args[3]);
    }
}
