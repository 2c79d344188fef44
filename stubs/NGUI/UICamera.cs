using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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

    /// <summary>
    /// Sends an input event (OnClick, OnPress, OnDrag, OnSelect, ...) to the scripts on go, as a
    /// touch on it does: each script's method of that name is called with obj, or with nothing
    /// when it takes no argument.
    /// </summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go == null || !go.activeInHierarchy)
            return;
        foreach (var mb in go.GetComponents<MonoBehaviour>())
        {
            for (var t = mb.GetType(); t != null; t = t.BaseType)
            {
                var method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == funcName && m.GetParameters().Length <= 1);
                if (method == null)
                    continue;
                method.Invoke(mb, method.GetParameters().Length == 0 ? null : new[] { obj });
                break;
            }
        }
    }
}
