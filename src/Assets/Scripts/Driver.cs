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
        // Scaling by deltaTime makes steering degrees per second, 120 at full input.
        float steerAmount = Input.GetAxis("Horizontal") * steerspd * Time.deltaTime;
        float moveAmount = Input.GetAxis("Vertical") * moveSpeed * Time.deltaTime;

        // Negated so positive horizontal input turns clockwise.
        transform.Rotate(0,0, -steerAmount);
        transform.Translate(0,moveAmount,0);
    }
}
