/*
 * Sets a title and three value labels to localized phrases only when ShowValues is called. Start
 * and Update are empty, so nothing is filled in automatically.
 */
using UnityEngine;
using UnityEngine.UI;

public class RecordTextPanel : MonoBehaviour
{
    public Text TitleText;
    public Text ValueOneText;
    public Text ValueTwoText;
    public Text ValueThreeText;

    public void ShowValues()
    {
        TitleText.text = LanguageStrings.GetPhrase011();
        ValueOneText.text = LanguageStrings.GetPhrase021();
        ValueTwoText.text = LanguageStrings.GetPhrase022();
        ValueThreeText.text = LanguageStrings.GetPhrase023();
    }

    
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
