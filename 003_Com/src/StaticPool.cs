/*
 * Named, scene-surviving containers that hold GameObjects under integer IDs. GetPool creates a
 * pool on first request and returns the same one after that. Push parents an object under the
 * pool, Get looks it up and Pop removes its entry.
 */
using UnityEngine;
using System.Collections.Generic;

public class StaticPool : MonoBehaviour
{

    Dictionary<int, GameObject> pool = new Dictionary<int, GameObject>();

    /// <summary>
    /// Shared by every pool; one pool per name.
    /// </summary>
    static Dictionary<string, StaticPool> pools = new Dictionary<string, StaticPool>();

    public static StaticPool GetPool( string _name ){
        if (pools.ContainsKey( _name )) {
            return pools[_name];
        }
        // The holder object survives scene loads and stays inactive, so every object pushed under
        // it is inactive in the hierarchy.
        GameObject go  = new GameObject( _name );
        StaticPool sp = go.AddComponent<StaticPool>();
        pools[_name] = sp;
        DontDestroyOnLoad( go );
        go.SetActive( false );
        return sp;
    }

    public bool Push( int objectID, GameObject o ){
        // Duplicate IDs are rejected with an error and false, and the existing entry is kept.
        if (pool.ContainsKey( objectID )) {
            Debug.LogError( "pool " + name + "has containt the key  " + objectID);
            return false;
        }
        o.transform.parent = transform;
        pool[objectID] = o;
        return true;
    }

    public GameObject Get(int objectID){
        // Get leaves the entry in place, while Pop removes it; neither one moves the object out
        // from under the pool.
        if (!pool.ContainsKey( objectID )) {
            Debug.LogError( "pool " + name + "dont has containt the key  " + objectID );
            return null;
        }
        return pool[objectID];
    }

    public GameObject Pop( int objectID ){
        if (!pool.ContainsKey( objectID )) {
            Debug.LogError( "pool " + name + "dont has containt the key  " + objectID );
            return null;
        }
        GameObject go = pool[objectID];
        pool.Remove( objectID );
        return go;
    }
}
