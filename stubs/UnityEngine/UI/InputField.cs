// A stand-in for the Unity engine: a UI text box.
namespace UnityEngine.UI
{
    public class InputField : Selectable
    {
        private string textValue = string.Empty;

        public string text
        {
            get { return textValue; }
            set { textValue = value ?? string.Empty; }
        }
    }
}
