/*
 * Hides four objects at start. When a collider named "Nose Sphere" enters the trigger, it saves a
 * level key, shows those four objects and hides two others, then freezes time and audio three
 * seconds later.
 */
using UnityEngine;
using System.Collections;

public class toqqus13 : MonoBehaviour
{

    public GameObject maz;
    public GameObject res;
    public GameObject men;
    public GameObject kec;
	public int say=1;
	public GameObject son;
	public GameObject swit;

    void Start()
    {
        // Time scale and audio pause outlast scene loads, so both are reset here after an earlier
        // freeze.
        Time.timeScale = 1.0f;
        AudioListener.pause = false;
        maz.SetActive(false);
        res.SetActive(false);
        men.SetActive(false);
        kec.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
    }

    IEnumerator OnTriggerEnter(Collider nesne)
    {

        if (nesne.collider.name == "Nose Sphere")
        {
            PlayerPrefs.SetInt("SavedLevel14", 14);
            maz.SetActive(true);
            res.SetActive(true);
            men.SetActive(true);
            kec.SetActive(true);
            son.SetActive(false);
            swit.SetActive(false);
            // WaitForSeconds counts scaled time, so this wait ends only while timeScale is above
            // zero.
            yield return new WaitForSeconds(3);
            Time.timeScale = 0.0f;
            AudioListener.pause = true;
        

        }
    }
}
