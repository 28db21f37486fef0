using Xunit;

public class MetricsTests
{
    [Fact]
    public void NegativeReadingIsAbsentAndZeroPresent()
    {
        Metrics metrics = new Metrics();
        // A negative reading counts as absent, while zero counts as present.
        metrics.First(-1);
        Assert.False(metrics.HasFirst());
        metrics.First(0);
        Assert.True(metrics.HasFirst());

        MetricSet set = new MetricSet();
        set.FirstValue(-1);
        Assert.False(set.HasFirstValue());
        set.FirstValue(0);
        Assert.True(set.HasFirstValue());
    }

    [Fact]
    public void FourCountConstructorPassesInstanceThenCounts()
    {
        object[] seen = null;
        // Keeps the args array itself rather than a copy.
        InvokerProvider.aqo().Routines["T]D#lNK'!["] = args => seen = args;
        try
        {
            Metrics metrics = new Metrics(1, 2, 3, 4);
            // Slot 0 is the new instance, followed by the four counts in order.
            Assert.Equal(new object[] { metrics, 1, 2, 3, 4 }, seen);
        }
        finally
        {
            // Cleared in finally because this class has no Dispose and the routine table is
            // shared.
            InvokerProvider.aqo().Routines.Clear();
        }
    }
}
