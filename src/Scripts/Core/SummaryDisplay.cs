/*
 * Init fills the offer rotator from the session's prize entries, and deInit releases it.
 * SetCountdown writes the time left as a TimeSpan string, so 1, 5, 9 shows as "01:05:09".
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class SummaryDisplay : MonoBehaviour
{
    public BingoManager Session;
    public OfferRotator Offers;
    public Text CountText;

    public void Init()
    {
        // An empty prize list leaves the rotator untouched.
        if (Session.prizeEntries.Count > 0)
        {
            Offers.SetOffers(Session.prizeEntries);
        }
    }

    public void deInit()
    {
        Offers.deInit();
    }

    public void SetCountdown(int h, int m, int s)
    {
        CountText.text = new TimeSpan(h, m, s).ToString();
    }
}
