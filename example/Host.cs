/*
 * Drives the plugin outside the game: Awake and one Update run before the object tree is built,
 * then the tree is built, Update runs again, and the names of inactive objects are printed.
 */
#:project ../src/DisablePostprocessing.csproj
using DisablePostprocessing;
using UnityEngine;

var plugin = new DisablePostprocessingBase();
plugin.Awake();
plugin.Update();
// Children are built first, as constructor arguments, so each one joins GameObject.All before its
// parent does.
new GameObject("Systems",
    new GameObject("Rendering", new GameObject("CustomPass"), new GameObject("VolumeMain"), new GameObject("PlayerHUDHelmetModel")),
    new GameObject("UI", new GameObject("Canvas", new GameObject("IngamePlayerHUD",
        new GameObject("Inventory"),
        new GameObject("TopLeftCorner", new GameObject("SprintMeter"), new GameObject("Batteries"), new GameObject("WeightUI"), new GameObject("Self"), new GameObject("SelfRed")),
        new GameObject("BottomLeftCorner", new GameObject("ProfitQuota"))))));
plugin.Update();
Console.WriteLine("Hidden: " + string.Join(", ", GameObject.All.Where(o => !o.activeSelf).Select(o => o.name)));
