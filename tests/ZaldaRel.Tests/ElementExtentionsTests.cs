/*
 * Tests the inserted-element store and a CNC command's change notifications against the stub
 * document: adding keeps the pair as given, deleting by an element that was never inserted removes
 * nothing, deleting by an inserted element removes only its earliest pair, and each setter raises
 * PropertyChanged with its own property name, in the order the setters ran.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Xunit;
using ZaldaRel.ElementExtentions.StorageClasses;
using ZaldaRel.ElementExtentions.StorageClasses.CNC.DataClasses;

namespace ZaldaRel.Tests;

public class ElementExtentionsTests
{
    private readonly Document _document = new();

    [Fact]
    public void AddItemStoresThePair()
    {
        var data = new InsertedElementData();
        var related = new Element(_document);
        var inserted = new Element(_document);

        var item = data.AddItem(related, inserted);

        Assert.Same(item, Assert.Single(data.Items));
        Assert.Same(related, item.RelatedElement);
        Assert.Same(inserted, item.InsertedElement);
    }

    [Fact]
    public void DeleteRemovesOnlyTheFirstPairOfThatInsertedElement()
    {
        var data = new InsertedElementData();
        var inserted = new Element(_document);
        data.AddItem(new Element(_document), inserted);
        var other = data.AddItem(new Element(_document), new Element(_document));
        var second = data.AddItem(new Element(_document), inserted);

        // A new element that was never inserted leaves all three pairs in place.
        data.Delete(new Element(_document));
        Assert.Equal(3, data.Items.Count);

        data.Delete(inserted);
        // The first pair holding inserted goes; its later pair stays, after other, so order is
        // kept.
        Assert.Equal(new[] { other, second }, data.Items);
    }

    [Fact]
    public void CncCommandInfoSettersTellTheBoundView()
    {
        var info = new CncCommandInfo();
        var changed = new List<string?>();
        info.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        info.CommandCode = "A1";
        info.CommandLength = 2.5;

        Assert.Equal(new[] { nameof(CncCommandInfo.CommandCode), nameof(CncCommandInfo.CommandLength) }, changed);
    }
}
