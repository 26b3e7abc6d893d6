using UnityEngine;


/*
 * This is attached to each indicator when created, and holds
 * the ID of the indicator, set via a public method, which is used to
 * recall different move histories.
 */
public class MovesIndicator : MonoBehaviour
{
    public GameObject Collider;

    /* Store this indicator's ID. */
    private int id = -1;

    /* Sets the ID of this indicator. */
	public void SetId (int id)
    {
        this.id = id;
    }

    /*
     * When a player touches the particular indicator, the game with
     * this indicator's Id is displayed in the scene.
     */
	void OnMouseDown ()
    {
        // Found by name on every tap, so an object named "GameWidget" carrying that component must
        // exist. Sends -1 unless SetId ran first.
        GameObject.Find("GameWidget").GetComponent<GameWidget>().RecallFromHistory(id);
        AudioController.Play(AudioController.Audio.SFX_BUTTON);
	}
}
