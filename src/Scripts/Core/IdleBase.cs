using UnityEngine;

public class IdleBase : MonoBehaviour
{
    public WinnerBoard Winners;

    public void rd(bool a)
    {
        gameObject.SetActive(a);
        if (a)
        {
            Winners.Show();
        }
        else
        {
            Winners.Hide();
        }
    }
}
