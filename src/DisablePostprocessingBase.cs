/*
 * Hides parts of the game's rendering and HUD based on user settings: Awake registers four boolean
 * config entries, and Update, each frame, looks up the Systems object and sets each named child's
 * active state to the inverse of its setting. Because the states are reapplied every frame, a
 * changed setting takes effect on the next frame, and an object the game re-enables is switched
 * back.
 */
using BepInEx;

using UnityEngine;

namespace DisablePostprocessing
{
    [BepInPlugin(GUID, NAME, VERSION)]
    public partial class DisablePostprocessingBase : BaseUnityPlugin
    {
        public void Awake()
        {
            // Each Bind takes section, key, default and description; only the outline toggle
            // defaults to true, so by default only the outline is hidden.
            Config_DisableOutline = Config.Bind("General", "Disable Outline Effect", true, "Выключить обводку");
            Config_DisableVolume = Config.Bind("General", "Disable Fog", false, "Выключить туман");
            Config_DisableHelmet = Config.Bind("General", "Disable Helmet UI", false, "Выключить UI шлема");
            Config_DisableUI = Config.Bind("General", "Disable GUI", false, "Выключить GUI");
        }

        public void Update()
        {
            GameObject systems = GameObject.Find("Systems");
            // With no Systems object the frame changes nothing; below it every path must exist,
            // since each call chains directly on Find's result.
            if (systems != null)
            {
                systems.transform.Find("Rendering").Find("CustomPass").gameObject.SetActive(!Config_DisableOutline.Value);
                systems.transform.Find("Rendering").Find("VolumeMain").gameObject.SetActive(!Config_DisableVolume.Value);
                systems.transform.Find("Rendering").Find("PlayerHUDHelmetModel").gameObject.SetActive(!Config_DisableHelmet.Value);

                Transform ingame_player_hud = systems.transform.Find("UI").Find("Canvas").Find("IngamePlayerHUD");
                ingame_player_hud.Find("Inventory").gameObject.SetActive(!Config_DisableUI.Value);
                ingame_player_hud.Find("TopLeftCorner").Find("SprintMeter").gameObject.SetActive(!Config_DisableUI.Value);
                ingame_player_hud.Find("TopLeftCorner").Find("Batteries").gameObject.SetActive(!Config_DisableUI.Value);
                ingame_player_hud.Find("TopLeftCorner").Find("WeightUI").gameObject.SetActive(!Config_DisableUI.Value);
                ingame_player_hud.Find("TopLeftCorner").Find("Self").gameObject.SetActive(!Config_DisableUI.Value);
                ingame_player_hud.Find("TopLeftCorner").Find("SelfRed").gameObject.SetActive(!Config_DisableUI.Value);
                // ProfitQuota is set as well as its parent BottomLeftCorner, so its own state also
                // matches the setting whenever the parent becomes active again.
                ingame_player_hud.Find("BottomLeftCorner").gameObject.SetActive(!Config_DisableUI.Value);
                ingame_player_hud.Find("BottomLeftCorner").Find("ProfitQuota").gameObject.SetActive(!Config_DisableUI.Value);
            }
        }
    }
}
