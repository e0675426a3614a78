using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using UnityEngine.UI;
using Leguar.TotalJSON;

public class WinnerBoard : MonoBehaviour
{
    public Text[] RankTexts, DataTexts, LeftTexts, MiddleTexts, RightTexts, AmountTexts, LeftNameTexts, MiddleNameTexts, RightNameTexts;
    public List<WinnerEntry> Winners = new List<WinnerEntry>();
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

        int a = 0;
        
        Winners.Sort((first, second) => second.GetName().CompareTo(first.GetName()));

        leftIndices = new int[12];
        middleIndices = new int[12];
        rightIndices = new int[12];

        if (Winners.Count < RankTexts.Length)
        {
            foreach (WinnerEntry num in Winners) 
            {
                RankTexts[a].text = num.GetName();
                DataTexts[a].text = num.data;
                AmountTexts[a].text = num.GetDescription();

                LeftTexts[a].text = num.GetRowsA()[0][1];
                MiddleTexts[a].text =  num.GetRowsB()[0][1];
                RightTexts[a].text = num.GetRowsC()[0][1];

                LeftNameTexts[a].text = num.GetRowsA()[0][0];
                MiddleNameTexts[a].text =  num.GetRowsB()[0][0];
                RightNameTexts[a].text = num.GetRowsC()[0][0];

                leftIndices[a] = 0;
                middleIndices[a] = 0;
                rightIndices[a] = 0;
                a++;
            }
        }
        else
        {
            for (int z = 0; z < RankTexts.Length; z++)
            {
                var zada = Winners[z];

                RankTexts[z].text = zada.GetName();
                DataTexts[z].text = zada.data;
                AmountTexts[z].text = zada.GetDescription();

                LeftTexts[z].text = zada.GetRowsA()[0][1];
                MiddleTexts[z].text = zada.GetRowsB()[0][1];
                RightTexts[z].text = zada.GetRowsC()[0][1];

                LeftNameTexts[z].text = zada.GetRowsA()[0][0];
                MiddleNameTexts[z].text = zada.GetRowsB()[0][0];
                RightNameTexts[z].text = zada.GetRowsC()[0][0];

                leftIndices[z] = 0;
                middleIndices[z] = 0;
                rightIndices[z] = 0;
            }
        }

        InvokeRepeating(StringDecryptor.DecryptString356(""), 5, 5);
    }

    void proximoGanhador()
    {
        int a = 0;

        if (Winners.Count < RankTexts.Length)
        {
            foreach (WinnerEntry num in Winners)
            {
                if (leftIndices[a] + 1 < num.GetRowsA().Count)
                    leftIndices[a]++;
                else
                    leftIndices[a] = 0;

                if (middleIndices[a] + 1 < num.GetRowsB().Count)
                    middleIndices[a]++;
                else
                    middleIndices[a] = 0;

                if (rightIndices[a] + 1 < num.GetRowsC().Count)
                    rightIndices[a]++;
                else
                    rightIndices[a] = 0;

				LeftTexts[a].text = num.GetRowsA()[leftIndices[a]][1];
                MiddleTexts[a].text = num.GetRowsB()[middleIndices[a]][1];
                RightTexts[a].text = num.GetRowsC()[rightIndices[a]][1];

                LeftNameTexts[a].text = num.GetRowsA()[leftIndices[a]][0];
                MiddleNameTexts[a].text = num.GetRowsB()[middleIndices[a]][0];
                RightNameTexts[a].text = num.GetRowsC()[rightIndices[a]][0];

                a++;
            }
        }
        else
        {

            for (int z = 0; z < RankTexts.Length; z++)
            {
                var zada = Winners[z];

                if (leftIndices[z] + 1 < zada.GetRowsA().Count)
					leftIndices[z]++;
				else
					leftIndices[z] = 0;

				if (middleIndices[z] + 1 < zada.GetRowsB().Count)
					middleIndices[z]++;
				else
					middleIndices[z] = 0;

				if (rightIndices[z] + 1 < zada.GetRowsC().Count)
					rightIndices[z]++;
				else
					rightIndices[z] = 0;

				LeftTexts[z].text = zada.GetRowsA()[leftIndices[z]][1];
				MiddleTexts[z].text = zada.GetRowsB()[middleIndices[z]][1];
				RightTexts[z].text = zada.GetRowsC()[rightIndices[z]][1];

				LeftNameTexts[z].text = zada.GetRowsA()[leftIndices[z]][0];
				MiddleNameTexts[z].text = zada.GetRowsB()[middleIndices[z]][0];
				RightNameTexts[z].text = zada.GetRowsC()[rightIndices[z]][0];
			}
        }
    }

    void OnDisable() 
    {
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

public class WinnerEntry
{
    private string name, dataValue, description;
    private List<string[]> rowsA, rowsB, rowsC;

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

    public void SetName(string a)
    {
        name = a;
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

    public void SetDescription(string a)
    {
        description = a;
    }

    public List<string[]> GetRowsA()
    {
        return rowsA;
    }

    public void SetRowsA(List<string[]> a)
    {
        rowsA = a;
    }

    public List<string[]> GetRowsB()
    {
        return rowsB;
    }

    public void SetRowsB(List<string[]> a)
    {
        rowsB = a;
    }

    public List<string[]> GetRowsC()
    {
        return rowsC;
    }

    public void SetRowsC(List<string[]> a)
    {
        rowsC = a;
    }
}
