// Plain stand-ins for Unity, BepInEx and Valheim: only what the mod calls.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
  public class MonoBehaviour { public GameObject gameObject; }
  public class GameObject
  {
    public bool activeInHierarchy = true;
    List<MonoBehaviour> components = new();
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
      var component = new T { gameObject = this };
      components.Add(component);
      // Runs only a non-public Awake; Unity calls Awake whatever its access.
      typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
      return component;
    }
    /// <summary>
    /// Searches only this object; Unity's also searches child objects.
    /// </summary>
    public T[] GetComponentsInChildren<T>() => components.OfType<T>().ToArray();
  }
  public class Renderer : MonoBehaviour { public Material[] materials; }
  public class MeshRenderer : Renderer { }
  public class Material
  {
    public Dictionary<string, object> values = new();
    public void SetFloat(string name, float value) => values[name] = value;
    public void SetTexture(string name, Texture2D value) => values[name] = value;
  }
  public class Texture2D { public static Texture2D blackTexture = new(), whiteTexture = new(); }
}
namespace UnityEngine.Rendering { }
namespace UnityEngine.Assertions { }

namespace BepInEx
{
  public class BepInPlugin : System.Attribute { public BepInPlugin(string guid, string name, string version) { } }
  public class BaseUnityPlugin : MonoBehaviour { public Configuration.ConfigFile Config = new(); }
}
namespace BepInEx.Bootstrap { }
namespace BepInEx.Configuration
{
  /// <summary>
  /// Always gives the default, unlike BepInEx, which returns any value saved in the config file.
  /// </summary>
  public class ConfigFile { public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue) => new() { Value = defaultValue }; }
  public class ConfigEntry<T> { public T Value; }
}

public class Player : MonoBehaviour { void Awake() { } }
public class ObjectDB { public static ObjectDB instance = new(); public List<Recipe> m_recipes = new(); }
public class Recipe { public ItemDrop m_item; public bool m_enabled; }
public class ItemDrop { }
public class Heightmap { public enum Biome { AshLands = 32, DeepNorth = 64 } }
public class EnvMan { public static EnvMan instance = new(); public Heightmap.Biome biome; public Heightmap.Biome GetBiome() => biome; }
public class ZoneSystem { public static ZoneSystem instance = new(); public List<ZoneVegetation> m_vegetation = new(); public class ZoneVegetation { public GameObject m_prefab; } }
