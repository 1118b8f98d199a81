using Xunit;

namespace SOLVEVAN.RPC.Tests;

public class BefundungFallTests
{
    [Fact]
    public void NoDeadline()
    {
        Assert.Equal("o.A.", BefundungFall.FristDate_AnzahlInfo(DateTime.MinValue));
        Assert.Equal(100, BefundungFall.FristDate_AnzahlTage(DateTime.MinValue));
        Assert.False(BefundungFall.FristDate_FristNurEinTag(DateTime.MinValue));
    }

    [Fact]
    public void DeadlineManyDaysAhead_IsNotNurEinTag()
    {
        var frist = DateTime.Now.AddDays(30);

        Assert.InRange(int.Parse(BefundungFall.FristDate_AnzahlInfo(frist)), 29, 30);
        Assert.False(BefundungFall.FristDate_FristNurEinTag(frist));
    }

    [Fact]
    public void DeadlineWithinTheHour_IsNurEinTag()
    {
        Assert.True(BefundungFall.FristDate_FristNurEinTag(DateTime.Now.AddMinutes(30)));
    }

    [Fact]
    public void DeadlineOneCalendarDayAway_CountsCalendarDays()
    {
        Assert.Equal(-1, BefundungFall.FristDate_AnzahlTage(DateTime.Now.AddDays(-1)));
        Assert.Equal(-1, BefundungFall.FristDate_AnzahlTage(DateTime.Today.AddTicks(-1)));
        Assert.Equal(1, BefundungFall.FristDate_AnzahlTage(DateTime.Now.AddDays(1).AddSeconds(-1)));
    }
}
