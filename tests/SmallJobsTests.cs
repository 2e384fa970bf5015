/*
 * Checks that GetStringToPad returns the zeros needed to reach OriginalNumberLength digits: with
 * width 3, 12 gets "0" and 123 gets "".
 */
using MelneVan.Revit.SmartSheets.Classes;
using Xunit;

public class SmallJobsTests
{
    [Fact]
    public void GetStringToPad_PadsToOriginalWidth()
    {
        var number = new StringEndNumber { OriginalNumberLength = 3 };

        Assert.Equal("0", number.GetStringToPad(12));
        Assert.Equal("000", new StringEndNumber { OriginalNumberLength = 4 }.GetStringToPad(7));
        Assert.Equal("", number.GetStringToPad(123));
    }
}
