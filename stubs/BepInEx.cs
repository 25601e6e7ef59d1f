// Stand-in for the BepInEx mod loader: only the plug-in's base class.
namespace BepInEx
{
    public abstract class BaseUnityPlugin
    {
    }
}
