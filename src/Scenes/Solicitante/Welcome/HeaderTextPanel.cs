/*
 * On Start, fills the header texts with localized phrases and the three prize names read from
 * BingoManager. Nothing refreshes them after Start, so later changes to the names are not shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class HeaderTextPanel : MonoBehaviour
{

    public BingoManager Session;
    public Text DateText;
    public Text IdText;
    public Text FirstText;
    public Text SecondText;
    public Text ThirdText;
    public Text HeaderText;
    public Text TitleText;
    public Text FooterText;

    // Use this for initialization
    void Start()
    {
        DateText.text = LanguageStrings.GetPhrase032();
        IdText.text = LanguageStrings.GetPhrase037();
        FirstText.text = Session.prizeNameC;
        SecondText.text = Session.prizeNameB;
        ThirdText.text = Session.prizeNameA;
        HeaderText.text = LanguageStrings.GetPhrase004();
        // The title joins two phrases with a separator string from StringDecryptor placed between
        // them.
        TitleText.text = LanguageStrings.GetPhrase022() + StringDecryptor.DecryptString189("fg==") + LanguageStrings.GetPhrase023();
        FooterText.text = LanguageStrings.GetPhrase070();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
