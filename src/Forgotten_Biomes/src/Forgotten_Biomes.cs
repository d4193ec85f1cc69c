/*
 * Starts the mod: binds three settings, each defaulting to true, to static fields, applies all
 * Harmony patches in this assembly, then attaches Shaders_patch.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;

namespace Forgotten_Biomes;

[BepInPlugin("Forgotten_Biomes", "Forgotten Biomes", "1.0.0")]
public class Forgotten_Biomes : BaseUnityPlugin
{
  public static ConfigEntry<bool> ShadersForce, ashlands_gen, deepnorth_gen;

  void Awake()
  {
    // Bound before patching so the static entries are non-null before any patch or Shaders_patch
    // can run.
    ShadersForce = Config.Bind("General", "ShadersForce", true);
    ashlands_gen = Config.Bind("General", "ashlands_gen", true);
    deepnorth_gen = Config.Bind("General", "deepnorth_gen", true);
    new Harmony("Forgotten_Biomes").PatchAll();
    gameObject.AddComponent<Shaders_patch>();
  }
}
