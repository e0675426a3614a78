// The scene: the game's objects with their fields set, the frame loop, the typed lines and the printed screen.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;

/// <summary>
/// Builds the BingoManager object tree by reflection and fills its fields. It then drives frames
/// and turns typed command lines into manager calls, echoing changed Text contents to Screen.
/// </summary>
public class Scene
{
    /// <summary>
    /// Fixed frame length in seconds for simulated stepping, and the target spacing between frames
    /// in real-time mode.
    /// </summary>
    public const float FrameTime = 0.05f;

    /// <summary>
    /// The game's assembly: only its types are registered and filled, and only fields declared in
    /// it are set.
    /// </summary>
    static readonly Assembly Game = typeof(BingoManager).Assembly;

    static readonly string[] Layout = ("WinnerBoard:winnerRegistry@historyPanel IdleBase:historyPanel SummaryDisplay:timerView@historyPanel ResultsScreen@historyPanel "
        + "StartTextPanel@historyPanel RankingPanel@historyPanel FooterTextPanel@winnerRegistry ChangePasswordPanel:passwordPanel DetailedStats@passwordPanel "
        + "CharacterStatsView:movesPanel FullStatsPanel@movesPanel StatsPanel:scorePanel SummaryPanel:queryPanel CompactPanel:loginPanel SongListPanel:purchaseDialog "
        + "RecordsPanel@purchaseDialog ResultTextPanel@purchaseDialog ResultPanel:timerOverlay HeaderTextPanel@timerOverlay RawImageHolder@splashPanel NumberBall:ballTemplate "
        + "ScaleInAnimator:ballTemplate BingoBoard:rowTemplate Text:NumberTemplate@drawCounter Spinner:ballSpinner BlinkingSprite2:winnerBanner LanguageStrings:BingoManager").Split(' ');

    /// <summary>
    /// Object names that Child creates inactive, so these panels and templates stay off until the
    /// game shows them, and Scan skips their texts meanwhile.
    /// </summary>
    static readonly HashSet<string> Hidden = new HashSet<string>(("loadingScreen errorPanel splashPanel connectionManager messageDialog alertDialog roundPanel waitingPanel replayPanel "
        + "timerOverlay winnerBanner finishedPanel winnerRegistry historyPanel scoreView gamePanel optionsMenu passwordPanel movesPanel scorePanel clockPanel "
        + "queryPanel purchaseDialog cardPurchaseDialog progressBar ListRoot Container FirstEntry SecondEntry Entries Rows Lights ballTemplate rowTemplate NumberTemplate ItemTemplate").Split(' '));

    /// <summary>
    /// Array sizes for Make, looked up as Owner.field, then field, then owner type, with 3 as the
    /// default. LeaderboardView.PrizeTitles gets 4 from "PrizeTitles", while its Rows and
    /// TitleTexts fall through to "LeaderboardView" and get 15.
    /// </summary>
    static readonly Dictionary<string, int> Lengths = new Dictionary<string, int>
    {
        { "cardSlots", 1 }, { "menuButtons", 5 }, { "ButtonsToLock", 2 }, { "LevelSprites", 4 }, { "OverlayFrames", 2 }, { "Faces", 2 }, { "Entries", 2 },
        { "Badges", 4 }, { "PrizeTitles", 4 }, { "Cells", 15 }, { "LeaderboardView", 15 }, { "ReportScreen.ValueTexts", 2 }, { "StepTexts", 10 },
        { "CountClips", 5 }, { "PrizeClips", 12 }, { "NumberClips", 90 }, { "WinnerBoard", 5 },
    };

    /// <summary>
    /// Each form's first word is the command, and its word count is the minimum number of words Do
    /// accepts, so "pick K N" needs three words.
    /// </summary>
    const string Usage = "login USER PASS | buy N | scheduled | pick K N | replay ID | scan CODE | password CURRENT NEW CONFIRM | open MENU | close MENU | logoff | esc | f2 | wait SECONDS | print";

    /// <summary>
    /// Fixed values that Fill assigns by field name, only when the field's type is exactly the
    /// stored value's type (float here).
    /// </summary>
    static readonly Dictionary<string, object> Values = new Dictionary<string, object>
    {
        { "SwitchInterval", 3f }, { "RotationSpeed", 90f },
    };

