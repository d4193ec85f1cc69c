using HarmonyLib;
using UnityEngine;

namespace Forgotten_Biomes.Patch;

/// <summary>
/// Enables every disabled recipe that has an item when a player awakes.
/// </summary>
[HarmonyPatch(typeof(Player))]
[HarmonyPatch("Awake")]
public class Player_Awake_Patch
{
  public static bool Prefix(ref Player __instance)
  {
    foreach (var recipe in ObjectDB.instance.m_recipes)
      if (recipe.m_item != null && !recipe.m_enabled)
        recipe.m_enabled = true;

    // Returning true lets the original Player.Awake still run after this prefix.
    return true;
  }
}
