/// <summary>
/// Counts timer down by frame time and shows it rounded to whole seconds while it is positive. At
/// each of five thresholds it lowers benzinsaygac.benzin by one.
/// </summary>
[System.Serializable()]
public class zaman : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Keeping last lets each check fire only on the crossing frame: going from 580.63 to
        // 580.58 triggers, but going from 580.58 to 580.52 does not.
        float last = timer;
        timer -= UnityEngine.Time.deltaTime;
        if (timer > 0)
        {
            // With "F0", 12.6 shows as "13"; once timer reaches zero or below, the last text shown
            // stays.
            guiText.text = timer.ToString("F0");
        }

        // Each 0.6-second window takes 1 once, on the frame that the timer falls into it.
        if (last > 580.6f && timer <= 580.6f && timer >= 580)
        {
            benzinsaygac.benzin--;
        }

        if (last > 480.6f && timer <= 480.6f && timer >= 480)
        {
            benzinsaygac.benzin--;
        }

        if (last > 380.6f && timer <= 380.6f && timer >= 380)
        {
            benzinsaygac.benzin--;
        }

        if (last > 280.6f && timer <= 280.6f && timer >= 280)
        {
            benzinsaygac.benzin--;
        }

        if (last > 180.6f && timer <= 180.6f && timer >= 180)
        {
            benzinsaygac.benzin--;
        }
    }

    public float timer;
}
