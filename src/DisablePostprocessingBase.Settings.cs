/*
 * Holds the plugin's identity constants and the four boolean ConfigEntry fields shared across this
 * partial class.
 */
using BepInEx.Configuration;

namespace DisablePostprocessing
{
    public partial class DisablePostprocessingBase
    {
        const string GUID = "DisablePostprocessing";
        const string NAME = "DisablePostprocessing";
        const string VERSION = "1.0.0";

        ConfigEntry<bool> Config_DisableOutline, Config_DisableVolume, Config_DisableHelmet, Config_DisableUI;
    }
}
