using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps copies of prefabs for reuse: Spawn gives an idle copy of the prefab or makes one, Unspawn
/// puts a copy back, inactive under the pool's object, for the next Spawn of that prefab.
/// </summary>
public class ObjectPoolManager : MonoBehaviour
{
    private static ObjectPoolManager _pool;

    // Every copy the pool made, with its prefab, and the idle copies of each prefab.
    private readonly Dictionary<GameObject, GameObject> _prefabs = new Dictionary<GameObject, GameObject>();
    private readonly Dictionary<GameObject, List<GameObject>> _idle = new Dictionary<GameObject, List<GameObject>>();

    private static ObjectPoolManager Pool
    {
        get
        {
            if (_pool == null)
            {
                New(0);
            }
            return _pool;
        }
    }

    /// <summary>
    /// Starts a new pool, on an object named by poolType; the copies of the old pool are destroyed.
    /// </summary>
    public static void New(int poolType)
    {
        if (_pool != null)
        {
            ClearAll();
            Destroy(_pool.gameObject);
        }
        _pool = new GameObject("ObjectPool" + poolType).AddComponent<ObjectPoolManager>();
    }

    public static GameObject Spawn(GameObject prefab)
    {
        ObjectPoolManager pool = Pool;
        List<GameObject> idle;
        if (pool._idle.TryGetValue(prefab, out idle) && idle.Count > 0)
        {
            GameObject copy = idle[idle.Count - 1];
            idle.RemoveAt(idle.Count - 1);
            copy.SetActive(true);
            return copy;
        }
        GameObject made = Instantiate(prefab) as GameObject;
        pool._prefabs[made] = prefab;
        return made;
    }

    /// <summary>
    /// An object the pool did not make is destroyed.
    /// </summary>
    public static void Unspawn(GameObject obj)
    {
        ObjectPoolManager pool = Pool;
        GameObject prefab;
        if (!pool._prefabs.TryGetValue(obj, out prefab))
        {
            Destroy(obj);
            return;
        }
        obj.SetActive(false);
        obj.transform.parent = pool.transform;
        List<GameObject> idle;
        if (!pool._idle.TryGetValue(prefab, out idle))
        {
            idle = new List<GameObject>();
            pool._idle[prefab] = idle;
        }
        if (!idle.Contains(obj))
        {
            idle.Add(obj);
        }
    }

    public static void Unspawn(GameObject obj, float delay)
    {
        Pool.StartCoroutine(UnspawnLater(obj, delay));
    }

    private static IEnumerator UnspawnLater(GameObject obj, float delay)
    {
        yield return new WaitForSeconds(delay);
        // The object may have been destroyed in the meantime, with its owner or by ClearAll.
        if (obj != null)
        {
            Unspawn(obj);
        }
    }

    /// <summary>
    /// Destroys every copy of the prefab, idle or in use. A null prefab has no copies.
    /// </summary>
    public static void DestoryObjOfPool(GameObject prefab)
    {
        if (prefab == null)
        {
            return;
        }
        ObjectPoolManager pool = Pool;
        List<GameObject> copies = new List<GameObject>();
        foreach (KeyValuePair<GameObject, GameObject> made in pool._prefabs)
        {
            if (made.Value == prefab)
            {
                copies.Add(made.Key);
            }
        }
        foreach (GameObject copy in copies)
        {
            pool._prefabs.Remove(copy);
            Destroy(copy);
        }
        pool._idle.Remove(prefab);
    }

    /// <summary>
    /// Destroys every copy the pool made, idle or in use.
    /// </summary>
    public static void ClearAll()
    {
        ObjectPoolManager pool = Pool;
        foreach (GameObject copy in pool._prefabs.Keys)
        {
            Destroy(copy);
        }
        pool._prefabs.Clear();
        pool._idle.Clear();
    }
}
