// Stand-in for Unity's UI (namespace UnityEngine.UI): only the members the game's scripts call.
// Nothing is drawn; the host reads the values.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Image : Component
    {
        public Sprite sprite;
    }

    // A disabled Button takes no clicks; the host checks enabled before it calls the handler.
    public class Button : Behaviour
    {
        public Image image;
    }
}
