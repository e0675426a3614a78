/*
 * Runs a networked bingo client in a Unity scene. It logs in and polls a server over HTTP with WWW
 * coroutines, loads the player's cards, and then plays out a draw sequence sent by the server, one
 * ball per timed Invoke. Each server response is split on a separator character and read by fixed
 * field index, and its two-character status prefix picks the branch: an open round, a drawing
 * round, or a closed round. FetchRound, replay and EnterRound fill roundData, drawSequence and the
 * card lists, and StartDraw then resets the draw state and schedules the draw tick. sortTimer
 * spawns each ball through SpawnBall into ApplyDrawnNumber, whose CheckWinners sets hasWinner, and
 * sortTimer reads that flag in the same call to advance gameStage and announce winners. reset and
 * ClearRound clear the shared round state so that the next poll starts from empty lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public partial class BingoManager : MonoBehaviour
{
    /// <summary>
    /// Scene objects wired in the Unity inspector. timerView is tested before use, but the methods
    /// below dereference the others directly, so a missing assignment shows up as a
    /// NullReferenceException at the first call that touches it.
    /// </summary>
    public VideoBase connectionManager;
    public GameObject loadingScreen;
    public GameObject errorPanel;
    public ProgressBar progressBar;
    public SummaryDisplay timerView;
    public PrizeHighlighter prizeFlasher;
    public ButtonSpriteSwitcher2 progressIndicator;
    public RecordTextPanel panelSwitcher;
    public ScoreTextPanel statusPanel;
    public DetailTextPanel summaryPanel;
    public ReportScreen refreshPanel;
    public SpriteSwitcher ballIndicator;
    public TimedMessage messageDialog;
    public MessagePopup alertDialog;
    public ObjectGroupToggler prizeBoard;
    /// <summary>
    /// ShowPurchaseButtons shows or hides these three buttons and autoModeToggle together,
    /// depending on login state.
    /// </summary>
    public Button confirmButton, replayButton, cancelButton;
    public Toggle autoModeToggle;
    /// <summary>
    /// Init and logOff disable these buttons, and a successful login in doLogin or ScheduleLogin
    /// enables them.
    /// </summary>
    public Button[] menuButtons;
    public GameObject roundPanel, waitingPanel, replayPanel;
    public InputField userNameInput;
    public Text clockText, countdownText;
    public LeaderboardView cardGrid;
    public ResultPanel timerOverlay;
    public NumberBadge winnerBanner;
    public GameObject finishedPanel;
    public WinnerBoard winnerRegistry;
    public GameObject historyPanel;
    public BattleIntroPanel scoreView;
    public Outline pageOutline, winnerOutline;
    public GameObject gamePanel;
    public GameObject optionsMenu, passwordPanel, movesPanel, scorePanel, clockPanel, queryPanel;
    public SongListPanel purchaseDialog;
    public PurchaseDialog cardPurchaseDialog;

    /// <summary>
    /// FormatMoney assigns a new culture on each call, and AnnounceWinners reuses it so that prize
    /// shares format the same way as other money values.
    /// </summary>
    CultureInfo culture;
    public PictureViewer ballSpinner;
    public GameObject ballTemplate;
    public Transform ballSpawnPoint;
    public DrawnNumbersBoard drawCounter;
    public SoundPlayer soundPlayer;

    public GameObject rowTemplate;
    public GameObject splashPanel;
    public Spawner rowFactory;

    public AudioSource audioSource;

    public Text roundLabel;
    public Text[] prizeLabels;
    public Text[] prizeAmountLabels;
    public Text unitPriceText;
    public Text prizeValueText;
    public Text jackpotText;
    public Text totalPrizeText;
    public Text infoText;
    public Text drawNumberText;
    public Text extraPrizeText;
    public GameObject loginPanel;
    public Text loginStatusText, roundIdText;

    /// <summary>
    /// The ball number parsed from the current draw step in sortTimer. reset zeroes it.
    /// </summary>
    int currentNumber;
    /// <summary>
    /// Mirrors GlobalState.Balance. It is excluded from serialization so the inspector never
    /// persists a stale balance.
    /// </summary>
    [NonSerialized]
    public float balance;

    public GameObject lobbyObject;
    public GameObject[] lobbyObjects;
    public ToggleButtonController[] cardSlots;
    public SpriteStateToggle cardBuilder;

    public string prizeNameA, prizeNameB, prizeNameC;
    public int prizeMode, prizeLevelA, prizeLevelB;

    /// <summary>
    /// Each flag is set once its prize level is won in the current round, and reset clears all
    /// three. ApplyDrawnNumber copies their negations onto every board so the boards stop
    /// highlighting prizes already taken.
    /// </summary>
    bool prize1Awarded, prize2Awarded, prize3Awarded;
    WinnerEntry currentWinnerEntry;
    /// <summary>
    /// hasWinner is recomputed by CheckWinners on every ball and read by sortTimer. drawStarted
    /// makes a second StartDraw call reset the round instead of starting another draw.
    /// </summary>
    bool hasWinner, checkingWinners, drawStarted;
    /// <summary>
    /// Counts timerMonitor ticks while no menu or history panel is open. When it passes 59, the
    /// history panel is shown and the count restarts.
    /// </summary>
    int idleTicks;
    string loginUrl;
    /// <summary>
    /// A tag for the active screen, set by the menu, purchase and login code. CheckRoundStatus
    /// skips polling while it holds one particular value.
    /// </summary>
    public string currentScreen;
    string Clube;
    public int gameType, subType;
    public string tokenA, tokenB;
    public bool isEnabledA, isEnabledB;
    public string currentCode;
    public int lobbyMode;
    /// <summary>
    /// Field 10 of a drawing-round response, split into one string per card.
    /// </summary>
    public string[] cards;
    /// <summary>
    /// Times parsed from fixed character positions of server timestamps in FetchRound. timerMonitor
    /// counts countdownCurrent up toward countdownTarget.
    /// </summary>
    public DateTime roundStartTime, roundEndTime, nextRoundTime;
    public int stakeCount;
    public int purchaseCount;
    public float purchaseCost;
    public int drawLimit, drawCountLimit;
    public int pendingState;
    /// <summary>
    /// The server's draw steps, consumed in order by sortTimer through drawPosition.
    /// </summary>
    public string[] drawSequence;
    /// <summary>
    /// The login response's field 6, split on a separator.
    /// </summary>
    public string[] numberPool;
    public bool isPaused;
    /// <summary>
    /// drawPosition indexes the next step in drawSequence and counts balls already drawn. lastDrawn
    /// holds the previous ball number. StartDraw sets them to 0 and -1.
    /// </summary>
    public int drawPosition, lastDrawn;
    /// <summary>
    /// Set true by StartDraw once a draw is running and cleared by reset. While it is set,
    /// timerMonitor shows a fixed text and CheckRoundStatus does not poll.
    /// </summary>
    public bool isReplay;
    public int roundStage;
    /// <summary>
    /// Prize amounts parsed from server fields. AnnounceWinners divides them among winning cards,
    /// and prize type 3 adds totalPrizeAmount to prize3Amount.
    /// </summary>
    float prize3Amount, prize2Amount, prize1Amount, totalPrizeAmount;
    /// <summary>
    /// The split pieces of the last drawing-round response. LoadPlayerCards reads its field 10, and
    /// FetchRound uses reference equality with its local pieces to tell which branch ran.
    /// </summary>
    string[] roundData;
    /// <summary>
    /// countdownCurrent advances one second per timerMonitor tick toward countdownTarget.
    /// pulsaHoraCerta advances clockTime for the on-screen clock.
    /// </summary>
    DateTime countdownCurrent, countdownTarget, clockTime;
    int refreshCounter;
    bool hasCards;
    public bool purchaseLocked, isClosing;
    public int minPlayers;
    public string lastRoundId;
    /// <summary>
    /// preparingCards blocks re-entry into LoadPlayerCards, and cardsReady is set once the player
    /// cards have been parsed.
    /// </summary>
    bool preparingCards, cardsReady;
    bool extraBlinking;
    /// <summary>
    /// The prize type that sortTimer chooses for a win. delayWinner later passes it to
    /// AnnounceWinners.
    /// </summary>
    int winnerPrizeType;
    /// <summary>
    /// Set while a past or scanned round is being played back. It stops CheckRoundStatus from
    /// polling, keeps AnnounceWinners from registering winners, and makes RemoveStaleCards compare
    /// boards against roundIdText.
    /// </summary>
    bool replayActive;
    /// <summary>
    /// Count and cost saved by ConfirmPurchase for a scheduled purchase. CompraProgramada puts them
    /// in its request URL.
    /// </summary>
    int scheduledCount;
    float scheduledCost;
    public bool loginFailed;
    /// <summary>
    /// One-shot flags, so that each minute warning and the intro sound play once per countdown.
    /// reset clears them.
    /// </summary>
    bool warned5Min, warned4Min, warned3Min, warned2Min, warned1Min, introPlayed;
    /// <summary>
    /// Counts timerMonitor ticks up to 5 while logged in. FetchRound writes the time-remaining text
    /// into infoText only after it passes 4.
    /// </summary>
    int timerTicks;
    float accumulatedPrize;

    List<GameObject> cardObjects = new List<GameObject>();
    /// <summary>
    /// Filled with 1 to 90 by Init, in the order that Shuffle can permute.
    /// </summary>
    int[] ballOrder = new int[90];
    /// <summary>
    /// Number of balls in a round. FetchRound, replay and EnterRound overwrite the default with the
    /// server value, and sortTimer compares drawPosition with it to detect the last ball.
    /// </summary>
    public int totalDrawNumbers = 40;
    List<GameObject> spawnedBalls = new List<GameObject>();
    /// <summary>
    /// roundCards holds the cards shown on the boards, and pendingCards is appended to it after
    /// each card load. playerCards is the list checked for winners and ranked in cardGrid.
    /// </summary>
    List<BingoCard> roundCards = new List<BingoCard>();
    List<BingoCard> pendingCards = new List<BingoCard>();
    /// <summary>
    /// Rows built by AddPrizeEntry. bonusEntries receives only rows whose accumulated value differs
    /// from their first value.
    /// </summary>
    public List<RoundData> prizeEntries = new List<RoundData>();
    public List<RoundData> bonusEntries = new List<RoundData>();
    /// <summary>
    /// Prize stage of the current draw: -1 before any prize, 0 after the first, 1 after the second,
    /// and 2 after the full card. It selects the ranking in ApplyDrawnNumber, the card scores, and
    /// the delay in ScheduleNextStep.
    /// </summary>
    int currentPrize = -1;
    /// <summary>
    /// Numbers drawn so far this round. ApplyDrawnNumber replays them onto each board after
    /// re-sorting.
    /// </summary>
    List<int> drawnNumbers = new List<int>();
    /// <summary>
    /// Upper bound on the boards that PopulateCardObjects spawns.
    /// </summary>
    int maxVisibleCards = 30;
    /// <summary>
    /// IDs of the cards in roundCards, kept in step with that list, and searched by
    /// CheckPrizeNumber.
    /// </summary>
    List<int> cardIds = new List<int>();
    List<BingoCard> winningCards = new List<BingoCard>();
    /// <summary>
    /// When true and logged in, FetchRound ends by requesting cards. A successful card load clears
    /// it, and reset sets it again after a replay.
    /// </summary>
    bool needsCardRefresh = true;

    public string serverAddress = string.Empty;
    public string sessionKey = string.Empty;
    public int minStake = 1;
    public int maxStake = 9;
    public string usuario = string.Empty;
    public string senha = string.Empty;
    public string stakeValue = string.Empty;
    public string prize1Text = string.Empty;
    public string prize2Text = string.Empty;
    public string prize3Text = string.Empty;
    public string prizeExtraText = string.Empty;
    public string totalPrizeValue = string.Empty;
    public string roundNumberText = string.Empty;
    public string bonusText = string.Empty;
    public string roundIdValue = string.Empty;
    public string playerIdValue = string.Empty;
    public string rewardA = string.Empty;
    public string rewardB = string.Empty;
    public string rewardC = string.Empty;
    public string serverTime = string.Empty;
    public string serverCode = string.Empty;
    public string encodedEmptyKey = StringDecryptor.DecryptString60("");
    public int gameStage = -1;
    /// <summary>
    /// Seconds between draw ticks. FetchRound overwrites it from field 13 of a drawing response and
    /// falls back to 5 when that field does not parse.
    /// </summary>
    float drawInterval = 5f;
    /// <summary>
    /// When its switch is on, the prize labels and winner captions show its three texts in place of
    /// money amounts.
    /// </summary>
    public FantasyConfig fantasia = new FantasyConfig();
    string roundDateText = string.Empty;
    List<BingoCard> playerCards = new List<BingoCard>();
    string cardsUrl;
    string cardsRoundId = string.Empty;
    /// <summary>
    /// Ball numbers in draw order for the current round. AnnounceWinners uses them to mark the
    /// cells of each winner snapshot.
    /// </summary>
    List<int> drawnHistory = new List<int>();
    string replayRoundId = string.Empty;
    /// <summary>
    /// Fixed values that confirmaCompra appends to the purchase request.
    /// </summary>
    string purchaseParamB = StringDecryptor.DecryptString60("QDExNjU1NTU3NTY1");
    string purchaseParamA = StringDecryptor.DecryptString60("EmxpZW50ZTIwMjA=");
    string scheduledRound = string.Empty;

    #region NAVIGATION

    public void RequestLanguage()
    {
        StartCoroutine(StringDecryptor.DecryptString61(""));
    }

    /// <summary>
    /// Fetches the language and prize settings. On a status-prefixed response, field 1 selects the
    /// language, field 4 sets prizeMode and field 5 sets prizeLevelB, both of which also go to
    /// soundPlayer. prizeMode 0, 1, or any other value picks the three prize names, and the panels
    /// then re-render their texts.
    /// </summary>
    IEnumerator language()
    {
        string url = GlobalState.ServerUrl + StringDecryptor.DecryptString45("");
        WWW request = new WWW(url);
        yield return request;

        // On a network error the coroutine only logs, so the language and prize names keep their
        // earlier values.
        if (request.error != null)
        {
            print(StringDecryptor.DecryptString45("") + url);
            print(StringDecryptor.DecryptString45("qHJybzo=") + request.error);
        }
        else
        {
            string response = request.text;
            Debug.Log(response + StringDecryptor.DecryptString45("zQ==") + url);
            if (response.Substring(0, 2) == StringDecryptor.DecryptString45("oks="))
            {
                // Split takes a char, so the first character of the separator string is used.
                string[] pieces = response.Split(StringDecryptor.DecryptString45("kQ==")[0]);
                LanguageStrings.SetLanguage(int.Parse(pieces[1]));
                infoText.text = LanguageStrings.GetPhrase049();
                prizeMode = int.Parse(pieces[4]);
                prizeLevelB = int.Parse(pieces[5]);
                soundPlayer.ClipGroup = prizeLevelB;
                soundPlayer.ClipIndex = prizeMode;

                if (prizeMode == 0)
                {
                    prizeNameA = StringDecryptor.DecryptString45("");
                    prizeNameB = StringDecryptor.DecryptString45("pklOQQ==");
                    prizeNameC = StringDecryptor.DecryptString45("");
                }
                else if (prizeMode == 1)
                {
                    prizeNameA = StringDecryptor.DecryptString45("");
                    prizeNameB = StringDecryptor.DecryptString45("");
                    prizeNameC = StringDecryptor.DecryptString45("");
                }
                else
                {
                    prizeNameA = StringDecryptor.DecryptString45("r2luZ28=");
                    prizeNameB = StringDecryptor.DecryptString45("oWluaGE=");
                    prizeNameC = StringDecryptor.DecryptString45("");
                }
                // The labels run in reverse: label 0 shows prize name C and label 2 shows prize
                // name A, each with a fixed substring replaced.
                prizeAmountLabels[0].text = prizeNameC.Replace(StringDecryptor.DecryptString45("3MK6IFA="), StringDecryptor.DecryptString45("vQ=="));
                prizeAmountLabels[1].text = prizeNameB.Replace(StringDecryptor.DecryptString45("38K6IFA="), StringDecryptor.DecryptString45("vQ=="));
                prizeAmountLabels[2].text = prizeNameA.Replace(StringDecryptor.DecryptString45("3sK6IFA="), StringDecryptor.DecryptString45("vQ=="));

                refreshPanel.ShowAllTexts();
                summaryPanel.ShowDetails();
                statusPanel.ShowScores();
                panelSwitcher.ShowValues();
            }
        }
    }

    /// <summary>
    /// Start-up entry point. It keeps the screen awake, runs in the background, goes full screen,
    /// fills ballOrder with 1 to 90, and derives the device id with two characters stripped. It
    /// then clears login and balance, asks for language settings, and shows the logged-out purchase
    /// layout with the menu buttons disabled until login succeeds.
    /// </summary>
    public void Init()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Application.runInBackground = true;
        Screen.fullScreen = true;
        splashPanel.SetActive(true);
        drawCounter.Build();
        cardObjects.Clear();
        ballSpinner.ShowPlaceholder();
        spawnedBalls.Clear();
        // After this loop ballOrder[0] is 1 and ballOrder[89] is 90.
        for (int i = 0; i < ballOrder.Length; i++)
        {
            ballOrder[i] = i + 1;
        }
        DeviceIdProvider provider = new DeviceIdProvider();
        GlobalState.DeviceId = provider.GetDeviceId().Replace(StringDecryptor.DecryptString62("6A=="), string.Empty).Replace(StringDecryptor.DecryptString62("/w=="), string.Empty);
        Debug.Log(StringDecryptor.DecryptString62("") + GlobalState.DeviceId);
        GlobalState.IsLoggedIn = false;
        GlobalState.Balance = 0f;
        balance = 0f;
        RequestLanguage();
        ShowPurchaseButtons(true);
        SetMenuButtonsInteractable(false);
    }

    private void SetMenuButtonsInteractable(bool interactable)
    {
        foreach (Button button in menuButtons)
        {
            button.interactable = interactable;
        }
    }

    /// <summary>
    /// Destroys every spawned board and empties the list, then makes the first card slot visible
    /// again.
    /// </summary>
    void ClearCardObjects()
    {
        for (int i = 0; i < cardObjects.Count; i++)
        {
            Destroy(cardObjects[i]);
        }
        cardObjects.Clear();
        cardSlots[0].SetVisible(true);
    }

    /// <summary>
    /// Spawns one board per round card whose round id matches roundIdText, copying the card id, a
    /// caption and the 15 cell numbers. idx counts spawned boards from 1, so the loop stops after
    /// maxVisibleCards boards: with 30, the thirtieth spawn makes idx 31 and breaks.
    /// </summary>
    void PopulateCardObjects()
    {
        int idx = 1;
        foreach (BingoCard card in roundCards)
        {
            if (card.rodada == roundIdText.text)
            {
                GameObject instance = rowFactory.SpawnChild(rowTemplate);
                cardObjects.Add(instance);
                instance.SetActive(true);
                instance.GetComponent<BingoBoard>().rodada = card.rodada;
                instance.GetComponent<BingoBoard>().BallCount = card.CardId;
                instance.GetComponent<BingoBoard>().bh.text = StringDecryptor.DecryptString63("UQ==") + card.Number.ToString() + StringDecryptor.DecryptString63("") + card.CardId.ToString() + StringDecryptor.DecryptString63("") + card.rodada;
                for (int u = 0; u < 15; u++)
                {
                    instance.GetComponent<BingoBoard>().SetNumber(u, card.CellNumbers[u]);
                }
                idx++;

                if (idx > maxVisibleCards)
                    break;
            }
        }
        // The total is the stake multiplied by every card in roundCards, not just the visible
        // boards; for example a stake of 2 with 40 cards gives 80. If stakeValue does not parse,
        // the catch leaves the label, colours and outlines unchanged.
        try
        {
            float totalCollected = float.Parse(stakeValue) * roundCards.Count;
            roundLabel.text = FormatMoney(totalCollected);

            roundLabel.color = Color.yellow;
            totalPrizeText.color = Color.yellow;

            pageOutline.enabled = true;
            winnerOutline.enabled = true;
        }
        catch { }
    }

    /// <summary>
    /// Searches cardIds for number and, on the first match, adds amount to accumulatedPrize once. A
    /// match lights a prize group, with any position above 2 clamped to group 2, so position 5
    /// lights group 2. The total text updates only while the accumulated amount is positive.
    /// </summary>
    void CheckPrizeNumber(int number, int position, float amount)
    {
        bool isWin = false;
        Debug.Log(StringDecryptor.DecryptString64("") + number.ToString());
        for (int u = 0; u < cardIds.Count; u++)
        {
            Debug.Log(StringDecryptor.DecryptString64("92VyaWVzOiA=") + number.ToString() + StringDecryptor.DecryptString64("pA==") + cardIds[u].ToString());
            if (cardIds[u] == number)
            {
                Debug.Log(StringDecryptor.DecryptString64(""));
                isWin = true;
                accumulatedPrize += amount;
                break;
            }
        }

        if (isWin)
        {
            if (position > 2)
                prizeBoard.ShowGroup(2);
            else prizeBoard.ShowGroup(position);
        }

        if (accumulatedPrize > 0f)
        {
            totalPrizeText.text = FormatMoney(accumulatedPrize);
        }
    }

    /// <summary>
    /// Per-ball update. It records the number, marks it on the boards and on both card lists,
    /// re-sorts the cards by score, rebuilds each board from the card now at its index, ranks up to
    /// 15 player cards for cardGrid, and starts CheckWinners. The re-sort moves cards between
    /// indexes, which is why every board is reset and refilled rather than just marked.
    /// </summary>
    void ApplyDrawnNumber(int number)
    {
        int count = 15;
        drawnNumbers.Add(number);
        for (int i = 0; i < cardObjects.Count; i++)
        {
            cardObjects[i].GetComponent<BingoBoard>().OnNumberDrawn(number);
        }
        foreach (BingoCard card in roundCards)
        {
            card.MarkNumber(number);
        }
        foreach (BingoCard card in playerCards)
        {
            card.MarkNumber(number);
        }
        // CompareCards compares second to first, so roundCards ends up in descending order of
        // score for the current prize stage.
        roundCards.Sort(CompareCards);

        // Player cards are ranked by score, with ties broken by Stage, both descending.
        playerCards = playerCards.OrderByDescending(CardScore).ThenByDescending(CardStage).ToList();

        // Boards are paired with roundCards by index. Each board was spawned from one entry of
        // that list, so there are no more boards than cards.
        for (int i = 0; i < cardObjects.Count; i++)
        {
            BingoBoard board = cardObjects[i].GetComponent<BingoBoard>();
            board.Reset();
            board.BallCount = roundCards[i].CardId;
            board.bh.text = StringDecryptor.DecryptString65("IQ==") + roundCards[i].Number.ToString() + StringDecryptor.DecryptString65("") + board.BallCount.ToString() + StringDecryptor.DecryptString65("") + board.rodada;
            board.bonusEnabledA = !prize1Awarded;
            board.bonusEnabledB = !prize2Awarded;
            board.hasExtra = !prize3Awarded;

            for (int u = 0; u < 15; u++)
            {
                board.SetNumber(u, roundCards[i].CellNumbers[u]);
            }
            // Replays every drawn number onto the refilled board so its marks match the whole
            // round, not only the latest ball.
            if (drawnNumbers.Count > 0)
            {
                for (int u = 0; u < drawnNumbers.Count; u++)
                {
                    board.OnNumberDrawn(drawnNumbers[u]);
                }
            }
        }

        // Caps the ranking at 15 rows; with 8 player cards, count becomes 8.
        if (playerCards.Count < 15)
        {
            count = playerCards.Count;
        }

        RankedEntry[] entries = new RankedEntry[count];
        for (int u = 0; u < count; u++)
        {
            entries[u] = new RankedEntry();
            entries[u].SetTitle(playerCards[u].PlayerName.ToUpper() + StringDecryptor.DecryptString65("Tw==") + playerCards[u].CardId.ToString());
            // Before the second prize, each row shows the numbers still missing from the card's
            // best line, ranked by that line's index. When the card already meets the current
            // target (a near-full row at stage -1, a full row at stage 0), a single marker with
            // rank 255 replaces the numbers.
            if (currentPrize < 1)
            {
                entries[u].SetValues(playerCards[u].GetBottomRowNumbers());
                entries[u].SetRank(1);
                if (playerCards[u].GetBestLineIndex(currentPrize) > -1)
                {
                    int index = playerCards[u].GetBestLineIndex(currentPrize);
                    string[] results = playerCards[u].GetUnmarkedInGroup(index);

                    if ((currentPrize == -1 && playerCards[u].RowOneNearFull) || (currentPrize == -1 && playerCards[u].RowTwoNearFull) || (currentPrize == -1 && playerCards[u].RowThreeNearFull) || (currentPrize == 0 && playerCards[u].RowOneFull) || (currentPrize == 0 && playerCards[u].RowTwoFull) || (currentPrize == 0 && playerCards[u].RowThreeFull))
                    {
                        string[] results2 = { StringDecryptor.DecryptString65("KQ==") };
                        entries[u].SetValues(results2);
                        entries[u].SetRank(255);
                    }
                    else
                    {
                        entries[u].SetValues(results);
                        entries[u].SetRank(index);
                    }
                }
            }
            else
            {
                // After the second prize, the row shows the card's unmarked numbers, truncated to
                // the first five; a card missing 7 numbers shows 5 of them.
                string[] column = playerCards[u].GetUnmarkedNumbers();
                if (column.Length <= 5)
                {
                    entries[u].SetValues(column);
                }
                else
                {
                    // The loop writes into the array returned by GetValues after a fresh five-slot
                    // array is set.
                    entries[u].SetValues(new string[5]);
                    for (int i = 0; i < 5; i++)
                    {
                        entries[u].GetValues()[i] = column[i];
                    }
                }

                // A card with nothing left to mark shows the single marker instead of an empty
                // list.
                if (column.Length == 0)
                {
                    string[] results = { StringDecryptor.DecryptString65("KQ==") };
                    entries[u].SetValues(results);
                }
            }
        }

        cardGrid.ShowEntries(entries, currentPrize);
        // StartCoroutine runs CheckWinners up to its first yield immediately, so hasWinner is
        // already set when sortTimer tests it later in the same call.
        StartCoroutine(CheckWinners());
    }

    /// <summary>
    /// Scans the player cards for the next unclaimed prize. The first card with a near-full row
    /// claims prize 1 and the first with a full row claims prize 2, setting their flags so later
    /// cards in the loop do not trigger them again. A full card only raises hasWinner, because
    /// sortTimer sets prize3Awarded. checkingWinners stays true until the end of the frame.
    /// </summary>
    IEnumerator CheckWinners()
    {
        hasWinner = false;
        checkingWinners = true;
        foreach (BingoCard card in playerCards)
        {
            if ((!prize1Awarded && card.RowOneNearFull) || (!prize1Awarded && card.RowTwoNearFull) || (!prize1Awarded && card.RowThreeNearFull))
            {
                prize1Awarded = true;
                card.EnabledC = false;
                hasWinner = true;
                soundPlayer.PlayChoiceA();
            }
            if ((!prize2Awarded && card.RowOneFull) || (!prize2Awarded && card.RowTwoFull) || (!prize2Awarded && card.RowThreeFull))
            {
                prize2Awarded = true;
                card.EnabledB = false;
                hasWinner = true;
            }
            if (!prize3Awarded && card.AllMarked)
            {
                hasWinner = true;
            }
        }
        yield return new WaitForEndOfFrame();
        checkingWinners = false;
    }

    /// <summary>
    /// Builds the winner announcement for a prize type: 0 is a near-full row, 1 a full row, and 2
    /// or 3 a full card. It collects every matching card again, splits the prize among them, sets
    /// the caption, builds snapshot cards marked from drawnHistory, records the names in
    /// currentWinnerEntry, and hands the snapshots to ShowWinnerBanner.
    /// </summary>
    void AnnounceWinners(int prizeType)
    {
        winningCards.Clear();
        foreach (BingoCard card in playerCards)
        {
            if (prizeType == 0)
            {
                if (card.RowOneNearFull || card.RowTwoNearFull || card.RowThreeNearFull)
                {
                    winningCards.Add(card);
                }
            }
            if (prizeType == 1)
            {
                if (card.RowOneFull || card.RowTwoFull || card.RowThreeFull)
                {
                    winningCards.Add(card);
                }
            }
            if (prizeType == 2 || prizeType == 3)
            {
                if (card.AllMarked)
                {
                    winningCards.Add(card);
                }
            }
        }

        // The prize is split evenly, so prize2Amount 100 with 4 winning cards gives a share of 25
        // each.
        float share = 0f;
        string prizeText = string.Empty;
        int winnerCount = winningCards.Count;
        if (prizeType == 0)
        {
            share = prize1Amount / winnerCount;
            soundPlayer.PlayChoiceA();
            if (fantasia.GetIsOn())
                prizeText = fantasia.GetText1();
            else
                prizeText = share.ToString(StringDecryptor.DecryptString66("ug=="), culture).Replace(StringDecryptor.DecryptString66("iyQ="), string.Empty);
        }
        if (prizeType == 1)
        {
            share = prize2Amount / winnerCount;
            soundPlayer.PlayChoiceB();
            if (fantasia.GetIsOn())
                prizeText = fantasia.GetText2();
            else
                prizeText = share.ToString(StringDecryptor.DecryptString66("ug=="), culture).Replace(StringDecryptor.DecryptString66("iyQ="), string.Empty);
        }
        if (prizeType == 2)
        {
            share = prize3Amount / winnerCount;
            soundPlayer.PlayChoiceC();
            if (fantasia.GetIsOn())
                prizeText = fantasia.GetText3();
            else
                prizeText = share.ToString(StringDecryptor.DecryptString66("ug=="), culture).Replace(StringDecryptor.DecryptString66("iyQ="), string.Empty);
        }
        if (prizeType == 3)
        {
            // Type 3 is a full card within the planned ball count, and it adds the total prize to
            // the full-card prize before splitting.
            share = (prize3Amount + totalPrizeAmount) / winnerCount;
            soundPlayer.PlayDefault();
            if (fantasia.GetIsOn())
                prizeText = fantasia.GetText3();
            else
                prizeText = share.ToString(StringDecryptor.DecryptString66("ug=="), culture).Replace(StringDecryptor.DecryptString66("iyQ="), string.Empty);
        }
        // With fantasy texts on, the caption is the prize text, and when there is more than one
        // winner the winner count is appended between two fixed strings.
        if (fantasia.GetIsOn())
        {
            if (winnerCount > 1)
            {
                string baseText = prizeText;
                prizeText = string.Concat(new object[] { baseText, StringDecryptor.DecryptString66("8cO3"), winnerCount, StringDecryptor.DecryptString66("8A==") });
            }
            scoreView.Caption = prizeText;
        }
        else
        {
            scoreView.Caption = prizeText;
        }

        BingoCard[] winners = new BingoCard[winnerCount];
        for (int w = 0; w < winnerCount; w++)
        {
            winners[w] = new BingoCard();
            winners[w].PlayerName = winningCards[w].PlayerName;
            winners[w].CardId = winningCards[w].CardId;
            if (prizeType == 0)
            {
                currentWinnerEntry.GetRowsA().Add(new string[] { winners[w].PlayerName, winners[w].CardId.ToString() });
            }
            if (prizeType == 1)
            {
                currentWinnerEntry.GetRowsB().Add(new string[] { winners[w].PlayerName, winners[w].CardId.ToString() });
            }
            if (prizeType == 2 || prizeType == 3)
            {
                currentWinnerEntry.GetRowsC().Add(new string[] { winners[w].PlayerName, winners[w].CardId.ToString() });
            }
            // Copies each winner's 15 numbers and marks a cell when its number appears anywhere in
            // drawnHistory.
            for (int cell = 0; cell < 15; cell++)
            {
                int number = winningCards[w].CellNumbers[cell];
                winners[w].CellNumbers[cell] = number;
                for (int h = 0; h < drawnHistory.Count; h++)
                {
                    if (drawnHistory[h] == number)
                    {
                        winners[w].CellMarked[cell] = true;
                        break;
                    }
                }
            }
        }
        Debug.Log(string.Concat(StringDecryptor.DecryptString66("jWV2ZTog"), winnerCount, StringDecryptor.DecryptString66("")));
        // Registers the round's entry once, and never during a replay. Contains stops the second
        // and third prize from adding the same entry again.
        if (!winnerRegistry.Winners.Contains(currentWinnerEntry) && !replayActive)
        {
            winnerRegistry.Winners.Add(currentWinnerEntry);
        }
        // The banner runs 23 seconds, plus 3 seconds per winner when there are more than 9, so 10
        // winners give 53 seconds.
        float duration = 23f;
        if (winners.Length > 9)
        {
            duration += 3f * winners.Length;
        }
        ShowWinnerBanner(winners, prizeType, duration);
    }

    void ResetCardObjects()
    {
        for (int i = 0; i < cardObjects.Count; i++)
        {
            cardObjects[i].GetComponent<BingoBoard>().Reset();
        }
    }

    /// <summary>
    /// Fisher–Yates shuffle. Random.Range with int bounds excludes the upper bound, so position i
    /// swaps with a random index from i to Length-1 and every ordering is equally likely.
    /// </summary>
    void Shuffle(int[] data)
    {
        for (int i = 0; i < data.Length; i++)
        {
            int swapValue = data[i];
            int swapIndex = UnityEngine.Random.Range(i, data.Length);
            data[i] = data[swapIndex];
            data[swapIndex] = swapValue;
        }
    }

    /// <summary>
    /// Walks the balls newest first, using the reversed index, and moves each toward its next
    /// target.
    /// </summary>
    void AdvanceBalls()
    {
        for (int i = 0; i < spawnedBalls.Count; i++)
        {
            spawnedBalls[spawnedBalls.Count - 1 - i].GetComponent<NumberBall>().AdvanceTarget();
        }
    }

    /// <summary>
    /// Shows one drawn ball. It shifts the earlier balls (none exist for the first ball), clones
    /// the template at the spawn point, and passes the number through ApplyDrawnNumber and the
    /// counter board.
    /// </summary>
    void SpawnBall(int number)
    {
        if (drawPosition > 0)
        {
            AdvanceBalls();
        }
        GameObject ball = Instantiate(ballTemplate, ballSpawnPoint.position, ballSpawnPoint.rotation);
        // SetParent keeps world scale by default, so the template's local scale is copied back
        // afterwards.
        ball.transform.SetParent(ballTemplate.transform.parent);
        ball.transform.localScale = ballTemplate.transform.localScale;
        spawnedBalls.Add(ball);
        NumberBall numberBall = ball.GetComponent<NumberBall>();
        numberBall.SetNumber(number);
        ballSpinner.ShowPicture(number);
        ApplyDrawnNumber(number);
        // The counter board is zero-based, so ball 37 marks slot 36.
        drawCounter.Mark(number - 1);
        ball.SetActive(true);
        numberBall.autoMove = false;
    }

    /// <summary>
    /// Three layouts. Logged in shows all four controls. Logged out keeps only the auto toggle and
    /// cancel. Hidden is used while a draw runs and in the last seconds of a countdown.
    /// </summary>
    void ShowPurchaseButtons(bool show)
    {
        if (show && GlobalState.IsLoggedIn)
        {
            autoModeToggle.gameObject.SetActive(true);
            confirmButton.gameObject.SetActive(true);
            cancelButton.gameObject.SetActive(true);
            replayButton.gameObject.SetActive(true);
        }
        else if (show && !GlobalState.IsLoggedIn)
        {
            autoModeToggle.gameObject.SetActive(true);
            confirmButton.gameObject.SetActive(false);
            cancelButton.gameObject.SetActive(true);
            replayButton.gameObject.SetActive(false);
        }
        else
        {
            autoModeToggle.gameObject.SetActive(false);
            confirmButton.gameObject.SetActive(false);
            cancelButton.gameObject.SetActive(false);
            replayButton.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Tears down a finished round. It destroys cards, boards and balls, clears the drawn numbers
    /// and prize flags, rewinds the warning flags, and restores the panels and purchase buttons. It
    /// refreshes the balance when logged in, stops a named repeating call, and, after a replay,
    /// sets gameStage to -1 and needsCardRefresh so that the next poll reloads cards.
    /// </summary>
    void reset()
    {
        idleTicks = 0;
        roundLabel.text = string.Empty;
        hasCards = false;
        drawnNumbers.Clear();
        ballIndicator.SetLevelSprite(0);
        progressIndicator.ApplyStyle(0);
        foreach (BingoCard card in roundCards)
        {
            Destroy(card);
        }
        roundCards.Clear();
        cardIds.Clear();
        foreach (GameObject g in cardObjects)
        {
            Destroy(g);
        }
        cardObjects.Clear();
        timerOverlay.gameObject.SetActive(false);
        foreach (GameObject g in spawnedBalls)
        {
            Destroy(g);
        }
        ResetCardObjects();
        spawnedBalls.Clear();
        drawCounter.ClearMarks();
        currentNumber = 0;
        currentPrize = -1;
        prize1Awarded = false;
        prize2Awarded = false;
        prize3Awarded = false;
        drawnNumbers.Clear();
        warned1Min = false;
        warned2Min = false;
        warned3Min = false;
        warned4Min = false;
        warned5Min = false;
        introPlayed = false;
        ShowPurchaseButtons(true);
        ballIndicator.SetOverlayFrame(0);
        ballSpinner.ShowPlaceholder();
        finishedPanel.SetActive(false);
        drawNumberText.text = StringDecryptor.DecryptString67("Rw==");
        extraBlinking = false;
        cardGrid.HideAll();
        Debug.Log(StringDecryptor.DecryptString67("GW9yZXA="));
        roundPanel.SetActive(false);
        waitingPanel.SetActive(false);
        drawStarted = false;

        // getUserInfo updates the balance only when logged in, so logOff, which clears the login
        // first, skips it.
        if (GlobalState.IsLoggedIn)
        {
            StartCoroutine(getUserInfo());
        }

        isClosing = false;
        accumulatedPrize = 0f;
        totalPrizeText.text = string.Empty;
        prizeBoard.HideAll();
        CancelInvoke(StringDecryptor.DecryptString67(""));
        prizeFlasher.reset();

        if (replayActive)
        {
            replayActive = false;
            gameStage = -1;
            needsCardRefresh = true;
        }
        isReplay = false;
    }

    public void OnEnd()
    {
        Application.Quit();
    }

    /// <summary>
    /// Closes the history panel as soon as any menu opens. Escape quits the application and F2 logs
    /// off.
    /// </summary>
    void Update()
    {
        if (IsMenuOpen() && historyPanel.activeSelf)
        {
            if (timerView)
                timerView.deInit();
            historyPanel.GetComponent<IdleBase>().SetVisible(false);
            idleTicks = 0;
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
        if (Input.GetKeyDown(KeyCode.F2))
        {
            logOff();
        }
    }

    /// <summary>
    /// Rebuilds the password hash from the stored password and salt on each call, then forms the
    /// query of client version, user, hash and device id used by most server requests. The reseller
    /// parameter from PlayerPrefs is appended only when it is not empty. GlobalState.User and
    /// Password must already be set, as Login and ScheduleLogin do.
    /// </summary>
    public string BuildAuthQuery()
    {
        GlobalState.PasswordHash = GlobalState.HashPlain(GlobalState.Password + GlobalState.Salt);
        string reseller = PlayerPrefs.GetString(StringDecryptor.DecryptString68("WGV2ZW5kYQ=="), string.Empty);
        string text = StringDecryptor.DecryptString68("XD0=") + GlobalState.ClientVersion + StringDecryptor.DecryptString68("DHVuPQ==") + GlobalState.User + StringDecryptor.DecryptString68("DHB3PQ==") + GlobalState.PasswordHash + StringDecryptor.DecryptString68("DGRpZD0=") + GlobalState.DeviceId + StringDecryptor.DecryptString68("DHJ2PQ==") + reseller;
        if (reseller.Length < 1)
        {
            text = StringDecryptor.DecryptString68("XD0=") + GlobalState.ClientVersion + StringDecryptor.DecryptString68("DHVuPQ==") + GlobalState.User + StringDecryptor.DecryptString68("DHB3PQ==") + GlobalState.PasswordHash + StringDecryptor.DecryptString68("DGRpZD0=") + GlobalState.DeviceId;
        }
        return text;
    }

    /// <summary>
    /// Stores the credentials in GlobalState, recomputes the device id, builds loginUrl with the
    /// hashed password, version, device id and reseller, and starts doLogin, which reads that URL.
    /// </summary>
    public void Login(string user, string password, string club, string reseller)
    {
        Clube = club;
        DeviceIdProvider provider = new DeviceIdProvider();
        GlobalState.DeviceId = provider.GetDeviceId().Replace(StringDecryptor.DecryptString69("rw=="), string.Empty).Replace(StringDecryptor.DecryptString69("uA=="), string.Empty);
        GlobalState.Password = password;
        GlobalState.User = user;
        GlobalState.PasswordHash = GlobalState.HashPlain(password + GlobalState.Salt);
        loginUrl = GlobalState.ServerUrl + StringDecryptor.DecryptString69("") + user + StringDecryptor.DecryptString69("") + GlobalState.PasswordHash + StringDecryptor.DecryptString69("pHY9") + GlobalState.ClientVersion + StringDecryptor.DecryptString69("") + GlobalState.DeviceId + StringDecryptor.DecryptString69("pHJ2PQ==") + reseller;

        StartCoroutine(doLogin());
    }

    /// <summary>
    /// Clears the cards, boards, balls and drawn numbers of the current round, like reset but
    /// without touching prize flags, panels or timers. replay and EnterRound call it before loading
    /// another round.
    /// </summary>
    void ClearRound()
    {
        roundLabel.text = string.Empty;
        drawnNumbers.Clear();
        hasCards = false;
        foreach (BingoCard card in roundCards)
        {
            Destroy(card);
        }
        roundCards.Clear();
        cardIds.Clear();
        foreach (GameObject g in cardObjects)
        {
            Destroy(g);
        }
        cardObjects.Clear();
        foreach (GameObject g in spawnedBalls)
        {
            Destroy(g);
        }
        ResetCardObjects();
        spawnedBalls.Clear();
        drawCounter.ClearMarks();
    }

    /// <summary>
    /// Polls the round status and branches on the two-character prefix. The open branch reads
    /// times, prizes and history rows, the drawing branch reads times, cards and the draw sequence
    /// and may start the draw, and the closed branches show the history. Fields are read by fixed
    /// index, so a missing field throws and ends the coroutine.
    /// </summary>
    IEnumerator FetchRound()
    {
        bool roundClosed = false;
        bool hasBonus = false;
        string url = GlobalState.ServerUrl + StringDecryptor.DecryptString47("") + BuildAuthQuery();
        Debug.Log(StringDecryptor.DecryptString47(""));
        WWW request = new WWW(url);
        yield return request;

        Debug.Log(StringDecryptor.DecryptString47("S2Vpbzog") + request.text);
        // A network error shows the error panel but still reaches the card refresh at the end.
        if (request.error != null)
        {
            print(StringDecryptor.DecryptString47(""));
            print(StringDecryptor.DecryptString47("eHJybzo=") + request.error);
            errorPanel.SetActive(true);
        }
        else
        {
            errorPanel.SetActive(false);
            string response = request.text.Trim();
            string[] pieces = response.Split(StringDecryptor.DecryptString47("QQ==")[0]);
            roundIdValue = string.Empty;
            progressBar.setValue(0f, string.Empty);
            int year, month, day, hour, minute, second;

            if (response.Substring(0, 2) == StringDecryptor.DecryptString47("cks=") && !response.Contains(StringDecryptor.DecryptString47("")))
            {
                // Field 15 holds a progress value and a text joined by '*'. The bar is set only
                // when the value parses, and the text replaces a placeholder in the localized
                // phrase.
                if (pieces.Length > 15 && pieces[15].Split('*').Length > 1)
                {
                    float progress = 0f;
                    if (float.TryParse(pieces[15].Split('*')[0], out progress))
                    {
                        progressBar.setValue(progress, LanguageStrings.GetPhrase018().Replace(StringDecryptor.DecryptString47("GGM="), pieces[15].Split('*')[1]));
                    }
                }
                // Field 16 holds three fantasy texts and a switch, separated by '%'. The switch is
                // on when the fourth value equals a fixed string.
                if (pieces.Length >= 17)
                {
                    string[] fantasyValues = pieces[16].Split('%');
                    fantasia.isOn = fantasyValues[3] == StringDecryptor.DecryptString47("DA==");
                    fantasia.SetText1(fantasyValues[0]);
                    fantasia.SetText2(fantasyValues[1]);
                    fantasia.SetText3(fantasyValues[2]);
                }
                refreshCounter = 0;
                ShowPurchaseButtons(true);
                ballIndicator.SetOverlayFrame(0);
                if (currentScreen != StringDecryptor.DecryptString47(""))
                {
                    currentScreen = StringDecryptor.DecryptString47("");
                }
                pieces = response.Split(StringDecryptor.DecryptString47("QQ==")[0]);
                if (pieces[11] != null && pieces[10] != null && pieces[1] != null)
                {
                    // Timestamps are read by fixed character positions: year at 0 to 3, month at 5
                    // and 6, day at 8 and 9, hour at 11 and 12, minute at 14 and 15, seconds at 17
                    // and 18. Field 1 may be 16 characters long with no seconds, which reads as
                    // second 0.
                    year = int.Parse(pieces[1].Substring(0, 4));
                    month = int.Parse(pieces[1].Substring(5, 2));
                    day = int.Parse(pieces[1].Substring(8, 2));
                    hour = int.Parse(pieces[1].Substring(11, 2));
                    minute = int.Parse(pieces[1].Substring(14, 2));
                    if (pieces[1].Length == 16)
                    {
                        second = 0;
                    }
                    else
                    {
                        second = int.Parse(pieces[1].Substring(17, 2));
                    }
                    roundStartTime = new DateTime(year, month, day, hour, minute, second);

                    year = int.Parse(pieces[10].Substring(0, 4));
                    month = int.Parse(pieces[10].Substring(5, 2));
                    day = int.Parse(pieces[10].Substring(8, 2));
                    hour = int.Parse(pieces[10].Substring(11, 2));
                    minute = int.Parse(pieces[10].Substring(14, 2));
                    second = int.Parse(pieces[10].Substring(17, 2));
                    roundEndTime = new DateTime(year, month, day, hour, minute, second);

                    year = int.Parse(pieces[11].Substring(0, 4));
                    month = int.Parse(pieces[11].Substring(5, 2));
                    day = int.Parse(pieces[11].Substring(8, 2));
                    hour = int.Parse(pieces[11].Substring(11, 2));
                    minute = int.Parse(pieces[11].Substring(14, 2));
                    second = int.Parse(pieces[11].Substring(17, 2));
                    nextRoundTime = new DateTime(year, month, day, hour, minute, second);

                    // The countdown runs from the field 11 time toward the round start in field 1,
                    // and the on-screen clock starts at the field 11 time.
                    countdownCurrent = nextRoundTime;
                    countdownTarget = roundStartTime;
                    clockTime = nextRoundTime;
                    Invoke(StringDecryptor.DecryptString47(""), 1f);
                    roundDateText = string.Concat(new object[] { day, StringDecryptor.DecryptString47("Eg=="), month, StringDecryptor.DecryptString47("Eg=="), year, StringDecryptor.DecryptString47("HQ=="), hour, StringDecryptor.DecryptString47("Bw=="), minute });
                    // The time text is written to infoText only after a few timer ticks. The call
                    // in the else branch is kept for its side effects on buttons and sounds.
                    if (timerTicks > 4)
                    {
                        infoText.text = FormatTimeRemaining(roundStartTime, roundEndTime, nextRoundTime, 0);
                    }
                    else
                    {
                        FormatTimeRemaining(roundStartTime, roundEndTime, nextRoundTime, 0);
                    }
                    CancelInvoke(StringDecryptor.DecryptString47(""));
                    Invoke(StringDecryptor.DecryptString47(""), 0f);
                }
                if (pieces.Length > 14)
                {
                    gameType = int.Parse(pieces[14]);
                }
                playerIdValue = pieces[1];
                stakeValue = pieces[2];
                // A prize field of one character or less blanks all three prize texts. Otherwise
                // prize 2 comes from field 3, and prize 1 from field 13 only when gameType is 1.
                if (pieces[3].Length <= 1)
                {
                    prize2Text = string.Empty;
                    prize1Text = string.Empty;
                    prize3Text = string.Empty;
                }
                else
                {
                    if (float.Parse(pieces[3]) > 0f)
                    {
                        prize2Amount = float.Parse(pieces[3]);
                        prize2Text = FormatMoney(prize2Amount);
                    }
                    else
                    {
                        prize2Text = string.Empty;
                    }

                    if (gameType == 1 && float.Parse(pieces[13]) > 0f)
                    {
                        prize1Amount = float.Parse(pieces[13]);
                        prize1Text = FormatMoney(prize1Amount);
                    }
                    else
                    {
                        prize1Text = string.Empty;
                    }
                }
                RefreshPrizes();
                // A fixed substring is removed from field 4 before it is parsed as the full-card
                // prize.
                pieces[4] = pieces[4].Replace(StringDecryptor.DecryptString47("GA=="), string.Empty);
                if (float.Parse(pieces[4]) > 0f)
                {
                    prize3Amount = float.Parse(pieces[4]);
                    prize3Text = FormatMoney(prize3Amount);
                }
                else
                {
                    prize3Text = string.Empty;
                }
                totalPrizeAmount = float.Parse(pieces[5]);
                totalPrizeValue = FormatMoney(totalPrizeAmount);
                roundNumberText = pieces[6];
                // A bonus count of zero or less shows as empty.
                bonusText = int.Parse(pieces[7]) <= 0 ? string.Empty : int.Parse(pieces[7]).ToString();
                roundIdValue = pieces[9];
                roundIdText.text = roundIdValue;
                prizeValueText.text = totalPrizeValue;
                unitPriceText.text = FormatMoney(float.Parse(stakeValue));
                if (fantasia.GetIsOn())
                {
                    prizeLabels[0].text = fantasia.GetText1();
                    prizeLabels[1].text = fantasia.GetText2();
                    prizeLabels[2].text = fantasia.GetText3();
                }
                else
                {
                    prizeLabels[0].text = prize1Text;
                    prizeLabels[1].text = prize2Text;
                    prizeLabels[2].text = prize3Text;
                }
                extraPrizeText.text = roundNumberText;
                totalDrawNumbers = int.Parse(roundNumberText);
                Debug.Log(roundIdValue);
                gameStage = -1;
                prizeEntries.Clear();
                bonusEntries.Clear();
                // Field 12 holds history rows separated by one character, with the values of each
                // row separated by another. AddPrizeEntry turns each row into a RoundData.
                if (pieces[12].Length > 0)
                {
                    string entries = pieces[12];
                    string[] entryList = entries.Split(StringDecryptor.DecryptString47("fQ==")[0]);
                    foreach (string entry in entryList)
                    {
                        AddPrizeEntry(entry.Split(StringDecryptor.DecryptString47("Hg==")[0]));
                    }
                }
            }
            else if (response.Substring(0, 2) == StringDecryptor.DecryptString47("b0Q="))
            {
                if (GlobalState.IsLoggedIn)
                {
                    StartCoroutine(getUserInfo());
                }
                pieces = response.Split(StringDecryptor.DecryptString47("fQ==")[0]);
                roundData = pieces;
                // When a draw is already marked as running, the timing block and the start logic
                // below are skipped and only the prize fields refresh.
                if (!isReplay)
                {
                    year = int.Parse(pieces[1].Substring(0, 4));
                    month = int.Parse(pieces[1].Substring(5, 2));
                    day = int.Parse(pieces[1].Substring(8, 2));
                    hour = int.Parse(pieces[1].Substring(11, 2));
                    minute = int.Parse(pieces[1].Substring(14, 2));
                    second = int.Parse(pieces[1].Substring(17, 2));
                    roundEndTime = new DateTime(year, month, day, hour, minute, second);

                    year = int.Parse(pieces[12].Substring(0, 4));
                    month = int.Parse(pieces[12].Substring(5, 2));
                    day = int.Parse(pieces[12].Substring(8, 2));
                    hour = int.Parse(pieces[12].Substring(11, 2));
                    minute = int.Parse(pieces[12].Substring(14, 2));
                    second = int.Parse(pieces[12].Substring(17, 2));
                    nextRoundTime = new DateTime(year, month, day, hour, minute, second);
                    clockTime = nextRoundTime;

                    Invoke(StringDecryptor.DecryptString47(""), 1f);

                    if (roundDateText == string.Empty)
                    {
                        roundDateText = string.Concat(new object[] { day, StringDecryptor.DecryptString47("Eg=="), month, StringDecryptor.DecryptString47("Eg=="), year, StringDecryptor.DecryptString47("HQ=="), hour, StringDecryptor.DecryptString47("Bw=="), minute });
                    }

                    int secondsLeft = SecondsBetween(roundEndTime, nextRoundTime);

                    // TryParse already writes drawInterval and sets it to 0 when parsing fails, so
                    // the else branch restores the 5 second default.
                    if (float.TryParse(pieces[13], out drawInterval))
                    {
                        drawInterval = float.Parse(pieces[13]);
                    }
                    else
                    {
                        drawInterval = 5f;
                    }

                    Debug.Log(StringDecryptor.DecryptString47("") + secondsLeft);

                    // A fresh round with cards: the player cards are built from roundData, the
                    // idle panels close, and the draw starts. Without cards, the purchase path
                    // requests cards and polling restarts.
                    if (gameStage == -1 && hasCards)
                    {
                        LoadPlayerCards();
                        if (timerView)
                            timerView.deInit();
                        historyPanel.GetComponent<IdleBase>().SetVisible(false);
                        timerOverlay.gameObject.SetActive(false);
                        StartDraw();
                        loginPanel.SetActive(false);
                        loginStatusText.text = string.Empty;
                        gamePanel.SetActive(true);
                    }
                    else if (gameStage == -1 && !hasCards)
                    {
                        lastRoundId = roundIdText.text;
                        StartCoroutine(Purchase());
                        contagemTempo();
                        infoText.text = StringDecryptor.DecryptString47("");
                        Debug.Log(StringDecryptor.DecryptString47(""));
                    }
                }
                if (pieces.Length >= 17)
                {
                    string[] fantasyValues = pieces[16].Split('|');
                    fantasia.isOn = fantasyValues[3] == StringDecryptor.DecryptString47("DA==");
                    fantasia.SetText1(fantasyValues[0]);
                    fantasia.SetText2(fantasyValues[1]);
                    fantasia.SetText3(fantasyValues[2]);
                }

                playerIdValue = pieces[1];
                if (pieces[11] != null && pieces[12] != null && pieces[1] != null)
                {
                    year = int.Parse(pieces[1].Substring(0, 4));
                    month = int.Parse(pieces[1].Substring(5, 2));
                    day = int.Parse(pieces[1].Substring(8, 2));
                    hour = int.Parse(pieces[1].Substring(11, 2));
                    minute = int.Parse(pieces[1].Substring(14, 2));
                    second = int.Parse(pieces[1].Substring(17, 2));
                    roundStartTime = new DateTime(year, month, day, hour, minute, second);

                    year = int.Parse(pieces[11].Substring(0, 4));
                    month = int.Parse(pieces[11].Substring(5, 2));
                    day = int.Parse(pieces[11].Substring(8, 2));
                    hour = int.Parse(pieces[11].Substring(11, 2));
                    minute = int.Parse(pieces[11].Substring(14, 2));
                    second = int.Parse(pieces[11].Substring(17, 2));
                    roundEndTime = new DateTime(year, month, day, hour, minute, second);

                    year = int.Parse(pieces[12].Substring(0, 4));
                    month = int.Parse(pieces[12].Substring(5, 2));
                    day = int.Parse(pieces[12].Substring(8, 2));
                    hour = int.Parse(pieces[12].Substring(11, 2));
                    minute = int.Parse(pieces[12].Substring(14, 2));
                    second = int.Parse(pieces[12].Substring(17, 2));
                    nextRoundTime = new DateTime(year, month, day, hour, minute, second);
                    clockTime = nextRoundTime;

                    Invoke(StringDecryptor.DecryptString47(""), 1f);
                    if (timerTicks > 4)
                    {
                        infoText.text = FormatTimeRemaining(roundStartTime, roundEndTime, nextRoundTime, 1);
                    }
                    else
                    {
                        FormatTimeRemaining(roundStartTime, roundEndTime, nextRoundTime, 1);
                    }
                }

                gameType = int.Parse(pieces[15]);
                RefreshPrizes();
                stakeValue = pieces[2];
                if (pieces[3].Length <= 1)
                {
                    prize2Text = string.Empty;
                    prize1Text = string.Empty;
                    prize3Text = string.Empty;
                }
                else
                {
                    if (float.Parse(pieces[3]) > 0f)
                    {
                        prize2Amount = float.Parse(pieces[3]);
                        prize2Text = FormatMoney(prize2Amount);
                    }
                    else
                    {
                        prize2Text = string.Empty;
                    }

                    if (gameType == 1 && float.Parse(pieces[14]) > 0f)
                    {
                        prize1Amount = float.Parse(pieces[14]);
                        prize1Text = FormatMoney(prize1Amount);
                    }
                    else
                    {
                        prize1Text = string.Empty;
                    }
                }
                pieces[4] = pieces[4].Replace(StringDecryptor.DecryptString47("GA=="), string.Empty);
                if (float.Parse(pieces[4]) > 0f)
                {
                    prize3Amount = float.Parse(pieces[4]);
                    prize3Text = FormatMoney(prize3Amount);
                }
                else
                {
                    prize3Text = string.Empty;
                }
                totalPrizeAmount = float.Parse(pieces[5]);
                totalPrizeValue = FormatMoney(totalPrizeAmount);
                roundNumberText = pieces[6];
                bonusText = int.Parse(pieces[7]) <= 0 ? string.Empty : int.Parse(pieces[7]).ToString();

                // Field 8 holds round information, and its third part is the round id.
                string[] roundInfo = pieces[8].Split(StringDecryptor.DecryptString47("HQ==")[0]);
                roundIdValue = roundInfo[2];
                drawSequence = pieces[9].Split(StringDecryptor.DecryptString47("EQ==")[0]);
                cards = pieces[10].Split(StringDecryptor.DecryptString47("GQ==")[0]);
                if (fantasia.GetIsOn())
                {
                    prizeLabels[0].text = fantasia.GetText1();
                    prizeLabels[1].text = fantasia.GetText2();
                    prizeLabels[2].text = fantasia.GetText3();
                }
                else
                {
                    prizeLabels[0].text = prize1Text;
                    prizeLabels[1].text = prize2Text;
                    prizeLabels[2].text = prize3Text;
                }
                prizeValueText.text = totalPrizeValue;
                roundIdText.text = roundIdValue;
                extraPrizeText.text = roundNumberText;
                totalDrawNumbers = int.Parse(roundNumberText);
            }
            else if (response.Substring(0, 2) == StringDecryptor.DecryptString47("c08="))
            {
                // The closed branch loads the history rows. The replay button appears only when
                // rows exist and the user is logged in.
                if (pieces[2].Length > 0)
                {
                    Debug.Log(StringDecryptor.DecryptString47(""));
                    string entries = pieces[2];
                    string[] entryList = entries.Split(StringDecryptor.DecryptString47("fQ==")[0]);
                    int count = 0;
                    foreach (string entry in entryList)
                    {
                        AddPrizeEntry(entry.Split(StringDecryptor.DecryptString47("Hg==")[0]));
                        count++;
                    }
                    hasBonus = count > 0;
                    if (hasBonus && GlobalState.IsLoggedIn)
                    {
                        Debug.Log(StringDecryptor.DecryptString47(""));
                        replayButton.gameObject.SetActive(true);
                    }
                    if (!historyPanel.activeSelf)
                    {
                        historyPanel.GetComponent<IdleBase>().SetVisible(true);
                    }
                }
                // Field 5 is only logged, and only when it parses as a number.
                if (pieces.Length > 5)
                {
                    float parsed = 0f;
                    if (float.TryParse(pieces[5], out parsed))
                    {
                        Debug.LogError(StringDecryptor.DecryptString47("") + pieces[5]);
                    }
                }
                roundClosed = true;
                infoText.text = StringDecryptor.DecryptString47("bkVNIFJPREFEQVM=");
                if (currentScreen == StringDecryptor.DecryptString47(""))
                {
                    currentScreen = StringDecryptor.DecryptString47("");
                    roundCards.Clear();
                    cardIds.Clear();
                }
            }
            else if (response.Substring(0, 2) == StringDecryptor.DecryptString47("cks=") && response.Contains(StringDecryptor.DecryptString47("")))
            {
                infoText.text = StringDecryptor.DecryptString47("");
                roundClosed = true;
            }

            // For open and drawing rounds, the first prize and the labels refresh once more. The
            // pieces and roundData references are equal only when the drawing branch ran in this
            // call, which selects field 14 instead of 13. The catch keeps the earlier values when
            // a field is missing.
            if (!roundClosed)
            {
                try
                {
                    prize1Amount = float.Parse(pieces[pieces == roundData ? 14 : 13]);
                    prizeExtraText = FormatMoney(prize1Amount);
                    unitPriceText.text = FormatMoney(float.Parse(stakeValue));

                    if (fantasia.GetIsOn())
                    {
                        prizeLabels[0].text = fantasia.GetText1();
                        prizeLabels[1].text = fantasia.GetText2();
                        prizeLabels[2].text = fantasia.GetText3();
                    }
                    else
                    {
                        prizeLabels[0].text = prize1Text;
                        prizeLabels[1].text = prize2Text;
                        prizeLabels[2].text = prize3Text;
                    }
                }
                catch { }
            }
        }

        // Runs after every poll, including failed ones, so cards are requested once per poll until
        // a card load succeeds.
        if (needsCardRefresh && GlobalState.IsLoggedIn)
        {
            RequestCards(roundIdText.text);
        }
    }

    #endregion

    #region HOUR CANVAS

    /// <summary>
    /// Clock tick: adds one second to clockTime, shows the hour unpadded and the minutes and
    /// seconds with a fixed format, and keeps a single pending invoke of a named method one second
    /// later.
    /// </summary>
    void pulsaHoraCerta()
    {
        CancelInvoke(StringDecryptor.DecryptString70(""));
        clockTime = clockTime.AddSeconds(1d);
        clockText.text = clockTime.Hour.ToString() + StringDecryptor.DecryptString70("Bg==") + clockTime.Minute.ToString(StringDecryptor.DecryptString70("DDA=")) + StringDecryptor.DecryptString70("Bg==") + clockTime.Second.ToString(StringDecryptor.DecryptString70("DDA="));
        Invoke(StringDecryptor.DecryptString70(""), 1f);
    }

    #endregion

    #region PURCHASE

    /// <summary>
    /// Purchase button handler; it does nothing while purchaseLocked is set.
    /// </summary>
    public void comprou()
    {
        if (!purchaseLocked)
        {
            StartCoroutine(Purchase());
        }
    }

    /// <summary>
    /// Marks the round as having cards and starts a card request. The coroutine ends without
    /// waiting for the request.
    /// </summary>
    IEnumerator Purchase()
    {
        hasCards = true;
        RequestCards(roundIdText.text);
        yield break;
    }

    /// <summary>
    /// Loads cards for the replay round and starts the draw one second later. StartDraw does not
    /// check whether the card response has arrived.
    /// </summary>
    IEnumerator RefreshRoom()
    {
        RequestCards(replayRoundId);
        yield return new WaitForSeconds(1f);
        StartDraw();
    }

    /// <summary>
    /// Looks up a past round by the code typed into userNameInput. On a drawing-prefixed response
    /// it clears the current round and parses prizes and cards like EnterRound. A round is accepted
    /// only when the first prize, the total and the card list all parse, and it then plays back
    /// through StartRoomRefresh.
    /// </summary>
    IEnumerator replay()
    {
        string url = GlobalState.ServerUrl + StringDecryptor.DecryptString49("") + userNameInput.text;
        bool valid = true;
        WWW request = new WWW(url);
        yield return request;

        if (request.error != null)
        {
            print(StringDecryptor.DecryptString49("") + url);
            print(StringDecryptor.DecryptString49("J3Jybzo=") + request.error);
            errorPanel.SetActive(true);
        }
        else
        {
            errorPanel.SetActive(false);
            string response = request.text.Trim();
            roundIdValue = string.Empty;
            progressBar.setValue(0f, string.Empty);

            if (response.Substring(0, 2) == StringDecryptor.DecryptString49("MEQ="))
            {
                ClearRound();
                roundPanel.SetActive(true);
                waitingPanel.SetActive(false);
                string[] pieces = response.Split(StringDecryptor.DecryptString49("Ig==")[0]);
                roundData = pieces;
                gameType = int.Parse(pieces[15]);
                stakeValue = pieces[2];
                // Only the first value of field 3 is used as the second prize.
                string[] values = pieces[3].Split(StringDecryptor.DecryptString49("oKg=")[0]);
                roundNumberText = pieces[6];
                totalDrawNumbers = int.Parse(roundNumberText);

                if (float.Parse(values[0]) > 0f)
                {
                    prize2Amount = float.Parse(values[0]);
                }
                try
                {
                    if (float.Parse(pieces[14]) > 0f)
                    {
                        prize1Amount = float.Parse(pieces[14]);
                    }
                }
                catch
                {
                    prize1Amount = 0f;
                    valid = false;
                }
                if (float.Parse(pieces[4]) > 0f)
                {
                    prize3Amount = float.Parse(pieces[4]);
                }

                // TryParse writes totalPrizeAmount, and the extra Parse produces the same value.
                if (float.TryParse(pieces[5].Trim(), out totalPrizeAmount))
                {
                    totalPrizeAmount = float.Parse(pieces[5].Trim());
                }
                else
                {
                    Debug.Log(StringDecryptor.DecryptString49("DGFvICA=") + pieces[5]);
                    valid = false;
                }
                string[] cardInfo = roundData[10].Split(StringDecryptor.DecryptString49("Rg==")[0]);
                // Split of an empty field returns one empty element, so this rejects a round with
                // no cards.
                if (cardInfo.Length < 2 && cardInfo[0] == string.Empty)
                {
                    valid = false;
                }

                if (valid)
                {
                    roundIdValue = userNameInput.text;
                    totalPrizeValue = FormatMoney(totalPrizeAmount);
                    prize2Text = FormatMoney(prize2Amount);
                    prize1Text = FormatMoney(prize1Amount);
                    prize3Text = FormatMoney(prize3Amount);
                    unitPriceText.text = FormatMoney(float.Parse(stakeValue));
                    if (pieces.Length >= 17)
                    {
                        string[] fantasyValues = pieces[16].Split('%');
                        fantasia.isOn = fantasyValues[3] == StringDecryptor.DecryptString49("Uw==");
                        fantasia.SetText1(fantasyValues[0]);
                        fantasia.SetText2(fantasyValues[1]);
                        fantasia.SetText3(fantasyValues[2]);
                    }

                    if (fantasia.GetIsOn())
                    {
                        prizeLabels[0].text = fantasia.GetText1();
                        prizeLabels[1].text = fantasia.GetText2();
                        prizeLabels[2].text = fantasia.GetText3();
                    }
                    else
                    {
                        prizeLabels[0].text = prize1Text;
                        prizeLabels[1].text = prize2Text;
                        prizeLabels[2].text = prize3Text;
                    }
                    prizeValueText.text = totalPrizeValue;
                    roundIdText.text = roundIdValue;
                    extraPrizeText.text = roundNumberText;
                    replayActive = true;
                    LoadPlayerCards();
                    drawSequence = pieces[9].Split(StringDecryptor.DecryptString49("Tg==")[0]);
                    historyPanel.GetComponent<IdleBase>().SetVisible(false);
                    if (timerView)
                        timerView.deInit();
                    timerOverlay.gameObject.SetActive(false);
                    StartRoomRefresh(userNameInput.text);
                    loginPanel.SetActive(false);
                    loginStatusText.text = string.Empty;
                    gamePanel.SetActive(true);
                }
                else
                {
                    response = StringDecryptor.DecryptString49("");
                    alertDialog.ShowMessage(StringDecryptor.DecryptString49(""));
                    infoText.text = StringDecryptor.DecryptString49("");
                    roundPanel.SetActive(false);
                    waitingPanel.SetActive(false);
                    replayActive = false;
                    Debug.Log(StringDecryptor.DecryptString49("DG9yZXA="));
                    contagemTempo();
                }
            }
            else if (response.Contains(StringDecryptor.DecryptString49("MUVNIFJFR0lTVFJPUw==")))
            {
                Debug.Log(StringDecryptor.DecryptString49(""));
                replayActive = false;
                Debug.Log(StringDecryptor.DecryptString49("DG9yZXA="));
                roundPanel.SetActive(false);
                waitingPanel.SetActive(false);
                infoText.text = StringDecryptor.DecryptString49("");
            }

            // These content checks run after the branches above, and the final else also runs
            // after a successful load. contagemTempo then restarts its timer, but CheckRoundStatus
            // returns early because replayActive is set.
            if (response.Contains(StringDecryptor.DecryptString49("")))
            {
                roundPanel.SetActive(false);
                alertDialog.ShowMessage(StringDecryptor.DecryptString49(""));
                replayActive = false;
                contagemTempo();
            }
            else if (response.Contains(StringDecryptor.DecryptString49("")))
            {
                alertDialog.ShowMessage(StringDecryptor.DecryptString49(""));
                infoText.text = StringDecryptor.DecryptString49("");
                roundPanel.SetActive(false);
                waitingPanel.SetActive(false);
                replayActive = false;
                Debug.Log(StringDecryptor.DecryptString49("DG9yZXA="));
                contagemTempo();
            }
            else
            {
                roundPanel.SetActive(false);
                contagemTempo();
            }
        }
    }

    /// <summary>
    /// Time.timeScale 0 freezes Invoke and WaitForSeconds, so pending draw ticks and delays wait
    /// while the application is paused.
    /// </summary>
    private void OnApplicationPause(bool paused)
    {
        Debug.Log(StringDecryptor.DecryptString71("tmF1c291IA=="));
        if (paused)
        {
            Time.timeScale = 0f;
        }
        else
        {
            Time.timeScale = 1f;
        }
    }

    /// <summary>
    /// Turns one history row into a RoundData. It needs at least 7 values: 0 is the label, 1, 2, 3
    /// and 5 are amounts, and 4 is the round id. Value 7, when present, replaces the accumulated
    /// amount, which otherwise equals value 1. Values 8 and 9 fill a placeholder text when value 8
    /// is positive.
    /// </summary>
    private void AddPrizeEntry(string[] values)
    {
        if (values.Length >= 7)
        {
            string roundId;
            string label = values[0];
            float firstValue = float.Parse(values[1]);
            float fifthValue;
            float secondValue = float.Parse(values[2]);
            float thirdValue = float.Parse(values[3]);
            roundId = values[4];
            fifthValue = float.Parse(values[5]);
            float accumulated = firstValue;
            if (values.Length >= 8)
            {
                accumulated = float.Parse(values[7]);
            }
            RoundData entry = new RoundData();
            entry.rodada = roundId;
            entry.SetLabel2(FormatMoney(firstValue));
            entry.SetLabel3(FormatMoney(fifthValue));
            entry.SetLabel4(FormatMoney(secondValue));
            entry.SetLabel5(FormatMoney(thirdValue));
            entry.SetLabel6(label);
            entry.SetLabel1(FormatMoney(accumulated));
            entry.SetLabel7(string.Empty);
            if (values.Length >= 9 && int.Parse(values[8]) > 0)
            {
                entry.SetLabel7(LanguageStrings.FillPlaceholders(values[8], values[9]));
            }

            prizeEntries.Add(entry);
            // A row whose accumulated amount differs from its first value, for example 15 against
            // 10, also goes into bonusEntries.
            if (accumulated != firstValue)
            {
                bonusEntries.Add(entry);
            }
        }
    }

    /// <summary>
    /// Builds playerCards from field 10 of roundData. Each card's fields 0 to 14 are its numbers,
    /// 15 the card id, 17 the owner name and 18 a flag that sets Stage to 0, and cards are numbered
    /// from 1 in order. With fewer cards than minPlayers, hasCards is cleared and polling restarts,
    /// though the parsed cards stay in the list.
    /// </summary>
    void LoadPlayerCards()
    {
        if (preparingCards) { return; }
        preparingCards = true;
        string[] cardEntries = roundData[10].Split(StringDecryptor.DecryptString72("FA==")[0]);
        playerCards.Clear();
        for (int j = 0; j < cardEntries.Length; j++)
        {
            string[] fields = cardEntries[j].Split(StringDecryptor.DecryptString72("Ew==")[0]);
            int cardId = int.Parse(fields[15]);
            string name = fields[17];
            BingoCard card = new BingoCard();
            card.CellNumbers = new int[15];
            int stage = 1;
            if (fields[18] == StringDecryptor.DecryptString72("AQ=="))
            {
                stage = 0;
            }
            card.Number = j + 1;
            for (int k = 0; k < 15; k++)
            {
                card.CellNumbers[k] = int.Parse(fields[k]);
            }
            card.Stage = stage;
            card.CardId = cardId;
            card.PlayerName = name;
            playerCards.Add(card);
        }
        if (playerCards.Count < minPlayers)
        {
            Debug.Log(StringDecryptor.DecryptString72(""));
            hasCards = false;
            contagemTempo();
        }

        preparingCards = false;
        cardsReady = true;
        Debug.Log(StringDecryptor.DecryptString72(""));
    }

    /// <summary>
    /// Sets the URL and round id that LoadCards uses, then starts it. LoadCards reads cardsUrl
    /// before its first yield but compares against cardsRoundId after the response arrives, so the
    /// latest call decides the round filter.
    /// </summary>
    void RequestCards(string roundId)
    {
        cardsUrl = GlobalState.ServerUrl + StringDecryptor.DecryptString73("") + GlobalState.SessionKey + StringDecryptor.DecryptString73("") + roundId + StringDecryptor.DecryptString73("Gg==") + BuildAuthQuery();
        cardsRoundId = roundId;
        StartCoroutine(LoadCards());
    }

    /// <summary>
    /// Handles a scanned code of at least 8 '|'-separated parts: 0 is the host, 4 a target URL, 6
    /// the round code, 7 a date and time as day-month-year and hours:minutes with optional seconds.
    /// Codes for another server are ignored. Otherwise the user is logged off and ScheduleLogin
    /// runs with the parsed time, where missing seconds count as 0.
    /// </summary>
    public void ProcessScannedCode(string code)
    {
        string[] parts = code.Split('|');
        string host = string.Empty;
        string targetUrl = string.Empty;
        string roundCode = string.Empty;
        if (parts.Length >= 8)
        {
            roundCode = parts[6];
            targetUrl = parts[4];
            host = parts[0];
        }
        else
        {
            return;
        }
        // A host without a fixed prefix gets the prefix added before it is compared with the
        // current server URL.
        if (!host.Contains(StringDecryptor.DecryptString74("")))
        {
            host = StringDecryptor.DecryptString74("") + host;
        }
        if (host != GlobalState.ServerUrl)
        {
            return;
        }
        string[] dateParts = parts[7].Replace(StringDecryptor.DecryptString74("yQ=="), StringDecryptor.DecryptString74("yw==")).Split(' ')[0].Split('-');
        string[] timeParts = parts[7].Split(' ')[1].Split(':');
        int second = 0;
        int day = 0;
        int month = 0;
        int year = 0;
        int hour = 0;
        int minute = 0;
        if (timeParts.Length > 2)
        {
            second = int.Parse(timeParts[2]);
        }
        day = int.Parse(dateParts[0]);
        month = int.Parse(dateParts[1]);
        year = int.Parse(dateParts[2]);
        hour = int.Parse(timeParts[0]);
        minute = int.Parse(timeParts[1]);
        logOff();
        StartCoroutine(ScheduleLogin(host, roundCode, targetUrl, new DateTime(year, month, day, hour, minute, second)));
    }

    /// <summary>
    /// Logs in with the credentials saved in PlayerPrefs, then asks the host for its current round
    /// and server clock. If the live round matches the scanned code, it enters that round. If the
    /// scheduled time has already passed, it asks connectionManager for confirmation; otherwise it
    /// shows a message and resumes normal polling. The status request runs whether or not the login
    /// status matched.
    /// </summary>
    IEnumerator ScheduleLogin(string host, string roundCode, string targetUrl, DateTime scheduledTime)
    {
        string reseller = PlayerPrefs.GetString(StringDecryptor.DecryptString50(""), string.Empty);
        if (reseller.Length > 0)
        {
            reseller = StringDecryptor.DecryptString50("43J2PQ==") + reseller;
        }
        GlobalState.Password = PlayerPrefs.GetString(StringDecryptor.DecryptString50("tmVuaGE="), StringDecryptor.DecryptString50("q29wYXNzeHg="));
        GlobalState.PasswordHash = GlobalState.HashPlain(GlobalState.Password + GlobalState.Salt);
        string loginRequestUrl = string.Concat(new string[] { host, StringDecryptor.DecryptString50(""), PlayerPrefs.GetString(StringDecryptor.DecryptString50("qW9naW4="), StringDecryptor.DecryptString50("")), StringDecryptor.DecryptString50("43NpPQ=="), GlobalState.PasswordHash, StringDecryptor.DecryptString50("43Y9"), GlobalState.ClientVersion, StringDecryptor.DecryptString50("42RpZD0="), GlobalState.DeviceId, reseller });
        WWW loginRequest = new WWW(loginRequestUrl);
        yield return loginRequest;

        if (loginRequest.error != null)
        {
            print(StringDecryptor.DecryptString50(""));
            print(StringDecryptor.DecryptString50("gHJybzo=") + loginRequest.error);
            yield break;
        }

        string[] loginParts = loginRequest.text.Split(StringDecryptor.DecryptString50("uQ==")[0]);
        string status = loginParts[0].Trim();
        print(StringDecryptor.DecryptString50("") + StringDecryptor.DecryptString50("5Q==") + loginRequest.text);
        if (status == StringDecryptor.DecryptString50("iktTSQ=="))
        {
            // A version mismatch only updates the screen tag and texts, and the user stays logged
            // out.
            if (loginParts[4] != GlobalState.ClientVersion)
            {
                currentScreen = StringDecryptor.DecryptString50("s2Vyc2Fv");
                loginStatusText.text = StringDecryptor.DecryptString50("");
                infoText.text = StringDecryptor.DecryptString50("");
                Debug.Log(StringDecryptor.DecryptString50("") + loginParts[4]);
            }
            else
            {
                SetMenuButtonsInteractable(true);
                if (loginParts.Length >= 13)
                {
                    GlobalState.ShowLoadingScreen = loginParts[12] == StringDecryptor.DecryptString50("9A==");
                }
                loadingScreen.SetActive(GlobalState.ShowLoadingScreen);
                GlobalState.SessionKey = loginParts[1];
                loginPanel.SetActive(false);
                loginStatusText.text = string.Empty;
                gamePanel.SetActive(true);
                currentScreen = StringDecryptor.DecryptString50("");
                serverTime = loginParts[5];
                numberPool = loginParts[6].Split(StringDecryptor.DecryptString50("mg==")[0]);
                GlobalState.RetryCount = int.Parse(loginParts[7]);
                GlobalState.Region = loginParts[8];
                GlobalState.Level = int.Parse(loginParts[9]);
                GlobalState.Balance = float.Parse(loginParts[3]);
                balance = GlobalState.Balance;
                jackpotText.text = FormatMoney(balance);
                GlobalState.IsLoggedIn = true;
                GlobalState.User = PlayerPrefs.GetString(StringDecryptor.DecryptString50("qW9naW4="), string.Empty);
                StartCoroutine(getUserInfo());
                infoText.text = LanguageStrings.GetPhrase114() + GlobalState.User;
            }
        }

        string statusUrl = host + StringDecryptor.DecryptString50("") + BuildAuthQuery();
        WWW statusRequest = new WWW(statusUrl);
        yield return statusRequest;

        Debug.Log(StringDecryptor.DecryptString50("s2Vpbzog") + statusRequest.text);
        if (statusRequest.error != null)
        {
            print(StringDecryptor.DecryptString50(""));
            print(StringDecryptor.DecryptString50("gHJybzo=") + statusRequest.error);
            errorPanel.SetActive(true);
        }
        else
        {
            GlobalState.ServerUrl = host;
            string drawnCode = string.Empty;
            string response = statusRequest.text.Trim();
            string[] pieces = response.Split(StringDecryptor.DecryptString50("uQ==")[0]);
            // The open branch reads the round code from field 9 and the clock from field 11. The
            // drawing branch re-splits the response and reads them from fields 8 and 12. An empty
            // seconds part is replaced by a fixed string before parsing.
            if (response.Substring(0, 2) == StringDecryptor.DecryptString50("iks=") && !response.Contains(StringDecryptor.DecryptString50("")))
            {
                drawnCode = pieces[9];
                string[] dateParts = pieces[11].Split(' ')[0].Split('-');
                string[] timeParts = pieces[11].Split(' ')[1].Split(':');
                if (timeParts[2] == string.Empty)
                {
                    timeParts[2] = StringDecryptor.DecryptString50("9Q==");
                }
                clockTime = new DateTime(int.Parse(dateParts[0]), int.Parse(dateParts[1]), int.Parse(dateParts[2]), int.Parse(timeParts[0]), int.Parse(timeParts[1]), int.Parse(timeParts[2]));
            }
            else if (response.Substring(0, 2) == StringDecryptor.DecryptString50("l0Q="))
            {
                pieces = response.Split(StringDecryptor.DecryptString50("hQ==")[0]);
                drawnCode = pieces[8].Replace(StringDecryptor.DecryptString50(""), string.Empty);
                string[] dateParts = pieces[12].Split(' ')[0].Split('-');
                string[] timeParts = pieces[12].Split(' ')[1].Split(':');
                if (timeParts[2] == string.Empty)
                {
                    timeParts[2] = StringDecryptor.DecryptString50("9Q==");
                }
                clockTime = new DateTime(int.Parse(dateParts[0]), int.Parse(dateParts[1]), int.Parse(dateParts[2]), int.Parse(timeParts[0]), int.Parse(timeParts[1]), int.Parse(timeParts[2]));
            }

            if (drawnCode == roundCode)
            {
                StartCoroutine(EnterRound(roundCode));
                messageDialog.bs = 5;
                messageDialog.ShowMessage(LanguageStrings.GetPhrase005());
            }
            else
            {
                // A negative remaining time means the scanned round's scheduled time is earlier
                // than the server clock.
                TimeSpan remaining = scheduledTime - clockTime;
                if (remaining.TotalSeconds < 0d)
                {
                    // Removing the handler before adding it keeps a single subscription when
                    // several codes are scanned.
                    connectionManager.RemoveHandler(OnConnectionResult);
                    connectionManager.AddHandler(OnConnectionResult);
                    connectionManager.Show(LanguageStrings.GetPhrase056().Replace(StringDecryptor.DecryptString50("4HI="), roundCode), roundCode, targetUrl);
                }
                else
                {
                    Debug.LogError(string.Concat(new object[] { clockTime, StringDecryptor.DecryptString50("5Q=="), scheduledTime, StringDecryptor.DecryptString50("5Q=="), remaining.TotalSeconds }));
                    messageDialog.bs = 5;
                    messageDialog.ShowMessage(LanguageStrings.GetPhrase006());
                    contagemTempo();
                    StartCoroutine(FetchRound());
                }
            }
        }
    }

    /// <summary>
    /// Callback from connectionManager. Declining resumes polling and fetches the round, and
    /// accepting enters the scanned round.
    /// </summary>
    private void OnConnectionResult(bool success, string roundCode, string url)
    {
        if (!success)
        {
            contagemTempo();
            StartCoroutine(FetchRound());
        }
        else
        {
            StartCoroutine(EnterRound(roundCode));
        }
    }

    /// <summary>
    /// Loads a round by its code and plays it back, with the same parsing and validity checks as
    /// replay. When logged in, cards come through StartRoomRefresh. Otherwise only pendingCards are
    /// added, numbered after any existing cards (with 3 existing, the pending ones become 4, 5 and
    /// so on), and the draw starts one second later.
    /// </summary>
    IEnumerator EnterRound(string roundCode)
    {
        string url = GlobalState.ServerUrl + StringDecryptor.DecryptString51("") + roundCode;
        bool valid = true;
        WWW request = new WWW(url);
        yield return request;

        if (request.error != null)
        {
            print(StringDecryptor.DecryptString51("") + url);
            print(StringDecryptor.DecryptString51("0nJybzo=") + request.error);
            errorPanel.SetActive(true);
            yield break;
        }

        errorPanel.SetActive(false);
        string response = request.text.Trim();
        roundIdValue = string.Empty;
        progressBar.setValue(0f, string.Empty);

        if (response.Substring(0, 2) == StringDecryptor.DecryptString51("xUQ="))
        {
            ClearRound();
            roundPanel.SetActive(true);
            waitingPanel.SetActive(false);
            string[] pieces = response.Split(StringDecryptor.DecryptString51("1w==")[0]);
            roundData = pieces;
            gameType = int.Parse(pieces[15]);
            stakeValue = pieces[2];
            string[] values = pieces[3].Split(StringDecryptor.DecryptString51("Vag=")[0]);
            roundNumberText = pieces[6];
            totalDrawNumbers = int.Parse(roundNumberText);
            if (float.Parse(values[0]) > 0f)
            {
                prize2Amount = float.Parse(values[0]);
            }
            try
            {
                if (float.Parse(pieces[14]) > 0f)
                {
                    prize1Amount = float.Parse(pieces[14]);
                }
            }
            catch
            {
                prize1Amount = 0f;
                valid = false;
            }
            if (float.Parse(pieces[4]) > 0f)
            {
                prize3Amount = float.Parse(pieces[4]);
            }
            if (float.TryParse(pieces[5].Trim(), out totalPrizeAmount))
            {
                totalPrizeAmount = float.Parse(pieces[5].Trim());
            }
            else
            {
                Debug.Log(StringDecryptor.DecryptString51("+WFvICA=") + pieces[5]);
                valid = false;
            }
            string[] cardInfo = roundData[10].Split(StringDecryptor.DecryptString51("sw==")[0]);
            if (cardInfo.Length < 2 && cardInfo[0] == string.Empty)
            {
                valid = false;
            }

            if (valid)
            {
                roundIdValue = roundCode;
                totalPrizeValue = FormatMoney(totalPrizeAmount);
                prize2Text = FormatMoney(prize2Amount);
                prize1Text = FormatMoney(prize1Amount);
                prize3Text = FormatMoney(prize3Amount);
                if (pieces.Length >= 17)
                {
                    string[] fantasyValues = pieces[16].Split('%');
                    fantasia.isOn = fantasyValues[3] == StringDecryptor.DecryptString51("pg==");
                    fantasia.SetText1(fantasyValues[0]);
                    fantasia.SetText2(fantasyValues[1]);
                    fantasia.SetText3(fantasyValues[2]);
                }
                if (fantasia.GetIsOn())
                {
                    prizeLabels[0].text = fantasia.GetText1();
                    prizeLabels[1].text = fantasia.GetText2();
                    prizeLabels[2].text = fantasia.GetText3();
                }
                else
                {
                    prizeLabels[0].text = prize1Text;
                    prizeLabels[1].text = prize2Text;
                    prizeLabels[2].text = prize3Text;
                }
                roundIdText.text = roundIdValue;
                extraPrizeText.text = roundNumberText;
                replayActive = true;
                LoadPlayerCards();
                drawSequence = pieces[9].Split(StringDecryptor.DecryptString51("uw==")[0]);
                historyPanel.GetComponent<IdleBase>().SetVisible(false);
                if (timerView)
                    timerView.deInit();
                timerOverlay.gameObject.SetActive(false);
                if (GlobalState.IsLoggedIn)
                {
                    StartRoomRefresh(roundCode);
                }
                else
                {
                    int index = roundCards.Count + 1;
                    foreach (BingoCard card in pendingCards)
                    {
                        card.Number = index;
                        roundCards.Add(card);
                        cardIds.Add(card.CardId);
                        index++;
                    }
                    ClearCardObjects();
                    PopulateCardObjects();
                    yield return new WaitForSeconds(1f);
                    StartDraw();
                }
                loginPanel.SetActive(false);
                loginStatusText.text = string.Empty;
                gamePanel.SetActive(true);
            }
            else
            {
                response = StringDecryptor.DecryptString51("");
                alertDialog.ShowMessage(StringDecryptor.DecryptString51(""));
                infoText.text = StringDecryptor.DecryptString51("");
                roundPanel.SetActive(false);
                waitingPanel.SetActive(false);
                replayActive = false;
                Debug.Log(StringDecryptor.DecryptString51("+W9yZXA="));
                contagemTempo();
            }
        }
        else if (response.Contains(StringDecryptor.DecryptString51("xEVNIFJFR0lTVFJPUw==")))
        {
            Debug.Log(StringDecryptor.DecryptString51(""));
            replayActive = false;
            Debug.Log(StringDecryptor.DecryptString51("+W9yZXA="));
            roundPanel.SetActive(false);
            waitingPanel.SetActive(false);
            infoText.text = StringDecryptor.DecryptString51("");
        }

        if (response.Contains(StringDecryptor.DecryptString51("")))
        {
            roundPanel.SetActive(false);
            alertDialog.ShowMessage(StringDecryptor.DecryptString51(""));
            replayActive = false;
            contagemTempo();
        }
        else if (response.Contains(StringDecryptor.DecryptString51("")))
        {
            alertDialog.ShowMessage(StringDecryptor.DecryptString51(""));
            infoText.text = StringDecryptor.DecryptString51("");
            roundPanel.SetActive(false);
            waitingPanel.SetActive(false);
            replayActive = false;
            Debug.Log(StringDecryptor.DecryptString51("+W9yZXA="));
            contagemTempo();
        }
        else
        {
            roundPanel.SetActive(false);
            contagemTempo();
        }
    }

    /// <summary>
    /// Empties the card lists, then, when logged in, fetches the cards. On an OK response each
    /// card's field 0 is its id, fields 1 to 15 its numbers and the optional field 16 its round. A
    /// card from another round is logged and dropped, and a card with no round is kept.
    /// pendingCards are then appended and the boards rebuilt. When logged out, only pendingCards
    /// are used.
    /// </summary>
    IEnumerator LoadCards()
    {
        ClearCardObjects();
        cardObjects.Clear();
        roundCards.Clear();
        cardIds.Clear();
        if (GlobalState.IsLoggedIn)
        {
            WWW request = new WWW(cardsUrl);
            Debug.Log(StringDecryptor.DecryptString54(""));
            yield return request;

            Debug.Log(StringDecryptor.DecryptString54("") + request.text);
            if (request.error != null)
            {
                print(StringDecryptor.DecryptString54(""));
                print(StringDecryptor.DecryptString54("nHJybzo=") + request.error);
            }
            else
            {
                ClearCardObjects();
                cardObjects.Clear();
                roundCards.Clear();
                cardIds.Clear();
                string response = request.text.Trim();
                string[] pieces = response.Split(StringDecryptor.DecryptString54("pQ==")[0]);
                if (response.Substring(0, 2) == StringDecryptor.DecryptString54("lks="))
                {
                    needsCardRefresh = false;
                    foreach (GameObject g in cardObjects)
                    {
                        Destroy(g);
                    }
                    string[] cardList = pieces[1].Split(StringDecryptor.DecryptString54("+A==")[0]);
                    for (int i = 0; i < cardList.Length; i++)
                    {
                        string[] fields = cardList[i].Split(StringDecryptor.DecryptString54("+g==")[0]);
                        int cardId = int.Parse(fields[0]);
                        BingoCard card = new BingoCard();
                        card.CellNumbers = new int[15];
                        card.Number = i + 1;
                        bool hasRound = false;

                        if (fields.Length >= 17)
                        {
                            card.rodada = fields[16];
                            hasRound = true;
                        }
                        for (int g = 0; g < 15; g++)
                        {
                            card.CellNumbers[g] = int.Parse(fields[g + 1]);
                        }
                        card.CardId = cardId;
                        card.PlayerName = StringDecryptor.DecryptString54("mmFydGVsYQ==");
                        if (hasRound && card.rodada == cardsRoundId)
                        {
                            roundCards.Add(card);
                            cardIds.Add(cardId);
                        }
                        else if (hasRound && card.rodada != cardsRoundId)
                        {
                            Debug.LogError(string.Concat(new object[] { StringDecryptor.DecryptString54("mmFydGVsYTog"), card.CardId, StringDecryptor.DecryptString54(""), card.rodada, StringDecryptor.DecryptString54("+WUgbmFvIGE6IA=="), cardsRoundId }));
                        }
                        else if (!hasRound)
                        {
                            roundCards.Add(card);
                            cardIds.Add(cardId);
                        }
                        Debug.Log(StringDecryptor.DecryptString54("") + cardId);
                    }
                }
                else if (roundCards.Count == 0)
                {
                    totalPrizeText.text = StringDecryptor.DecryptString54("6Q==");
                    roundLabel.text = StringDecryptor.DecryptString54("6Q==");
                    roundLabel.color = Color.black;
                    totalPrizeText.color = Color.black;
                    pageOutline.enabled = false;
                    winnerOutline.enabled = false;
                    Debug.Log(StringDecryptor.DecryptString54(""));
                }
                int index = roundCards.Count + 1;
                foreach (BingoCard card in pendingCards)
                {
                    card.Number = index;
                    roundCards.Add(card);
                    cardIds.Add(card.CardId);
                    index++;
                }
                ClearCardObjects();
                PopulateCardObjects();
            }
        }
        if (!GlobalState.IsLoggedIn)
        {
            Debug.LogError(StringDecryptor.DecryptString54("t2w="));
            int index = roundCards.Count + 1;
            foreach (BingoCard card in pendingCards)
            {
                card.Number = index;
                roundCards.Add(card);
                cardIds.Add(card.CardId);
                index++;
            }
            ClearCardObjects();
            PopulateCardObjects();
        }
    }

    /// <summary>
    /// Truncates toward zero and is negative when first is earlier, so a 90.9 second gap gives 90.
    /// </summary>
    private int SecondsBetween(DateTime first, DateTime second)
    {
        return (int)(first - second).TotalSeconds;
    }

    /// <summary>
    /// Starts a draw, or resets the round when called while one is already running. If isReplay is
    /// already set, it only arranges the panels and returns. Otherwise it prepares the winner
    /// entry, the prize stage and the card boards, and schedules the first draw step by name ten
    /// seconds later.
    /// </summary>
    void StartDraw()
    {
        if (drawStarted)
        {
            reset();
            return;
        }
        historyPanel.GetComponent<IdleBase>().SetVisible(false);
        if (timerView)
            timerView.deInit();
        drawStarted = true;
        ShowPurchaseButtons(false);
        queryPanel.SetActive(false);
        replayPanel.SetActive(false);
        timerOverlay.gameObject.SetActive(false);
        roundPanel.SetActive(false);
        waitingPanel.SetActive(replayActive);
        ShowPurchaseButtons(false);
        if (isReplay)
        {
            return;
        }
        prizeFlasher.piscaPremio(0);
        ballIndicator.SetLevelSprite(1);
        progressIndicator.ApplyStyle(1);
        infoText.text = StringDecryptor.DecryptString75("");
        currentWinnerEntry = new WinnerEntry();
        if (replayActive)
        {
            // During a replay a fixed text from StringDecryptor replaces roundDateText, so the
            // split below always has a date and a time part.
            roundDateText = StringDecryptor.DecryptString75("BjEvMTEvMjAyMiAxMToxMQ==");
        }
        string[] dateParts = roundDateText.Split(' ');
        string date = dateParts[0];
        string[] timeParts = dateParts[1].Split(':');
        // A one-character minute gets a fixed prefix so it lines up with two-character minutes.
        if (timeParts[1].Length == 1)
        {
            timeParts[1] = StringDecryptor.DecryptString75("Bw==") + timeParts[1];
        }
        currentWinnerEntry.data = date;
        currentWinnerEntry.SetDescription(timeParts[0] + StringDecryptor.DecryptString75("DQ==") + timeParts[1]);
        currentWinnerEntry.SetName(roundIdText.text);
        finishedPanel.SetActive(false);
        currentScreen = StringDecryptor.DecryptString75("RG9ydGVpbw==");
        drawPosition = 0;
        lastDrawn = -1;
        roundStage = 0;
        // gameType 1 plays all three prizes from stage 0. Other types start at stage 1 with the
        // first prize already treated as awarded.
        if (gameType == 1)
        {
            gameStage = 0;
        }
        else
        {
            gameStage = 1;
            prize1Awarded = true;
            currentPrize = 0;
        }
        drawnHistory.Clear();
        if (roundCards.Count == 0)
        {
            RequestCards(roundIdText.text);
        }
        isReplay = true;
        updateWinnerList();
        RemoveStaleCards();
        drawCounter.ClearMarks();
        Invoke(StringDecryptor.DecryptString75("RG9ydFRpbWVy"), 10f);
    }

    /// <summary>
    /// Resets each board and destroys those from another round, comparing against cardsRoundId
    /// normally and against roundIdText during a replay. The i-- after RemoveAt keeps the loop from
    /// skipping the board that moves into the freed index.
    /// </summary>
    void RemoveStaleCards()
    {
        for (int i = 0; i < cardObjects.Count; i++)
        {
            cardObjects[i].GetComponent<BingoBoard>().Reset();
            if (cardObjects[i].GetComponent<BingoBoard>().rodada != cardsRoundId && !replayActive)
            {
                Destroy(cardObjects[i]);
                Debug.LogError(StringDecryptor.DecryptString76(""));
                cardObjects.RemoveAt(i);
                i--;
            }
            else if (cardObjects[i].GetComponent<BingoBoard>().rodada != roundIdText.text && replayActive)
            {
                Debug.LogError(cardObjects[i].GetComponent<BingoBoard>().rodada + StringDecryptor.DecryptString76("uA==") + roundIdText.text);
                Destroy(cardObjects[i]);
                Debug.LogError(StringDecryptor.DecryptString76(""));
                cardObjects.RemoveAt(i);
                i--;
            }
        }
    }

    /// <summary>
    /// Starts a named coroutine to refresh the winner list, but only when logged in and not
    /// replaying.
    /// </summary>
    void updateWinnerList()
    {
        if (!GlobalState.IsLoggedIn || replayActive)
        {
            return;
        }
        StartCoroutine(StringDecryptor.DecryptString77(""));
    }

    void StartRoomRefresh(string roundCode)
    {
        replayRoundId = roundCode;
        StartCoroutine(RefreshRoom());
    }

    /// <summary>
    /// Flips the visibility of both prize texts on each call, so repeated calls make them blink.
    /// sortTimer turns them back on after the last ball.
    /// </summary>
    void piscaAcumulado()
    {
        prizeValueText.enabled = !prizeValueText.enabled;
        extraPrizeText.enabled = !extraPrizeText.enabled;
    }

    #endregion

    #region PRIZE CONTROL

    /// <summary>
    /// Schedules the next step, then shifts the level by 2 and caps it at 3: level 0 becomes 2, and
    /// levels 1 and 5 both become 3.
    /// </summary>
    public void SetPrizeLevel(int level)
    {
        ScheduleNextStep();
        Debug.Log(string.Concat(StringDecryptor.DecryptString78(""), level));
        level += 2;
        if (level > 3)
        {
            level = 3;
        }
        ballIndicator.SetLevelSprite(level);
        progressIndicator.ApplyStyle(level);
    }

    /// <summary>
    /// Before the full-card prize the next step runs one second later; after it, a different named
    /// method runs 30 seconds later.
    /// </summary>
    public void ScheduleNextStep()
    {
        if (currentPrize < 2)
        {
            Invoke(StringDecryptor.DecryptString79("5m9ydFRpbWVy"), 1f);
        }
        else
        {
            Invoke(StringDecryptor.DecryptString79("52VzZXQ="), 30f);
        }
    }

    #endregion

    #region GAME CONTROL

    /// <summary>
    /// One draw tick. It takes the number before the first separator of the current step, records
    /// and spawns the ball, plays its sound, and schedules the next tick after drawInterval. It
    /// then advances gameStage when CheckWinners found a winner for the current stage. At stage 3
    /// it finishes instead of drawing.
    /// </summary>
    void sortTimer()
    {
        if (gameStage == 3)
        {
            FinishDraw();
            return;
        }
        string[] step = drawSequence[drawPosition].Split(StringDecryptor.DecryptString80("wA==")[0]);
        string[] details = step[1].Split(StringDecryptor.DecryptString80("hw==")[0]);
        string[] extra = details[0].Split(StringDecryptor.DecryptString80("2g==")[0]);
        currentNumber = int.Parse(step[0]);
        drawnHistory.Add(currentNumber);
        SpawnBall(currentNumber);
        soundPlayer.PlayNumberClip(currentNumber - 1);
        // The position shown is one-based, so the first ball shows 1 in a fixed format.
        drawNumberText.text = (drawPosition + 1).ToString(StringDecryptor.DecryptString80("yzA="));
        Invoke(StringDecryptor.DecryptString80(""), drawInterval);
        // On the last planned ball the finished panel appears, a named repeating call is cancelled
        // and both prize texts are made visible.
        if (drawPosition + 1 == totalDrawNumbers)
        {
            finishedPanel.SetActive(true);
            CancelInvoke(StringDecryptor.DecryptString80(""));
            extraPrizeText.enabled = true;
            prizeValueText.enabled = true;
        }
        drawPosition++;
        lastDrawn = currentNumber;

        // Each stage change stores winnerPrizeType for delayWinner, which passes it to
        // AnnounceWinners, and cancels a named pending call.
        if (gameStage == 0)
        {
            if (hasWinner)
            {
                winnerPrizeType = 0;
                StartCoroutine(StringDecryptor.DecryptString80(""));
                gameStage = 1;
                CancelInvoke(StringDecryptor.DecryptString80(""));
                gameStage = 1;
                prize1Awarded = true;
                currentPrize = 0;
                Debug.Log(StringDecryptor.DecryptString80("inVhZHJh"));
                prizeLabels[0].color = Color.red;
                prizeFlasher.SelectPrize(0);
                prizeFlasher.piscaPremio(1);
            }
        }
        else if (gameStage == 1)
        {
            if (hasWinner)
            {
                winnerPrizeType = 1;
                StartCoroutine(StringDecryptor.DecryptString80(""));
                gameStage = 1;
                CancelInvoke(StringDecryptor.DecryptString80(""));
                gameStage = 2;
                prizeLabels[1].color = Color.red;
                prizeFlasher.SelectPrize(1);
                prizeFlasher.piscaPremio(2);
                prize2Awarded = true;
                currentPrize = 1;
                Debug.Log(StringDecryptor.DecryptString80("l2luaGE="));
                // Blinking starts once, after the second prize, and only while balls remain.
                if (drawPosition < totalDrawNumbers && !extraBlinking)
                {
                    extraBlinking = true;
                    InvokeRepeating(StringDecryptor.DecryptString80(""), 0.3f, 0.3f);
                }
            }
        }
        else if (gameStage == 2 && hasWinner)
        {
            gameStage = 1;
            CancelInvoke(StringDecryptor.DecryptString80(""));
            gameStage = 3;
            // drawPosition was incremented above, so a full card on the 40th of 40 balls still
            // gives type 3 with the total prize. Type 2 applies only when the draw has gone past
            // totalDrawNumbers.
            if (drawPosition <= totalDrawNumbers)
            {
                winnerPrizeType = 3;
                StartCoroutine(StringDecryptor.DecryptString80(""));
            }
            else
            {
                winnerPrizeType = 2;
                StartCoroutine(StringDecryptor.DecryptString80(""));
            }
            prizeLabels[2].color = Color.red;
            prizeFlasher.SelectPrize(2);
            prize3Awarded = true;
            currentPrize = 2;
            Debug.Log(StringDecryptor.DecryptString80("mWluZ28="));
            infoText.text = string.Empty;
        }
    }

    /// <summary>
    /// Refreshes the balance when logged in, waits three seconds, then announces the winners of the
    /// stored prize type.
    /// </summary>
    IEnumerator delayWinner()
    {
        if (GlobalState.IsLoggedIn)
        {
            StartCoroutine(getUserInfo());
        }
        yield return new WaitForSeconds(3f);
        AnnounceWinners(winnerPrizeType);
    }

    /// <summary>
    /// The banner hides after 3 seconds. For type 3 it shows the total prize text, and scoreView
    /// lists the winning cards for the given duration.
    /// </summary>
    void ShowWinnerBanner(BingoCard[] winners, int prizeType, float duration)
    {
        winnerBanner.HideDelay = 3f;
        if (prizeType == 3)
        {
            winnerBanner.Label.text = prizeValueText.text;
        }
        winnerBanner.Show(prizeType);
        scoreView.ShowEntries(winners, prizeType, duration);
    }

    void FinishDraw()
    {
    }

    void RefreshPrizes()
    {
    }

    #endregion

    #region MENUS

    /// <summary>
    /// The menu handlers set currentScreen, which CheckRoundStatus reads to decide whether to poll,
    /// and then open their panel over the options menu.
    /// </summary>
    public void showSenha()
    {
        currentScreen = StringDecryptor.DecryptString82("4WVuaGFOb3Zh");
        passwordPanel.SetActive(true);
        optionsMenu.SetActive(false);
    }

    public void showMovimentos()
    {
        currentScreen = StringDecryptor.DecryptString83("");
        movesPanel.SetActive(true);
        optionsMenu.SetActive(false);
    }

    public void showApuracao()
    {
        currentScreen = StringDecryptor.DecryptString84("");
        scorePanel.SetActive(true);
        optionsMenu.SetActive(false);
    }

    public void showRelogio()
    {
        currentScreen = StringDecryptor.DecryptString85("");
        clockPanel.SetActive(true);
        optionsMenu.SetActive(false);
    }

    public void showConsulta()
    {
        currentScreen = StringDecryptor.DecryptString86("Dm9uc3VsdGE=");
        queryPanel.SetActive(true);
        optionsMenu.SetActive(false);
    }

    public void showOptMenu()
    {
        currentScreen = StringDecryptor.DecryptString87("");
        optionsMenu.SetActive(true);
    }

    public void onReplay()
    {
        currentScreen = StringDecryptor.DecryptString88("o2VwbGF5");
        optionsMenu.SetActive(false);
        replayPanel.SetActive(true);
    }

    public void onCloseReplay()
    {
        currentScreen = StringDecryptor.DecryptString89("");
        replayPanel.SetActive(false);
    }

    /// <summary>
    /// replayActive is set before the lookup starts, so CheckRoundStatus stops polling while the
    /// request runs.
    /// </summary>
    public void findReplay()
    {
        replayActive = true;
        roundPanel.SetActive(true);
        StartCoroutine(replay());
        onCloseReplay();
    }

    public void fechaOptMenu()
    {
        currentScreen = StringDecryptor.DecryptString90("");
        optionsMenu.SetActive(false);
    }

    #endregion

    #region UTILS

    /// <summary>
    /// Formats money with a fixed culture and format string and removes a fixed substring from the
    /// result. The culture is stored for AnnounceWinners.
    /// </summary>
    public string FormatMoney(float value)
    {
        culture = new CultureInfo(StringDecryptor.DecryptString91(""));
        return value.ToString(StringDecryptor.DecryptString91("BA=="), culture).Replace(StringDecryptor.DecryptString91("FSQ="), string.Empty);
    }

    /// <summary>
    /// Restarts a 15 second named timer and checks the round status at once.
    /// </summary>
    private void contagemTempo()
    {
        CancelInvoke(StringDecryptor.DecryptString92(""));
        Invoke(StringDecryptor.DecryptString92(""), 15f);
        CheckRoundStatus();
    }

    /// <summary>
    /// No polling happens during a draw or playback. Otherwise FetchRound starts only when
    /// pendingState is 0 and currentScreen does not hold one particular value.
    /// </summary>
    private void CheckRoundStatus()
    {
        if (isReplay || replayActive)
        {
            return;
        }
        if (pendingState == 0 && currentScreen != StringDecryptor.DecryptString93(""))
        {
            StartCoroutine(FetchRound());
        }
        else
        {
            Debug.Log(string.Concat(new object[] { StringDecryptor.DecryptString93(""), pendingState, StringDecryptor.DecryptString93("6g=="), currentScreen }));
        }
    }

    private void ResetScreen()
    {
        currentScreen = StringDecryptor.DecryptString94("");
    }

    #endregion

    #region PURCHASE FLOW

    /// <summary>
    /// Sends a purchase for purchaseCount cards at purchaseCost. On an OK response it shows the new
    /// balance from field 4, reloads the cards, keeps fields 6 to 8, rebuilds the boards, sends a
    /// second request with the cost, and shows a confirmation. Otherwise it shows field 1 in an
    /// error message.
    /// </summary>
    IEnumerator confirmaCompra()
    {
        // The round id is captured before the request, so the card reload targets the round that
        // was bought even if the screen changes while waiting.
        string roundId = roundIdText.text;
        string url = string.Concat(new string[] { GlobalState.ServerUrl, StringDecryptor.DecryptString57(""), purchaseCount.ToString(), StringDecryptor.DecryptString57(""), GlobalState.SessionKey, StringDecryptor.DecryptString57("1HJvZD0="), roundIdValue, StringDecryptor.DecryptString57(""), purchaseCost.ToString(), StringDecryptor.DecryptString57(""), purchaseParamA, StringDecryptor.DecryptString57(""), purchaseParamB, StringDecryptor.DecryptString57("1A=="), BuildAuthQuery() });
        Debug.Log(StringDecryptor.DecryptString57(""));
        WWW request = new WWW(url);
        yield return request;

        Debug.Log(StringDecryptor.DecryptString57("hGVpbzog") + request.text);
        if (request.error != null)
        {
            print(StringDecryptor.DecryptString57(""));
            print(StringDecryptor.DecryptString57("t3Jybzo=") + request.error);
            yield break;
        }

        string response = request.text.Trim();
        string[] pieces = response.Split(StringDecryptor.DecryptString57("jg==")[0]);
        if (response.Substring(0, 2) == StringDecryptor.DecryptString57("vUs="))
        {
            ResetScreen();
            jackpotText.text = FormatMoney(float.Parse(pieces[4]));
            RequestCards(roundId);
            rewardA = pieces[6];
            rewardB = pieces[7];
            rewardC = pieces[8];
            ClearCardObjects();
            PopulateCardObjects();
            WWW balanceRequest = new WWW(string.Concat(new string[] { GlobalState.ServerUrl, StringDecryptor.DecryptString57(""), GlobalState.SessionKey, StringDecryptor.DecryptString57("1HZyPQ=="), purchaseCost.ToString(), StringDecryptor.DecryptString57(""), BuildAuthQuery() }));
            yield return balanceRequest;

            if (balanceRequest.error != null)
            {
                print(StringDecryptor.DecryptString57(""));
                print(StringDecryptor.DecryptString57("t3Jybzo=") + balanceRequest.error);
            }
            messageDialog.ShowMessage(LanguageStrings.GetPhrase009().Replace(StringDecryptor.DecryptString57("13FudA=="), purchaseCount.ToString()).Replace(StringDecryptor.DecryptString57("13Jk"), roundIdValue));
        }
        else
        {
            ResetScreen();
            messageDialog.ShowMessage(LanguageStrings.GetPhrase010().Replace(StringDecryptor.DecryptString57("12NvZA=="), pieces[1]));
        }
    }

    /// <summary>
    /// Opens the purchase dialog in scheduled mode with the selected item's values, using
    /// ItemSeconds as the price, and closes the list.
    /// </summary>
    public void SelectScheduledItem(SongItem item)
    {
        float price = item.ItemSeconds;
        Debug.Log(string.Concat(new object[] { StringDecryptor.DecryptString95(""), item.NameText.text, StringDecryptor.DecryptString95(""), item.FirstValueText.text, StringDecryptor.DecryptString95(""), price }));
        cardPurchaseDialog.SetCardInfo(balance, item.ItemSeconds, item.NameText.text, item.TitleText.text, item.SecondValueText.text, item.ThirdValueText.text, item.FourthValueText.text, true);
        purchaseDialog.gameObject.SetActive(false);
    }

    /// <summary>
    /// Opens the purchase dialog for the current round with the current balance, stake and prize
    /// labels, but only when logged in.
    /// </summary>
    public void compraCartela()
    {
        if (GlobalState.IsLoggedIn)
        {
            currentScreen = StringDecryptor.DecryptString96("");
            cardPurchaseDialog.SetCardInfo(balance, float.Parse(stakeValue), roundIdValue, playerIdValue, prizeLabels[0].text, prizeLabels[1].text, prizeLabels[2].text, false);
        }
    }

    /// <summary>
    /// Stores the count and cost that confirmaCompra puts in its URL, then starts a coroutine by
    /// name.
    /// </summary>
    public void BuyCards(int count, float cost)
    {
        RefreshPrizes();
        currentScreen = StringDecryptor.DecryptString97("");
        purchaseCount = count;
        purchaseCost = cost;
        StartCoroutine(StringDecryptor.DecryptString97(""));
    }

    public void cancelaCompraCartela()
    {
        currentScreen = StringDecryptor.DecryptString98("");
        purchaseDialog.gameObject.SetActive(false);
        cardPurchaseDialog.gameObject.SetActive(false);
    }

    /// <summary>
    /// A scheduled purchase saves the round, count and cost for CompraProgramada. An immediate one
    /// goes through BuyCards. The dialog closes in both cases.
    /// </summary>
    public void ConfirmPurchase(int count, string roundId, float cost, bool scheduled)
    {
        if (scheduled)
        {
            Debug.Log(string.Concat(new object[] { StringDecryptor.DecryptString99("X29tcHJhciA="), count, StringDecryptor.DecryptString99(""), cost, StringDecryptor.DecryptString99("PHBhcmEgYSByb2RhZGEg"), roundId, StringDecryptor.DecryptString99("PHByb2dyYW1hZGE=") }));
            scheduledRound = roundId;
            scheduledCount = count;
            scheduledCost = cost;
            StartCoroutine(StringDecryptor.DecryptString99(""));
        }
        else
        {
            Debug.Log(string.Concat(new object[] { StringDecryptor.DecryptString99("X29tcHJhciA="), count, StringDecryptor.DecryptString99(""), cost, StringDecryptor.DecryptString99("PHBhcmEgYSByb2RhZGEg"), roundId, StringDecryptor.DecryptString99("") }));
            BuyCards(count, cost);
        }
        cardPurchaseDialog.gameObject.SetActive(false);
    }

    /// <summary>
    /// Sends a scheduled purchase. On an OK response it updates the balance from field 4, parses
    /// the numeric rows of field 5 (a malformed value throws and ends the coroutine, and a NaN
    /// value waits one frame), keeps fields 6 to 8, and shows a confirmation. Otherwise it shows
    /// field 1 in an error message.
    /// </summary>
    IEnumerator CompraProgramada()
    {
        string url = string.Concat(new object[] { GlobalState.ServerUrl, StringDecryptor.DecryptString58(""), scheduledCount, StringDecryptor.DecryptString58(""), GlobalState.SessionKey, StringDecryptor.DecryptString58("HXJvZD0="), scheduledRound, StringDecryptor.DecryptString58(""), scheduledCost, StringDecryptor.DecryptString58(""), BuildAuthQuery() });
        WWW request = new WWW(url);
        yield return request;

        Debug.Log(StringDecryptor.DecryptString58(""));
        Debug.Log(request.text);
        if (request.error != null)
        {
            print(StringDecryptor.DecryptString58(""));
            print(StringDecryptor.DecryptString58("fnJybzo=") + request.error);
            yield break;
        }

        string response = request.text.Trim();
        string[] pieces = response.Split(StringDecryptor.DecryptString58("Rw==")[0]);
        if (response.Substring(0, 2) == StringDecryptor.DecryptString58("dEs="))
        {
            balance = float.Parse(pieces[4]);
            jackpotText.text = FormatMoney(balance);
            GlobalState.Balance = balance;
            string[] rows = pieces[5].Split(StringDecryptor.DecryptString58("Gg==")[0]);
            for (int i = 0; i < rows.Length; i++)
            {
                string[] values = rows[i].Split(StringDecryptor.DecryptString58("GA==")[0]);
                for (int j = 0; j < values.Length; j++)
                {
                    double value = double.Parse(values[j]);
                    if (double.IsNaN(value))
                    {
                        yield return null;
                    }
                }
            }
            rewardA = pieces[6];
            rewardB = pieces[7];
            rewardC = pieces[8];
            messageDialog.ShowMessage(LanguageStrings.GetPhrase009().Replace(StringDecryptor.DecryptString58("HnFudA=="), scheduledCount.ToString()).Replace(StringDecryptor.DecryptString58("HnJk"), scheduledRound));
        }
        else
        {
            messageDialog.ShowMessage(LanguageStrings.GetPhrase010().Replace(StringDecryptor.DecryptString58(""), pieces[1]));
        }
    }

    /// <summary>
    /// Has the list dialog load the scheduled rounds from the server, but only when logged in.
    /// </summary>
    public void mostraProgramadas()
    {
        if (GlobalState.IsLoggedIn)
        {
            string url = GlobalState.ServerUrl + StringDecryptor.DecryptString100("") + GlobalState.SessionKey + StringDecryptor.DecryptString100("dw==") + BuildAuthQuery();
            purchaseDialog.LoadRounds(url);
        }
    }

    #endregion

    #region LOGIN

    /// <summary>
    /// Clears the login, balance and prize texts, disables the menus, stops the named timers, hides
    /// the timer and history panels, and then calls reset. The login flag is cleared first, so
    /// reset does not request user info.
    /// </summary>
    public void logOff()
    {
        GlobalState.IsLoggedIn = false;
        balance = 0f;
        GlobalState.Balance = 0f;
        jackpotText.text = string.Empty;
        accumulatedPrize = 0f;
        totalPrizeText.text = string.Empty;
        SetMenuButtonsInteractable(false);
        CancelInvoke(StringDecryptor.DecryptString101(""));
        countdownText.text = StringDecryptor.DecryptString101("OQ==");
        infoText.text = StringDecryptor.DecryptString101("");
        roundLabel.text = string.Empty;
        timerTicks = 0;
        timerOverlay.gameObject.SetActive(false);
        if (timerView)
            timerView.deInit();
        historyPanel.GetComponent<IdleBase>().SetVisible(false);
        CancelInvoke(StringDecryptor.DecryptString101(""));
        reset();
    }

    /// <summary>
    /// Sends the login request built by Login. An OK status with a matching version stores the
    /// session key (field 1), balance (3), server time (5), number pool (6), retry count (7),
    /// region (8), level (9) and the loading-screen flag (12). Three known failure statuses and a
    /// generic case each show their own message and set loginFailed. After any response that
    /// arrives, polling restarts and the round is fetched.
    /// </summary>
    IEnumerator doLogin()
    {
        GlobalState.ShowLoadingScreen = false;
        RequestLanguage();
        loginFailed = false;

        WWW request = new WWW(loginUrl);
        yield return request;

        Debug.Log(StringDecryptor.DecryptString59("G2Vpbzog") + request.text);

        // A network error only shows a message, with no polling restart.
        if (request.error != null)
        {
            print(StringDecryptor.DecryptString59(""));
            print(StringDecryptor.DecryptString59("KHJybzo=") + request.error);
            messageDialog.ShowMessage(string.Concat(LanguageStrings.GetPhrase007(), StringDecryptor.DecryptString59("TSg="), request.error, StringDecryptor.DecryptString59("RA==")));
        }
        else
        {
            string[] pieces = request.text.Split(StringDecryptor.DecryptString59("EQ==")[0]);
            string status = pieces[0].Trim();
            print(StringDecryptor.DecryptString59(""));
            if (status == StringDecryptor.DecryptString59("IktTSQ=="))
            {
                if (pieces[4] != GlobalState.ClientVersion)
                {
                    currentScreen = StringDecryptor.DecryptString59("G2Vyc2Fv");
                    loginStatusText.text = StringDecryptor.DecryptString59("");
                    infoText.text = StringDecryptor.DecryptString59("");
                    Debug.Log(StringDecryptor.DecryptString59("") + pieces[4]);
                }
                else
                {
                    SetMenuButtonsInteractable(true);
                    if (pieces.Length >= 13)
                    {
                        GlobalState.ShowLoadingScreen = pieces[12] == StringDecryptor.DecryptString59("XA==");
                    }
                    Debug.Log(StringDecryptor.DecryptString59("") + GlobalState.ShowLoadingScreen);
                    loadingScreen.SetActive(GlobalState.ShowLoadingScreen);
                    GlobalState.SessionKey = pieces[1];
                    loginPanel.SetActive(false);
                    loginStatusText.text = string.Empty;
                    gamePanel.SetActive(true);
                    currentScreen = StringDecryptor.DecryptString59("");
                    serverTime = pieces[5];
                    numberPool = pieces[6].Split(StringDecryptor.DecryptString59("Mg==")[0]);
                    GlobalState.RetryCount = int.Parse(pieces[7]);
                    GlobalState.Region = pieces[8];
                    Debug.Log(StringDecryptor.DecryptString59("AG9lZGE6IA==") + pieces[8]);
                    GlobalState.Level = int.Parse(pieces[9]);
                    contagemTempo();
                    GlobalState.Balance = float.Parse(pieces[3]);
                    balance = GlobalState.Balance;
                    jackpotText.text = FormatMoney(balance);
                    GlobalState.IsLoggedIn = true;
                    StartCoroutine(StringDecryptor.DecryptString59(""));
                    infoText.text = LanguageStrings.GetPhrase114() + GlobalState.User;
                }
            }
            else if (status == StringDecryptor.DecryptString59("I09TSQ=="))
            {
                messageDialog.ShowMessage(LanguageStrings.GetPhrase111());
                loginFailed = true;
                Debug.Log(StringDecryptor.DecryptString59("KHJybyBsb2dpbjogTk9TSQ=="));
            }
            else if (status == StringDecryptor.DecryptString59("I09TSA=="))
            {
                messageDialog.ShowMessage(LanguageStrings.GetPhrase112());
                loginFailed = true;
                Debug.Log(StringDecryptor.DecryptString59("KHJybyBsb2dpbjogTk9TSA=="));
            }
            else if (status == StringDecryptor.DecryptString59(""))
            {
                messageDialog.ShowMessage(LanguageStrings.GetPhrase012());
                loginFailed = true;
                Debug.Log(StringDecryptor.DecryptString59(""));
            }
            else
            {
                messageDialog.ShowMessage(LanguageStrings.GetPhrase113());
                loginFailed = true;
            }
            contagemTempo();
            StartCoroutine(FetchRound());
        }
    }

    /// <summary>
    /// Updates the balance from field 1 when the request succeeded and field 0 matches a fixed
    /// status.
    /// </summary>
    IEnumerator getUserInfo()
    {
        WWW request = new WWW(GlobalState.ServerUrl + StringDecryptor.DecryptString47("") + BuildAuthQuery());
        yield return request;

        string[] pieces = request.text.Trim().Split(StringDecryptor.DecryptString47("")[0]);
        if (request.error == null && pieces[0] == StringDecryptor.DecryptString47(""))
        {
            balance = float.Parse(pieces[1]);
            GlobalState.Balance = balance;
            jackpotText.text = FormatMoney(balance);
        }
    }

    #endregion

    #region TIMER

    private bool IsMenuOpen()
    {
        if (optionsMenu.activeSelf || passwordPanel.activeSelf || movesPanel.activeSelf || scorePanel.activeSelf || clockPanel.activeSelf || queryPanel.activeSelf || purchaseDialog.gameObject.activeSelf || cardPurchaseDialog.gameObject.activeSelf)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Once-per-second countdown. It plays the minute warnings, hides purchases and plays the intro
    /// in the last ten seconds, shows the round overlay in the final minute, and reschedules a
    /// named call while time remains. After 60 idle ticks with no menu open it shows the history
    /// panel.
    /// </summary>
    private void timerMonitor()
    {
        if (isReplay)
        {
            countdownText.text = StringDecryptor.DecryptString102("lA==");
            return;
        }
        TimeSpan ts = countdownTarget - countdownCurrent;
        int s = (int)ts.TotalSeconds;
        int h = (int)ts.TotalHours;
        int m = (int)ts.TotalMinutes;
        if (timerTicks < 5 && GlobalState.IsLoggedIn)
        {
            timerTicks++;
        }
        // Each warning also accepts the second after its mark, so a late tick still plays it once.
        // For example 299 seconds left plays the 5 minute warning if it has not played yet.
        if ((s == 300 && !warned5Min) || (s == 299 && !warned5Min))
        {
            warned5Min = true;
            soundPlayer.PlayCount(5);
        }
        if ((s == 240 && !warned4Min) || (s == 239 && !warned4Min))
        {
            warned4Min = true;
            soundPlayer.PlayCount(4);
        }
        if ((s == 180 && !warned3Min) || (s == 179 && !warned3Min))
        {
            warned3Min = true;
            soundPlayer.PlayCount(3);
        }
        if ((s == 120 && !warned2Min) || (s == 119 && !warned2Min))
        {
            warned2Min = true;
            soundPlayer.PlayCount(2);
        }
        if ((s == 60 && !warned1Min) || (s == 59 && !warned1Min))
        {
            warned1Min = true;
            soundPlayer.PlayCount(1);
        }
        if (s < 11)
        {
            ShowPurchaseButtons(false);
            if (!introPlayed)
            {
                ballIndicator.SetOverlayFrame(1);
                ballIndicator.SetLevelSprite(1);
                progressIndicator.ApplyStyle(1);
                introPlayed = true;
                soundPlayer.PlayIntro();
            }
        }
        // For positive times this holds in the final 59 seconds. The overlay is switched on once
        // per round, outside playback, and updated on each tick.
        if (s < 60 && m < 1 && h < 1)
        {
            if (!timerOverlay.gameObject.activeSelf && !replayActive && !isReplay)
            {
                lastRoundId = roundIdValue;
                timerOverlay.gameObject.SetActive(true);
                ballIndicator.SetOverlayFrame(0);
            }
            timerOverlay.UpdateCountdown(h, m, s);
            timerOverlay.SetTexts(roundIdText.text, prizeLabels[0].text, prizeLabels[1].text, prizeLabels[2].text, prizeValueText.text, extraPrizeText.text);
            if (timerView)
                timerView.deInit();
            historyPanel.GetComponent<IdleBase>().SetVisible(false);
        }
        // The countdown advances only while time remains, so it stops at zero.
        if (ts.TotalSeconds > 0d)
        {
            Invoke(StringDecryptor.DecryptString102(""), 1f);
            countdownCurrent = countdownCurrent.AddSeconds(1d);
        }
        int delayTimer = h + m + s;
        if (delayTimer > 0 && !isReplay)
        {
            countdownText.text = ts.Hours.ToString(StringDecryptor.DecryptString102("iTA=")) + StringDecryptor.DecryptString102("gw==") + ts.Minutes.ToString(StringDecryptor.DecryptString102("iTA=")) + StringDecryptor.DecryptString102("gw==") + ts.Seconds.ToString(StringDecryptor.DecryptString102("iTA="));
        }
        else
        {
            countdownText.text = StringDecryptor.DecryptString102("lA==");
        }
        if (timerView)
            timerView.SetCountdown(ts.Hours, ts.Minutes, ts.Seconds);
        if (!historyPanel.activeSelf && !isReplay && !IsMenuOpen())
        {
            idleTicks++;
            if (ts.TotalMinutes > 0d && !timerOverlay.gameObject.activeSelf && !isReplay && !replayActive && idleTicks > 59)
            {
                historyPanel.GetComponent<IdleBase>().SetVisible(true);
                if (timerView)
                    timerView.Init();
                idleTicks = 0;
            }
        }
    }

    /// <summary>
    /// Builds the time-until-start text from whole minutes between begin and current. The minutes
    /// split into hours and minutes, so 125 minutes give 2 hours and 5 minutes, with singular or
    /// plural units. Under one minute it plays the outro while more than 30 seconds remain, and
    /// under 11 seconds it hides purchases and plays the intro once. Any mode other than 0 returns
    /// an empty string with no side effects.
    /// </summary>
    private string FormatTimeRemaining(DateTime begin, DateTime end, DateTime current, int mode = 0)
    {
        TimeSpan ts = begin - current;
        // The milliseconds are cast to int before the integer division, so 150,000 ms give 2
        // minutes and any leftover seconds are dropped.
        int gap = (int)ts.TotalMilliseconds / 60000;
        if (mode == 0)
        {
            int totalHours = gap / 60;
            int totalMinutes = gap - (totalHours * 60);
            string text = StringDecryptor.DecryptString103("");
            if (totalHours > 0)
            {
                if (totalHours == 1)
                {
                    text = text + totalHours.ToString() + StringDecryptor.DecryptString103("qEhvcmE=");
                }
                else
                {
                    text = text + totalHours.ToString() + StringDecryptor.DecryptString103("qEhvcmFz");
                }
                if (totalMinutes > 0)
                {
                    text += StringDecryptor.DecryptString103("qGUg");
                    if (totalMinutes == 1)
                    {
                        text = text + totalMinutes.ToString() + StringDecryptor.DecryptString103("");
                    }
                    else
                    {
                        text = text + totalMinutes.ToString() + StringDecryptor.DecryptString103("");
                    }
                }
            }
            else if (totalMinutes > 0)
            {
                if (totalMinutes == 1)
                {
                    text = text + totalMinutes.ToString() + StringDecryptor.DecryptString103("");
                }
                else
                {
                    text = text + totalMinutes.ToString() + StringDecryptor.DecryptString103("");
                }
            }
            else
            {
                text = StringDecryptor.DecryptString103("");
                if (ts.TotalSeconds > 30d)
                {
                    soundPlayer.PlayOutro();
                }
                else if (ts.TotalSeconds < 11d)
                {
                    ShowPurchaseButtons(false);
                    if (!introPlayed)
                    {
                        soundPlayer.PlayIntro();
                        introPlayed = true;
                        ballIndicator.SetOverlayFrame(1);
                    }
                    Debug.Log(StringDecryptor.DecryptString103(""));
                    ballIndicator.SetLevelSprite(1);
                    progressIndicator.ApplyStyle(1);
                    ballIndicator.SetOverlayFrame(1);
                }
            }
            return text;
        }
        return string.Empty;
    }

    /// <summary>
    /// Format 1 gives day, month, year; 2 gives year, month, day; 3 gives hour and minute after a
    /// fixed prefix. Day and month use a fixed number format. Any other format returns an empty
    /// string.
    /// </summary>
    public string FormatDate(int format, DateTime date)
    {
        string day, month, year, hour, minute;
        string formatDate = string.Empty;
        day = date.Day.ToString(StringDecryptor.DecryptString104("nTA="));
        month = date.Month.ToString(StringDecryptor.DecryptString104("nTA="));
        year = date.Year.ToString();
        hour = date.Hour.ToString();
        minute = date.Minute.ToString();

        if (format == 1)
        {
            formatDate = day + StringDecryptor.DecryptString104("gg==") + month + StringDecryptor.DecryptString104("gg==") + year;
        }
        if (format == 2)
        {
            formatDate = year + StringDecryptor.DecryptString104("gA==") + month + StringDecryptor.DecryptString104("gA==") + day;
        }
        if (format == 3)
        {
            formatDate = StringDecryptor.DecryptString104("jQ==") + hour + StringDecryptor.DecryptString104("lw==") + minute;
        }

        return formatDate;
    }

    /// <summary>
    /// Arguments are compared in reverse, so List.Sort puts the highest score for the current prize
    /// stage first.
    /// </summary>
    private int CompareCards(BingoCard first, BingoCard second)
    {
        return second.ComputeScore(currentPrize).CompareTo(first.ComputeScore(currentPrize));
    }

    private int CardScore(BingoCard card)
    {
        return card.ComputeScore(currentPrize);
    }

    private static int CardStage(BingoCard card)
    {
        return card.Stage;
    }

    #endregion
}
