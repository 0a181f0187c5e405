/*
 * Drives SingleElementMeasurerGeneric and ParallelLinesDirectionEqualityComparer over the stub
 * API. xUnit builds a fresh instance per test, so each test gets its own document, UI document
 * with an active view, dimension type and beam on a 10-unit line along X. A measurer given a view
 * draws there; given null, it draws in the active view. The comparer must take reversed, shifted
 * and scaled parallel lines as equal with equal hashes, and crossing lines as unequal.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Xunit;
using ZaldaRel.ElementExtentions;
using ZaldaRel.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using ZaldaRel.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using ZaldaRel.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ZaldaRel.Revit.FramingDimensioning.DataAccess.Repositories;

namespace ZaldaRel.Tests;

public class FramingDimensioningTests
{
    private readonly Document _document = new();
    private readonly UIDocument _uiDocument;
    private readonly DimensionType _dimensionType;
    private readonly Line _line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0));
    private readonly FamilyInstance _beam;

    public FramingDimensioningTests()
    {
        _uiDocument = new UIDocument(_document) { ActiveView = new View(_document) };
        _dimensionType = new DimensionType(_document);
        _beam = new FamilyInstance(_document) { Location = new LocationCurve(_line) };
    }

    private SingleElementMeasurerGeneric Measurer(View view) => new(new DocumentContainer(_uiDocument),
        new ElementMeasureRule { DimensionType = _dimensionType }, new DimensionTypesRepository(_document), view);

    [Fact]
    public void MeasuresABeamAlongItsLineInTheGivenView()
    {
        var view = new View(_document);

        var dimension = Assert.Single(Measurer(view).Measure(_beam));

        Assert.Same(view, dimension.View);
        Assert.Same(_line, dimension.Curve);
        Assert.Same(_dimensionType, dimension.DimensionType);
        Assert.Equal(2, dimension.References.Size);
        // The stub document registers the new dimension, so its id finds it.
        Assert.Same(dimension, _document.GetElement(dimension.Id));
    }

    [Fact]
    public void MeasuresInTheActiveViewWhenNoViewIsGiven()
    {
        Assert.Same(_uiDocument.ActiveView, Assert.Single(Measurer(null).Measure(_beam)).View);
    }

    [Fact]
    public void GivesNoDimensionWithoutALineLocationAndNullForNoItem()
    {
        Assert.Empty(Measurer(null).Measure(new FamilyInstance(_document)));
        Assert.Empty(Measurer(null).Measure(new View(_document) { Location = new LocationCurve(_line) }));
        // A null item gives null rather than an empty list, unlike the two cases above.
        Assert.Null(Measurer(null).Measure(null));
    }

    [Theory]
    [InlineData(1, 1, 0)]
    [InlineData(0, 1, 0)]
    [InlineData(0, 0, 2)]
    public void LinesInOppositeDirectionsAreEqualAndHashAlike(double x, double y, double z)
    {
        var comparer = new ParallelLinesDirectionEqualityComparer();
        var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(x, y, z));
        // For (1, 1, 0) this runs from (8, 5, 3) to (5, 2, 3): direction (-3, -3, 0), three times
        // as long, reversed and shifted.
        var opposite = Line.CreateBound(new XYZ(5 + 3 * x, 2 + 3 * y, 3 + 3 * z), new XYZ(5, 2, 3));

        Assert.True(comparer.Equals(line, opposite));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(opposite));
        // The set keeps one line only if Equals and GetHashCode agree on the pair.
        Assert.Single(new HashSet<Line>(new[] { line, opposite }, comparer));
    }

    [Fact]
    public void CrossingLinesAreNotEqual()
    {
        var comparer = new ParallelLinesDirectionEqualityComparer();

        // _line runs along X, this one at 45 degrees in the XY plane.
        Assert.False(comparer.Equals(_line, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 1, 0))));
    }
}
