/*
 * Tweens the camera parent to zero X rotation and onto the level's position, each over one second.
 */
using UnityEngine;

public class LevelScript : MonoBehaviour
{
    public Transform CameraParent;

    public void MoveCamera()
    {
        LeanTween.rotateX(CameraParent.gameObject, 0, 1f);
        LeanTween.move(CameraParent.gameObject, transform.position, 1f);
    }
}
