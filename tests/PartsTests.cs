/*
 * Checks the timing of two helpers by stepping time with Host.Run: the ScaleObj pulse, read
 * through localScale, and khtmahoooo, whose object must vanish. Pulse builds a configured
 * ScaleObj. Scale asserts that x and y reach the expected value while z stays at 1.
 */
using UnityEngine;
using Xunit;

public class PartsTests : SceneTest
{
    /// <summary>
    /// A pulse from scale 1 to 2 on x and y: the distance is the square root of 2, so at that speed
    /// each leg takes one second, after a half-second delay.
    /// </summary>
    static ScaleObj Pulse(ScaleObj.Looptypes loop)
    {
        ScaleObj pulse = Add<ScaleObj>("grid_item");
        pulse.ScaleToPoint = 2f;
        // This is √2, the length of the move from (1,1) to (2,2) in x and y, so each leg takes 1
        // s.
        pulse.SpeedOfScling = 1.4142135f;
        pulse.DelayInScling = 0.5f;
        pulse.MySelectedType = loop;
        return pulse;
    }

    static void Scale(float expected, ScaleObj pulse)
    {
        Vector3 scale = pulse.transform.localScale;
        Assert.Equal(expected, scale.x, 3);
        Assert.Equal(expected, scale.y, 3);
        Assert.Equal(1f, scale.z, 3);
    }

    [Fact]
    public void PulseScalesAfterItsDelayAndBackOverAndOver()
    {
        ScaleObj pulse = Pulse(ScaleObj.Looptypes.PingPong);
        Host.Frame();
        // The half-second delay has passed, but scaling has only just begun.
        Host.Run(0.5f);
        Scale(1f, pulse);
        Host.Run(1f);
        Scale(2f, pulse);
        Host.Run(1f);
        Scale(1f, pulse);
        Host.Run(1f);
        Scale(2f, pulse);
    }

    [Fact]
    public void PulseOfTypeNoneScalesOnce()
    {
        ScaleObj pulse = Pulse(ScaleObj.Looptypes.None);
        Host.Frame();
        Host.Run(1.5f);
        Scale(2f, pulse);
        Host.Run(1.5f);
        Scale(2f, pulse);
        // With type None, no iTween component is left once the single leg ends.
        Assert.Null(pulse.GetComponent<iTween>());
    }

    [Fact]
    public void SelfRemovingObjectIsGoneFiveSecondsAfterItStarts()
    {
        GameObject star = Add<khtmahoooo>("star").gameObject;
        Host.Run(4.9f);
        // Unity's overloaded equality reports a destroyed object as null, so these checks bracket
        // the 5 s lifetime.
        Assert.True(star != null);
        Host.Run(0.2f);
        Assert.True(star == null);
    }
}
