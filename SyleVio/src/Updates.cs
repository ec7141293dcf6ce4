using System;
using System.Net;

namespace SyleVio;

/// <summary>
/// Checks the published versions list against the build number compiled into this program.
/// </summary>
public static class Updates
{
    /// <summary>
    /// Build number compared with the second field of the matching list line.
    /// </summary>
    private const int RunningVersion = 1400;

    /// <summary>
    /// Root of the update site, from the environment variable SYLEVIO_UPDATE_SITE when it is set.
    /// </summary>
    private static String UpdateSite =>
        Environment.GetEnvironmentVariable("SYLEVIO_UPDATE_SITE") ?? "https://updates.example/";

    public static Boolean GetCurrentAppVersion(ref String newVersionPath)
    {
        try
        {
            using (WebClient wc = new WebClient())
            {
                // Downloads the versions list; any network or parse error ends in the catch below
                // and reports no update.
                String fileWithVersions = wc.DownloadString(UpdateSite + "versions.txt");
                if (fileWithVersions.Length == 0) {
                    return false;
                }
                // Splits lines on Environment.NewLine, which is CRLF on Windows, so a list with
                // bare LF line ends becomes one line.
                String[] delimiters = { System.Environment.NewLine };
                String[] lines = fileWithVersions.Split(delimiters, StringSplitOptions.None);
                for (int i = 0; i < lines.Length; i++)
                {
                    // Only the first line that contains DXVK_Manager counts, and the loop returns
                    // whatever that line decides.
                    if (lines[i].IndexOf("DXVK_Manager") != -1)
                    {
                        // Line format is name,build,file; a line with fewer than three fields
                        // throws and ends as no update.
                        String[] line = lines[i].Split(',');
                        // Newer only when strictly greater: for example, 1401 is newer than 1400,
                        // and 1400 itself is not.
                        if (Convert.ToInt32(line[1]) > RunningVersion)
                        {
                            // The download path is the third field added to the update site root.
                            newVersionPath = UpdateSite + line[2];
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                return false;
            }
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
            return false;
        }
    }
}
