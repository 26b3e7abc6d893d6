/*
 * Keeps one audio object alive across scene loads, plays music and sound effects by enum index,
 * and stores the music and effect on/off flags in PlayerPrefs. The static setters change the
 * running instance's target music volume, and Update eases the music source toward that target
 * each frame.
 */
using UnityEngine;

public class AudioController : MonoBehaviour
{
    /// <summary>
    /// Member order must match the order of the AudioSource components on the object, because each
    /// value is used directly as an index into sounds.
    /// </summary>
    public enum Audio
    {
        MUSIC,
        SFX_SUCCESS,
        SFX_MOVE_DOWN,
        SFX_BUTTON
    };

    private const float MUSIC_VOLUME = 1f;

    private static AudioController instance;
    public AudioSource[] sounds;

    public float MusicVolume;

    private void Awake()
    {
        // Any later copy destroys itself, so the music is not restarted or doubled.
        if (instance)
        {
            Destroy(gameObject);
        }
        else
        {
            instance = this;

            DontDestroyOnLoad(gameObject);

            Initialize();
        }


    }

    private void Initialize()
    {
        sounds = gameObject.GetComponents<AudioSource>();

        if (!GetMusicEnabled())
        {
            MusicVolume = 0f;
            sounds[(int)Audio.MUSIC].volume = 0f;
        }
        else
        {
            MusicVolume = MUSIC_VOLUME;
            sounds[(int)Audio.MUSIC].volume = MUSIC_VOLUME;
        }

        sounds[(int)Audio.MUSIC].Play();
    }


    private void Update()
    {
        if (sounds[(int)Audio.MUSIC].volume != MusicVolume)
        {
            // Lerp uses t = deltaTime*4, so at 50 fps t is 0.08 and a volume of 1 heading to 0
            // becomes 0.92; the snap below ends the otherwise endless approach.
            sounds[(int)Audio.MUSIC].volume = Mathf.Lerp(sounds[(int)Audio.MUSIC].volume, MusicVolume, Time.deltaTime * 4f);

            if (Mathf.Abs(sounds[(int)Audio.MUSIC].volume - MusicVolume) < 0.05)
            {
                sounds[(int)Audio.MUSIC].volume = MusicVolume;
            }
        }
    }

    public static bool GetMusicEnabled()
    {
        return PlayerPrefs.GetInt("MusicOn", 1) == 1;
    }

    public static void SetMusicEnabled(bool enable)
    {
        PlayerPrefs.SetInt("MusicOn", enable ? 1 : 0);

        if (instance)
            instance.MusicVolume = enable ? MUSIC_VOLUME : 0f;

    }

    public static bool GetSfxEnabled()
    {
        return PlayerPrefs.GetInt("SfxOn", 1) == 1;
    }

    public static void SetSfxEnabled(bool enable)
    {
        PlayerPrefs.SetInt("SfxOn", enable ? 1 : 0);
    }

    public static void Play(Audio clip)
    {
        if (instance && GetSfxEnabled())
           instance.sounds[(int)clip].Play();
    }

}