    /// <summary>
    /// One registered component per type, returned by Get and reused for single fields of that
    /// type.
    /// </summary>
    readonly Dictionary<Type, Component> shared = new Dictionary<Type, Component>();
    /// <summary>
    /// Objects by name, so fields and layout entries with the same name share one GameObject.
    /// </summary>
    readonly Dictionary<string, GameObject> placed = new Dictionary<string, GameObject>();
    /// <summary>
    /// Open and close actions for each MENU word of the open and close commands, built at the end
    /// of Build.
    /// </summary>
    Dictionary<string, (Action open, Action close)> menus;
    /// <summary>
    /// Last printed text per (grandparent, parent name, text name) key; Scan compares against it so
    /// that only changes print.
    /// </summary>
    Dictionary<(Transform, string, string), string> shown = new Dictionary<(Transform, string, string), string>();
    readonly Stopwatch clock = Stopwatch.StartNew();
    /// <summary>
    /// Time of the last real-time frame, reset by Start so that setup time does not count as frame
    /// delta.
    /// </summary>
    double lastFrame;

    public Scene(TextWriter screen)
    {
        Screen = screen;
    }

    public TextWriter Screen { get; }

    public bool RealTime { get; set; }

    public GameObject Root { get; private set; }

    public BingoManager Manager { get; private set; }

    /// <summary>
    /// Must run before Start, Get or Do, which all rely on Manager, shared and menus.
    /// </summary>
    public void Build()
    {
        Engine.Reset();
        // Invariant culture keeps float.Parse here and in the game independent of the host locale,
        // so "0.5" always reads as one half.
        CultureInfo.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
        shared.Clear();
        placed.Clear();
        Root = placed["BingoManager"] = new GameObject("BingoManager");
        // Root stays inactive while components are added and filled, and is activated only once
        // every field and menu is in place.
        Root.SetActive(false);
        Manager = Root.AddComponent<BingoManager>();
        shared[typeof(BingoManager)] = Manager;
        foreach (string entry in Layout)
        {
            string[] parts = entry.Split(':', '@');
            // Game types are looked up first; any other name must be a UnityEngine.UI type, and an
            // unknown name throws.
            Type type = Game.GetType(parts[0]) ?? typeof(Text).Assembly.GetType("UnityEngine.UI." + parts[0], true);
            // The object is named by the part after ':' or else by the type name, and is placed
            // under the part after '@' or else under Root.
            GameObject target = Place(entry.Contains(':') ? parts[1] : parts[0], entry.Contains('@') ? parts[parts.Length - 1] : null);
            if (!shared.ContainsKey(type))
            {
                Add(target, type, true);
            }
        }
        // Filling the manager after the layout lets its fields pick up the objects and components
        // already placed by name and type.
        Fill(Manager);
        LeaderboardView grid = Manager.cardGrid;
        // Moves each row's title and value text under that row, so hiding a row in ShowEntries
        // also drops its texts from Scan. TitleTexts and ValueTexts must be at least as long as
        // Rows (15 each from Lengths).
        for (int i = 0; i < grid.Rows.Length; i++)
        {
            grid.TitleTexts[i].transform.SetParent(grid.Rows[i].transform);
            grid.ValueTexts[i].transform.SetParent(grid.Rows[i].transform);
        }
        BingoManager m = Manager;
        // Keys are the MENU words; four of the close actions simply deactivate their panel.
        menus = new Dictionary<string, (Action, Action)>
        {
            { "options", (m.showOptMenu, m.fechaOptMenu) },
            { "senha", (m.showSenha, Get<ChangePasswordPanel>().onEnd) },
            { "movimentos", (m.showMovimentos, () => m.movesPanel.SetActive(false)) },
            { "apuracao", (m.showApuracao, () => m.scorePanel.SetActive(false)) },
            { "relogio", (m.showRelogio, () => m.clockPanel.SetActive(false)) },
            { "consulta", (m.showConsulta, () => m.queryPanel.SetActive(false)) },
            { "replay", (m.onReplay, m.onCloseReplay) },
            { "compra", (m.compraCartela, m.cancelaCompraCartela) },
        };
        Root.SetActive(true);
    }

    /// <summary>
    /// Needs Build first.
    /// </summary>
    public void Start(string serverAddress)
    {
        // Guarantees one trailing slash: "host" becomes "host/", while "host/" is kept as it is.
        GlobalState.ServerUrl = serverAddress.EndsWith("/") ? serverAddress : serverAddress + "/";
        Manager.Init();
        // Records the texts visible after Init and prints any that show, so later scans report
        // only changes.
        Scan(false);
        lastFrame = clock.Elapsed.TotalSeconds;
    }

    /// <summary>
    /// Throws KeyNotFoundException for a type that was never registered.
    /// </summary>
    public T Get<T>() where T : Component
    {
        return (T)shared[typeof(T)];
    }

