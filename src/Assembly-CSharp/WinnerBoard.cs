/*
 * Shows a table of winners, one WinnerEntry per row, and rotates through each entry's three lists
 * of name-value pairs. OnEnable clears every row, sorts Winners by name in descending order, shows
 * the first pair of each list and starts a named repeating call. proximoGanhador moves each row's
 * three cursors to the next pair with wrap-around and redraws them. OnDisable cancels all invokes
 * and clears the texts again. The board shows every winner when there are fewer than
 * RankTexts.Length, and otherwise the first RankTexts.Length after sorting.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using UnityEngine.UI;
using Leguar.TotalJSON;

public class WinnerBoard : MonoBehaviour
{
    /// <summary>
    /// Parallel arrays indexed by row; each must be at least as long as RankTexts, which sets the
    /// number of rows.
    /// </summary>
    public Text[] RankTexts, DataTexts, LeftTexts, MiddleTexts, RightTexts, AmountTexts, LeftNameTexts, MiddleNameTexts, RightNameTexts;
    public List<WinnerEntry> Winners = new List<WinnerEntry>();
    /// <summary>
    /// Per-row cursor into the A, B and C lists of the entry shown in that row.
    /// </summary>
    private int[] leftIndices, middleIndices, rightIndices;

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    void OnEnable() 
    {
         for (int i = 0; i < RankTexts.Length; i++)
        {
            RankTexts[i].text = string.Empty;
            DataTexts[i].text = string.Empty;
            LeftTexts[i].text = string.Empty;
            MiddleTexts[i].text = string.Empty;
            RightTexts[i].text = string.Empty;
            AmountTexts[i].text = string.Empty;

            LeftNameTexts[i].text = string.Empty;
            MiddleNameTexts[i].text = string.Empty;
            RightNameTexts[i].text = string.Empty;
        }

        int row = 0;
        
        // The arguments are swapped, so names sort in descending order, with Bia before Ana; names
        // must be non-null for CompareTo. The public Winners list is reordered in place.
        Winners.Sort((first, second) => second.GetName().CompareTo(first.GetName()));

        // Fixed at 12, so RankTexts may hold at most 12 rows.
        leftIndices = new int[12];
        middleIndices = new int[12];
        rightIndices = new int[12];

        // When there are exactly as many winners as rows, the else branch runs and fills every
        // row.
        if (Winners.Count < RankTexts.Length)
        {
            foreach (WinnerEntry entry in Winners) 
            {
                RankTexts[row].text = entry.GetName();
                DataTexts[row].text = entry.data;
                AmountTexts[row].text = entry.GetDescription();

                // Index 1 of a pair goes in the value column and index 0 in the name column; each
                // of an entry's three lists needs at least one pair.
                LeftTexts[row].text = entry.GetRowsA()[0][1];
                MiddleTexts[row].text =  entry.GetRowsB()[0][1];
                RightTexts[row].text = entry.GetRowsC()[0][1];

                LeftNameTexts[row].text = entry.GetRowsA()[0][0];
                MiddleNameTexts[row].text =  entry.GetRowsB()[0][0];
                RightNameTexts[row].text = entry.GetRowsC()[0][0];

                leftIndices[row] = 0;
                middleIndices[row] = 0;
                rightIndices[row] = 0;
                row++;
            }
        }
        else
        {
            for (int index = 0; index < RankTexts.Length; index++)
            {
                WinnerEntry entry = Winners[index];

                RankTexts[index].text = entry.GetName();
                DataTexts[index].text = entry.data;
                AmountTexts[index].text = entry.GetDescription();

                LeftTexts[index].text = entry.GetRowsA()[0][1];
                MiddleTexts[index].text = entry.GetRowsB()[0][1];
                RightTexts[index].text = entry.GetRowsC()[0][1];

                LeftNameTexts[index].text = entry.GetRowsA()[0][0];
                MiddleNameTexts[index].text = entry.GetRowsB()[0][0];
                RightNameTexts[index].text = entry.GetRowsC()[0][0];

                leftIndices[index] = 0;
                middleIndices[index] = 0;
                rightIndices[index] = 0;
            }
        }

        // The first call comes after 5 seconds and then every 5 seconds until OnDisable cancels
        // it, so each enable starts one fresh repeating call.
        InvokeRepeating(StringDecryptor.DecryptString356(""), 5, 5);
    }

    void proximoGanhador()
    {
        int row = 0;

        if (Winners.Count < RankTexts.Length)
        {
            foreach (WinnerEntry entry in Winners)
            {
                // Each list wraps on its own: a list of three pairs shows 0, 1, 2, 0, while a
                // one-pair list stays at 0.
                if (leftIndices[row] + 1 < entry.GetRowsA().Count)
                    leftIndices[row]++;
                else
                    leftIndices[row] = 0;

                if (middleIndices[row] + 1 < entry.GetRowsB().Count)
                    middleIndices[row]++;
                else
                    middleIndices[row] = 0;

                if (rightIndices[row] + 1 < entry.GetRowsC().Count)
                    rightIndices[row]++;
                else
                    rightIndices[row] = 0;

				LeftTexts[row].text = entry.GetRowsA()[leftIndices[row]][1];
                MiddleTexts[row].text = entry.GetRowsB()[middleIndices[row]][1];
                RightTexts[row].text = entry.GetRowsC()[rightIndices[row]][1];

                LeftNameTexts[row].text = entry.GetRowsA()[leftIndices[row]][0];
                MiddleNameTexts[row].text = entry.GetRowsB()[middleIndices[row]][0];
                RightNameTexts[row].text = entry.GetRowsC()[rightIndices[row]][0];

                row++;
            }
        }
        else
        {

            // Same advance and redraw as above, applied to the first RankTexts.Length entries.
            for (int index = 0; index < RankTexts.Length; index++)
            {
                WinnerEntry entry = Winners[index];

                if (leftIndices[index] + 1 < entry.GetRowsA().Count)
					leftIndices[index]++;
				else
					leftIndices[index] = 0;

				if (middleIndices[index] + 1 < entry.GetRowsB().Count)
					middleIndices[index]++;
				else
					middleIndices[index] = 0;

				if (rightIndices[index] + 1 < entry.GetRowsC().Count)
					rightIndices[index]++;
				else
					rightIndices[index] = 0;

				LeftTexts[index].text = entry.GetRowsA()[leftIndices[index]][1];
				MiddleTexts[index].text = entry.GetRowsB()[middleIndices[index]][1];
				RightTexts[index].text = entry.GetRowsC()[rightIndices[index]][1];

				LeftNameTexts[index].text = entry.GetRowsA()[leftIndices[index]][0];
				MiddleNameTexts[index].text = entry.GetRowsB()[middleIndices[index]][0];
				RightNameTexts[index].text = entry.GetRowsC()[rightIndices[index]][0];
			}
        }
    }

    void OnDisable() 
    {
        // Cancels every pending Invoke on this component, not only the repeating one.
        CancelInvoke();

        for (int i = 0; i < RankTexts.Length; i++)
        {
            RankTexts[i].text = string.Empty;
            DataTexts[i].text = string.Empty;
            AmountTexts[i].text = string.Empty;

            LeftNameTexts[i].text = string.Empty;
            MiddleNameTexts[i].text = string.Empty;
            RightNameTexts[i].text = string.Empty;

            LeftTexts[i].text = string.Empty;
            MiddleTexts[i].text = string.Empty;
            RightTexts[i].text = string.Empty;
        }
    }

    void Start() { }

    void Update() { }
}

/// <summary>
/// Data for one winner row: a name used for sorting, free-text fields, and three lists of string
/// pairs, each read as a name at index 0 and a value at index 1.
/// </summary>
public class WinnerEntry
{
    private string name, dataValue, description;
    private List<string[]> rowsA, rowsB, rowsC;

    /// <summary>
    /// Lists start empty, so the getters return non-null lists until a setter replaces them.
    /// </summary>
    public WinnerEntry()
    {
        SetRowsA(new List<string[]>());
        SetRowsB(new List<string[]>());
        SetRowsC(new List<string[]>());
    }

    public string GetName()
    {
        return name;
    }

    public void SetName(string value)
    {
        name = value;
    }

    public string data
    {
        get { return dataValue; }
        set { dataValue = value; }
    }

    public string GetDescription()
    {
        return description;
    }

    public void SetDescription(string value)
    {
        description = value;
    }

    public List<string[]> GetRowsA()
    {
        return rowsA;
    }

    public void SetRowsA(List<string[]> value)
    {
        rowsA = value;
    }

    public List<string[]> GetRowsB()
    {
        return rowsB;
    }

    public void SetRowsB(List<string[]> value)
    {
        rowsB = value;
    }

    public List<string[]> GetRowsC()
    {
        return rowsC;
    }

    public void SetRowsC(List<string[]> value)
    {
        rowsC = value;
    }
}
