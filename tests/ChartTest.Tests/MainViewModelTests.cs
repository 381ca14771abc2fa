/*
 * Checks that MainViewModel builds twenty chart points with amounts from 100 to 399, each time gap
 * one minute longer than the one before.
 */
using System;
using ChartTest.ViewModel;
using Xunit;

namespace ChartTest.Tests;

public class MainViewModelTests
{
    [Fact]
    public void ChartData_HoldsTwentyRandomPointsWithGrowingTimeSteps()
    {
        var data = new MainViewModel().ChartData;

        Assert.Equal(20, data.Count);
        for (int i = 0; i < data.Count; i++)
        {
            Assert.InRange(data[i].Amount, 100, 399);
            if (i > 0)
                Assert.Equal(TimeSpan.FromMinutes(i - 1), data[i].Date - data[i - 1].Date);
        }
        // Gaps run 0 through 18 minutes, summing to 171.
        Assert.Equal(data[0].Date.AddMinutes(171), data[19].Date);
    }
}
