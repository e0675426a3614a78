/*
 * Shows or hides its object together with the winner board.
 */
using UnityEngine;

public class IdleBase : MonoBehaviour
{
    public WinnerBoard Winners;

    public void SetVisible(bool visible)
    {
        gameObject.SetActive(visible);
        if (visible)
        {
            Winners.Show();
        }
        else
        {
            Winners.Hide();
        }
    }
}
