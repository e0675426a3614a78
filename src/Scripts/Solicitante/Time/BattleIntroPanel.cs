/*
 * Shows the winning cards for a prize. ShowEntries clamps the prize type to 0..2 for the portrait,
 * activates the panel, starts a per-second countdown, and lays out one entry, two entries, or a
 * spawned list of CardEntryView items. It then schedules a named Invoke after duration seconds.
 * endThis destroys the spawned items, hides the list, passes the prize index to
 * BingoManager.SetPrizeLevel and hides the panel. While the list is visible with more than six
 * items, Update slides the scrollbar back and forth.
 */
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

    /// <summary>
    /// Holds only the items spawned for the many-winner layout, so they can be destroyed before the
    /// next showing and in endThis.
    /// </summary>
    List<GameObject> lista = new List<GameObject>();

    /// <summary>
    /// Scroll direction for Update: false moves the scrollbar toward 0, and true moves it toward 1.
    /// </summary>
    bool up;

    public void SetPortrait(int i)
    {
        PortraitRenderer.sprite = Portraits[i];
    }

    /// <summary>
    /// Decrements before displaying, so a duration of 90 first shows 89 seconds as 1 minute and 29
    /// seconds. A named Invoke is scheduled 1 s later only while time remains above 0.
    /// </summary>
    void countDown()
    {
        remainingSeconds--;
        System.TimeSpan t = System.TimeSpan.FromSeconds(remainingSeconds);
        // TimeSpan.Minutes drops whole hours. For example, 3661 seconds becomes 3660 after the
        // decrement and shows as 1 minute and 0 seconds.
        CountdownText.text = t.Minutes.ToString(StringDecryptor.DecryptString185("uTA=")) + StringDecryptor.DecryptString185("sw==") + t.Seconds.ToString(StringDecryptor.DecryptString185("uTA="));
        if (remainingSeconds > 0)
        {
            Invoke(StringDecryptor.DecryptString185(""), 1f);
        }
    }

    /// <summary>
    /// Seconds left on the countdown, set from duration in ShowEntries. A fractional duration such
    /// as 5.5 steps through 4.5, 3.5, 2.5, 1.5, 0.5 and -0.5, then stops.
    /// </summary>
    float remainingSeconds;

    System.Globalization.CultureInfo culture;

    int prizeIndex;

    bool _dir = true;

    public void ShowEntries(BingoCard[] winners, int prizeType, float duration)
    {
        culture = new System.Globalization.CultureInfo(StringDecryptor.DecryptString186(""));

        // For example, 5 clamps to 2 and -1 clamps to 0. The clamped value picks the portrait, so
        // Portraits needs three entries, and it is later passed to SetPrizeLevel.
        prizeIndex = prizeType;
        if (prizeIndex > 2)
        {
            prizeIndex = 2;
        }
        if (prizeIndex < 0)
        {
            prizeIndex = 0;
        }
        SetPortrait(prizeIndex);

        gameObject.SetActive(true);
        remainingSeconds = duration;
        countDown();

        string caption = Caption;

        // The layout depends on the winner count. One uses FirstEntry, two use Entries[0] and
        // Entries[1], and any other count, including 0, spawns copies of SecondEntry into the
        // list.
        if (winners.Length == 1)
        {
            TitleText.text = StringDecryptor.DecryptString186("kCA=") + LanguageStrings.GetPhrase047();
            FirstEntry.ShowCard(winners[0], caption, duration);
        }
        else if (winners.Length == 2)
        {
            TitleText.text = StringDecryptor.DecryptString186("kyA=") + LanguageStrings.GetPhrase048();

            Entries[0].ShowCard(winners[0], caption, duration);
            Entries[1].ShowCard(winners[1], caption, duration);
        }
        else
        {
            // With 0 winners, the title starts with "0" and no items are spawned.
            TitleText.text = winners.Length.ToString() + StringDecryptor.DecryptString186("gQ==") + LanguageStrings.GetPhrase048();

            // Removes any items still held from an earlier showing before spawning new ones.
            if (lista.Count > 0)
            {
                foreach (GameObject g in lista)
                {
                    Destroy(g);

                }
                lista.Clear();
            }

            ListRoot.SetActive(true);

            foreach (BingoCard card in winners)
            {
                // Each item is a copy of SecondEntry's object made through ItemFactory. It is
                // activated explicitly before being filled.
                GameObject go = ItemFactory.SpawnChild(SecondEntry.gameObject);
                go.SetActive(true);

                go.GetComponent<CardEntryView>().ShowCard(card, caption, duration);

                lista.Add(go);
            }
            // The bar starts at 0, and up keeps whatever direction it last had. If up is false,
            // Update flips it to true on the next frame.
            ProgressBar.value = 0;
            _dir = true;
        }

        // Schedules a named method after duration seconds, the same span used for the countdown
        // and passed to each card.
        Invoke(StringDecryptor.DecryptString186(""), duration);

    }

    /// <summary>
    /// Destroys the spawned items, hides the list, hands the clamped prize index to the session,
    /// then hides this panel. The one- and two-winner entries are left as they are.
    /// </summary>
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

        Session.SetPrizeLevel(prizeIndex);

        gameObject.SetActive(false);
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        // Auto-scroll runs only while the list is shown and holds more than six spawned items.
        // With six or fewer, the bar stays where it was.
        if (ListRoot.activeInHierarchy)
        {
            if (lista.Count > 6)
            {
                if (!up)
                {

                    if (ProgressBar.value > 0.0f)
                    {

                        // At 0.0001 per frame, a full sweep from 1 to 0 takes 10000 frames, about
                        // 167 seconds at 60 fps.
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
