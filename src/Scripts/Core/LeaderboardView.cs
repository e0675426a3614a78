/*
 * Fills ranked rows with a title and joined values, hiding unused rows and showing one prize
 * title.
 */
using UnityEngine;
using UnityEngine.UI;

public class LeaderboardView : MonoBehaviour
{
    public GameObject[] Rows;
    public Text[] TitleTexts, ValueTexts;
    public GameObject[] PrizeTitles;

    public void ShowEntries(RankedEntry[] entries, int prize)
    {
        // Only title prize + 1 is shown: prize -1 shows the first title, prize 0 the second.
        for (int i = 0; i < PrizeTitles.Length; i++)
        {
            PrizeTitles[i].SetActive(i == prize + 1);
        }
        for (int i = 0; i < Rows.Length; i++)
        {
            Rows[i].SetActive(i < entries.Length);
            if (i < entries.Length)
            {
                TitleTexts[i].text = entries[i].GetTitle();
                ValueTexts[i].text = string.Join(StringDecryptor.DecryptString64(""), entries[i].GetValues());
                // Rank 255 marks an entry in red.
                ValueTexts[i].color = entries[i].GetRank() == 255 ? Color.red : Color.white;
            }
        }
    }

    public void HideAll()
    {
        foreach (GameObject row in Rows)
        {
            row.SetActive(false);
        }
    }
}
