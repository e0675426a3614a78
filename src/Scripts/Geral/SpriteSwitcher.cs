/*
 * Swaps sprites on a set of renderers by index. One method sets an overlay frame directly; the
 * other sets the main sprite from LevelSprites with its index clamped.
 */
using UnityEngine;


public class SpriteSwitcher : MonoBehaviour
{
    public SpriteRenderer MainSprite;

    public SpriteRenderer OverlaySprite;

    public SpriteRenderer LeftSprite;

    public SpriteRenderer RightSprite;

    public Sprite[] LevelSprites;

    public Sprite[] OverlayFrames;

    public Sprite[] LeftFrames;

    public Sprite[] RightFrames;

    public Sprite[] ExtraFrames;

    /// <summary>
    /// Unlike SetLevelSprite, this index is used as given, so it must lie within OverlayFrames.
    /// </summary>
    public void SetOverlayFrame(int i)
    {
        OverlaySprite.sprite = OverlayFrames[i];
    }

    /// <summary>
    /// Clamps the index to 0..3: for example, -2 shows LevelSprites[0] and 7 shows LevelSprites[3].
    /// LevelSprites therefore needs at least four entries.
    /// </summary>
    public void SetLevelSprite(int i)
    {
        if (i < 0)
        {
            i = 0;
        }
        if (i > 3)
        {
            i = 3;
        }

        MainSprite.sprite = LevelSprites[i];

    }
}
