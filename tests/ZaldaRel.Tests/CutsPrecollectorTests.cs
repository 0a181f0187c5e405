/*
 * Checks that the empty precollector ignores its arguments, nulls included, and hands back its own
 * Cuts list, empty and the same object on each call.
 */
using Xunit;
using ZaldaRel.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

namespace ZaldaRel.Tests;

public class CutsPrecollectorTests
{
    [Fact]
    public void ReturnsItsOwnCutsListOnEveryCall()
    {
        var precollector = new CutsPrecollectorEmpty();

        var cuts = precollector.CollectPossibleCuts(null, null);

        Assert.Empty(cuts);
        Assert.Same(precollector.Cuts, cuts);
        Assert.Same(cuts, precollector.CollectPossibleCuts(null, []));
    }
}
