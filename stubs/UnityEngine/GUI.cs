// Stand-in for the Unity engine: immediate-mode GUI. Nothing is rendered; the engine keeps what each
// OnGUI pass drew (labels' texts, buttons' style names) and answers a button with the host's click.
namespace UnityEngine
{
    public static class GUI
    {
        public static Matrix4x4 matrix;
        public static int depth;

        public static void DrawTexture(Rect position, Texture image) { }

        public static bool Button(Rect position, string text, GUIStyle style) => Engine.Button(style.name);

        public static void Label(Rect position, string text, GUIStyle style) => Engine.Labels.Add(text);
    }

    public class GUIStyle
    {
        public string name;
    }

    public class Texture { }

    public class Texture2D : Texture { }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
    }
}
