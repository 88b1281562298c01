/*
 * Edits the per-check exclusion lists held by a ProjectFiles object. On load, the tree gets one
 * node per scan type, each tagged with its SE_SCANS value, and every memo is filled at once from
 * its matching list. Selecting a node brings that memo to the front and sets the caption. On
 * close, whether a list changed is judged by comparing each memo's text with its list as rejoined
 * by GLS.GetStringlistAsString. OK saves each changed list as trimmed, non-blank, sorted lines,
 * and any other close asks whether to save. Saving the proper noun or acronym list raises
 * CaseChange for whoever reads it after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Engine;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace SmartEdit
{
    /// <summary>
    /// This form changes and saves exclude lists for various checks.
    /// </summary>
    public partial class ExcludeDlg : XtraForm
    {
        /// <summary>
        /// Every LoadList, ListModified and SaveList call reads from and writes to this one object,
        /// chosen in the constructor.
        /// </summary>
        ProjectFiles ProjectFiles;
        /// <summary>
        /// Cleared in the constructor and set to true only in SaveLists, when the proper noun or
        /// acronym list is actually written.
        /// </summary>
        public bool CaseChange { get; set; }            // if true, then proper noun colors should be completely refreshed.

        #region Constructors
        /// <summary>
        /// Default form constructor. With a project, that project's own lists are edited.
        /// </summary>
        public ExcludeDlg(ProjectFiles projectFiles, AppSettings settings, Project project)
        {
            InitializeComponent();
            // With a project, ForProject supplies the object whose lists are edited, so all loads,
            // comparisons and saves go to that project's lists rather than the shared ones.
            this.ProjectFiles = project == null ? projectFiles : projectFiles.ForProject(project);
            if (project != null) this.Text += " - " + project.Name;
            this.CaseChange = false;
            // Rows are sized from the label's height; with the designer's 16-pixel label this
            // gives (int)(16 * 1.4) = (int)22.4 = 22 pixels per row.
            if (settings.HighResolution == false)
                treeList1.RowHeight = (int) (labelControl1.Height * 1.4);  
        }
        #endregion

        #region Loading & Closing forms

        /// <summary>
        /// This event is fired when the form loads. It initalizes all the items
        /// and sets the display to repeated words.
        /// </summary>
        private void ExcludeDlg_Load(object sender, EventArgs e)
        {
            // Clearing first keeps a second load from adding a duplicate set of nodes.
            treeList1.Nodes.Clear();
            TreeListNode node;

            // Each node's Tag holds the SE_SCANS value that treeList1_FocusedNodeChanged casts
            // back to pick the memo, so a new scan type needs a node here, a case in SetUpList and
            // a case in both list switches.
            node = treeList1.Nodes.Add(0);
            node.SetValue(treeListColumn1, "   Repeated Words   ");
            node.Tag = SE_SCANS.WORDS;
            treeList1.RefreshNode(node);

            node = treeList1.Nodes.Add(0);
            node.SetValue(treeListColumn1, "   Repeated Phrases   ");
            node.Tag = SE_SCANS.PHRASES;
            treeList1.RefreshNode(node);

            node = treeList1.Nodes.Add(0);
            node.SetValue(treeListColumn1, "   Adverbs   ");
            node.Tag = SE_SCANS.ADVERBS;
            treeList1.RefreshNode(node);

            node = treeList1.Nodes.Add(0);
            node.SetValue(treeListColumn1, "   Misused Words   ");
            node.Tag = SE_SCANS.HOMONYM;
            treeList1.RefreshNode(node);

            node = treeList1.Nodes.Add(0);
            node.SetValue(treeListColumn1, "   Clichés   ");
            node.Tag = SE_SCANS.CLICHES;
            treeList1.RefreshNode(node);

            node = treeList1.Nodes.Add(0);
            node.SetValue(treeListColumn1, "   Redundancies   ");
            node.Tag = SE_SCANS.REDUNDENCIES;
            treeList1.RefreshNode(node);

            node = treeList1.Nodes.Add(0);
            node.SetValue(treeListColumn1, "   Proper Nouns   ");
            node.Tag = SE_SCANS.PROPER_NOUNS;
            treeList1.RefreshNode(node);

            node = treeList1.Nodes.Add(0);
            node.SetValue(treeListColumn1, "   Acronyms   ");
            node.Tag = SE_SCANS.ACRONYMS;
            treeList1.RefreshNode(node);

            node = treeList1.Nodes.Add(0);
            node.SetValue(treeListColumn1, "   Foreign Phrases   ");
            node.Tag = SE_SCANS.FOREIGN;
            treeList1.RefreshNode(node);

            node = treeList1.Nodes.Add(0);
            node.SetValue(treeListColumn1, "   Profanity   ");
            node.Tag = SE_SCANS.PROFANITY;
            treeList1.RefreshNode(node);

            node = treeList1.Nodes.Add(0);
            node.SetValue(treeListColumn1, "   Dialog Tags   ");
            node.Tag = SE_SCANS.TAGS;
            treeList1.RefreshNode(node);

            node = treeList1.Nodes.Add(0);
            node.SetValue(treeListColumn1, "   Sentence Starters   ");
            node.Tag = SE_SCANS.SENTENCESTARTER;
            treeList1.RefreshNode(node);

            // All twelve memos are filled now, not on selection, so Modified and SaveLists can
            // compare every list even if its node is never opened. Setting Text here also raises
            // EditValueChanged on the wired memos.
            this.LoadList(SE_SCANS.PHRASES, memoRepeatedPhrases);
            this.LoadList(SE_SCANS.WORDS, memoRepeatedWords);
            this.LoadList(SE_SCANS.ADVERBS, memoAdverbs);
            this.LoadList(SE_SCANS.HOMONYM, memoMisusedWords);
            this.LoadList(SE_SCANS.CLICHES, memoCliches);
            this.LoadList(SE_SCANS.REDUNDENCIES, memoRedundancies);
            this.LoadList(SE_SCANS.PROPER_NOUNS, memoProperNouns);
            this.LoadList(SE_SCANS.ACRONYMS, memoAcronyms);
            this.LoadList(SE_SCANS.PROFANITY, memoProfanity);
            this.LoadList(SE_SCANS.FOREIGN, memoForeign);
            this.LoadList(SE_SCANS.TAGS, memoTags);
            this.LoadList(SE_SCANS.SENTENCESTARTER, memoStarters);

            // The dialog opens on the repeated words list, the same list the designer caption
            // names.
            this.SetUpList(SE_SCANS.WORDS);
            // Focus starts on the tree so the arrow keys move between lists at once.
            this.ActiveControl = treeList1;
        }

        /// <summary>
        /// This method is called when the form closes. It checks
        /// to see if any changes have been made and, if so, saves them.
        /// </summary>
        private void ExcludeDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK comes from simpleButton2's DialogResult; SaveLists itself skips lists whose text
            // is unchanged, so no check is needed here.
            if (this.DialogResult == DialogResult.OK)
            {
                this.SaveLists();
                return;
            }
            else
            {
                // Reached on Cancel, including the Escape key handled in ExcludeDlg_KeyDown; the
                // prompt appears only if some memo's text differs from its list.
                if (this.Modified() == true)
                {
                    DialogResult result;
                    // Yes saves and closes, No closes and drops the edits, and Cancel sets
                    // e.Cancel so the form stays open with the edits intact.
                    result = XtraMessageBox.Show ("Do you want to save the changes you have made?",
                        "Information", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.Yes)
                    {
                        this.SaveLists();
                        return;
                    }
                    else
                        if (result == DialogResult.No)
                        return;
                    else
                        if (result == DialogResult.Cancel)
                        e.Cancel = true;
                }
            }
        }
        #endregion

        #region Loading & Saving lists

        /// <summary>
        /// This method brings the edit box of the selected list to the front
        /// and sets the caption.
        /// </summary>
        private void SetUpList(SE_SCANS list)
        {
            // The cases here must match the ones in LoadList and ListModified; a value with no
            // case leaves the current memo and caption as they were.
            switch (list)
            {
                case SE_SCANS.ADVERBS:
                    this.MakeEditActive(memoAdverbs);
                    this.labelControl1.Text = "Exclude From Adverbs Check";
                    break;
                case SE_SCANS.PHRASES:
                    this.MakeEditActive(memoRepeatedPhrases);
                    labelControl1.Text = "Exclude From Repeated Phrases Check";
                    break;
                case SE_SCANS.WORDS:
                    this.MakeEditActive(memoRepeatedWords);
                    labelControl1.Text = "Exclude From Repeated Words Check";
                    break;
                case SE_SCANS.ACRONYMS:
                    this.MakeEditActive(memoAcronyms);
                    labelControl1.Text = "Exclude From Acronyms Check";
                    break;
                case SE_SCANS.PROFANITY:
                    this.MakeEditActive(memoProfanity);
                    labelControl1.Text = "Exclude From Profanity Check";
                    break;
                case SE_SCANS.FOREIGN:
                    this.MakeEditActive(memoForeign);
                    labelControl1.Text = "Exclude From Foreign Words Check";
                    break;
                case SE_SCANS.CLICHES:
                    this.MakeEditActive(memoCliches);
                    labelControl1.Text = "Exclude From Clichés Check";
                    break;
                case SE_SCANS.HOMONYM:
                    this.MakeEditActive(memoMisusedWords);
                    labelControl1.Text = "Exclude From Misused Words Check";
                    break;
                case SE_SCANS.PROPER_NOUNS:
                    this.MakeEditActive(memoProperNouns);
                    labelControl1.Text = "Exclude From Proper Nouns Check";
                    break;
                case SE_SCANS.REDUNDENCIES:
                    this.MakeEditActive(memoRedundancies);
                    labelControl1.Text = "Exclude From Redundancies Check";
                    break;
                case SE_SCANS.SENTENCESTARTER:
                    this.MakeEditActive(memoStarters);
                    labelControl1.Text = "Exclude From Sentence Start Check";
                    break;
                case SE_SCANS.TAGS:
                    this.MakeEditActive(memoTags);
                    labelControl1.Text = "Exclude From Dialog Tag Check";
                    break;
            }
        }

        /// <summary>
        /// This method is used to select and display the current exclude list.
        /// </summary>
        private void MakeEditActive(MemoEdit edit)
        {
            // All memos sit in panelControl1 at small designer positions. Docking to Fill and
            // raising the z-order puts the chosen one over the others, and memos chosen earlier
            // stay docked underneath.
            edit.Dock = DockStyle.Fill;
            edit.BringToFront();
        }

        /// <summary>
        /// This method saves the given list. It gets the list from the edit box,
        /// trims and sorts it, and hands it to the project files.
        /// </summary>
        private void SaveList(SE_SCANS listType, MemoEdit edit)
        {
            // Lines are trimmed and blank ones dropped, so "  very ", "" and "quite" become
            // ["quite", "very"] after the sort. Duplicate lines are kept.
            List<string> list = new List<string>();
            foreach (string l in edit.Lines)
            {
                if (l.Trim().Length > 0)
                    if (l.Trim().Length > 0)
                        list.Add(l.Trim());
            }
            // List.Sort uses the default comparer, so the stored order can differ from the order
            // the user typed.
            list.Sort();
            // Only the cleaned list is passed on; what ProjectFiles does with it is up to SaveList
            // there.
            this.ProjectFiles.SaveList(listType, list);
        }

        /// <summary>
        /// This method checks to see if the given list has been modified.
        /// </summary>
        private bool ListModified(SE_SCANS listType, MemoEdit edit)
        {
            // This switch has the same cases as LoadList's, so a memo is always compared with the
            // list it was filled from.
            List<string> list = null;
            switch (listType)
            {
                case SE_SCANS.ADVERBS:
                    list = this.ProjectFiles.IgAdverbs;
                    break;
                case SE_SCANS.PHRASES:
                    list = this.ProjectFiles.IgPhrases;
                    break;
                case SE_SCANS.WORDS:
                    list = this.ProjectFiles.IgWords;
                    break;
                case SE_SCANS.ACRONYMS:
                    list = this.ProjectFiles.IgAcronyms;
                    break;
                case SE_SCANS.PROFANITY:
                    list = this.ProjectFiles.IgProfanity;
                    break;
                case SE_SCANS.FOREIGN:
                    list = this.ProjectFiles.IgForeignWords;
                    break;
                case SE_SCANS.CLICHES:
                    list = this.ProjectFiles.IgCliches;
                    break;
                case SE_SCANS.HOMONYM:
                    list = this.ProjectFiles.IgMisused;
                    break;
                case SE_SCANS.PROPER_NOUNS:
                    list = this.ProjectFiles.IgProperNouns;
                    break;
                case SE_SCANS.REDUNDENCIES:
                    list = this.ProjectFiles.IgRedundancies;
                    break;
                case SE_SCANS.SENTENCESTARTER:
                    list = this.ProjectFiles.IgSentenceStarts;
                    break;
                case SE_SCANS.TAGS:
                    list = this.ProjectFiles.IgTags;
                    break;
            }

            // The comparison uses the raw memo text, so any change to spacing, order or trailing
            // line breaks counts as a change, even if the trimmed and sorted result would equal
            // the saved list.
            if (edit.Text != GLS.GetStringlistAsString(list, "\r\n"))
                return true;

            return false;
        }

        /// <summary>
        /// This method uses the given list type to choose the list
        /// and loads its data into the given edit box.
        /// </summary>
        private void LoadList(SE_SCANS listType, MemoEdit edit)
        {
            // The scan type picks one of the twelve lists on ProjectFiles; a type with no case
            // leaves list null.
            List<string> list = null;
            switch (listType)
            {
                case SE_SCANS.ADVERBS:
                    list = this.ProjectFiles.IgAdverbs;
                    break;
                case SE_SCANS.PHRASES:
                    list = this.ProjectFiles.IgPhrases;
                    break;
                case SE_SCANS.WORDS:
                    list = this.ProjectFiles.IgWords;
                    break;
                case SE_SCANS.ACRONYMS:
                    list = this.ProjectFiles.IgAcronyms;
                    break;
                case SE_SCANS.PROFANITY:
                    list = this.ProjectFiles.IgProfanity;
                    break;
                case SE_SCANS.FOREIGN:
                    list = this.ProjectFiles.IgForeignWords;
                    break;
                case SE_SCANS.CLICHES:
                    list = this.ProjectFiles.IgCliches;
                    break;
                case SE_SCANS.HOMONYM:
                    list = this.ProjectFiles.IgMisused;
                    break;
                case SE_SCANS.PROPER_NOUNS:
                    list = this.ProjectFiles.IgProperNouns;
                    break;
                case SE_SCANS.REDUNDENCIES:
                    list = this.ProjectFiles.IgRedundancies;
                    break;
                case SE_SCANS.SENTENCESTARTER:
                    list = this.ProjectFiles.IgSentenceStarts;
                    break;
                case SE_SCANS.TAGS:
                    list = this.ProjectFiles.IgTags;
                    break;
            }
            
            // With no matching list the memo keeps whatever text it had.
            if (list != null)
            {
                edit.Text = GLS.GetStringlistAsString(list, "\r\n");
            }
        }

        /// <summary>
        /// Returns true if any of the twelve memos differs from its list; the || chain stops at the
        /// first one that does.
        /// </summary>
        private bool Modified()
        {
            if (this.ListModified(SE_SCANS.PHRASES, memoRepeatedPhrases) == true ||
                this.ListModified(SE_SCANS.WORDS, memoRepeatedWords) == true ||
                this.ListModified(SE_SCANS.ADVERBS, memoAdverbs) == true ||
                this.ListModified(SE_SCANS.HOMONYM, memoMisusedWords) == true ||
                this.ListModified(SE_SCANS.CLICHES, memoCliches) == true ||
                this.ListModified(SE_SCANS.REDUNDENCIES, memoRedundancies) == true ||
                this.ListModified(SE_SCANS.PROPER_NOUNS, memoProperNouns) == true ||
                this.ListModified(SE_SCANS.ACRONYMS, memoAcronyms) == true ||
                this.ListModified(SE_SCANS.PROFANITY, memoProfanity) == true ||
                this.ListModified(SE_SCANS.FOREIGN, memoForeign) == true ||
                this.ListModified(SE_SCANS.TAGS, memoTags) == true ||
                this.ListModified(SE_SCANS.SENTENCESTARTER, memoStarters) == true)
                    return true;

            return false;
        }

        /// <summary>
        /// This function saves all of the modified lists.
        /// </summary>
        private void SaveLists()
        {
            // Each list is checked on its own, so only lists whose text changed are passed to
            // SaveList.
            if (this.ListModified(SE_SCANS.ADVERBS, memoAdverbs) == true)
                this.SaveList(SE_SCANS.ADVERBS, memoAdverbs);

            if (this.ListModified(SE_SCANS.PHRASES, memoRepeatedPhrases) == true)
                this.SaveList(SE_SCANS.PHRASES, memoRepeatedPhrases);

            if (this.ListModified(SE_SCANS.WORDS, memoRepeatedWords) == true)
                this.SaveList(SE_SCANS.WORDS, memoRepeatedWords);

            if (this.ListModified(SE_SCANS.HOMONYM, memoMisusedWords) == true)
                this.SaveList(SE_SCANS.HOMONYM, memoMisusedWords);

            if (this.ListModified(SE_SCANS.CLICHES, memoCliches) == true)
                this.SaveList(SE_SCANS.CLICHES, memoCliches);

            if (this.ListModified(SE_SCANS.REDUNDENCIES, memoRedundancies) == true)
                this.SaveList(SE_SCANS.REDUNDENCIES, memoRedundancies);

            // Proper nouns and acronyms are the only lists that also set CaseChange, and only when
            // they are really saved.
            if (this.ListModified(SE_SCANS.PROPER_NOUNS, memoProperNouns) == true)
            {
                this.SaveList(SE_SCANS.PROPER_NOUNS, memoProperNouns);
                this.CaseChange = true;
            }

            if (this.ListModified(SE_SCANS.ACRONYMS, memoAcronyms) == true)
            {
                this.SaveList(SE_SCANS.ACRONYMS, memoAcronyms);
                this.CaseChange = true;
            }

            if (this.ListModified(SE_SCANS.PROFANITY, memoProfanity) == true)
                this.SaveList(SE_SCANS.PROFANITY, memoProfanity);

            if (this.ListModified(SE_SCANS.FOREIGN, memoForeign) == true)
                this.SaveList(SE_SCANS.FOREIGN, memoForeign);

            if (this.ListModified(SE_SCANS.TAGS, memoTags) == true)
                this.SaveList(SE_SCANS.TAGS, memoTags);

            if (this.ListModified(SE_SCANS.SENTENCESTARTER, memoStarters) == true)
                this.SaveList(SE_SCANS.SENTENCESTARTER, memoStarters);
        }
        #endregion

        /// <summary>
        /// This function marks the changed edit box as modified.
        /// </summary>
        private void memoChange(object sender, EventArgs e)
        {
            // Wired to the memos' EditValueChanged in the designer, so it also runs when LoadList
            // assigns Text during load.
            MemoEdit edit;

            edit = (MemoEdit) sender;
            // IsModified is set here, but the save decisions are made by the text comparison in
            // ListModified.
            edit.IsModified = true;
            this.Modified();
        }

        /// <summary>
        /// This method determines which item node was selected and calls the appropriate
        /// methods to display the exclude lists.
        /// </summary>
        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Guards against a null node when focus is cleared and against a node with no Tag,
            // before casting the Tag back to SE_SCANS.
            if ((e.Node != null) && (e.Node.Tag != null))
            {
                SE_SCANS list = (SE_SCANS) e.Node.Tag;
                this.SetUpList(list);
            }
        }
        #region Closing
        /// <summary>
        /// This function detects if the Escape key was pressed and cancels the dialog.
        /// </summary>
        private void ExcludeDlg_KeyDown(object sender, KeyEventArgs e)
        {
            // Setting DialogResult on a modal form closes it, so ExcludeDlg_FormClosing runs with
            // Cancel and may still ask about unsaved edits. KeyPreview in the designer lets the
            // form see the key before the focused memo does.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
        #endregion
    }
}
