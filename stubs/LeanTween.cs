// Plain stand-in for LeanTween: a tween sets its end value at once.
using UnityEngine;

public class LTDescr
{
    /// <summary>
    /// The time argument has no effect here, unlike real LeanTween.
    /// </summary>
    public LTDescr(Action end) => end();
    /// <summary>
    /// Ease calls change nothing here, unlike LeanTween's eased curves.
    /// </summary>
    public LTDescr setEaseOutQuad() => this;
    public LTDescr setEaseInBounce() => this;
}

public static class LeanTween
{
    public static LTDescr moveLocalY(GameObject target, float to, float time) => new(() => target.transform.localPosition.y = to);
    public static LTDescr rotateX(GameObject target, float to, float time) => new(() => target.transform.localEulerAngles.x = to);
    public static LTDescr move(GameObject target, Vector3 to, float time) => new(() => target.transform.position = to);
    public static LTDescr scale(GameObject target, Vector3 to, float time) => new(() => target.transform.localScale = to);
}
