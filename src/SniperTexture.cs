using UnityEngine;

public class SniperTexture : MonoBehaviour {

    public Texture Texture1;
    public Texture Texture2;
	// Use this for initialization
	void Start () {
	    
	}
	
	// Update is called once per frame
	void Update () {
        // Runs every frame, so a newly saved Sniper choice shows at once. Other values keep the
        // current texture.
        if(PlayerPrefs.GetInt("Sniper") == 1) {
             gameObject.GetComponent<Renderer>().material.mainTexture = Texture1;
        }
         if(PlayerPrefs.GetInt("Sniper") == 2) {
             gameObject.GetComponent<Renderer>().material.mainTexture = Texture2;
        }
	}
}
