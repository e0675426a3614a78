/*
 * Reads a PlayerPrefs integer as a flag that is true only when the value is 1.
 */
using UnityEngine;

public static class PrefsFlags
{
    public static bool GetFlag(string key)
    {
        return PlayerPrefs.GetInt(key, 0) == 1;
    }
}
