/*
 * Keeps a lazily created global pool that maps a name to inactive instances. GetObject reuses the
 * first live pooled instance, moving and activating it. Otherwise it instantiates the prefab found
 * under that name in the GameResourse dictionary chosen by PrefabType. SetObject deactivates an
 * object and files it under the given name. The same name string must be used for both calls.
 */
using System.Collections.Generic;
using UnityEngine;

//对象池：按名字回收和取出预制体的实例
public class ObjectPool
{
    public enum PrefabType
    {
        Pets,
        Monster,
        UIEffect,
        Effect
    }

    private static ObjectPool instance;
    private Dictionary<string, List<GameObject>> pool = new Dictionary<string, List<GameObject>>();

    public static ObjectPool GetInstance()
    {
        if (instance == null)
        {
            instance = new ObjectPool();
        }
        return instance;
    }

    //取出一个对象，池中没有时从GameResourse的预制体实例化
    public GameObject GetObject(string name, Vector3 pos, Quaternion rot, PrefabType type)
    {
        List<GameObject> list;
        if (pool.TryGetValue(name, out list))
        {
            // Instances destroyed elsewhere compare equal to null in Unity, so they are dropped
            // here before reuse.
            list.RemoveAll(o => o == null);
            if (list.Count > 0)
            {
                GameObject obj = list[0];
                list.RemoveAt(0);
                obj.transform.position = pos;
                obj.transform.rotation = rot;
                obj.SetActive(true);
                return obj;
            }
        }
        GameObject newObj = Object.Instantiate(GetPrefab(name, type), pos, rot);
        // Replaces the "(Clone)" name Unity gives, so the instance's name equals its pool key.
        newObj.name = name;
        return newObj;
    }

    //回收对象
    public void SetObject(string name, GameObject obj)
    {
        // The object is deactivated even if it is already pooled.
        obj.SetActive(false);
        List<GameObject> list;
        if (!pool.TryGetValue(name, out list))
        {
            list = new List<GameObject>();
            pool.Add(name, list);
        }
        // The Contains check keeps a double return from adding the object twice, which would let
        // it be handed out twice.
        if (!list.Contains(obj))
        {
            list.Add(obj);
        }
    }

    private GameObject GetPrefab(string name, PrefabType type)
    {
        GameResourse res = GameResourse.GetInstance();
        // Example: PrefabType.Effect, or any value not matched earlier, falls through to
        // dicEffectPrefabs.
        Dictionary<string, GameObject> dic = type == PrefabType.Pets ? res.dicPets : type == PrefabType.Monster ? res.dicMonsterPrefabs : type == PrefabType.UIEffect ? res.dicUIEffect : res.dicEffectPrefabs;
        GameObject prefab;
        dic.TryGetValue(name, out prefab);
        return prefab;
    }
}
