// Stand-in for the engine's Input: no window takes input here, so no key, button or touch is ever down.
namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Escape = 27,
        A = 97,
        D = 100,
        S = 115,
        W = 119,
        UpArrow = 273,
        DownArrow = 274,
        RightArrow = 275,
        LeftArrow = 276,
        F1 = 282,
        F2 = 283,
        F3 = 284,
        F4 = 285,
        F5 = 286,
        F6 = 287,
        F7 = 288,
        Mouse0 = 323,
        Mouse1 = 324,
    }

    public enum TouchPhase
    {
        Began = 0,
        Moved = 1,
        Stationary = 2,
        Ended = 3,
        Canceled = 4,
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public sealed class Gyroscope
    {
        public bool enabled { get; set; }
        public float updateInterval { get; set; }
        /// <summary>
        /// Always zero, even after enabled is set; on a device with a gyroscope Unity reports the
        /// measured gravity.
        /// </summary>
        public Vector3 gravity { get { return Vector3.zero; } }
        public Vector3 rotationRateUnbiased { get { return Vector3.zero; } }
    }

    public static class Input
    {
        static readonly Gyroscope s_Gyro = new Gyroscope();

        public static Vector3 mousePosition { get { return Vector3.zero; } }
        public static int touchCount { get { return 0; } }
        public static Touch[] touches { get { return new Touch[0]; } }
        public static Gyroscope gyro { get { return s_Gyro; } }

        public static bool GetKey(KeyCode key) { return false; }
        public static bool GetKeyDown(KeyCode key) { return false; }
        public static bool GetKeyUp(KeyCode key) { return false; }
        public static bool GetMouseButton(int button) { return false; }
        /// <summary>
        /// Gives 0 for any name; Unity throws an ArgumentException for an axis name that is not set
        /// up in its input manager.
        /// </summary>
        public static float GetAxis(string axisName) { return 0f; }

        public static Touch GetTouch(int index) { throw new System.ArgumentException("Index out of bounds."); }
    }

    public enum EventType
    {
        MouseDown = 0,
    }

    // the current GUI event: there is none outside OnGUI, which nothing calls here
    public sealed class Event
    {
        public static Event current { get { return null; } }

        public EventType type { get; set; }
        public bool isMouse { get { return false; } }
        public int clickCount { get; set; }
    }
}
