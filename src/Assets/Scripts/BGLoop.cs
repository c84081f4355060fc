using UnityEngine;

public class BGLoop : MonoBehaviour
{
   [Range(-1f, 1f)] public float scrollSpeed = 0.5f;
   private float offset;
   private Material mat;
   // Start is called before the first frame update
   void Start()
    {
        mat = GetComponent<Renderer>().material;   
    }
    // Update is called once per frame
    void Update()
    {
        // Dividing by ten slows the scroll: at speed 0.5 the offset grows by 0.05 per second.
        offset += (Time.deltaTime * scrollSpeed)/10f;
        mat.SetTextureOffset("_MainTex", new Vector2(offset, 0));
    }
}
