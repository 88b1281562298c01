using System;
using System.Collections.Generic;
using System.IO;
using Core.Engine;
using Microsoft.Office.Interop.Word;
using SmartEdit;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SmartEdit.Tests
{
    /// <summary>
    /// Gives every test a fresh settings folder (the user's application data, where the add-in
    /// keeps the writer's lists) and empty lists next to the add-in, and opens documents in the
    /// Word stand-in.
    /// </summary>
    public static class TestEnvironment
    {
        public static string Root { get; private set; }

        /// <summary>The lists installed next to the add-in, copied into the settings folder.</summary>
        public static string InstalledFiles => AppDomain.CurrentDomain.BaseDirectory + "Custom Files" + Path.DirectorySeparatorChar;

        /// <summary>The writer's lists, in the settings folder.</summary>
        public static string CustomFiles => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SmartEdit for Word", "Custom Files") + Path.DirectorySeparatorChar;

        /// <summary>Starts a test on a new user profile: no settings, no license, a new trial.</summary>
        public static void Reset()
        {
            // The test runner's application domain names its folder without the closing
            // separator that Word's (and the host's) has; the add-in builds its paths on it.
            string appBase = AppDomain.CurrentDomain.BaseDirectory;
            if (!appBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
                setup.ApplicationBase = appBase + Path.DirectorySeparatorChar;
            }
            Root = Path.Combine(Path.GetTempPath(), "setests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
            Environment.SetEnvironmentVariable("HOME", Root);
            // No test asks the real update service: an update check finds nothing listening.
            Core.Common.Config.UpdatesAddress = "http://127.0.0.1:9/smarteditUpdates.json";
            Modal.Reset();
            foreach (string file in Directory.GetFiles(InstalledFiles, "*.txt"))
            {
                File.WriteAllText(file, "");
            }
        }

        public static void WriteList(string name, params string[] lines)
        {
            Directory.CreateDirectory(CustomFiles);
            File.WriteAllLines(CustomFiles + name, lines);
        }

        public static string[] ReadList(string name)
        {
            return File.ReadAllLines(CustomFiles + name);
        }

        public static Document OpenDocument(ApplicationClass word, params string[] paragraphs)
        {
            string file = Path.Combine(Root, "document.txt");
            File.WriteAllLines(file, paragraphs);
            return word.Open(file);
        }
    }
}
