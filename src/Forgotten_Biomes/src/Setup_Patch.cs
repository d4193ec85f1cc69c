/*
 * When the ShadersForce setting is on, Awake rewrites shader properties on the renderers of the
 * zone system's vegetation prefabs, only for the biome the environment manager reports at that
 * moment. Ash Lands vegetation loses snow, becomes fully metallic and gets black moss; Deep North
 * vegetation gets snow and white moss. Each biome pass is gated by its own setting.
 */
using HarmonyLib;
using BepInEx;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using static Heightmap;
using BepInEx.Bootstrap;
using UnityEngine.Assertions;


public class Shaders_patch : MonoBehaviour
{
    public GameObject[] objects_origin;
    public List<GameObject> objects;
    public bool ObjectsListed=false;
   
    
 /// <summary>
 /// Runs once when the component wakes, so later biome changes are not reapplied.
 /// </summary>
 void Awake()
    {
       
       
        if (Forgotten_Biomes.Forgotten_Biomes.ShadersForce.Value)
        {
            ApplyShaders();
        }
    }
    void ApplyShaders()
    {
        // GetBiome returns a single biome, so at most one of the two passes runs per call.
        if (Forgotten_Biomes.Forgotten_Biomes.ashlands_gen.Value)
        {
            if (EnvMan.instance.GetBiome() == Biome.AshLands)
            {
                foreach (ZoneSystem.ZoneVegetation veg in ZoneSystem.instance.m_vegetation)
                {
                    if (veg == null) { continue; }

                    // Only MeshRenderer components are changed here, so other renderer types on
                    // Ash Lands vegetation keep their materials.
                    MeshRenderer[] MR_all = veg.m_prefab.GetComponentsInChildren<MeshRenderer>();
                    foreach (MeshRenderer mc in MR_all)
                    {
                        foreach (Material mr in mc.materials)
                        {
                            mr.SetFloat("_AddSnow", 0f);
                            mr.SetFloat("_Metallic", 1f);
                            mr.SetTexture("_MossTex", Texture2D.blackTexture);
                        }
                    }
                }
            }
        }
            if (Forgotten_Biomes.Forgotten_Biomes.deepnorth_gen.Value)
            {
                if (EnvMan.instance.GetBiome() == Biome.DeepNorth)
                {
                    foreach (ZoneSystem.ZoneVegetation veg in ZoneSystem.instance.m_vegetation)
                    {
                        if (veg == null) { continue; }
                        // Inactive prefabs are skipped in the Deep North pass only; the Ash Lands
                        // pass has no such check.
                        if (!veg.m_prefab.activeInHierarchy) { continue; }
                        

                        Renderer[] MRS = veg.m_prefab.GetComponentsInChildren<Renderer>();
                        foreach (Renderer MR in MRS)
                        {
                            foreach (Material mr in MR.materials)
                            {
                                mr.SetFloat("_AddSnow", 1f);
                                mr.SetTexture("_MossTex", Texture2D.whiteTexture);

                            }
                        }
                    }
                }


            }
    }

    private void Start()
    {
        
        
    }


    private void Update()
    {
        
    }
}
