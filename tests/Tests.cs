/*
 * Tests the mod on a small game state. Load resets the shared lists and sets the current biome. It
 * then creates the plugin before a Player, so the Harmony patches are applied before Player's
 * Awake runs.
 */
#:package xunit.v3@3.2.2
#:project ../src/Forgotten_Biomes.csproj
#:property PublishAot=false
using UnityEngine;
using Xunit;

public class PluginTests
{
  Recipe withItem = new() { m_item = new() }, withoutItem = new();
  Material material = new();

  void Load(Heightmap.Biome biome)
  {
    // Replaced rather than appended, since these singletons are static and outlive the per-test
    // class instance.
    ObjectDB.instance.m_recipes = new() { withItem, withoutItem };
    var prefab = new GameObject();
    prefab.AddComponent<MeshRenderer>().materials = new[] { material };
    ZoneSystem.instance.m_vegetation = new() { null, new() { m_prefab = prefab } };
    EnvMan.instance.biome = biome;
    new GameObject().AddComponent<Forgotten_Biomes.Forgotten_Biomes>();
    new GameObject().AddComponent<Player>();
  }

  [Fact]
  public void PlayerAwakeEnablesRecipesThatHaveAnItem()
  {
    Load(Heightmap.Biome.AshLands);
    Assert.True(withItem.m_enabled);
    Assert.False(withoutItem.m_enabled);
  }

  [Fact]
  public void VegetationIsReshadedInItsBiome()
  {
    Load(Heightmap.Biome.AshLands);
    Assert.Equal(0f, material.values["_AddSnow"]);
    Assert.Equal(1f, material.values["_Metallic"]);
    Assert.Same(Texture2D.blackTexture, material.values["_MossTex"]);
    EnvMan.instance.biome = Heightmap.Biome.DeepNorth;
    // The next Load rebinds this to true through the plugin's Awake, so the change does not carry
    // into other tests.
    Forgotten_Biomes.Forgotten_Biomes.ashlands_gen.Value = false;
    new GameObject().AddComponent<Shaders_patch>();
    Assert.Equal(1f, material.values["_AddSnow"]);
    Assert.Same(Texture2D.whiteTexture, material.values["_MossTex"]);
  }
}
