/*
 * Builds a field of dot objects covering the visible board columns and fades them all together
 * between clear and black.
 */
using UnityEngine;

public class Grid : MonoBehaviour
{
    private const int nx = GlobalSettings.SIZE_X;
    private const int ny = GlobalSettings.SIZE_Y;

    public GameObject GridDotPrefab;

    private float time;
    private Color fromColor;
    private Color toColor;

    private bool visible;

    private void Awake()
    {
        // Columns outside the visible width are skipped: with LIMIT_X 16, delta is 4 and the dots
        // fill x 3 to 17, and with 20 they fill x 1 to 19. LIMIT_X comes from GameCamera's Awake.
        int delta = nx - GlobalSettings.LIMIT_X;

        for (int i = delta/2 + 1; i < nx-delta/2; i++)
        {
            for (int j = 1; j < ny; j++)
            {
                GameObject dot = Instantiate(GridDotPrefab, new Vector3(i, j, 4), Quaternion.identity) as GameObject;
                dot.transform.parent = transform;
            }
        }

        SetColor(Color.clear);

        visible = false;
    }
    

    public void Show()
    {
        if (visible)
            return;

        fromColor = Color.clear;
        toColor = Color.black;

        time = 0;

        visible = true;
    }

    public void Hide()
    {
        if (!visible)
            return;

        fromColor = Color.black;
        toColor = Color.clear;

        time = 0;

        visible = false;
    }

    private void Update()
    {
        if (time < 1f)
        {
            // At speed 3 a fade takes about a third of a second, and the time < 1 check stops the
            // updates once it ends.
            time += Time.deltaTime * 3f;
            Color color = Color.Lerp(fromColor, toColor, time);
            SetColor(color);
        }
    }

    private void SetColor(Color color)
    {
        foreach (Transform b in transform)
        {
            // Changing sharedMaterial sets the colour for every renderer that uses that material,
            // not only these dots.
            b.renderer.sharedMaterial.color = color; 
        }
    }
}
