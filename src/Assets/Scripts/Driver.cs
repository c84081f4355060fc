using UnityEngine;

public class Driver : MonoBehaviour
{
    [SerializeField] private float steerspd = 120;
    [SerializeField] private float moveSpeed = 6f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        float steerAm = Input.GetAxis("Horizontal") * steerspd * Time.deltaTime;
        float moveAm = Input.GetAxis("Vertical") * moveSpeed * Time.deltaTime;

        transform.Rotate(0,0, -steerAm);
        transform.Translate(0,moveAm,0);
    }
}
