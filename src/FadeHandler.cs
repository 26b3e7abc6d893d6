/*
 * Holds a linear fade from one value to another, advanced by Update at a speed chosen by
 * direction.
 */
using UnityEngine;

public class FadeHandler
{
    public float from;
    public float to;
    public float time;

    public float speedin;
    public float speedout;

    public float speed;    

    public FadeHandler(float speedin = 1f, float speedout = 1f)
    {
        speed = 1f;
        this.speedin = speedin;
        this.speedout = speedout;
    }

    public void SetSpeed(float speedin = 1f, float speedout = 1f)
    {
        speed = 1f;
        this.speedin = speedin;
        this.speedout = speedout;
    }

    public void Start(float val)
    {
        from = 0;
        to = val;
        // Setting time to 1 puts Lerp already at the end, so the first Update returns val without
        // a fade.
        time = 1f;
    }

    public void Show(float val)
    {
        from = 0;
        to = val;
        time = 0f;
        speed = speedin;
    }

    public void Hide(float val)
    {
        from = val;
        to = 0;
        time = 0f;
        speed = speedout;
    }

    public float Update()
    {
        // Lerp clamps time at 1, so later calls keep returning to; at speed 4 a fade ends after
        // 0.25 s.
        time += Time.deltaTime * speed;
        return Mathf.Lerp(from, to, time);
    }
}
