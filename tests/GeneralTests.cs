/*
 * Checks that station numbers, written as literals or as General's constants, turn into display
 * names and lower-case field names.
 */
using Airport_Hotel_Display;
using Xunit;

public class GeneralTests
{
    [Fact]
    public void StationNumbersGiveDisplayNames()
    {
        Assert.Equal("Eagle Junction", General.getStationName(General.STATION_EagleJunction));
        Assert.Equal("Southbank", General.getStationName(8));
        Assert.Equal("Varsity Lakes", General.getStationName(18));
        // Numbers outside the table, 99 here and -1 below, give an empty string rather than
        // throwing.
        Assert.Equal("", General.getStationName(99));
    }

    [Fact]
    public void StationNumbersGiveFieldNames()
    {
        Assert.Equal("eaglejunction", General.getFieldName(0));
        Assert.Equal("central", General.getFieldName(5));
        Assert.Equal("varsitylakes", General.getFieldName(General.STATION_VarsityLakes));
        Assert.Equal("", General.getFieldName(-1));
    }
}
