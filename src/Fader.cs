/*
 * Drives this renderer's material alpha every frame from a FadeHandler, fading in or out in a
 * quarter second.
 */
using UnityEngine;

public class Fader : MonoBehaviour
{ 
    private FadeHandler fade = new FadeHandler(4f, 4f);
    private bool visible;

    private void Awake()
    {
        // Start(0) sets both ends to 0, so alpha stays 0 until Show.
        fade.Start(0f);
        SetAlpha(0f);
        visible = false;

    }

    private void Start()
    {        
        
    }

    private void Update()
    {
        SetAlpha(fade.Update());
    }


    private void SetAlpha(float val)
    {
        Color color = renderer.material.color;
        color.a = val;
        renderer.material.color = color;
    }


    private void Show()
    {
        // A repeat call is ignored so a running fade does not restart.
        if (visible)
            return;

        fade.Show(1f);
        visible = true;
    }

    private void Hide()
    {
        if (!visible)
            return;

        fade.Hide(1f);
        visible = false;
    }

    public void Enable(bool enable)
    {
        if (enable)
            Show();
        else
            Hide();
    }
}
