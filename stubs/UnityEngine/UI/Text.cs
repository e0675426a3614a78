// A stand-in for the Unity engine: a UI label.
namespace UnityEngine.UI
{
    public class Text : Graphic
    {
        private string textValue = string.Empty;

        public string text
        {
            get { return textValue; }
            set { textValue = value ?? string.Empty; }
        }
    }
}
