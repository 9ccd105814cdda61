// Stand-in for the Unity engine.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class ScriptableObject
    {
    }

    public class CreateAssetMenuAttribute : Attribute
    {
        public string menuName;
    }

    public class SerializeField : Attribute
    {
    }

    public class TextAreaAttribute : Attribute
    {
        public TextAreaAttribute(int minLines, int maxLines)
        {
        }
    }

    // A key is the character it types.
    public enum KeyCode
    {
        None,
        Alpha1 = '1',
        Alpha2,
        Alpha3
    }

    public static class Input
    {
        public static KeyCode pressed;

        /// <summary>
        /// This stub is true whenever pressed equals key, unlike Unity, which reports only the
        /// frame the key went down.
        /// </summary>
        public static bool GetKeyDown(KeyCode key)
        {
            return key == pressed;
        }
    }

    public static class Application
    {
        public static void Quit()
        {
            Environment.Exit(0);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
