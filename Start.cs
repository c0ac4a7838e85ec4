using UnityEngine;

public class START : MonoBehaviour {
    
	    static public bool ShowGUI;

    public GameObject reklam;
    public GameObject str;
    public GameObject yaz;
    public AudioClip ses;
          
	// Use this for initialization
	void Start () {
	
        // Pause and time scale outlive scene loads, and the level-end trigger sets both, so they
        // are reset here.
        AudioListener.pause = false;
        Time.timeScale = 1.0f;
        yaz.SetActive(false);
        ShowGUI = true;//aktif pasif

    }
	
	// Update is called once per frame
	void Update () {

        // Shows or hides the button texture
        if (ShowGUI)  guiTexture.enabled = true;
        else guiTexture.enabled = false; 

        // Detect if there is a touch
        if (ShowGUI) if (Input.touchCount > 0) // On Touch
        {
            // Every touch that begins on the button this frame runs the block, so two fingers play
            // the sound twice.
            for (var i = 0; i < Input.touchCount; ++i) {
                var touch = Input.GetTouch(i);
            //  Hit detect the touch position
            if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
            {
                // Sound, then hide the ad and start objects
                guiTexture.enabled = true;
                AudioSource.PlayClipAtPoint(ses, transform.position);
                reklam.SetActive(false);
                    yaz.SetActive(true);
                 str.SetActive(false);
                    }
            }
        }
	}
}
