using UnityEngine;

public class Driver : MonoBehaviour
{
    [SerializeField] private float steerspd = 2;
    [SerializeField] private float moveSpeed = 0.1f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        float steerAm = Input.GetAxis("Horizontal") * steerspd;
        float moveAm = Input.GetAxis("Vertical") * moveSpeed;

        transform.Rotate(0,0, -steerAm);
        transform.Translate(0,moveAm,0);
    }
}
