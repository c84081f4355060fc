using UnityEngine;

public class Collision : MonoBehaviour
{
   /// <summary>
   /// Fires only for 2D physics contacts, not for trigger colliders.
   /// </summary>
   void OnCollisionEnter2D(Collision2D other)
   {
    Debug.Log("You bumped into something.");
   }
    // Update is called once per frame
    void Update()
    {
        
    }
}
