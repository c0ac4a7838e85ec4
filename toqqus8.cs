/// <summary>
/// When a collider named "Nose Sphere" enters the trigger, this saves 9 under "SavedLevel9", shows
/// maz, res, men and kec, and hides son and swit. Three seconds later it freezes game time and
/// audio, and Start undoes that freeze and hides the four objects again.
/// </summary>
[System.Serializable()]
public class toqqus8 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
        UnityEngine.Time.timeScale = 1;
        UnityEngine.AudioListener.pause = false;
        maz.SetActive(false);
        res.SetActive(false);
        men.SetActive(false);
        kec.SetActive(false);
    }

    public virtual void Update()
    {
    }

    /// <summary>
    /// Unity runs this IEnumerator as a coroutine, so the method can pause at the yield and resume
    /// later.
    /// </summary>
    public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider nesne)
    {
        if (nesne.collider.name == "Nose Sphere")
        {
            UnityEngine.PlayerPrefs.SetInt("SavedLevel9", 9);
            maz.SetActive(true);
            res.SetActive(true);
            men.SetActive(true);
            kec.SetActive(true);
            son.SetActive(false);
            swit.SetActive(false);
            // The wait counts in scaled time, so it only ends because Start has put timeScale back
            // to 1.
            yield return new UnityEngine.WaitForSeconds(3);
            UnityEngine.Time.timeScale = 0;
            UnityEngine.AudioListener.pause = true;
        }
    }

    public toqqus8()
    {
        say = 1;
    }

    public UnityEngine.GameObject maz;
    public UnityEngine.GameObject res;
    public UnityEngine.GameObject men;
    public UnityEngine.GameObject kec;
    public int say;
    public UnityEngine.GameObject son;
    public UnityEngine.GameObject swit;
}
