/*
 * Downloads a list from a URL and fills the panel with one SongItem per row, clearing the old rows
 * once the reply arrives.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SongListPanel : MonoBehaviour
{
    public BingoManager Session;
    public SongItem ItemTemplate;
    public Spawner ItemFactory;

    List<GameObject> items = new List<GameObject>();

    public void LoadRounds(string url)
    {
        gameObject.SetActive(true);
        StartCoroutine(load(url));
    }

    IEnumerator load(string url)
    {
        WWW request = new WWW(url);
        yield return request;

        // Old rows are destroyed only after the reply arrives, and also when that reply is then
        // rejected, which leaves the list empty.
        foreach (GameObject g in items)
        {
            Destroy(g);
        }
        items.Clear();
        // Pieces are split on the first character of a string from StringDecryptor. The first
        // piece must equal that same string, otherwise nothing is added.
        string[] pieces = request.text.Trim().Split(StringDecryptor.DecryptString47("")[0]);
        if (request.error != null || pieces[0] != StringDecryptor.DecryptString47(""))
        {
            yield break;
        }
        foreach (string row in pieces[1].Split(StringDecryptor.DecryptString47("")[0]))
        {
            string[] values = row.Split(StringDecryptor.DecryptString47("")[0]);
            SongItem item = ItemFactory.SpawnChild(ItemTemplate.gameObject).GetComponent<SongItem>();
            item.NameText.text = values[0];
            item.TitleText.text = values[1];
            // The third value is parsed as ItemSeconds and also shown as money. float.Parse uses
            // the current culture and throws on malformed values, and each row needs at least six
            // values.
            item.ItemSeconds = float.Parse(values[2]);
            item.FirstValueText.text = Session.FormatMoney(item.ItemSeconds);
            item.SecondValueText.text = Session.FormatMoney(float.Parse(values[3]));
            item.ThirdValueText.text = Session.FormatMoney(float.Parse(values[4]));
            item.FourthValueText.text = Session.FormatMoney(float.Parse(values[5]));
            items.Add(item.gameObject);
        }
    }
}
