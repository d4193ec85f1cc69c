/*
 * Builds a recipe and a vegetation prefab, sets the biome from the first argument, loads the
 * plugin and a Player, then prints what changed.
 */
#:project src/Forgotten_Biomes.csproj
#:property PublishAot=false
using UnityEngine;

var recipe = new Recipe { m_item = new() };
ObjectDB.instance.m_recipes.Add(recipe);
var prefab = new GameObject();
var material = new Material();
prefab.AddComponent<MeshRenderer>().materials = new[] { material };
ZoneSystem.instance.m_vegetation.Add(new() { m_prefab = prefab });
// Expects a case-sensitive Biome name such as AshLands; anything else throws.
EnvMan.instance.biome = Enum.Parse<Heightmap.Biome>(args[0]);
new GameObject().AddComponent<Forgotten_Biomes.Forgotten_Biomes>();
new GameObject().AddComponent<Player>();
Console.WriteLine($"recipe enabled: {recipe.m_enabled}");
Console.WriteLine(string.Join(", ", material.values));
