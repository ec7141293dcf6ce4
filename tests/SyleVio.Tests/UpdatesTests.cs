/*
 * Tests the update check. Each test writes a versions list into a fresh temp folder and points the
 * process-wide SYLEVIO_UPDATE_SITE variable at it as a file URI. The tests then check either the
 * startup prompt or Updates.GetCurrentAppVersion against that list.
 */
using System;
using System.IO;
using Xunit;

namespace SyleVio.Tests
{
    public class UpdatesTests
    {
        /// <summary>
        /// Points the update site at a folder holding the given versions list.
        /// </summary>
        static string Site(string versions)
        {
            // A GUID-named folder per call keeps earlier versions lists out of the next check.
            string folder = Path.Combine(Path.GetTempPath(), "updates-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "versions.txt"), versions);
            // The trailing slash makes AbsoluteUri end in "/", so a zip name can be appended
            // directly to form the expected download path.
            string site = new Uri(folder + "/").AbsoluteUri;
            Environment.SetEnvironmentVariable("SYLEVIO_UPDATE_SITE", site);
            return site;
        }

        [Fact]
        public void ANewerBuildAsksAtStartToDownloadIt()
        {
            Harness.CleanStart();
            Site("Joy_Link,2100,joy.zip\nDXVK_Manager,1401,manager_1401.zip\n");
            Form1 form = null;

            // Answering No dismisses the prompt without starting a download, and returns the
            // dialog text for the assertion.
            string question = Harness.AnswerDialog(() => form = Harness.Open(), System.Windows.Forms.DialogResult.No);

            Assert.Equal("New version is available, download it now?", question);
            Harness.Close(form);
        }

        [Fact]
        public void GetCurrentAppVersionGivesTheDownloadOnlyForANewerBuild()
        {
            string path = "";
            string site = Site("Joy_Link,2100,joy.zip\nDXVK_Manager,1500,manager_1500.zip\n");
            Assert.True(Updates.GetCurrentAppVersion(ref path));
            Assert.Equal(site + "manager_1500.zip", path);

            // Build 1400 does not count as newer, while 1401 prompts at startup.
            Site("DXVK_Manager,1400,manager_1400.zip\n");
            Assert.False(Updates.GetCurrentAppVersion(ref path));

            // Without a DXVK_Manager line, the other product's entry is not taken as an update.
            Site("Joy_Link,2100,joy.zip\n");
            Assert.False(Updates.GetCurrentAppVersion(ref path));

            // An unreachable site gives false rather than an exception.
            Environment.SetEnvironmentVariable("SYLEVIO_UPDATE_SITE", "file:///nonexistent/");
            Assert.False(Updates.GetCurrentAppVersion(ref path));
        }
    }
}
