/*
 * Keeps this object across scene loads, destroying it when more than one object is tagged Player.
 */
using UnityEngine;

public class DontDestroy : MonoBehaviour
{
    void Awake()
    {
        if (GameObject.FindGameObjectsWithTag("Player").Length > 1) 
        {
            Destroy(gameObject);
        }
        DontDestroyOnLoad(gameObject);

    }


}
