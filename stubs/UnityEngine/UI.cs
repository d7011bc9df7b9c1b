// A stand-in for the Unity engine, written from the scripts' calls: the UI text. It draws nothing.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = string.Empty;
    }
}
