// Stand-in for the FingerGestures library's drag and pinch recognizers and gestures: plain; the engine stand-in has no touch input, so the recognizers never send a gesture, and a gesture keeps the values set.
using UnityEngine;

public enum ContinuousGesturePhase
{
    None = 0,
    Started,
    Updated,
    Ended,
}

public class DragGesture
{
    public ContinuousGesturePhase Phase;
    public Vector2 DeltaMove;
}

public class PinchGesture
{
    public ContinuousGesturePhase Phase;
    public float Delta;
}

public class DragRecognizer : MonoBehaviour
{
}

public class PinchRecognizer : MonoBehaviour
{
}
