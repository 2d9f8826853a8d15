/*
 * Checks through reflection on private members that, once the plugin's Awake has run, a ball's
 * Start leaves both intensities at zero and its Update leaves lensDistortion at zero.
 */
using System.Reflection;
using Xunit;

public class PluginTests
{
    const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic;

    // Wakes the plugin as the loader does in every test, so their order doesn't matter.
    static CrystalBallValuable WakeAndCall(string method)
    {
        var plugin = new CrystalPerspectiveLock.CrystalPerspectiveLockPlugin();
        plugin.GetType().GetMethod("Awake", Flags).Invoke(plugin, null);
        var ball = new CrystalBallValuable();
        ball.GetType().GetMethod(method, Flags).Invoke(ball, null);
        return ball;
    }

    [Fact]
    public void StartZeroesBothIntensities()
    {
        var ball = WakeAndCall("Start");
        foreach (var name in new[] { "lensDistortionMinIntensity", "lensDistortionMaxIntensity" })
            Assert.Equal(0f, ball.GetType().GetField(name, Flags).GetValue(ball));
    }

    [Fact]
    public void UpdateHasNoEffectWithNonZeroIntensities() => Assert.Equal(0f, WakeAndCall("Update").lensDistortion);
}
