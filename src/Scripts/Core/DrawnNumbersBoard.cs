/*
 * Shows the numbers 1 to 90 as texts spawned from a template, coloured white when clear and red
 * when marked.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DrawnNumbersBoard : MonoBehaviour
{
    public Spawner Grid;
    public GameObject NumberTemplate;
    List<Text> numbers = new List<Text>();

    public void Build()
    {
        for (int i = 0; i < 90; i++)
        {
            Text number = Grid.SpawnChild(NumberTemplate).GetComponent<Text>();
            number.text = (i + 1).ToString();
            numbers.Add(number);
        }
    }

    public void ClearMarks()
    {
        foreach (Text number in numbers)
        {
            number.color = Color.white;
        }
    }

    /// <summary>
    /// i is zero-based, so Mark(0) colours the text showing 1; Build must run first.
    /// </summary>
    public void Mark(int i)
    {
        numbers[i].color = Color.red;
    }
}
