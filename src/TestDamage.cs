using UnityEngine;

public class TestDamage : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Removes this object four seconds after it starts.
        Destroy(this.gameObject, 4);
    }
}