    public void Step(float seconds)
    {
        if (!RealTime)
        {
            // Simulated mode runs round(seconds / 0.05) frames of exactly 0.05 s, at least one:
            // wait 1 gives 20 frames, wait 0 gives one.
            for (int i = Math.Max(1, (int)Math.Round(seconds / FrameTime)); i > 0 && !Application.isQuitRequested; i--)
            {
                Engine.RunFrame(FrameTime);
                Scan(false);
            }
            return;
        }
        double end = clock.Elapsed.TotalSeconds + seconds;
        do
        {
            // Sleeps until the next frame is due (at least 1 ms), then runs a frame with the real
            // elapsed time as its delta.
            Thread.Sleep(Math.Max(1, (int)((lastFrame + FrameTime - clock.Elapsed.TotalSeconds) * 1000)));
            double now = clock.Elapsed.TotalSeconds;
            Engine.RunFrame((float)(now - lastFrame));
            Scan(false);
            lastFrame = now;
        }
        while (lastFrame < end && !Application.isQuitRequested);
    }

    public void Do(string line)
    {
        string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        // Finds the usage form by its first word; extra words beyond the form's count are ignored.
        string form = Array.Find(Usage.Split(" | "), u => u.Split(' ')[0] == words[0]);
        // An unknown command, too few words, or an unknown menu word prints the usage with the
        // menu names and does nothing else.
        if (form == null || words.Length < form.Split(' ').Length || form.EndsWith("MENU") && !menus.ContainsKey(words[1]))
        {
            Screen.WriteLine("? " + Usage + " (MENU: " + string.Join(", ", menus.Keys) + ")");
            return;
        }
        BingoManager m = Manager;
        // Any command other than wait or print first closes the history panel if it is showing, so
        // the command acts on the normal screen.
        if (words[0] != "wait" && words[0] != "print" && m.historyPanel.activeSelf)
        {
            m.timerView.deInit();
            m.historyPanel.GetComponent<IdleBase>().SetVisible(false);
        }
        // Exceptions from game code or parsing are logged and not rethrown, so a bad line does not
        // end the session; the Scan below still reports what changed before the failure.
        try
        {
            switch (words[0])
            {
                case "login":
                    m.Login(words[1], words[2], string.Empty, string.Empty);
                    break;
                case "buy":
                    m.compraCartela();
                    // Confirm fills and submits the count only if the purchase dialog actually
                    // opened.
                    Confirm(words[1]);
                    break;
                case "scheduled":
                    m.mostraProgramadas();
                    break;
                case "pick":
                    // K is 1-based: "pick 2 N" takes the second SongItem under the song list
                    // panel.
                    m.SelectScheduledItem(Get<SongListPanel>().gameObject.GetComponentsInChildren<SongItem>()[int.Parse(words[1]) - 1]);
                    Confirm(words[2]);
                    break;
                case "replay":
                    m.onReplay();
                    m.userNameInput.text = words[1];
                    m.findReplay();
                    break;
                case "scan":
                    // Takes the raw rest of the line so that a code with inner spaces survives:
                    // "scan AB CD" passes "AB CD".
                    m.ProcessScannedCode(line.Trim().Substring(4).Trim());
                    break;
                case "password":
                    m.showSenha();
                    ChangePasswordPanel panel = Get<ChangePasswordPanel>();
                    panel.NameInput.text = words[1];
                    panel.NewPasswordInput.text = words[2];
                    panel.ConfirmInput.text = words[3];
                    panel.onChangePass();
                    break;
                case "open":
                case "close":
                    (words[0] == "open" ? menus[words[1]].open : menus[words[1]].close)();
                    break;
                case "logoff":
                    m.logOff();
                    break;
                case "esc":
                case "f2":
                    Input.PressKey(words[0] == "esc" ? KeyCode.Escape : KeyCode.F2);
                    break;
                case "wait":
                    Step(float.Parse(words[1]));
                    break;
                case "print":
                    Print();
                    break;
            }
        }
        catch (Exception e)
        {
            Debug.LogError(e);
        }
        // Prints the texts the command changed.
        Scan(false);
    }

    public void Print()
    {
        Screen.WriteLine("--- screen");
        // Prints every visible non-blank text, not only changes, and refreshes shown.
        Scan(true);
        Screen.WriteLine("---");
    }

    void Confirm(string count)
    {
        PurchaseDialog dialog = Get<PurchaseDialog>();
        if (dialog.gameObject.activeInHierarchy)
        {
            dialog.CountInput.text = count;
            dialog.Confirm();
        }
    }

