// Stand-in for the BepInEx mod loader: only the plug-in's base class and attribute.
namespace BepInEx
{
    public abstract class BaseUnityPlugin
    {
    }
    public class BepInPlugin : System.Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }
}
