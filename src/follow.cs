using UnityEngine;

public class follow : MonoBehaviour
{
    public GameObject temp;
    public float speed;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Scaling by frame time keeps the speed in units per second, and MoveTowards stops on the
        // target without overshooting.
        transform.position = Vector3.MoveTowards(transform.position, temp.transform.position, speed * Time.deltaTime);
        Debug.Log("aaaagiaaaa");
    }
}
