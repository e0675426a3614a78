/*
 * Holds one list row's six texts and its number ItemSeconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class SongItem : MonoBehaviour
{
    public Text NameText, TitleText, FirstValueText, SecondValueText, ThirdValueText, FourthValueText;
    public float ItemSeconds;
}
