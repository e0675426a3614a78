/*
 * Static state shared across the client: server address, login and session data, balance and
 * flags, plus an MD5 helper. Scene sets ServerUrl in Start.
 */
using System.Security.Cryptography;
using System.Text;

public static class GlobalState
{
    public static string ServerUrl = string.Empty;
    public static string ClientVersion = StringDecryptor.DecryptString60("");
    public static string Salt = StringDecryptor.DecryptString60("");
    public static string DeviceId = string.Empty;
    public static string PasswordHash = string.Empty;
    public static string SessionKey = string.Empty;
    public static string Password = string.Empty;
    public static string Region = string.Empty;
    public static string User = string.Empty;
    public static bool IsLoggedIn;
    public static bool ShowLoadingScreen;
    public static int Level;
    public static int RetryCount;
    public static float Balance;

    /// <summary>
    /// Returns the MD5 of the UTF-8 bytes as 32 lowercase hex characters.
    /// </summary>
    public static string HashPlain(string text)
    {
        StringBuilder hash = new StringBuilder();
        foreach (byte b in MD5.HashData(Encoding.UTF8.GetBytes(text)))
        {
            hash.Append(b.ToString("x2"));
        }
        return hash.ToString();
    }
}
