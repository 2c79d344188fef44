// Stand-in for the Unity engine (not rebuilt): the immediate-mode GUI. Nothing is drawn and no pointer
// presses a button here, so a button reports no click and a scroll view keeps its position.
namespace UnityEngine
{
    public static class GUILayout
    {
        public static bool Button(string text)
        {
            return false;
        }

        public static Vector2 BeginScrollView(Vector2 scrollPosition)
        {
            return scrollPosition;
        }

        public static void EndScrollView()
        {
        }

        public static void Label(string text)
        {
        }
    }
}
