/*
 * Checks that an exclusion is appended to the list of the project passed in, or to the global list
 * when null is passed, and that loading files with that project active reads both lists into
 * IgWords.
 */
using System.IO;
using System.Linq;
using Core.Engine;
using Xunit;

namespace SmartEdit.Tests
{
    /// <summary>The results pane's exclusions into the active project's lists or the global ones.</summary>
    public class ProjectTests
    {
        [Fact]
        public void ExclusionsGoToTheirOwnListAndAScanLoadsBoth()
        {
            // This class does not derive from ScanTests, so it resets the test folders itself.
            TestEnvironment.Reset();
            TestEnvironment.WriteList("ignoredwords.txt", "very");
            var settings = new EngineSettings { IsSmartEditPro = true };
            Project saga = new SmartEditProProjectsList().AddProject("Saga");
            File.WriteAllLines(saga.Folder + "ignoredwords.txt", new[] { "sword" });
            settings.SmartEditProSettings.ActiveProject = "Saga";
            var files = new ProjectFiles();
            files.Setup(settings);
            files.LoadFiles(true);

            files.AddToExclusionList("dragon", SmartEditScans.Words, saga);
            files.AddToExclusionList("really", SmartEditScans.Words, null);

            // New words are appended after the existing lines, not sorted in.
            Assert.Equal(new[] { "sword", "dragon" }, File.ReadAllLines(saga.Folder + "ignoredwords.txt"));
            Assert.Equal(new[] { "very", "really" }, TestEnvironment.ReadList("ignoredwords.txt"));
            Assert.Equal(new[] { "dragon", "really", "sword", "very" }, files.IgWords.OrderBy(w => w));
        }
    }
}
