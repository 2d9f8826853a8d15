// The hosts' part: the loader finds and wakes the plugin; the engine starts and updates two crystal balls.
using System;
using System.Linq;
using System.Reflection;
using BepInEx;

var flags = BindingFlags.Instance | BindingFlags.NonPublic;
// Single throws unless exactly one type in the loaded assembly carries BepInPlugin.
var plugin = Assembly.Load("CrystalPerspectiveLock").GetTypes().Single(t => t.IsDefined(typeof(BepInPlugin)));
var info = plugin.GetCustomAttribute<BepInPlugin>();
Console.WriteLine($"Loading [{info.Name} {info.Version}]");
// Awake is private, hence the NonPublic instance flags; it runs once, on a new instance, before
// any ball starts.
plugin.GetMethod("Awake", flags).Invoke(Activator.CreateInstance(plugin), null);

var type = typeof(CrystalBallValuable);
object Get(object ball, string name) => type.GetField(name, flags).GetValue(ball);
foreach (var ball in new[] { new CrystalBallValuable(), new CrystalBallValuable() })
{
    type.GetMethod("Start", flags).Invoke(ball, null);
    for (var frame = 0; frame < 3; frame++) type.GetMethod("Update", flags).Invoke(ball, null);
    // Unchanged, a ball prints min 0.2, max 0.6 and 0.4, the average Update computes.
    Console.WriteLine($"min {Get(ball, "lensDistortionMinIntensity")}, max {Get(ball, "lensDistortionMaxIntensity")}, Update applied {ball.lensDistortion}");
}
