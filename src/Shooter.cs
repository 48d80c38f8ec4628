/*
 * Steps currentColor round colors, so from -1 with two colours it gives 0, 1, 0.
 */
using UnityEngine;

public class Shooter : MonoBehaviour
{
    public bool allowShoot;
    public Color[] colors;
    public int currentColor = -1;

    public void changeColor()
    {
        currentColor = (currentColor + 1) % colors.Length;
    }
}
