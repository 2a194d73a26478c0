/*
 * Pins down how the event provider behind the designer's OnBillSave adds and removes handlers.
 * xUnit builds a new instance for each fact, so every test starts with a fresh control, no
 * provider and zero counts.
 */
using System.Reflection;
using dortedex;
using Stubs;
using Xunit;

/// <summary>
/// The subscription rules of the event providers, on the designer's OnBillSave.
/// </summary>
public class EventProviderRulesTests
{
    private readonly bwDesignerStandIn control = new bwDesignerStandIn();
    private readonly bwDesigner designer;
    private int firstCalls;
    private int secondCalls;

    public EventProviderRulesTests()
    {
        designer = control;
    }

    private void First() { firstCalls++; }
    private void Second() { secondCalls++; }

    /// <summary>
    /// The connection point the provider holds; only its field shows that it was let go.
    /// </summary>
    private object ProviderConnectionPoint()
    {
        // Call this only after a handler has been added or removed. Until then provider is null
        // and the next line throws.
        object provider = typeof(ControlStandIn<__bwDesigner_Event>).GetField("provider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
        return provider.GetType().GetField("m_ConnectionPoint", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(provider);
    }

    private void Save()
    {
        control.Raise("OnBillSave");
    }

    [Fact]
    public void BothHandlersAreCalledUntilOneIsRemoved()
    {
        designer.OnBillSave += First;
        designer.OnBillSave += Second;
        Save();
        designer.OnBillSave -= First;
        Save();

        Assert.Equal(1, firstCalls);
        Assert.Equal(2, secondCalls);
    }

    [Fact]
    public void AHandlerAddedAfterTheLastRemovalIsCalledAgain()
    {
        designer.OnBillSave += First;
        designer.OnBillSave -= First;
        Save();
        // Removing the only handler leaves the provider without its connection point, yet the
        // handler added next is still called.
        Assert.Null(ProviderConnectionPoint());
        designer.OnBillSave += Second;
        Save();

        Assert.Equal(0, firstCalls);
        Assert.Equal(1, secondCalls);
    }

    [Fact]
    public void RemovingAHandlerThatWasNeverAddedChangesNothing()
    {
        // Removing a handler before any add still creates the provider through Events. Neither
        // removal of Second disturbs First.
        designer.OnBillSave -= Second;
        designer.OnBillSave += First;
        designer.OnBillSave -= Second;
        Save();

        Assert.Equal(1, firstCalls);
    }

    [Fact]
    public void AHandlerAddedTwiceIsCalledTwiceAndOneRemovalLeavesOne()
    {
        designer.OnBillSave += First;
        designer.OnBillSave += First;
        // First is called twice by this save and once by the next, three times in all.
        Save();
        designer.OnBillSave -= First;
        Save();

        Assert.Equal(3, firstCalls);
    }
}
