using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BattleIntroPanel : MonoBehaviour
{

    public BingoManager Session;

    public SpriteRenderer PortraitRenderer;

    public Sprite[] Portraits;

    public Text CountdownText;

    public Text TitleText;

    public CardEntryView FirstEntry;

    public CardEntryView SecondEntry;

    public CardEntryView[] Entries;

    public GameObject ListRoot;

    public Spawner ItemFactory;

    public Scrollbar ProgressBar;

    [System.NonSerialized]
    public string Caption;

    List<GameObject> lista = new List<GameObject>();

    bool up;

    public void SetPortrait(int i)
    {
        PortraitRenderer.sprite = Portraits[i];
    }

    void countDown()
    {
        remainingSeconds--;
        System.TimeSpan t = System.TimeSpan.FromSeconds(remainingSeconds);
        CountdownText.text = t.Minutes.ToString(StringDecryptor.DecryptString185("uTA=")) + StringDecryptor.DecryptString185("sw==") + t.Seconds.ToString(StringDecryptor.DecryptString185("uTA="));
        if (remainingSeconds > 0)
        {
            Invoke(StringDecryptor.DecryptString185(""), 1f);
        }
    }

    float remainingSeconds;

    System.Globalization.CultureInfo culture;

    int currentSK;

    bool _dir = true;

    public void ShowEntries(BingoCard[] estado, int skin, float reservado)
    {
        culture = new System.Globalization.CultureInfo(StringDecryptor.DecryptString186(""));

        currentSK = skin;
        if (currentSK > 2)
        {
            currentSK = 2;
        }
        if (currentSK < 0)
        {
            currentSK = 0;
        }
        SetPortrait(currentSK);

        gameObject.SetActive(true);
        remainingSeconds = reservado;
        countDown();

        string cl = Caption;

        if (estado.Length == 1)
        {
            TitleText.text = StringDecryptor.DecryptString186("kCA=") + LanguageStrings.GetPhrase047();
            FirstEntry.ShowCard(estado[0], cl, reservado);
        }
        else if (estado.Length == 2)
        {
            TitleText.text = StringDecryptor.DecryptString186("kyA=") + LanguageStrings.GetPhrase048();

            Entries[0].ShowCard(estado[0], cl, reservado);
            Entries[1].ShowCard(estado[1], cl, reservado);
        }
        else
        {
            TitleText.text = estado.Length.ToString() + StringDecryptor.DecryptString186("gQ==") + LanguageStrings.GetPhrase048();

            if (lista.Count > 0)
            {
                foreach (GameObject g in lista)
                {
                    Destroy(g);

                }
                lista.Clear();
            }

            ListRoot.SetActive(true);

            foreach (BingoCard e in estado)
            {
                GameObject go = ItemFactory.SpawnChild(SecondEntry.gameObject);
                go.SetActive(true);

                go.GetComponent<CardEntryView>().ShowCard(e, cl, reservado);

                lista.Add(go);
            }
            ProgressBar.value = 0;
            _dir = true;
        }

        Invoke(StringDecryptor.DecryptString186(""), reservado);

    }

    void endThis()
    {
        if (lista.Count > 0)
        {
            foreach (GameObject g in lista)
            {
                Destroy(g);

            }
            lista.Clear();
        }
        ListRoot.SetActive(false);

        Session.SetPrizeLevel(currentSK);

        gameObject.SetActive(false);
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        if (ListRoot.activeInHierarchy)
        {
            if (lista.Count > 6)
            {
                if (!up)
                {

                    if (ProgressBar.value > 0.0f)
                    {

                        ProgressBar.value -= 0.0001f;
                    }
                    else
                    {
                        up = true;
                    }
                }
                else
                {

                    if (ProgressBar.value < 1.0f)
                    {
                        ProgressBar.value += 0.0001f;
                    }
                    else
                    {
                        up = false;
                    }
                }
            }
        }
    }
}
