// Stand-in for the Unity engine (not rebuilt): a camera's projection settings and, for an orthographic
// camera, the mapping from screen pixels to world space. Nothing is rendered.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public bool orthographic { get; set; }

        public float orthographicSize { get; set; } = 5;

        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float w = rect.width * Screen.width, h = rect.height * Screen.height;
            float unit = 2 * orthographicSize / h;
            return transform.position + new Vector3((position.x - rect.x * Screen.width - w / 2) * unit, (position.y - rect.y * Screen.height - h / 2) * unit, position.z);
        }
    }
}
