/*
 * Serves the program's user-facing text in several languages through static getters. Each getter
 * picks one of up to three string literals by the shared static num, passes it to a
 * StringDecryptor method and returns that method's result. SetLanguage writes num, and every later
 * getter call from any caller reads it; nothing is cached, so each call runs the decoder again. A
 * value of 0 selects the first branch, 1 the second, and any other value falls through to the
 * final return. GetPhrasePair001 returns a fresh two-element array, FillPlaceholders puts two
 * caller values into a decoded template, and GetOrdinalText also branches on a position argument.
 */
using System.Security.Cryptography;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All members are static, so callers use the language setting and every getter through the class
/// name, and they are shared by every caller rather than held per component instance.
/// </summary>
public class LanguageStrings : MonoBehaviour
{

    /// <summary>
    /// Language selector read by every getter. It starts at 0, so until SetLanguage is called each
    /// getter takes its first branch. Values other than 0 and 1 are not rejected: 2, 7 and -1 all
    /// reach each method's final fallback return alike.
    /// </summary>
    static int num = 0;

    /// <summary>
    /// Tests num against 0 and then 1, and the first match returns at once, so exactly one
    /// DecryptString190 call runs per invocation.
    /// </summary>
    public static string GetPhrase001()
    {


        // The first branch is also the startup result, because num is initialised to 0.
        if (num == 0)
        {
            return StringDecryptor.DecryptString190("WsODTyBIw4EgUk9EQURBUyBDQURBU1RSQURBUyE=");

        }

        if (num == 1)
        {
            return StringDecryptor.DecryptString190("WsODTsOAIE1BSVMh");
        }

        // Reached for any num other than 0 or 1, for example after SetLanguage(2) or
        // SetLanguage(-1).
        return StringDecryptor.DecryptString190("Wk8gSEFZIFJPTkRBUyBJTlNDUklUQVMh");

    }


    /// <summary>
    /// The fallback passes the same literal as the num == 0 branch, so only num == 1 gives a
    /// different argument to DecryptString191.
    /// </summary>
    public static string GetPhrase002()
    {


        if (num == 0)
        {
            return StringDecryptor.DecryptString191("VU9SQQ==");

        }

        if (num == 1)
        {
            return StringDecryptor.DecryptString191("SUlNRQ==");
        }

        return StringDecryptor.DecryptString191("VU9SQQ==");

    }


    /// <summary>
    /// Each of the three branches passes a different literal to DecryptString192, so every language
    /// setting decodes its own text.
    /// </summary>
    public static string getWinners()
    {


        if (num == 0)
        {
            return StringDecryptor.DecryptString192("PkFOSEFET1IoRVMp");

        }

        if (num == 1)
        {
            return StringDecryptor.DecryptString192("l09WRVJWSUVXKFRPUk5FSU8p");
        }

        return StringDecryptor.DecryptString192("PkFOQURPUihFUyk=");

    }
    /// <summary>
    /// Builds a new two-element array on every call, so a caller may modify or keep it without
    /// affecting other callers. Index 0 and index 1 are decoded separately, which costs two
    /// DecryptString193 calls per invocation.
    /// </summary>
    public static string[] GetPhrasePair001()
    {

      
        if (num == 0)
        {
            return new string[] { StringDecryptor.DecryptString193("ikVOVFJBRFJBIFBFTkNBUyBEQSBTT1JURQ=="),  StringDecryptor.DecryptString193("oEFMT1IgRE8gUFLDik1JTw==") };
           
        }
        if (num == 1)
        {
            return new string[] { StringDecryptor.DecryptString193("ikVOVFJBREEgTtMTUkFOSU9TIERBIFBST01PQw=="), StringDecryptor.DecryptString193("0lZBTE9SIERFIFBSw5NYSU1PIFBSw5NYSU1BUyBTw5NWRVRSRVM=") };

        }

        // The fallback array reuses the num == 0 literal for index 0 but passes a different
        // literal for index 1, so the two settings share only their first element.
        return new string[] { StringDecryptor.DecryptString193("ikVOVFJBRFJBIFBFTkNBUyBEQSBTT1JURQ=="), StringDecryptor.DecryptString193("oEFMT1IgREVMIFBSRU1JTw==") };

    }

    /// <summary>
    /// Stores n with no range check, and the value takes effect on the next getter call because no
    /// text is prepared ahead of time. For example, SetLanguage(1) sends GetPhrase014 to its second
    /// branch, while SetLanguage(5) sends it to the fallback.
    /// </summary>
    public static void SetLanguage(int n)
    {

        num = n;

    }

