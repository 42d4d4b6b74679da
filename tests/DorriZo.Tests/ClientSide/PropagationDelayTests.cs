/*
 * Checks that a PropagationDelay built from a raw delay of 100 reports 18.87 meters and 61.9 feet.
 */
using Model.Controller;

namespace DorriZo.Tests.ClientSide;

public class PropagationDelayTests
{
    [Fact]
    public void ConvertsTheRawDelayToMetersAndFeet()
    {
        var delay = new PropagationDelay(100);

        Assert.Equal(18.87, delay.Meters, 9);
        Assert.Equal(61.9, delay.Feet, 9);
    }
}
