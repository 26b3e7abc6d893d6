/*
 * Clickable object that sends its message name to a handler, plays a click sound, and fades
 * together with its collider.
 */
using UnityEngine;

public class Button : MonoBehaviour
{
    public GameObject MessageHandler;
    public string Message;

    void OnMouseDown()
    {
        MessageHandler.SendMessage(Message);

        AudioController.Play(AudioController.Audio.SFX_BUTTON);
    }

    public void Enable(bool enable)
    {
        GetComponent<Fader>().Enable(enable);
        collider.enabled = enable;
    }
}
