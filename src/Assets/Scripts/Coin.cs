using UnityEngine;

public class Coin : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Set in Start, which the host runs before the frame's hits.
        gameObject.tag = "MyCoin";
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
