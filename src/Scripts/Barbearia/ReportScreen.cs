/*
 * Fills a large report screen with localized text in one pass. ShowAllTexts sets its own labels
 * and arrays, then asks each child panel to refresh itself, ending with the summary panel. Start
 * runs this once, and calling it again repeats the whole pass. Every referenced Text and panel
 * must be assigned, because an unassigned one throws and leaves every later label and panel
 * unfilled.
 */
using UnityEngine;
using UnityEngine.UI;

public class ReportScreen : MonoBehaviour
{
    public SummaryTextPanel SummaryView;

    public Text[] ValueTexts;
    public Text HeaderText;
    public Text SecondText;
    public Text ThirdText;
    public Text FourthText;
    public Text IdText;
    public Text NameText;
    public Text FifthText;
    public Text SixthText;
    public Text SeventhText;
    public Text EighthText;
    public Text NinthText;
    public Text TenthText;
    public Text EleventhText;
    public Text TwelfthText;
    public Text ThirteenthText;
    public Text FourteenthText;
    public Text FifteenthText;
    public Text SixteenthText;
    public Text SeventeenthText;
    public Text[] ScoreTexts;
    public Text EighteenthText;
    public Text NineteenthText;
    public Text TwentiethText;
    public Text TwentyFirstText;
    public Text TwentySecondText;
    public Text TwentyThirdText;
    public Text TwentyFourthText;

    public BriefPanel ContactBlock;
    public CharacterStatsView StatsView;
    public CompactPanel ProfileBlock;
    public StatsPanel InventoryBlock;

    public SummaryPanel consulta;

    public FullStatsPanel RankingBlock;

    public DetailedStats GoalBlock;

    public RankingPanel HistoryBlock;

    public RecordsPanel ActivityBlock;

    /// <summary>
    /// The local labels are set first, then the child panels run in a fixed sequence. Of the panels
    /// shown, CharacterStatsView.ApplyStats and SummaryTextPanel.ShowSummary only assign label
    /// texts.
    /// </summary>
    public void ShowAllTexts()
    {
        HeaderText.text = LanguageStrings.GetPhrase004();
        SecondText.text = LanguageStrings.GetPhrase020();
        ThirdText.text = LanguageStrings.GetPhrase024();
        FourthText.text = LanguageStrings.GetPhrase026();
        IdText.text = LanguageStrings.GetPhrase025();
        NameText.text = LanguageStrings.GetPhrase028();
        FifthText.text = LanguageStrings.GetPhrase027();
        SixthText.text = LanguageStrings.GetPhrase030();
        SeventhText.text = LanguageStrings.GetPhrase022();
        EighthText.text = LanguageStrings.GetPhrase023();
        NinthText.text = LanguageStrings.GetPhrase031();
        TenthText.text = LanguageStrings.GetPhrase065();
        EleventhText.text = LanguageStrings.GetPhrase066();
        TwelfthText.text = LanguageStrings.GetPhrase069();
        ThirteenthText.text = LanguageStrings.GetPhrase064();
        FourteenthText.text = LanguageStrings.GetPhrase074();
        // Seventeenth is set before Fifteenth and Sixteenth. The order has no effect because each
        // text gets exactly one value.
        SeventeenthText.text = LanguageStrings.GetPhrase077();
        FifteenthText.text = LanguageStrings.GetPhrase078();
        SixteenthText.text = LanguageStrings.GetPhrase076();
        // EighteenthText reuses phrase 074, the same one FourteenthText shows.
        EighteenthText.text = LanguageStrings.GetPhrase074();
        NineteenthText.text = LanguageStrings.GetPhrase081();
        TwentiethText.text = LanguageStrings.GetPhrase082();
        TwentyFirstText.text = LanguageStrings.GetPhrase083();
        TwentySecondText.text = LanguageStrings.GetPhrase084();
        TwentyThirdText.text = LanguageStrings.GetPhrase085();
        TwentyFourthText.text = LanguageStrings.GetPhrase080();

        // ScoreTexts needs at least three entries and ValueTexts at least two. With fewer, the
        // index throws and every child panel refresh below is skipped.
        ScoreTexts[0].text = LanguageStrings.GetOrdinalText(1);
        ScoreTexts[1].text = LanguageStrings.GetOrdinalText(2);
        ScoreTexts[2].text = LanguageStrings.GetOrdinalText(3);

        ValueTexts[0].text = LanguageStrings.GetPhrase017();
        ValueTexts[1].text = LanguageStrings.GetPhrase019();

        ContactBlock.RefreshBrief();

        StatsView.ApplyStats();

        ProfileBlock.RefreshCompact();

        InventoryBlock.RefreshStats();

        consulta.RefreshSummary();

        RankingBlock.RefreshFull();

        GoalBlock.RefreshDetails();

        HistoryBlock.RefreshRanking();

        ActivityBlock.RefreshRecords();

        // SummaryView reads prize names through its own BingoManager reference, so that reference
        // must be assigned before this runs.
        SummaryView.ShowSummary();
    }

    // Use this for initialization
    void Start()
    {
        // Runs the full fill once when the screen starts. Any later refresh, such as after a
        // language change, needs an explicit call to ShowAllTexts.
        ShowAllTexts();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
