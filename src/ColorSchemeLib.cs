/*
 * Returns the colour set for a scheme id as a new list, using a chain of id checks where each
 * matched id adds three Color32 values. Ids with no branch fall through every check and get an
 * empty list, so callers must handle a count of zero. Examples are 3, 4 and 7, and anything above
 * 11 or below -3.
 */
using System.Collections.Generic;
using UnityEngine;

public class ColorSchemeLib
{
    /// <summary>
    /// Every call builds a fresh list, so a caller may change it without affecting later calls.
    /// </summary>
    public static List<Color> GetSheetColors(int id)
    {
        List<Color> list = new List<Color>();

        // designer :)
        if (id == -3)
        {
            // Unlike the other schemes, the third colour here has alpha 128 rather than 205, so it
            // draws more transparent.
            list.Add(new Color32(205, 180, 30, 205));
            list.Add(new Color32(10, 100, 200, 205));
            list.Add(new Color32(60, 60, 60, 128));
        }
        else
        if (id == -2)
        {
            // Negative ids are handled like the others, and the order of the checks does not
            // matter because each branch tests one exact id.
            list.Add(new Color32(255, 60, 160, 205));
            list.Add(new Color32(100, 200, 250, 205));
            list.Add(new Color32(170, 250, 70, 205)); 
        }
        else
        // pretty :):):)
        if (id == -1)
        {
            list.Add(new Color32(255, 110, 110, 205));
            list.Add(new Color32(20, 180, 210, 205));
            list.Add(new Color32(230, 130, 220, 205));
        }
        else         
        // Red daiquiri w/ lime
        if (id == 0)
        {            
            list.Add(new Color32(255, 110, 145, 205));
            list.Add(new Color32(15, 170, 200, 205));
            list.Add(new Color32(255, 175, 0, 205));           
        }
        else        
        // Blue skies
        if (id == 1)
        {
            list.Add(new Color32(110, 189, 189, 205));
            list.Add(new Color32(170, 208, 87, 205));
            // The third colour is black with alpha 205, and ids 5 and 8 use the same one.
            list.Add(new Color32(0, 0, 0, 205));
        }
        else
        // Electric pink
        if (id == 2)
        {
            list.Add(new Color32(131, 175, 155, 205));
            list.Add(new Color32(254, 67, 101, 205));
            list.Add(new Color32(192, 108, 132, 205));
        }
        else
        // Mango + Teal
        if (id == 5)
        {
            list.Add(new Color32(113, 187, 195, 205));
            list.Add(new Color32(251, 184, 41, 205));
            list.Add(new Color32(0, 0, 0, 205));
        } else
        // Fuchsia
        if (id == 6)
        {
            list.Add(new Color32(240, 100, 127, 205));
            list.Add(new Color32(100, 200, 175, 205));
            list.Add(new Color32(251, 184, 100, 205));            
        } else
        // Orange
        if (id == 8)
        {
            list.Add(new Color32(246, 114, 128, 205));
            list.Add(new Color32(100, 130, 160, 205));
            list.Add(new Color32(0, 0, 0, 205));
        } else
        // Peach
        if (id == 9)
        {
            list.Add(new Color32(168, 230, 206, 205));
            list.Add(new Color32(255, 211, 181, 205));
            list.Add(new Color32(255, 140, 148, 205));
        } else
        // Mango + Purple
        if (id == 10)
        {
            // The first colour here repeats the second colour of id 5.
            list.Add(new Color32(251, 184, 41, 205));
            list.Add(new Color32(168, 92, 168, 205));
            list.Add(new Color32(148, 198, 254, 205));
        } else
        // Papaya
        if (id == 11)
        {
            list.Add(new Color32(255, 118, 0, 205));
            list.Add(new Color32(153, 182, 93, 205));            
            list.Add(new Color32(78, 115, 254, 205));
        }

       
        return list;
    }
}
