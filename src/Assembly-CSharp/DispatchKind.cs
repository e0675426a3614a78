/// <summary>
/// Names the kinds of events an IDispatcher sends, from Start through Reset.
/// </summary>
public enum DispatchKind
{
    Start,
    Stop,
    Pause,
    Resume,
    Flush,
    Reset
}
