/*
 * Groups a frame source, a colour encoder and an audio source under one player that exposes a
 * playback state and start and stop events.
 */
using System;
using UnityEngine;

public interface IVideoPlayer
{
    event EventHandler PlaybackStarted;
    event EventHandler PlaybackStopped;

    PlaybackState PlaybackState { get; }
    IColorEncoder Encoder { get; }
    IFrameSource FrameSource { get; }
    AudioSource Audio { get; }

    /// <summary>
    /// Takes a logging callback with two string parameters instead of returning log text.
    /// </summary>
    void Log(Action<string, string> logger);
    void Initialize();
    void Update();
    void Dispose();
}
