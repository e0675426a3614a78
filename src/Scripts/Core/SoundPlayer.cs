/*
 * Plays one-shot sounds through the shared Source. Most clips come from one of three arrays, at an
 * index worked out from ClipGroup, ClipIndex or an argument. The intro and outro clips are played
 * directly.
 */
using UnityEngine;

public class SoundPlayer : MonoBehaviour
{
    public AudioSource Source;
    public AudioClip[] NumberClips, PrizeClips, CountClips;
    public AudioClip IntroClip, OutroClip;
    public int ClipGroup, ClipIndex;

    public void PlayNumberClip(int i)
    {
        // Number clips are laid out 90 per group. For example, ClipGroup 2 with i 7 selects
        // element 2*90+7 = 187.
        Play(NumberClips, ClipGroup * 90 + i);
    }

    public void PlayChoiceA()
    {
        // Each ClipIndex owns four consecutive prize clips: choice A, B, C and then the default,
        // at offsets 0 to 3. ClipIndex 2 therefore uses elements 8 to 11.
        Play(PrizeClips, ClipIndex * 4);
    }

    public void PlayChoiceB()
    {
        Play(PrizeClips, ClipIndex * 4 + 1);
    }

    public void PlayChoiceC()
    {
        Play(PrizeClips, ClipIndex * 4 + 2);
    }

    public void PlayDefault()
    {
        Play(PrizeClips, ClipIndex * 4 + 3);
    }

    public void PlayCount(int minutes)
    {
        // Counts start at one minute, so minutes 1 plays element 0.
        Play(CountClips, minutes - 1);
    }

    public void PlayIntro()
    {
        Source.PlayOneShot(IntroClip);
    }

    public void PlayOutro()
    {
        Source.PlayOneShot(OutroClip);
    }

    void Play(AudioClip[] clips, int i)
    {
        // A missing array, or an index at or past its end, plays nothing instead of throwing.
        if (clips != null && i < clips.Length)
        {
            Source.PlayOneShot(clips[i]);
        }
    }
}