    void Scan(bool all)
    {
        Dictionary<(Transform, string, string), string> now = new Dictionary<(Transform, string, string), string>();
        Dictionary<(Transform, string, string), Transform> last = new Dictionary<(Transform, string, string), Transform>();
        // Only active texts are visited, so inactive panels hide theirs.
        foreach (Text text in Root.GetComponentsInChildren<Text>(false))
        {
            Transform parent = text.transform.parent;
            (Transform, string, string) key = (parent.parent, parent.name, text.name);
            // Line breaks are flattened so that each key prints on a single line.
            string value = text.text.Replace("\r", string.Empty).Replace('\n', ' ');
            now[key] = now.TryGetValue(key, out string line) ? line + (last[key] == parent ? " | " : " / ") + value : value;
            last[key] = parent;
        }
        foreach (KeyValuePair<(Transform, string, string), string> pair in now)
        {
            shown.TryGetValue(pair.Key, out string before);
            // In full mode every showing line prints. Otherwise a line prints when it changed and
            // either version shows, so a text that goes blank prints as "name: " with nothing
            // after it. Keys no longer present are dropped without printing a line.
            if (all ? Shows(pair.Value) : pair.Value != before && (Shows(pair.Value) || Shows(before)))
            {
                Screen.WriteLine(pair.Key.Item3 + ": " + (Shows(pair.Value) ? pair.Value : string.Empty));
            }
        }
        shown = now;
    }

    /// <summary>
    /// A line counts as shown only if it has something besides spaces and the join separators, so "
    /// | " from two empty texts is blank.
    /// </summary>
    static bool Shows(string line)
    {
        return line != null && line.Trim(' ', '|', '/').Length > 0;
    }

    /// <summary>
    /// Memoized by name: an existing object is returned whatever parent is asked for, and a missing
    /// parent is first placed under Root.
    /// </summary>
    GameObject Place(string name, string parent)
    {
        return placed.TryGetValue(name, out GameObject found) ? found : placed[name] = Child(name, parent == null ? Root.transform : Place(parent, null).transform);
    }

    static GameObject Child(string name, Transform parent)
    {
        GameObject child = new GameObject(name);
        child.transform.SetParent(parent);
        if (Hidden.Contains(name))
        {
            child.SetActive(false);
        }
        return child;
    }

    /// <summary>
    /// Game components are registered in shared before their fields are filled, so a field
    /// referring back to the same type gets this instance. Spawner and CardEntryView are never
    /// registered, so each field of those types gets its own instance.
    /// </summary>
    Component Add(GameObject target, Type type, bool single)
    {
        Component component = target.AddComponent(type);
        if (type.Assembly == Game)
        {
            if (single && type != typeof(Spawner) && type != typeof(CardEntryView))
            {
                shared[type] = component;
            }
            Fill(component);
        }
        return component;
    }

    /// <summary>
    /// Sets public instance fields declared in the game assembly, skipping NonSerialized and
    /// readonly ones; a null from Make leaves the field as it was.
    /// </summary>
    void Fill(Component owner)
    {
        foreach (FieldInfo field in owner.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.DeclaringType.Assembly != Game || field.IsDefined(typeof(NonSerializedAttribute), false) || field.IsInitOnly)
            {
                continue;
            }
            object value = Values.TryGetValue(field.Name, out object set) && set.GetType() == field.FieldType ? set : Make(field.FieldType, field.Name, owner, field.GetValue(owner), true);
            if (value != null)
            {
                field.SetValue(owner, value);
            }
        }
    }

    object Make(Type type, string name, Component owner, object current, bool single)
    {
        if (type.IsArray)
        {
            Type element = type.GetElementType();
            // Arrays whose elements are neither Object-derived nor Color are left alone.
            if (!typeof(Object).IsAssignableFrom(element) && element != typeof(Color))
            {
                return null;
            }
            string kind = owner.GetType().Name;
            // An existing array is kept, and only its null slots are filled.
            Array array = current as Array ?? Array.CreateInstance(element, Lengths.TryGetValue(kind + "." + name, out int n) || Lengths.TryGetValue(name, out n) || Lengths.TryGetValue(kind, out n) ? n : 3);
            for (int i = 0; i < array.Length; i++)
            {
                // Elements are made with single set to false, so each slot gets its own new child
                // rather than a shared one.
                array.SetValue(array.GetValue(i) ?? Make(element, name, owner, null, false), i);
            }
            return array;
        }
        if (type == typeof(GameObject))
        {
            // A single GameObject field reuses a placed object of the same name; otherwise it
            // becomes a new child of the owner, named after the field.
            return single && placed.TryGetValue(name, out GameObject found) ? found : Child(name, owner.transform);
        }
        if (typeof(Component).IsAssignableFrom(type))
        {
            if (single && shared.TryGetValue(type, out Component one))
            {
                return one;
            }
            GameObject target = single && placed.TryGetValue(name, out GameObject found) ? found : Child(name, owner.transform);
            // Transform fields get the target's transform; otherwise an existing component of the
            // type is reused before a new one is added.
            return type == typeof(Transform) ? target.transform : target.GetComponent(type) ?? Add(target, type, single);
        }
        if (typeof(Object).IsAssignableFrom(type))
        {
            // Other assets such as sprites are created through a nonpublic constructor and named
            // after the field.
            Object blank = (Object)Activator.CreateInstance(type, true);
            blank.name = name;
            return blank;
        }
        return null;
    }
}
