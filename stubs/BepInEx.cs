// Stand-in for the BepInEx mod loader, which doesn't run here.
namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : System.Attribute
    {
        public string GUID = guid, Name = name, Version = version;
    }

    public class BaseUnityPlugin
    {
    }
}
