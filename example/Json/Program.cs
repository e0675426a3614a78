/*
 * Parses the one command-line argument as a JSON array and prints it indented, then, unless the
 * array is empty, prints its last item as JSON with that item's index and the count; returns 2 for
 * a wrong argument count and 1 for a parse error.
 */
using System;
using Leguar.TotalJSON;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: dotnet run --project example/Json -- '[1, \"a\", {\"k\": [2.5]}]'");
            return 2;
        }
        JArray array;
        try
        {
            array = JArray.Parse(args[0]);
        }
        catch (JsonParseException e)
        {
            Console.Error.WriteLine(e.Message);
            return 1;
        }
        Console.WriteLine(array.ToPrettyJson());
        if (!array.IsEmpty())
        {
            int last = array.Count() - 1;
            Console.WriteLine("item " + last + " of " + array.Count() + ": " + array.GetItem(last).ToJson());
        }
        return 0;
    }
}
