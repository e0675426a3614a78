/*
 * Sets the bar value and label, showing the bar only when the value is above zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class ProgressBar : MonoBehaviour
{
    public Scrollbar Bar;
    public Text Label;

    public void setValue(float value, string text)
    {
        Bar.value = value;
        Label.text = text;
        gameObject.SetActive(value > 0f);
    }
}
