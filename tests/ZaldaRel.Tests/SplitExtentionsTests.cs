/*
 * Checks that Description joins prefix, text and postfix, and is the bare text when no affixes are
 * given.
 */
using Xunit;
using ZaldaRel.SplitExtentions.HelperClasses;

namespace ZaldaRel.Tests;

public class SplitExtentionsTests
{
    [Fact]
    public void DescriptionIsPrefixTextAndPostfix()
    {
        Assert.Equal("[Length]", new LocalizedAttributeSplitExtensions("labelLength", "Length", "[", "]").Description);
        Assert.Equal("Length", new LocalizedAttributeSplitExtensions("labelLength", "Length").Description);
    }
}
