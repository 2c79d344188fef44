using System.Collections.Generic;
using UnityEngine;

// Replacement for the NGUI library (not served by any registry): the UI event camera; it keeps each
// touch's screen position and the camera and touch of the event being handled.
public class UICamera : MonoBehaviour
{
    public class MouseOrTouch
    {
        public Vector2 pos;
    }

    private static readonly Dictionary<int, MouseOrTouch> _touches = new Dictionary<int, MouseOrTouch>();

    public static Camera currentCamera;
    public static int currentTouchID = -1;

    public static MouseOrTouch GetTouch(int id)
    {
        if (!_touches.TryGetValue(id, out var touch))
            _touches[id] = touch = new MouseOrTouch();
        return touch;
    }

    private void Awake()
    {
        currentCamera = GetComponent<Camera>();
    }
}
