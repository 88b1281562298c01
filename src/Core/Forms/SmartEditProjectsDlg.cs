/*
 * Shows the Pro projects in a list and edits them through SmartEditProProjectsList; after every
 * change the list is reloaded and the affected project is selected again. Add and rename go
 * through Change, which turns an ArgumentException into a warning. Renames and deletes keep
 * SmartEditProSettings.ActiveProject in step. SingleProject records a project created when it
 * became the only one. Two buttons open the exclusion lists or the monitored words of the selected
 * project.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Core.Engine;
using DevExpress.XtraEditors;
using SmartEdit;

namespace Core.Forms
{
    /// <summary>
    /// Adds, renames and deletes the Pro projects, and opens a project's own exclusion lists and
    /// monitored words. The active project's name follows a rename and is cleared by a delete.
    /// </summary>
    public class SmartEditProjectsDlg : FixedDialog
    {
        private readonly EngineSettings Settings;
        private readonly SmartEditProProjectsList List = new SmartEditProProjectsList();
        private readonly ListBox ProjectList;
        private readonly TextBox NameEdit;

        /// <summary>The project this dialog created when it was the first one; else null.</summary>
        public Project SingleProject { get; private set; }

        public SmartEditProjectsDlg(EngineSettings settings) : base("SmartEdit Pro Projects", 420, 340)
        {
            Settings = settings;
            ProjectList = new ListBox { Name = "projectList", Location = new Point(15, 15), Size = new Size(240, 235) };
            // Selecting a project copies its name into the edit box, and with no selection the box
            // keeps its text. NameEdit is created just below, before this handler first runs from
            // ShowProjects.
            ProjectList.SelectedIndexChanged += (s, e) => NameEdit.Text = Selected?.Name ?? NameEdit.Text;
            NameEdit = new TextBox { Name = "nameEdit", Location = new Point(15, 262), Width = 240 };
            Controls.Add(ProjectList);
            Controls.Add(NameEdit);
            AddButton("addButton", "Add", 260, AddClick);
            AddButton("renameButton", "Rename", 15, RenameClick);
            AddButton("deleteButton", "Delete", 50, DeleteClick);
            AddButton("listsButton", "Exclusion Lists...", 100, (s, e) => OpenLists(false));
            AddButton("monitoredButton", "Monitored Words...", 135, (s, e) => OpenLists(true));
            // Close has no handler; its DialogResult ends the modal dialog.
            AddButton("closeButton", "Close", 300, null).DialogResult = DialogResult.OK;
            ShowProjects(null);
        }

        private Project Selected
        {
            get { return ProjectList.SelectedItem as Project; }
        }

        private SimpleButton AddButton(string name, string text, int top, EventHandler click)
        {
            var button = new SimpleButton { Name = name, Text = text, Location = new Point(270, top), Size = new Size(135, 25) };
            if (click != null) button.Click += click;
            Controls.Add(button);
            return button;
        }

        private void ShowProjects(string select)
        {
            // Reads the projects again each time, so the list shows what the store holds after a
            // change.
            List.LoadProjects();
            ProjectList.DisplayMember = "Name";
            ProjectList.DataSource = List.Projects.ToList();
            // A null or unknown name matches nothing, leaving no project selected.
            ProjectList.SelectedItem = List.Projects.FirstOrDefault(p => p.Name == select);
            // Only a refresh with no project to select clears the edit box, e.g. after a delete.
            if (select == null) NameEdit.Text = "";
        }

        /// <summary>Runs a change to the projects; a name that can't be used is refused with the reason.</summary>
        private void Change(Func<Project> change)
        {
            try
            {
                // A change that returns null refreshes with nothing selected.
                ShowProjects(change()?.Name);
            }
            catch (ArgumentException ex)
            {
                XtraMessageBox.Show(ex.Message, "Projects", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void AddClick(object sender, EventArgs e)
        {
            Change(() =>
            {
                Project project = List.AddProject(NameEdit.Text);
                // Set only when the new project is the only one, e.g. the first added to an empty
                // list.
                if (List.Projects.Count() == 1) SingleProject = project;
                return project;
            });
        }

        private void RenameClick(object sender, EventArgs e)
        {
            Project project = Selected;
            if (project == null) return;
            Change(() =>
            {
                Project renamed = List.RenameProject(project, NameEdit.Text);
                // The active project is matched by name, so its stored name must follow the
                // rename.
                if (Settings.SmartEditProSettings.ActiveProject == project.Name) Settings.SmartEditProSettings.ActiveProject = renamed.Name;
                if (SingleProject != null) SingleProject = renamed;
                return renamed;
            });
        }

        private void DeleteClick(object sender, EventArgs e)
        {
            Project project = Selected;
            if (project == null || XtraMessageBox.Show(string.Format("Delete the project \"{0}\" and its lists?", project.Name), "Delete Project",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            List.DeleteProject(project);
            // Deleting the active project leaves no project active.
            if (Settings.SmartEditProSettings.ActiveProject == project.Name) Settings.SmartEditProSettings.ActiveProject = "";
            if (SingleProject?.Name == project.Name) SingleProject = null;
            ShowProjects(null);
        }

        private void OpenLists(bool monitored)
        {
            Project project = Selected;
            if (project == null) return;
            // The project files are set up from the settings each time a dialog opens.
            var files = new ProjectFiles();
            files.Setup(Settings);
            // Monitored opens ListsDlg, otherwise ExcludeDlg; either is disposed once closed.
            using (Form dlg = monitored ? (Form)new ListsDlg(files, project) : new ExcludeDlg(files, Settings, project))
                dlg.ShowDialog(this);
        }
    }
}
