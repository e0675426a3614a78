using UnityEngine;

public static class PrefsFlags
{
    public static bool GetFlag(string a)
    {
        return PlayerPrefs.GetInt(a, 0) == 1;
    }
}
