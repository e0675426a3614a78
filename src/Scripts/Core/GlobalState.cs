using System.Security.Cryptography;
using System.Text;

public static class GlobalState
{
    public static string AuthToken = string.Empty;
    public static string ClientVersion = StringDecryptor.DecryptString60("");
    public static string Nonce = StringDecryptor.DecryptString60("");
    public static string Balance = string.Empty;
    public static string Currency = string.Empty;
    public static string Language = string.Empty;
    public static string Nickname = string.Empty;
    public static string Region = string.Empty;
    public static string User = string.Empty;
    public static bool IsLoggedIn;
    public static bool UseCache;
    public static int Level;
    public static int RetryCount;
    public static float Volume;

    public static string HashPlain(string a)
    {
        StringBuilder hash = new StringBuilder();
        foreach (byte b in MD5.HashData(Encoding.UTF8.GetBytes(a)))
        {
            hash.Append(b.ToString("x2"));
        }
        return hash.ToString();
    }
}
