/*
 * Applies Harmony patches to CrystalBallValuable so that its two private lens distortion intensity
 * fields are set to zero once Start finishes and its Update method never runs.
 */
using System.Reflection;
using BepInEx;
using HarmonyLib;

namespace CrystalPerspectiveLock
{
    [BepInPlugin(GUID, MODNAME, VERSION)]
    public class CrystalPerspectiveLockPlugin : BaseUnityPlugin
    {
        public const string MODNAME = "CrystalPerspectiveLock";
        public const string GUID = "norlevik.crystalperspectivelock";
        public const string VERSION = "0.1.1";

        void Awake()
        {
            try
            {
                var harmony = new Harmony(GUID);
                // PatchAll picks up the nested HarmonyPatch classes below from this assembly.
                harmony.PatchAll();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looked up once by name through reflection; GetField yields null if no such private
        /// instance field exists, which the Postfix checks before writing.
        /// </summary>
        private static readonly FieldInfo _fMin =
            typeof(CrystalBallValuable).GetField(
                "lensDistortionMinIntensity",
                BindingFlags.Instance | BindingFlags.NonPublic);

        private static readonly FieldInfo _fMax =
            typeof(CrystalBallValuable).GetField(
                "lensDistortionMaxIntensity",
                BindingFlags.Instance | BindingFlags.NonPublic);

        // Zero out both intensities after Start runs.
        [HarmonyPatch(typeof(CrystalBallValuable), "Start")]
        static class StartPatch
        {
            static void Postfix(CrystalBallValuable __instance)
            {
                if (_fMin != null) _fMin.SetValue(__instance, 0f);
                if (_fMax != null) _fMax.SetValue(__instance, 0f);
            }
        }

        // Block Update entirely.
        [HarmonyPatch(typeof(CrystalBallValuable), "Update")]
        static class UpdatePatch
        {
            /// <summary>
            /// Returning false tells Harmony to skip the original Update body.
            /// </summary>
            static bool Prefix() => false;
        }
    }
}
