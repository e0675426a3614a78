/// <summary>
/// Lists the three states a player reports: stopped, playing or paused.
/// </summary>
public enum PlaybackState
{
    Stopped,
    Playing,
    Paused
}
