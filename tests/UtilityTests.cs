/*
 * Checks that a random child location keeps the child inside the parent, that an equal size gives
 * (0, 0), and that a child wider than its parent throws.
 */
using Helper;
using Xunit;

namespace Tests;

public class UtilityTests
{
    [Fact]
    public void RandomLocationKeepsTheChildInsideTheParent()
    {
        for (int i = 0; i < 1000; i++)
        {
            // For a 150×120 parent and a 100×100 child, X may be 0 to 50 and Y 0 to 20, inclusive.
            var location = Utility.GetRandomLocationInParent(new Size(150, 120), new Size(100, 100));
            Assert.InRange(location.X, 0, 50);
            Assert.InRange(location.Y, 0, 20);
        }
        Assert.Equal(Point.Empty, Utility.GetRandomLocationInParent(new Size(100, 100), new Size(100, 100)));
        Assert.Throws<ArgumentOutOfRangeException>(() => Utility.GetRandomLocationInParent(new Size(99, 200), new Size(100, 100)));
    }
}
