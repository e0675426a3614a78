/*
 * Shows the picture for a number from 1 to 90 (at index number - 1), or the placeholder.
 */
using UnityEngine;

public class PictureViewer : MonoBehaviour
{
    public SpriteRenderer Picture;
    public Sprite[] Pictures = new Sprite[90];
    public Sprite Placeholder;

    public void ShowPicture(int number)
    {
        Picture.sprite = Pictures[number - 1];
    }

    public void ShowPlaceholder()
    {
        Picture.sprite = Placeholder;
    }
}
