using System.Linq;
using WPFDataGridPerformance;
using Xunit;

public class DemodatenTests
{
    [Fact]
    public void CreateLinesNumbersRowsWithDigitRunsAndPrices()
    {
        var lines = Demodaten.CreateLines(100);
        // Run n joins 0 to n-1; for example, n=3 gives "012" and n=11 gives "012345678910".
        var runs = Enumerable.Range(1, 50).Select(n => string.Concat(Enumerable.Range(0, n))).ToList();

        Assert.Equal(Enumerable.Range(1, 100), lines.Select(l => l.Nummer));
        foreach (var line in lines)
        {
            Assert.Contains(line.String2, runs);
            Assert.InRange(line.Preis, 0m, 1000m);
            Assert.Equal(line.Preis, decimal.Round(line.Preis, 2));
        }
    }
}
