using UnityEngine;
using UnityEngine.UI;

public class DetailTextPanel : MonoBehaviour
{
    public Text StatusText;
	public Text FirstText;
	public Text SecondText;


	public void ShowDetails()
	{
		StatusText.text = LanguageStrings.GetPhrase079();
		FirstText.text = LanguageStrings.GetPhrase073();
		SecondText.text = LanguageStrings.GetPhrase075();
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
