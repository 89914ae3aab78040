/*
 * Stores the chosen country code in a small text file under local app data. It falls back to AUTO
 * when the file is missing, larger than 16 bytes, unreadable, or holds a value that
 * ServerCountries rejects.
 */
using System;
using System.IO;

namespace TorneLix.WindowsClient;

static class CountryPreference
{
    static readonly string PathName = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
        "TorneLixNativeBeta", "country.txt");

    internal static string Normalize(string value)
    {
        return ServerCountries.IsValidSelection(value) ? value : "AUTO";
    }

    internal static string Load()
    {
        try
        {
            if (File.Exists(PathName) && new FileInfo(PathName).Length <= 16)
                return Normalize(File.ReadAllText(PathName).Trim());
        }
        catch (IOException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
        return "AUTO";
    }

    internal static void Save(string value)
    {
        if (!ServerCountries.IsValidSelection(value))
            throw new ArgumentException("Unavailable destination");
        Directory.CreateDirectory(Path.GetDirectoryName(PathName));
        // Writing to a side file and then swapping it in keeps the old file intact if the write
        // fails partway.
        var temp = PathName + ".new";
        File.WriteAllText(temp, value);
        if (File.Exists(PathName))
            File.Replace(temp, PathName, null);
        else
            File.Move(temp, PathName);
    }
}