    /// <summary>
    /// Has only two outcomes: num == 0 returns the first literal's result, and every other value, 1
    /// included, reaches the final return.
    /// </summary>
    public static string GetPhrase004()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString194("llVNQSBDQVJUQS4=");
           
        }
        
        return StringDecryptor.DecryptString194("g0FDS1BPVA==");

    }

    /// <summary>
    /// The fallback passes the same literal as num == 0, so those settings share output, while num
    /// == 1 passes a different argument to DecryptString195.
    /// </summary>
    public static string GetPhrase005()
    {
        if (num == 0)
        {

            return StringDecryptor.DecryptString195("aEVTVMOJIERBVEEgREJBQ0VTQSBSRVBSRVNFTlRBIENPLU9SREVOQcOHw4NPIENPTSBOw5pNRVJPUyBEQSBTT1JURSBJTVBSRVNTQVMNCsKwSVNUTyDDiSBBUFVSQdOHw4NPIENPTlNZVA==");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString195("");
        }

        return StringDecryptor.DecryptString195("aEVTVMOJIERBVEEgREJBQ0VTQSBSRVBSRVNFTlRBIENPLU9SREVOQcOHw4NPIENPTSBOw5pNRVJPUyBEQSBTT1JURSBJTVBSRVNTQVMNCsKwSVNUTyDDiSBBUFVSQdOHw4NPIENPTlNZVA==");

    }

    /// <summary>
    /// All three branches pass the same argument to DecryptString196, so the result does not depend
    /// on num.
    /// </summary>
    public static string GetPhrase006()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString196("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString196("");
        }
        return StringDecryptor.DecryptString196("");
    }

    /// <summary>
    /// All three branches pass an identical argument to DecryptString197, so changing the language
    /// leaves this result unchanged.
    /// </summary>
    public static string GetPhrase007()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString197("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString197("");
        }
        return StringDecryptor.DecryptString197("");
    }

    /// <summary>
    /// Every branch passes the same argument to DecryptString198, so the num checks do not change
    /// the outcome.
    /// </summary>
    public static string GetPhrase008()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString198("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString198("");
        }
        return StringDecryptor.DecryptString198("");
    }

    /// <summary>
    /// The three branches give DecryptString199 one identical argument, so num has no effect on the
    /// result.
    /// </summary>
    public static string GetPhrase009()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString199("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString199("");
        }
        return StringDecryptor.DecryptString199("");
    }

    /// <summary>
    /// The same argument reaches DecryptString200 whatever num holds.
    /// </summary>
    public static string GetPhrase010()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString200("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString200("");
        }
        return StringDecryptor.DecryptString200("");
    }

    /// <summary>
    /// DecryptString201 receives the same argument in every branch, so the result does not vary
    /// with num.
    /// </summary>
    public static string GetPhrase011()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString201("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString201("");
        }
        return StringDecryptor.DecryptString201("");
    }

    /// <summary>
    /// Only the num == 0 branch passes a distinct literal; num == 1 and the fallback pass the same
    /// argument to DecryptString202 and so share output.
    /// </summary>
    public static string GetPhrase012()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString202("ikVWRU5EQSBERVNDT05IRUNJREEsIEZBVk9SIFZFUklGSUNBUiBPIElE");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString202("");
        }
        return StringDecryptor.DecryptString202("");
    }

    /// <summary>
    /// Each language setting passes a different literal to DecryptString203.
    /// </summary>
    public static string GetPhrase013()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString203("A0lBIA==");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString203("A0FZIA==");
        }
        return StringDecryptor.DecryptString203("A8ONQSA=");
    }

    /// <summary>
    /// The fallback repeats the num == 0 literal, so settings 0 and 2 produce the same text and
    /// only num == 1 differs.
    /// </summary>
    public static string GetPhrase014()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString204("eUFMT1IgREU6");

        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString204("eUFMVUUgT0Y6");
        }
        return StringDecryptor.DecryptString204("eUFMT1IgREU6");

    }


    /// <summary>
    /// Three distinct literals go to DecryptString205, one per language branch.
    /// </summary>
    public static string GetPhrase015()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString205("JUxJTVBBULFBT1JUVUFM");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString205("yE4gREFZ");
        }
        return StringDecryptor.DecryptString205("wk4gRUwgRMONQQ==");

    }

    /// <summary>
    /// Each branch passes its own literal to DecryptString206, so editing one branch affects only
    /// that setting.
    /// </summary>
    public static string GetPhrase016()
    {


        if (num == 0)
        {

            return StringDecryptor.DecryptString206("AE5URUNJUEFETw==");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString206("AE5USUNJUEFURUQ=");
        }
        return StringDecryptor.DecryptString206("AE5USUNJUEFETw==");


    }

    /// <summary>
    /// The num == 0 and num == 1 branches pass the same argument, so only the fallback setting
    /// decodes a distinct literal with DecryptString207.
    /// </summary>
    public static string GetPhrase017()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString207("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString207("");
        }
        return StringDecryptor.DecryptString207("RMOaUEVSIERFU0NVRU5UTw==");
    }

    /// <summary>
    /// Settings 0 and 1 share one argument to DecryptString208, and only the fallback passes a
    /// different literal.
    /// </summary>
    public static string GetPhrase018()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString208("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString208("");
        }
        return StringDecryptor.DecryptString208("4G9tcHJhciBhbyBtZW5vcyAlYyBDYXJ0b24=");
    }

    /// <summary>
    /// Decodes a template with DecryptString209, then replaces every occurrence of one decoded
    /// token with first, and afterwards every occurrence of a second decoded token with second.
    /// Because the replacements run in that order, any text inside first that matches the second
    /// token is also replaced by second, while text inside second is never rescanned.
    /// String.Replace treats a null new value as removal, so passing null drops the token. Each
    /// call makes three decoder calls.
    /// </summary>
    public static string FillPlaceholders(string first, string second)
    {
        if (num == 0)
        {
            // The three branches are character-for-character identical, so num does not change
            // this method's result.
            return StringDecryptor.DecryptString209("").Replace(StringDecryptor.DecryptString209("UmQ="), first).Replace(StringDecryptor.DecryptString209("UmM="), second);
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString209("").Replace(StringDecryptor.DecryptString209("UmQ="), first).Replace(StringDecryptor.DecryptString209("UmM="), second);
        }
        return StringDecryptor.DecryptString209("").Replace(StringDecryptor.DecryptString209("UmQ="), first).Replace(StringDecryptor.DecryptString209("UmM="), second);
    }

    /// <summary>
    /// All three branches pass the same argument to DecryptString210, so the language setting is
    /// irrelevant here.
    /// </summary>
    public static string GetPhrase019()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString210("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString210("");
        }
        return StringDecryptor.DecryptString210("");
    }

    /// <summary>
    /// Settings 0 and fallback share one argument, and only num == 1 passes a distinct literal to
    /// DecryptString211.
    /// </summary>
    public static string GetPhrase020()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString211("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString211("0lVSUkVOVCBUSU1F");
        }
        return StringDecryptor.DecryptString211("");
    }

    /// <summary>
    /// Each language branch hands DecryptString212 its own literal.
    /// </summary>
    public static string GetPhrase021()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString212("KE9SVEVJTw==");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString212("P1JBVw==");
        }
        return StringDecryptor.DecryptString212("P0VCVUpBUg==");
    }

    /// <summary>
    /// Each of the three branches passes a different argument to DecryptString213.
    /// </summary>
    public static string GetPhrase022()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString213("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString213("elAgVE8=");
        }
        return StringDecryptor.DecryptString213("Z0FTVEE=");
    }

    /// <summary>
    /// The three settings each pass a different argument to DecryptString214.
    /// </summary>
    public static string GetPhrase023()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString214("ZU9MQVM=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString214("");
        }
        return StringDecryptor.DecryptString214("ZU9MQQ==");
    }

    /// <summary>
    /// The num == 1 and fallback branches share an argument, so only num == 0 decodes its own
    /// literal with DecryptString215.
    /// </summary>
    public static string GetPhrase024()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString215("81LDk1hJTUEgUk9EQURB");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString215("");
        }
        return StringDecryptor.DecryptString215("");
    }

    /// <summary>
    /// Three different literals go to DecryptString216, one per setting.
    /// </summary>
    public static string GetPhrase025()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString216("8U9EQURBIEFUVUFM");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString216("");
        }
        return StringDecryptor.DecryptString216("8U9OREEgQUNUVUFM");
    }

    /// <summary>
    /// Settings 0 and 1 pass the same argument, and the fallback alone has a distinct literal for
    /// DecryptString217.
    /// </summary>
    public static string GetPhrase026()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString217("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString217("");
        }
        return StringDecryptor.DecryptString217("ucO6bWVybyBkZSBib2xhcyBleHRyYcOtZGFzIA==");
    }

    /// <summary>
    /// DecryptString218 gets the same argument in all three branches, so num has no effect.
    /// </summary>
    public static string GetPhrase027()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString218("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString218("");
        }
        return StringDecryptor.DecryptString218("");
    }

    /// <summary>
    /// The fallback reuses the num == 0 literal, so only num == 1 produces different text.
    /// </summary>
    public static string GetPhrase028()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString219("WEFMT1I=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString219("T01PVU5U");
        }
        return StringDecryptor.DecryptString219("WEFMT1I=");
    }

    /// <summary>
    /// Each branch passes its own literal to DecryptString220.
    /// </summary>
    public static string GetPhrase029()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString220("HVVBTlRJREFERQ==");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString220("DU1PVU5U");
        }
        return StringDecryptor.DecryptString220("D0FOVElEQUQ=");
    }

    /// <summary>
    /// All branches pass one identical argument to DecryptString221, so the result is independent
    /// of num.
    /// </summary>
    public static string GetPhrase030()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString221("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString221("");
        }
        return StringDecryptor.DecryptString221("");
    }

    /// <summary>
    /// Settings 0 and fallback share an argument, and only num == 1 passes a distinct literal to
    /// DecryptString222.
    /// </summary>
    public static string GetPhrase031()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString222("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString222("IU9SVEVEIE5VTUJFUlM=");
        }
        return StringDecryptor.DecryptString222("");
    }

    /// <summary>
    /// Three separate literals reach DecryptString223, one for each setting.
    /// </summary>
    public static string GetPhrase032()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString223("zVRFTsOHw4NP");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString223("zVRURU5USU9O");
        }
        return StringDecryptor.DecryptString223("zVRFTkNJw5NO");
    }

    /// <summary>
    /// Settings 0 and 1 pass the same argument, and only the fallback passes a distinct literal to
    /// DecryptString224.
    /// </summary>
    public static string GetPhrase033()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString224("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString224("");
        }
        return StringDecryptor.DecryptString224("oEFMT1IgREVMIFBSRU1JTyAx");
    }

    /// <summary>
    /// Only num == 1 passes a distinct literal, while num == 0 and the fallback share one argument
    /// to DecryptString225.
    /// </summary>
    public static string GetPhrase034()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString225("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString225("RHJpemU=");
        }
        return StringDecryptor.DecryptString225("");
    }

    /// <summary>
    /// Chooses by position first and only then by num. Positions 1, 2 and 3 each have their own
    /// language branches, all decoded through the shared DecryptString226. Any other position, such
    /// as 0, 4 or -2, skips the decoder entirely.
    /// </summary>
    public static string GetOrdinalText(int position)
    {
        if (position == 1)
        {
            if (num == 0)
            {
                return StringDecryptor.DecryptString226("ksK6");
            }
            if (num == 1)
            {
                return StringDecryptor.DecryptString226("knN0");
            }
            // For each of positions 1 to 3, the fallback reuses the num == 0 literal, so only num
            // == 1 gives a different suffix argument.
            return StringDecryptor.DecryptString226("ksK6");
        }
        if (position == 2)
        {
            if (num == 0)
            {
                return StringDecryptor.DecryptString226("kcK6");
            }
            if (num == 1)
            {
                return StringDecryptor.DecryptString226("kXN0");
            }
            return StringDecryptor.DecryptString226("kcK6");
        }
        if (position == 3)
        {
            if (num == 0)
            {
                return StringDecryptor.DecryptString226("kMK6");
            }
            if (num == 1)
            {
                return StringDecryptor.DecryptString226("kHN0");
            }
            return StringDecryptor.DecryptString226("kMK6");
        }
        // Returns bare digits with no suffix, for example 4 gives "4" and 12 gives "12", and it
        // does so regardless of num.
        return position.ToString();
    }

    /// <summary>
    /// Settings 0 and 1 share an argument, and only the fallback passes a distinct literal to
    /// DecryptString227.
    /// </summary>
    public static string GetPhrase035()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString227("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString227("");
        }
        return StringDecryptor.DecryptString227("20FMT1IgREVMIFBSRU1JTyAy");
    }

    /// <summary>
    /// The num == 0 and num == 1 branches pass the same argument, so only the fallback decodes its
    /// own literal with DecryptString228.
    /// </summary>
    public static string GetPhrase036()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString228("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString228("");
        }
        return StringDecryptor.DecryptString228("LUFMT1IgREVMIFBSRU1JTyAz");
    }

    /// <summary>
    /// All three branches give DecryptString229 the same argument, so the result does not change
    /// with num.
    /// </summary>
    public static string GetPhrase037()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString229("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString229("");
        }
        return StringDecryptor.DecryptString229("");
    }

    /// <summary>
    /// Each setting passes a different argument to DecryptString230.
    /// </summary>
    public static string GetPhrase038()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString230("WU9EQURB");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString230("");
        }
        return StringDecryptor.DecryptString230("WU9OREE=");
    }

    /// <summary>
    /// Three distinct arguments go to DecryptString231, one per branch.
    /// </summary>
    public static string GetPhrase039()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString231("EFJPUEFHQU5EQVM=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString231("");
        }
        return StringDecryptor.DecryptString231("AU5VTkNJT1M=");
    }

    /// <summary>
    /// The fallback repeats the num == 0 literal, so settings 0 and 2 match and only num == 1
    /// differs.
    /// </summary>
    public static string GetPhrase040()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString232("o0FUUk9DSU5BRE9SRVM=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString232("oFBPTlNPUlM=");
        }
        return StringDecryptor.DecryptString232("o0FUUk9DSU5BRE9SRVM=");
    }

    /// <summary>
    /// The num == 1 and fallback branches share an argument, and only num == 0 passes a distinct
    /// literal to DecryptString233.
    /// </summary>
    public static string GetPhrase041()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString233("Y09EQURBUyBFU1BFQ0lBSVM=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString233("");
        }
        return StringDecryptor.DecryptString233("");
    }

    /// <summary>
    /// Each branch passes its own literal to DecryptString234.
    /// </summary>
    public static string GetPhrase042()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString234("kUFUQSBFIEhPUkE=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString234("kUFURSAmIFRJTUU=");
        }
        return StringDecryptor.DecryptString234("k0VDSEEgWSBIT1JB");
    }

    /// <summary>
    /// Every branch passes the same argument to DecryptString235, so num is irrelevant to the
    /// output.
    /// </summary>
    public static string GetPhrase043()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString235("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString235("");
        }
        return StringDecryptor.DecryptString235("");
    }

    /// <summary>
    /// Three different arguments reach DecryptString236; the num == 1 and fallback literals each
    /// encode their own text.
    /// </summary>
    public static string GetPhrase044()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString236("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString236("63N0IFBSSVpFCiBDYXJkIC0gV2lubmVyIE5hbWU=");
        }
        return StringDecryptor.DecryptString236("iVJFTUlPIDIKIENhcnRvbiAtIE5vbWJyZQ==");
    }

    /// <summary>
    /// One identical argument reaches DecryptString237 in every branch, so the language setting
    /// changes nothing here.
    /// </summary>
    public static string GetPhrase045()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString237("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString237("");
        }
        return StringDecryptor.DecryptString237("");
    }

    /// <summary>
    /// Settings 1 and fallback share an argument, and only num == 0 passes a distinct literal to
    /// DecryptString238.
    /// </summary>
    public static string GetPhrase046()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString238("fZpMVElNQVMgUk9EQURBUw==");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString238("");
        }
        return StringDecryptor.DecryptString238("");
    }

    /// <summary>
    /// The num == 0 and num == 1 branches share an argument, so only the fallback decodes a
    /// distinct literal with DecryptString239.
    /// </summary>
    public static string GetPhrase047()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString239("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString239("");
        }
        return StringDecryptor.DecryptString239("fUFSVE9OIERFIEdBTkFET1I=");
    }

    /// <summary>
    /// Each of the three branches passes a different argument to DecryptString240.
    /// </summary>
    public static string GetPhrase048()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString240("VkFSVEVMQVMgR0FOSEFET1JBUw==");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString240("");
        }
        return StringDecryptor.DecryptString240("VkFSVE9OIERFIEdBTkFET1JFUw==");
    }

    /// <summary>
    /// Three separate literals go to DecryptString241, one per setting.
    /// </summary>
    public static string GetPhrase049()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString241("b09BIFNPUlRF");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString241("");
        }
        return StringDecryptor.DecryptString241("b1VFTkEgU1VFUlRF");
    }

    /// <summary>
    /// Each language setting hands DecryptString242 its own literal.
    /// </summary>
    public static string GetPhrase050()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString242("0UVNIFJPREFEQVM=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString242("zE8gUk9VTkRT");
        }
        return StringDecryptor.DecryptString242("0UlOIFJPTkRBUw==");
    }

    /// <summary>
    /// The three branches pass three different arguments to DecryptString243.
    /// </summary>
    public static string GetPhrase051()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString243("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString243("m0VXIFJPVU5EIFNPT04=");
        }
        return StringDecryptor.DecryptString243("m1VFVkEgUk9OREEgREVOVFJPIERFIFBPVUNP");
    }

    /// <summary>
    /// Each branch passes a distinct literal to DecryptString244.
    /// </summary>
    public static string GetPhrase052()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString244("kE9SVEVBTkRP");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString244("kE9SVElORw==");
        }
        return StringDecryptor.DecryptString244("jFJERU5BTkRP");
    }

    /// <summary>
    /// Three different arguments reach DecryptString245, one per branch.
    /// </summary>
    public static string GetPhrase053()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString245("ykVNIFJFR0lTVFJP");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString245("108gUkVDT1JEUw==");
        }
        return StringDecryptor.DecryptString245("");
    }

    /// <summary>
    /// All three branches pass the same argument to DecryptString246, so num does not matter.
    /// </summary>
    public static string GetPhrase054()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString246("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString246("");
        }
        return StringDecryptor.DecryptString246("");
    }

    /// <summary>
    /// DecryptString247 receives one identical argument whatever num holds.
    /// </summary>
    public static string GetPhrase055()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString247("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString247("");
        }
        return StringDecryptor.DecryptString247("");
    }

    /// <summary>
    /// Every branch hands DecryptString248 the same argument, so the output is the same for every
    /// setting.
    /// </summary>
    public static string GetPhrase056()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString248("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString248("");
        }
        return StringDecryptor.DecryptString248("");
    }

    /// <summary>
    /// The three branches pass one shared argument to DecryptString249, so changing the language
    /// has no effect.
    /// </summary>
    public static string GetPhrase057()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString249("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString249("");
        }
        return StringDecryptor.DecryptString249("");
    }

    /// <summary>
    /// Each branch passes its own argument to DecryptString250.
    /// </summary>
    public static string GetPhrase058()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString250("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString250("4kVXIFJPVU5EIE9OIA==");
        }
        return StringDecryptor.DecryptString250("4lVFVkEgUk9VTkRBIEVOIA==");
    }

    /// <summary>
    /// The fallback reuses the num == 0 literal, so only num == 1 yields a different argument to
    /// DecryptString251.
    /// </summary>
    public static string GetPhrase059()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString251("ZklOVVRP");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString251("ZklOVVRF");
        }
        return StringDecryptor.DecryptString251("ZklOVVRP");
    }

    /// <summary>
    /// As in GetPhrase059, the fallback repeats the num == 0 literal and only num == 1 differs.
    /// </summary>
    public static string GetPhrase060()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString252("zUlOVVRPUw==");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString252("zUlOVVRFUw==");
        }
        return StringDecryptor.DecryptString252("zUlOVVRPUw==");
    }

    /// <summary>
    /// The fallback and num == 0 share a literal, so only num == 1 decodes something different with
    /// DecryptString253.
    /// </summary>
    public static string GetPhrase061()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString253("a09SQVM=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString253("a09VUlM=");
        }
        return StringDecryptor.DecryptString253("a09SQVM=");
    }

    /// <summary>
    /// The fallback repeats the num == 0 literal, leaving num == 1 as the only distinct case for
    /// DecryptString254.
    /// </summary>
    public static string GetPhrase062()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString254("pU9SQQ==");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString254("pU9VUg==");
        }
        return StringDecryptor.DecryptString254("pU9SQQ==");
    }

    /// <summary>
    /// All branches pass the same argument to DecryptString255, so the result does not vary with
    /// num.
    /// </summary>
    public static string GetPhrase063()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString255("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString255("");
        }
        return StringDecryptor.DecryptString255("");
    }

    /// <summary>
    /// Each setting passes a different literal to DecryptString256.
    /// </summary>
    public static string GetPhrase064()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString256("skFJUg==");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString256("pFhJVA==");
        }
        return StringDecryptor.DecryptString256("skFMSVI=");
    }

    /// <summary>
    /// Three distinct arguments go to DecryptString257, one per branch.
    /// </summary>
    public static string GetPhrase065()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString257("W0pVREE=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString257("UkVMUA==");
        }
        return StringDecryptor.DecryptString257("W1lVREE/");
    }

    /// <summary>
    /// Only num == 1 passes a distinct literal, while settings 0 and fallback share one argument to
    /// DecryptString258.
    /// </summary>
    public static string GetPhrase066()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString258("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString258("B1VZIENBUkQ=");
        }
        return StringDecryptor.DecryptString258("");
    }

    /// <summary>
    /// Settings 0 and fallback share an argument, and only num == 1 passes its own literal to
    /// DecryptString259.
    /// </summary>
    public static string GetPhrase067()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString259("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString259("bVVZIENBUkRT");
        }
        return StringDecryptor.DecryptString259("");
    }

    /// <summary>
    /// The fallback repeats the num == 0 literal, so only num == 1 gives a different argument to
    /// DecryptString260.
    /// </summary>
    public static string GetPhrase068()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString260("O09NUFJBUg==");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString260("OlVZ");
        }
        return StringDecryptor.DecryptString260("O09NUFJBUg==");
    }

    /// <summary>
    /// Each branch hands DecryptString261 its own literal.
    /// </summary>
    public static string GetPhrase069()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString261("lEFSVEVMQVMgUFJPR1JBTUFEQVM=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString261("hENIRURVTEVEIENBUkRT");
        }
        return StringDecryptor.DecryptString261("lEFSVE9OUyBQUk9HUkFNQURBUw==");
    }

    /// <summary>
    /// Three different arguments reach DecryptString262, one for each language setting.
    /// </summary>
    public static string GetPhrase070()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString262("6iBST0RBREEgVkFJIENPTUXDh0FSIEVNOg==");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString262("/0hFIFJPVU5EIFdJTEwgQkVHSU4gQVQ6");
        }
        return StringDecryptor.DecryptString262("50EgUk9OREEgRU1QRVpBUsOBIEVOOg==");
    }

    /// <summary>
    /// The fallback reuses the num == 0 literal, so only num == 1 differs here.
    /// </summary>
    public static string GetPhrase071()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString263("y1JFUEFSQU5ETy4uLg==");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString263("y1JFUEFSSU5HLi4u");
        }
        return StringDecryptor.DecryptString263("y1JFUEFSQU5ETy4uLg==");
    }

    /// <summary>
    /// DecryptString264 receives the same argument in all three branches, so num is irrelevant.
    /// </summary>
    public static string GetPhrase072()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString264("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString264("");
        }
        return StringDecryptor.DecryptString264("");
    }

    /// <summary>
    /// The num == 0 and num == 1 branches pass the identical literal, so only the fallback passes a
    /// different argument to DecryptString265.
    /// </summary>
    public static string GetPhrase073()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString265("gUs=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString265("gUs=");
        }
        return StringDecryptor.DecryptString265("gWtheT8=");
    }

    /// <summary>
    /// Each of the three settings passes its own literal to DecryptString266.
    /// </summary>
    public static string GetPhrase074()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString266("01DDh8OVRVM=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString266("01BUSU9OUw==");
        }
        return StringDecryptor.DecryptString266("01BDSU9ORVM=");
    }

    /// <summary>
    /// The fallback repeats the num == 0 literal, so settings 0 and 2 produce the same text.
    /// </summary>
    public static string GetPhrase075()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString267("K0FOQ0VMQVI=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString267("K0FOQ0VM");
        }
        return StringDecryptor.DecryptString267("K0FOQ0VMQVI=");
    }

    /// <summary>
    /// Each branch gives DecryptString268 a different argument.
    /// </summary>
    public static string GetPhrase076()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString268("lVBPU1RB");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString268("lkVU");
        }
        return StringDecryptor.DecryptString268("");
    }

    /// <summary>
    /// Three separate literals go to DecryptString269.
    /// </summary>
    public static string GetPhrase077()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString269("0kFOSE9V");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString269("wk9O");
        }
        return StringDecryptor.DecryptString269("0kFOTw==");
    }

    /// <summary>
    /// Each setting passes a distinct argument to DecryptString270.
    /// </summary>
    public static string GetPhrase078()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString270("1lLDiURJVE9T");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString270("1lJFRElUUw==");
        }
        return StringDecryptor.DecryptString270("1lJFRElUT1M=");
    }

    /// <summary>
    /// The three branches hand DecryptString271 three different literals.
    /// </summary>
    public static string GetPhrase079()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString271("BU9EQURBOg==");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString271("BU9VTkQ6");
        }
        return StringDecryptor.DecryptString271("BU9OREE6");
    }

    /// <summary>
    /// Each branch passes its own literal to DecryptString272.
    /// </summary>
    public static string GetPhrase080()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString272("00VDSEFS");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString272("1kxPU0U=");
        }
        return StringDecryptor.DecryptString272("1kVSUkFS");
    }

    /// <summary>
    /// Three different arguments reach DecryptString273, one per setting.
    /// </summary>
    public static string GetPhrase081()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString273("7VJPQ0FSIFNFTkhB");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString273("");
        }
        return StringDecryptor.DecryptString273("+kFNQklBIExBIENPTlRSQVNFw5FB");
    }

    /// <summary>
    /// Settings 0 and fallback share an argument, and only num == 1 passes a distinct literal to
    /// DecryptString274.
    /// </summary>
    public static string GetPhrase082()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString274("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString274("GE9WRU1FTlQ=");
        }
        return StringDecryptor.DecryptString274("");
    }

    /// <summary>
    /// Settings 0 and 1 share an argument, and only the fallback passes its own literal to
    /// DecryptString275.
    /// </summary>
    public static string GetPhrase083()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString275("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString275("");
        }
        return StringDecryptor.DecryptString275("TcOBTENVTE8=");
    }

    /// <summary>
    /// Each language branch passes a different literal to DecryptString276.
    /// </summary>
    public static string GetPhrase084()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString276("8UVMw5NHSU8=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString276("9EFUQ0g=");
        }
        return StringDecryptor.DecryptString276("8UVMT0o=");
    }

    /// <summary>
    /// Three distinct arguments go to DecryptString277.
    /// </summary>
    public static string GetPhrase085()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString277("pk9OU1VMVEFSIENBUlRFTEE=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString277("");
        }
        return StringDecryptor.DecryptString277("pk9OU1VMVEFSIENBUlRPTg==");
    }

    /// <summary>
    /// The fallback repeats the num == 0 literal, so only num == 1 yields a different argument to
    /// DecryptString278.
    /// </summary>
    public static string GetPhrase086()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString278("SE9OU1VMVEFS");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString278("SE9OU1VMVA==");
        }
        return StringDecryptor.DecryptString278("SE9OU1VMVEFS");
    }

    /// <summary>
    /// Each branch hands DecryptString279 its own argument.
    /// </summary>
    public static string GetPhrase087()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString279("2UVOSEEgQVRVQUw=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString279("");
        }
        return StringDecryptor.DecryptString279("yU9OVFJBU0XDkUEgQUNUVUFM");
    }

    /// <summary>
    /// Only num == 1 passes a distinct literal; num == 0 and the fallback share one argument.
    /// </summary>
    public static string GetPhrase088()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString280("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString280("dEVXIFBBU1NXT1JE");
        }
        return StringDecryptor.DecryptString280("");
    }

    /// <summary>
    /// All three branches give DecryptString281 the same argument, so the language setting has no
    /// effect.
    /// </summary>
    public static string GetPhrase089()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString281("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString281("");
        }
        return StringDecryptor.DecryptString281("");
    }

    /// <summary>
    /// The fallback reuses the num == 0 literal, leaving num == 1 as the only distinct case.
    /// </summary>
    public static string GetPhrase090()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString282("ukU=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString282("uFJPTQ==");
        }
        return StringDecryptor.DecryptString282("ukU=");
    }

    /// <summary>
    /// Each of the three branches passes a different argument to DecryptString283.
    /// </summary>
    public static string GetPhrase091()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString283("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString283("E08=");
        }
        return StringDecryptor.DecryptString283("D0FTVEE=");
    }

    /// <summary>
    /// Three separate literals reach DecryptString284, one per setting.
    /// </summary>
    public static string GetPhrase092()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString284("FUFUQQ==");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString284("FUFURQ==");
        }
        return StringDecryptor.DecryptString284("F0VDSEE=");
    }

    /// <summary>
    /// The fallback repeats the num == 0 literal, so settings 0 and 2 share this text.
    /// </summary>
    public static string GetPhrase093()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString285("tk9ORklSTUFS");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString285("tk9ORklSTQ==");
        }
        return StringDecryptor.DecryptString285("tk9ORklSTUFS");
    }

    /// <summary>
    /// The fallback and num == 0 pass the same literal, and only num == 1 differs for
    /// DecryptString286.
    /// </summary>
    public static string GetPhrase094()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString286("0UFMT1I=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString286("0UFMVUU=");
        }
        return StringDecryptor.DecryptString286("0UFMT1I=");
    }

    /// <summary>
    /// Every branch passes one identical argument to DecryptString287, so num does not matter.
    /// </summary>
    public static string GetPhrase095()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString287("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString287("");
        }
        return StringDecryptor.DecryptString287("");
    }

    /// <summary>
    /// Each setting passes its own literal to DecryptString288.
    /// </summary>
    public static string GetPhrase096()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString288("fEHDjURB");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString288("YFVUUFVU");
        }
        return StringDecryptor.DecryptString288("fEFMSURB");
    }

    /// <summary>
    /// The fallback repeats the num == 0 literal, so only num == 1 gives a different argument to
    /// DecryptString289.
    /// </summary>
    public static string GetPhrase097()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString289("YE5UUkFEQQ==");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString289("bE5QVVQ=");
        }
        return StringDecryptor.DecryptString289("YE5UUkFEQQ==");
    }

    /// <summary>
    /// Three distinct arguments go to DecryptString290, one per branch.
    /// </summary>
    public static string GetPhrase098()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString290("uFRVQUxJWkFS");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString290("rFBEQVRF");
        }
        return StringDecryptor.DecryptString290("uENUVUFMSVpBUg==");
    }

    /// <summary>
    /// Each branch hands DecryptString291 a different literal.
    /// </summary>
    public static string GetPhrase099()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString291("wWFydGVsYXM=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString291("wWFyZHM=");
        }
        return StringDecryptor.DecryptString291("wWFydG9ucw==");
    }

    /// <summary>
    /// Three separate arguments reach DecryptString292, one per language setting.
    /// </summary>
    public static string GetPhrase100()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString292("D2FydGVsYQ==");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString292("D2FyZA==");
        }
        return StringDecryptor.DecryptString292("D2FydG9u");
    }

    /// <summary>
    /// Settings 0 and 1 share an argument, and only the fallback passes a distinct literal to
    /// DecryptString293.
    /// </summary>
    public static string GetPhrase101()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString293("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString293("");
        }
        return StringDecryptor.DecryptString293("/2Fsb3IgZGUgQXB1ZXN0YQ==");
    }

    /// <summary>
    /// Only num == 1 passes its own literal, while num == 0 and the fallback share one argument.
    /// </summary>
    public static string GetPhrase102()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString294("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString294("ImFpZCBWYWx1ZQ==");
        }
        return StringDecryptor.DecryptString294("");
    }

    /// <summary>
    /// All branches give DecryptString295 the same argument, so the result does not depend on num.
    /// </summary>
    public static string GetPhrase103()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString295("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString295("");
        }
        return StringDecryptor.DecryptString295("");
    }

    /// <summary>
    /// The three branches pass one identical argument to DecryptString296, so the language has no
    /// effect.
    /// </summary>
    public static string GetPhrase104()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString296("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString296("");
        }
        return StringDecryptor.DecryptString296("");
    }

    /// <summary>
    /// Each branch passes a different literal to DecryptString297.
    /// </summary>
    public static string GetPhrase105()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString297("i09EQURBIFBST0dSQU1BREE=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString297("ikNIRURVTEVEIFJPVU5E");
        }
        return StringDecryptor.DecryptString297("i09OREEgUFJPR1JBTUFEQQ==");
    }

    /// <summary>
    /// DecryptString298 receives the same argument in every branch, so num is irrelevant here.
    /// </summary>
    public static string GetPhrase106()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString298("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString298("");
        }
        return StringDecryptor.DecryptString298("");
    }

    /// <summary>
    /// The num == 1 and fallback branches share a literal, and only num == 0 passes a different
    /// argument.
    /// </summary>
    public static string GetPhrase107()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString299("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString299("eGx1Yg==");
        }
        return StringDecryptor.DecryptString299("eGx1Yg==");
    }

    /// <summary>
    /// Settings 0 and 1 share an argument, so only the fallback decodes a distinct literal with
    /// DecryptString300.
    /// </summary>
    public static string GetPhrase108()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString300("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString300("");
        }
        return StringDecryptor.DecryptString300("qHN1YXJpbw==");
    }

    /// <summary>
    /// Only num == 0 passes its own literal, while num == 1 and the fallback share one argument to
    /// DecryptString301.
    /// </summary>
    public static string GetPhrase109()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString301("A2VuaGE=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString301("");
        }
        return StringDecryptor.DecryptString301("");
    }

    /// <summary>
    /// Only num == 1 passes a distinct literal, while settings 0 and fallback share one argument to
    /// DecryptString302.
    /// </summary>
    public static string GetPhrase110()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString302("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString302("oWF2ZQ==");
        }
        return StringDecryptor.DecryptString302("");
    }

    /// <summary>
    /// The num == 1 and fallback branches share an argument, so only num == 0 decodes its own
    /// literal with DecryptString303.
    /// </summary>
    public static string GetPhrase111()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString303("H29naW4gb3UgU2VuaGEgSW52w6FsaWRvcywgVGVudGUgTm92YW1lbnRl");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString303("");
        }
        return StringDecryptor.DecryptString303("");
    }

    /// <summary>
    /// All three branches pass the same argument to DecryptString304, so the output does not change
    /// with num.
    /// </summary>
    public static string GetPhrase112()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString304("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString304("");
        }
        return StringDecryptor.DecryptString304("");
    }

    /// <summary>
    /// Only num == 1 passes a distinct literal, while num == 0 and the fallback share one argument
    /// to DecryptString305.
    /// </summary>
    public static string GetPhrase113()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString305("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString305("m25rbm93IEVycm9yLCBUcnkgQWdhaW4=");
        }
        return StringDecryptor.DecryptString305("");
    }

    /// <summary>
    /// Every branch gives DecryptString306 one identical argument, so num has no effect.
    /// </summary>
    public static string GetPhrase114()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString306("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString306("");
        }
        return StringDecryptor.DecryptString306("");
    }

    /// <summary>
    /// Settings 0 and fallback share an argument, and only num == 1 passes its own literal to
    /// DecryptString307.
    /// </summary>
    public static string GetPhrase115()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString307("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString307("RFJFVklPVVM=");
        }
        return StringDecryptor.DecryptString307("");
    }

    /// <summary>
    /// Each of the three settings passes a different literal to DecryptString308.
    /// </summary>
    public static string GetPhrase116()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString308("kVLDk1hJTU8=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString308("j0VYVA==");
        }
        return StringDecryptor.DecryptString308("kklHVUlFTlRF");
    }

    /// <summary>
    /// Settings 0 and 1 share an argument, and only the fallback passes a distinct literal to
    /// DecryptString309.
    /// </summary>
    public static string GetPhrase117()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString309("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString309("");
        }
        return StringDecryptor.DecryptString309("WcK6IFJFQUxJWkEgVFUgUkVHSVNUUk8gQ09OIE5VRVNUUk8gRElTVFJJQlVJRE9SIEFVVE9SSVpBRE8gWSBBR1JFR0EgQ1LDiURJVE9T");
    }

    /// <summary>
    /// Only num == 0 passes its own literal, while num == 1 and the fallback share one argument to
    /// DecryptString310.
    /// </summary>
    public static string GetPhrase118()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString310("XsKwIElOU1RBTEUgTk9TU08gQVBMSUNBVElWTywgUEVMTyBHT09HTEUgUExBWVNUT1JFIE9VIFBFTE8gUVJDT0RFIERJU1BPTklWw4lMIEVNICBOT1NTT1MgUE9OVE9TIERFIFZFTkRBUyBBVVRPUklaQURPUw==");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString310("");
        }
        return StringDecryptor.DecryptString310("");
    }

    /// <summary>
    /// Only num == 1 passes a distinct literal, while settings 0 and fallback share one argument to
    /// DecryptString311.
    /// </summary>
    public static string GetPhrase119()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString311("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString311("eXRoIExPR0lOIFRPIFlPVVIgVVNFUiBBQ0NPVU5ULCBBUyBTSE9XUyBUSEUgSU1BR0UgU0lERQ==");
        }
        return StringDecryptor.DecryptString311("");
    }

    /// <summary>
    /// All three branches give DecryptString312 the same argument, so the language setting is
    /// irrelevant.
    /// </summary>
    public static string GetPhrase120()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString312("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString312("");
        }
        return StringDecryptor.DecryptString312("");
    }

    /// <summary>
    /// Only num == 0 passes its own literal, while num == 1 and the fallback share one argument to
    /// DecryptString313.
    /// </summary>
    public static string GetPhrase121()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString313("PMK6IEFDT01QQU5IRSBPIFNPUlRFSU8gRE8gTsOaTUVST1MgTkVTVEUgUEFJTsOJTC4gT1MgTlVNRVJPUyBTw4NPIE1BUkNBRE9TIEFVVE9Nw4FUSUNBTUVOVEUgRU0gU1VBKFMpIENBUlRFTEEoUyk=");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString313("");
        }
        return StringDecryptor.DecryptString313("");
    }

    /// <summary>
    /// Each branch passes a different argument to DecryptString314, and the num == 0 and fallback
    /// literals are the longest in this method.
    /// </summary>
    public static string GetPhrase122()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString314("88KwIEFDT01QQU5IRSBBIE1BUkNBw4fDg08gREUgU1VBKFMpIENBUlRFTEEoUykgRU0gVEVNUE8gUkVBTC4KCjfCsCBIw4FWRU5ETyBNQUlTIERFIFVNQSBDQVJURUxBIEVMQVMgU0VSw4NPIE9SR0FOSVpBREFTIEFVVE9Nw4FUSUNBTUVOVEUgUE9SIE9SREVNIERFIFBPU1NJQklMSURBREUgREUgUFJFTUlBw4fDg08uCgo4wrAgU09NRU5URSBBUyAzMCBNRUxIT1JFUyBDQVJURUxBUyBTRVLDg08gTU9TVFJBREFTIE5FU1NBIFRFTEEu");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString314("");
        }
        return StringDecryptor.DecryptString314("8yDCsCBTSUdBIEVMIE1BUkNBRE8gREUgU1UgKFMpIFRBUkpFVEEgKFMpIEVOIFRJRU1QTyBSRUFMLgoKNyDCsCBDT04gTcOBUyBERSBVTkEgVEFSSkVUQSwgU0UgT1JHQU5JWkFSw4FOIEFVVE9Nw4FUSUNBTUVOVEUgUE9SIE9SREVOIERFIFBPU0lCSUxJREFEIERFIFBSRU1JT1MuCgo4IMKwIFPDk0xPIExBUyAzMCBNRUpPUkVTIFRBUkpFVEFTIFNFIE1PU1RSQVLDgU4gRU4gRVNUQSBQQU5UQUxMQS4=");
    }

    /// <summary>
    /// DecryptString315 receives one identical argument in every branch, so num does not affect the
    /// result.
    /// </summary>
    public static string GetPhrase123()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString315("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString315("");
        }
        return StringDecryptor.DecryptString315("");
    }

    /// <summary>
    /// The three branches pass the same argument to DecryptString316, so the output is independent
    /// of num.
    /// </summary>
    public static string GetPhrase124()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString316("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString316("");
        }
        return StringDecryptor.DecryptString316("");
    }

    /// <summary>
    /// Every branch hands DecryptString317 one shared argument, so changing the language changes
    /// nothing here.
    /// </summary>
    public static string GetPhrase125()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString317("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString317("");
        }
        return StringDecryptor.DecryptString317("");
    }

    /// <summary>
    /// Settings 0 and 1 share an argument, and only the fallback passes a distinct literal to
    /// DecryptString318, so only values other than 0 and 1 change this text.
    /// </summary>
    public static string GetPhrase126()
    {
        if (num == 0)
        {
            return StringDecryptor.DecryptString318("");
        }
        if (num == 1)
        {
            return StringDecryptor.DecryptString318("");
        }
        return StringDecryptor.DecryptString318("WTMgwrAgQ1VBTkRPIFRJRU5FIFNVRVJURSBTRSBNT1NUUkFSw4EgVU4gUFJFTUlPIEVOIExBIFBBTlRBTExBIERFU1RBQ0FEQSwgSU5GT1JNQU5ETyBFTCBOT01CUkUgREVMIChTKSBHQU5BRE9SIChTKSwgTsOaTUVSTyAoUykgREUgU0VSSUUgREUgTEEgKFMpIFRBUkpFVEEgKFMpIFkgRUwgVkFMT1IgREVMIFBSRU1JTwoKMTUgwrAgRUwgUFJFTUlPIFNFIFBBR0FSw4EgQUwgR0FOQURPUiAoUykgRU4gRUwgTUlTTU8gTFVHQVIgRE9OREUgU0UgQ09NUFJBUk9OIExPUyBDUsOJRElUT1M=");
    }

}
