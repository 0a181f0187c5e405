/*
 * Exercises helper types from the Revit extension projects. It checks the text that the info and
 * view-item types render, and group-field names that gain a trailing period only after the
 * language is switched to "lt". It also checks a comparer that orders field entries by default
 * index, and the special parameter infos whose Uid strings are recognised by matching predicate
 * extensions. The test that changes the static Localization.Language resets it to "en" in a
 * finally block.
 */
using System.Collections.Generic;
using System.Linq;
using Ac.Mui;
using Autodesk.Revit.DB;
using Xunit;
using ZaldaRel.BimCore.Enums;
using ZaldaRel.Revit.Extentions.Calculate.Heating;
using ZaldaRel.Revit.Extentions.Common.Controls;
using ZaldaRel.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using ZaldaRel.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

namespace ZaldaRel.Tests;

/// <summary>
/// Sharing the "Localization" xUnit collection keeps these tests from running in parallel with the
/// other classes that switch the static Localization.Language.
/// </summary>
[Collection("Localization")]
public class RevitExtentionsTests
{
    [Fact]
    public void InfoTextsListTheirValues()
    {
        // The expected string interpolates symbol.Id, so the assertion holds whatever id the new
        // document assigns.
        var symbol = new FamilySymbol(new Document());
        // Only three properties are set; the expected text shows each unset id and index rendered
        // as nothing after its label, while CalculatedSortMarkId "7" appears as Calculated Index.
        var item = new SortMarkViewItem { CurrentMark = "B1", NewMark = "B2", CalculatedSortMarkId = "7" };

        // The constructor's 1500 and 600 come back as Power and Length, in that order, separated
        // by semicolons.
        Assert.Equal($"symbolId={symbol.Id};Power=1500;Length=600", new RadiatorSymbolInfo(symbol, 1500, 600).ToString());
        Assert.Equal("CurrentMark : B1, New Mark : B2, Sort Mark Id : , Last Sort Mark Id : , Calculated Index : 7, Last Calculated Index : ",
            item.ToString());
    }

    [Fact]
    public void GroupFieldsAreTranslatedOnlyOutsideEnglish()
    {
        try
        {
            // Under the default "en" language the group name passes through unchanged.
            Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Localization.Language = "lt";
            // In "lt" both mapped names gain a trailing period, while "Constraints" stays as
            // given, so only some group names are translated.
            Assert.Equal("Identity Data.", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
            Assert.Equal("Constraints", ListViewFieldsTranslation.TranslateGroupField("Constraints"));
        }
        finally
        {
            // Restoring "en" even when an assertion throws stops the language leaking into later
            // tests.
            Localization.Language = "en";
        }
    }

    [Fact]
    public void SorterOrdersByDefaultIndex()
    {
        // Each entry gets a distinct default index, so the sorted projection can only be 0, 1, 2.
        var fields = new List<ListViewFieldsOrderListClass>
        {
            new(null, 0, 2, true), new(null, 1, 0, false), new(null, 2, 1, true)
        };

        // Sorting goes through the supplied comparer, not the element type's own ordering.
        fields.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { 0, 1, 2 }, fields.Select(f => f.defaultIndex));
    }

    [Fact]
    public void SpecialParamInfosCarryTheirIdsCaptionsAndFlags()
    {
        var byConfiguration = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
        var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
        var createSharedParameter = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
        var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

        Assert.Equal("<Select Predefined Configuration with Parameter>", byConfiguration.Name);
        // The two create-shared builders give the same display name; the parameter variant is
        // virtual and has StorageType.None.
        Assert.Equal(createShared.Name, createSharedParameter.Name);
        Assert.True(createSharedParameter.Virtual);
        Assert.Equal(StorageType.None, createSharedParameter.StorageType);
        Assert.Equal("Sort Mark Number", sortMark.Name);
        Assert.Equal(ParameterSource.Calculated, sortMark.Source);
        Assert.Equal(StorageType.Integer, sortMark.ParamStorageType);
        Assert.True(sortMark.IsReadOnly);

        // Each Uid is accepted by its matching predicate and, where checked, rejected by a
        // different one.
        Assert.True(byConfiguration.Uid.IsByConfigParam());
        Assert.False(byConfiguration.Uid.IsCreateSharedParamGuid());
        Assert.True(createShared.Uid.IsCreateSharedParamGuid());
        Assert.True(createSharedParameter.Uid.IsCreateSharedParamGuid());
        Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
        Assert.False(sortMark.Uid.IsByConfigParam());
        // Lowercasing makes the check fail, so this Uid contains upper-case letters and the
        // predicate compares case-sensitively.
        Assert.False(sortMark.Uid.ToLowerInvariant().IsCalculatedSortMarkParamGuid());
    }
}
