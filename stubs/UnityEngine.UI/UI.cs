// Stand-in for the Unity engine's UI (not Unity's code): the label and the image that the scripts fill in.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
    }
}
