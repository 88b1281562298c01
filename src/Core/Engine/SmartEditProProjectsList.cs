using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SmartEdit;

namespace Core.Engine
{
    /// <summary>
    /// The Pro projects, one folder each in the Projects folder of the settings folder, in name
    /// order.
    /// </summary>
    public class SmartEditProProjectsList
    {
        /// <summary>The ribbon's name for "no project", so no project may take it.</summary>
        public const string NoProject = "No Active Project";

        public static string Folder
        {
            get { return GLS.GetOsFolder(OS_FOLDERS.APP_DATA) + @"Projects\"; }
        }

        public IEnumerable<Project> Projects { get; private set; } = new List<Project>();

        public void LoadProjects()
        {
            Projects = Directory.Exists(Folder)
                ? Directory.GetDirectories(Folder).Select(d => new Project(Path.GetFileName(d))).OrderBy(p => p.Name).ToList()
                : new List<Project>();
        }

        /// <summary>The saved project of that name, or null.</summary>
        public Project GetProject(string name)
        {
            LoadProjects();
            return Projects.FirstOrDefault(p => p.Name == name);
        }

        public Project AddProject(string name)
        {
            var project = new Project(CheckName(name));
            Directory.CreateDirectory(project.Folder);
            LoadProjects();
            return project;
        }

        public Project RenameProject(Project project, string name)
        {
            var renamed = new Project(CheckName(name));
            Directory.Move(project.Folder, renamed.Folder);
            LoadProjects();
            return renamed;
        }

        public void DeleteProject(Project project)
        {
            Directory.Delete(project.Folder, true);
            LoadProjects();
        }

        /// <summary>
        /// A name names a folder: it must be new (in any case), not the ribbon's "no project"
        /// and hold no character a file name can't. Returns it trimmed.
        /// </summary>
        private string CheckName(string name)
        {
            name = (name ?? "").Trim();
            if (name.Trim('.').Length == 0 || name == NoProject || name.Any(c => c < ' ' || "\\/:*?\"<>|".IndexOf(c) >= 0))
                throw new ArgumentException(string.Format("\"{0}\" can't be used as a project name.", name));
            LoadProjects();
            if (Projects.Any(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)))
                throw new ArgumentException(string.Format("There is already a project called \"{0}\".", name));
            return name;
        }
    }
}
