using UnityEngine;
using UnityEngine.UI;

public class StartTextPanel : MonoBehaviour
{
    public Text TopText;
    public Text BottomText;

    // Use this for initialization
    void Start()
    {
        TopText.text = LanguageStrings.GetPhrase039();
        BottomText.text = LanguageStrings.GetPhrase040();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
