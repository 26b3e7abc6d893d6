using UnityEngine;

public class GameCamera : MonoBehaviour
{    
    private void Awake()
    {
        float width = Screen.width;
        float height = Screen.height;
        float aspect = width/height;
        float camx = 10f;
        float camy = 6f;              

        Camera.main.orthographic = true;
        // Landscape keeps a half-height of 6 units; portrait widens it so 10 half-width units
        // still fit.
        Camera.main.orthographicSize = aspect >= 1f ? camy : camx / aspect;
        Camera.main.transform.position = new Vector3(camx, camy, -10);

        // Visible width in whole units, rounded down to an even number; e.g. 16:9 gives 6*1.778
        // = 10.67, so 10*2 = 20.
        GlobalSettings.LIMIT_X = (int)(Camera.main.orthographicSize * aspect + 0.005f) * 2;
    }
}
