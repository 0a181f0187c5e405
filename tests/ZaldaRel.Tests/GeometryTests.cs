/*
 * Checks LineComparer: lines with the same ends in the same order are equal and hash alike, while
 * another end or reversed ends make them unequal.
 */
using Autodesk.Revit.DB;
using Xunit;
using ZaldaRel.Geometry;

namespace ZaldaRel.Tests;

public class GeometryTests
{
    private readonly LineComparer _comparer = new();

    /// <summary>
    /// Bound(0, 2) runs from (0, 0, 0) to (2, 1, 0); only the x coordinates vary.
    /// </summary>
    private static Line Bound(double x0, double x1) => Line.CreateBound(new XYZ(x0, 0, 0), new XYZ(x1, 1, 0));

    [Fact]
    public void EqualLinesAreEqualAndHashAlike()
    {
        Assert.True(_comparer.Equals(Bound(0, 2), Bound(0, 2)));
        Assert.Equal(_comparer.GetHashCode(Bound(0, 2)), _comparer.GetHashCode(Bound(0, 2)));
    }

    [Fact]
    public void OtherOrReversedLinesAreNotEqual()
    {
        Assert.False(_comparer.Equals(Bound(0, 2), Bound(0, 3)));
        Assert.False(_comparer.Equals(Bound(0, 2), Line.CreateBound(new XYZ(2, 1, 0), new XYZ(0, 0, 0))));
    }
}
