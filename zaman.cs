[System.Serializable()]
public class zaman : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        timer -= UnityEngine.Time.deltaTime;
        if (timer > 0)
        {
            // F0 rounds to whole seconds, so 12.6 shows as 13.
            guiText.text = timer.ToString("F0");
        }

        // This runs on every frame inside each 0.6-second window, not once, so the total drop
        // varies with frame rate.
        if (timer <= 580.6f && timer >= 580)
        {
            benzinsaygac.benzin--;
        }

        if (timer <= 480.6f && timer >= 480)
        {
            benzinsaygac.benzin--;
        }

        if (timer <= 380.6f && timer >= 380)
        {
            benzinsaygac.benzin--;
        }

        if (timer <= 280.6f && timer >= 280)
        {
            benzinsaygac.benzin--;
        }

        if (timer <= 180.6f && timer >= 180)
        {
            benzinsaygac.benzin--;
        }
    }

    public float timer;
}
