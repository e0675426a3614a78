/*
 * Describes a texture-backed frame source with its size, playback controls, pixel processing,
 * duration, frame stepping and placement.
 */
using UnityEngine;

public interface IFrameSource
{
    Texture Texture { get; }
    int Width { get; }
    int Height { get; }
    void Refresh();
    bool IsReady();
    bool IsLooping();
    void Play();
    void Pause();
    void Stop();

    /// <summary>
    /// Takes a Color32 array and returns a Color32 array, which need not be the same array.
    /// </summary>
    Color32[] Process(Color32[] pixels);
    float GetDuration();
    bool TryAdvance();

    Vector3 GetPosition();
    Vector3 GetScale();
    int GetFrameIndex();
}
