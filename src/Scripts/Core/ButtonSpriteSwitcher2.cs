/*
 * Swaps a sprite renderer's sprite to one of the Styles entries by index.
 */
using UnityEngine;

public class ButtonSpriteSwitcher2 : MonoBehaviour
{
    public SpriteRenderer Target;
    public Sprite[] Styles = new Sprite[4];

    public void ApplyStyle(int i)
    {
        Target.sprite = Styles[i];
    }
}
