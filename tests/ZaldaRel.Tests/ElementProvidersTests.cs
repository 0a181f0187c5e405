/*
 * Checks that one provider built for FamilyInstance returns each document's instances in creation
 * order, skipping views and dimension types.
 */
using Autodesk.Revit.DB;
using Xunit;
using ZaldaRel.BimCore.Services.ElementProviders;

namespace ZaldaRel.Tests;

public class ElementProvidersTests
{
    [Fact]
    public void ProvidesTheElementsOfItsClassFromEachDocument()
    {
        var provider = new ElementsProviderOfType(typeof(FamilyInstance));
        var first = new Document();
        var beam1 = new FamilyInstance(first);
        _ = new View(first);
        _ = new DimensionType(first);
        var beam2 = new FamilyInstance(first);
        var second = new Document();
        _ = new View(second);
        var beam3 = new FamilyInstance(second);

        Assert.Equal(new Element[] { beam1, beam2 }, provider.Provide(first));
        // Built without a document, the provider reads whichever document each call names.
        Assert.Equal(new Element[] { beam3 }, provider.Provide(second));
    }
}
