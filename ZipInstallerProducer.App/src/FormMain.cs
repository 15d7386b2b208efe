/*
 * Edits a zip script held in a ZipSetting. The form shows the script's target path, code page and
 * folder tree, and every edit is written straight back into the setting and marks it changed.
 * After each structural change the TreeView is rebuilt from ZipRoot, and each TreeNode's Tag
 * points at its ZipFolderNode or ZipFileNode, so the setting is what gets saved and the tree only
 * mirrors it. New, open and closing the form all go through ConfirmSave, which offers to save
 * before unsaved edits are dropped.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ZipInstallerProducer.Core;

namespace ZipInstallerProducer.App
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Replaced as a whole by new, open and load; the controls read from it through ShowSetting
        /// and write into it from their change handlers.
        /// </summary>
        internal ZipSetting Setting { get; private set; }
        /// <summary>
        /// Null while the script has never been saved, which makes Save fall through to SaveAs and
        /// makes the caption show the no-file text.
        /// </summary>
        internal string FilePath { get; private set; }
        /// <summary>
        /// Set by every edit and cleared only after a successful new, open or save.
        /// </summary>
        internal bool Changed { get; private set; }

        /// <summary>
        /// The controls must exist before ShowSetting fills them, so InitializeComponent comes
        /// first.
        /// </summary>
        public FormMain()
        {
            this.InitializeComponent();
            this.Setting = new ZipSetting();
            this.ShowSetting();
        }

        /// <summary>
        /// Every TreeNode built by BuildTree carries its ZipTreeNode in Tag, the root included, so
        /// the cast holds for any selection.
        /// </summary>
        private ZipTreeNode SelectedZipNode
        {
            get { return this.treeView.SelectedNode == null ? null : (ZipTreeNode)this.treeView.SelectedNode.Tag; }
        }

        /// <summary>
        /// Shows the open script in every control; the text and value guards in the change handlers
        /// keep this from marking it as changed.
        /// </summary>
        private void ShowSetting()
        {
            // Path.GetDirectoryName(null) returns null, so an unsaved script gives both file
            // buttons a null BaseFolder.
            this.Text = this.FilePath == null ? FormMain_Custom.FileNameNone : Path.GetFileName(this.FilePath);
            this.targetOpenFileButton.BaseFolder = Path.GetDirectoryName(this.FilePath);
            this.sourceOpenFileButton.BaseFolder = this.targetOpenFileButton.BaseFolder;
            this.targetTextBox.Text = this.Setting.TargetPath;
            this.codePageIntUpDown.Value = this.Setting.Encoding.CodePage;
            // The selection is read from the old tree before BuildTree clears it; after a
            // different setting has been loaded that node is not found, so the root gets selected.
            this.BuildTree(this.SelectedZipNode);
        }

        /// <summary>
        /// Rebuilds the tree from ZipRoot and selects the node whose Tag is selected, or the root.
        /// </summary>
        private void BuildTree(ZipTreeNode selected)
        {
            this.treeView.BeginUpdate();
            this.treeView.Nodes.Clear();
            // The root shows "/" and carries ZipRoot itself, which is why SelectedFolder treats
            // the root as a folder.
            var root = this.treeView.Nodes.Add("/");
            root.Tag = this.Setting.ZipRoot;
            // AddTreeNodes never returns the root, so when selected is ZipRoot or is not in the
            // tree, the root is selected instead.
            this.treeView.SelectedNode = this.AddTreeNodes(root, this.Setting.ZipRoot, selected) ?? root;
            this.treeView.ExpandAll();
            this.treeView.EndUpdate();
        }

        /// <summary>
        /// Adds tree nodes for folderNode's subfolders and then its files, each in the order of the
        /// Sorted properties, and returns the TreeNode whose Tag is selected, or null if there is
        /// none.
        /// </summary>
        private TreeNode AddTreeNodes(TreeNode treeNode, ZipFolderNode folderNode, ZipTreeNode selected)
        {
            TreeNode found = null;
            foreach (var node in folderNode.SortedSubFolderNodes)
            {
                var child = treeNode.Nodes.Add(node.Name);
                child.Tag = node;
                // A match found deeper in the recursion wins, then this folder itself, and
                // otherwise the match from an earlier sibling is kept.
                found = this.AddTreeNodes(child, node, selected) ?? (node == selected ? child : found);
            }
            foreach (var node in folderNode.SortedFileNodes)
            {
                var child = treeNode.Nodes.Add(node.Name);
                child.Tag = node;
                if (node == selected) { found = child; }
            }
            return found;
        }

        private void ShowStatus(string message)
        {
            this.toolStripStatusLabel.Text = message;
        }

        /// <summary>
        /// The exception message goes under the caller's text, and the form caption is used as the
        /// box title.
        /// </summary>
        private void ShowError(string message, Exception ex)
        {
            MessageBox.Show(this, message + Environment.NewLine + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Asks whether to save unsaved changes; false means the caller stays where it is.
        /// </summary>
        private bool ConfirmSave()
        {
            if (!this.Changed) { return true; }
            switch (MessageBox.Show(this, FormMain_Custom.ConfirmMessageFileChanged, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    // The answer is Save's result, so a save that fails or is cancelled in the
                    // dialog keeps the caller from going ahead.
                    return this.Save();
                case DialogResult.No:
                    return true;
                default:
                    return false;
            }
        }

        internal void OpenFile(string path)
        {
            try
            {
                // If Load throws, nothing below runs, so the current setting and FilePath stay as
                // they were.
                this.Setting = ZipSetting.Load(path);
                this.FilePath = path;
                this.ShowSetting();
                // Changed is cleared only after ShowSetting, so no handler fired while the
                // controls are filled can leave the newly opened script marked as changed.
                this.Changed = false;
                this.ShowStatus(FormMain_Custom.MessageFileOpened);
            }
            catch (Exception ex)
            {
                this.ShowError(FormMain_Custom.ErrorMessageFailedOpenFile, ex);
            }
        }

        internal bool SaveFile(string path)
        {
            try
            {
                // A failed save leaves FilePath and Changed untouched, so the script still counts
                // as unsaved.
                this.Setting.Save(path);
                this.FilePath = path;
                this.ShowSetting();
                this.Changed = false;
                this.ShowStatus(FormMain_Custom.MessageFileSaved);
                return true;
            }
            catch (Exception ex)
            {
                this.ShowError(FormMain_Custom.ErrorMessageFailedSaveFile, ex);
                return false;
            }
        }

        private bool Save()
        {
            return this.FilePath == null ? this.SaveAs() : this.SaveFile(this.FilePath);
        }

        private bool SaveAs()
        {
            // && skips SaveFile when the dialog is cancelled, and false is returned.
            return this.saveFileDialog.ShowDialog(this) == DialogResult.OK && this.SaveFile(this.saveFileDialog.FileName);
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!this.ConfirmSave()) { return; }
            this.Setting = new ZipSetting();
            this.FilePath = null;
            this.ShowSetting();
            this.Changed = false;
            this.ShowStatus(FormMain_Custom.MessageNewFile);
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!this.ConfirmSave()) { return; }
            if (this.openFileDialog.ShowDialog(this) != DialogResult.OK) { return; }
            this.OpenFile(this.openFileDialog.FileName);
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SaveAs();
        }

        private void createZipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Setting.CreateZip();
                this.ShowStatus(FormMain_Custom.MessageZipCreated);
            }
            catch (Exception ex)
            {
                this.ShowError(FormMain_Custom.ErrorMessageFailedCreateZip, ex);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling or failing the save prompt keeps the form open.
            e.Cancel = !this.ConfirmSave();
        }

        private void targetTextBox_TextChanged(object sender, EventArgs e)
        {
            // A null TargetPath counts as empty, so an empty box does not mark a fresh script as
            // changed.
            if ((this.Setting.TargetPath ?? string.Empty) == this.targetTextBox.Text) { return; }
            this.Setting.TargetPath = this.targetTextBox.Text;
            this.Changed = true;
        }

        private void codePageIntUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (this.Setting.Encoding.CodePage == this.codePageIntUpDown.Value) { return; }
            try
            {
                // A code page that is accepted replaces the encoding at once.
                this.Setting.Encoding = Encoding.GetEncoding(this.codePageIntUpDown.Value);
            }
            catch (Exception ex)
            {
                // Not every number is a code page: the box goes back to the encoding in use.
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Setting Value raises ValueChanged again, but the guard at the top returns
                // because the value now matches the encoding.
                this.codePageIntUpDown.Value = this.Setting.Encoding.CodePage;
            }
        }

        private ZipFolderNode SelectedFolder()
        {
            // The root's Tag is ZipRoot, so the root counts as a folder here; a selected file
            // gives null and a status message.
            var folder = this.SelectedZipNode as ZipFolderNode;
            if (folder == null) { this.ShowStatus(FormMain_Custom.ErrorMessageFolderNotSelected); }
            return folder;
        }

        /// <summary>
        /// The selected tree node unless it is the root, which stands for the archive itself.
        /// </summary>
        private TreeNode SelectedFolderOrFile()
        {
            var treeNode = this.treeView.SelectedNode;
            if (treeNode != null && treeNode.Parent != null) { return treeNode; }
            this.ShowStatus(FormMain_Custom.ErrorMessageFolderOrFileNotSelected);
            return null;
        }

        /// <summary>
        /// Adds node to folder unless the folder already holds its name; true when it was added.
        /// </summary>
        private bool AddNode(ZipFolderNode folder, ZipTreeNode node)
        {
            // Names are checked only within this one folder, so the same name may appear in
            // different folders.
            if (folder.Contains(node.Name))
            {
                this.ShowStatus(string.Format(FormMain_Custom.ErrorMessageNodeNameExists, node.Name));
                return false;
            }
            if (node is ZipFolderNode)
            {
                folder.SubFolderNodes.Add((ZipFolderNode)node);
            }
            else
            {
                // Anything that is not a ZipFolderNode is cast to ZipFileNode.
                folder.FileNodes.Add((ZipFileNode)node);
            }
            this.Changed = true;
            return true;
        }

        /// <summary>
        /// Only the setting is changed; the TreeView still shows the node until a caller runs
        /// BuildTree. treeNode must not be the root, because the root has no Parent to read.
        /// </summary>
        private static void RemoveNode(TreeNode treeNode)
        {
            var parent = (ZipFolderNode)treeNode.Parent.Tag;
            if (treeNode.Tag is ZipFolderNode)
            {
                parent.SubFolderNodes.Remove((ZipFolderNode)treeNode.Tag);
            }
            else
            {
                parent.FileNodes.Remove((ZipFileNode)treeNode.Tag);
            }
        }

        /// <summary>
        /// Reads a disk folder recursively into new nodes. Each file node gets the file's full disk
        /// path as its second argument, and an unreadable folder throws out to AddFolder's handler.
        /// </summary>
        private static ZipFolderNode CreateFolderNode(string path)
        {
            var folderNode = new ZipFolderNode(Path.GetFileName(path));
            foreach (var directory in Directory.GetDirectories(path))
            {
                folderNode.SubFolderNodes.Add(CreateFolderNode(directory));
            }
            foreach (var file in Directory.GetFiles(path))
            {
                folderNode.FileNodes.Add(new ZipFileNode(Path.GetFileName(file), file));
            }
            return folderNode;
        }

        private static string CreateNewName(ZipFolderNode folder, string format)
        {
            // Tries 1, 2, 3 and so on in the format; if the first two names made from the format
            // already exist in the folder, the third is returned.
            for (var i = 1; ; i++)
            {
                var name = string.Format(format, i);
                if (!folder.Contains(name)) { return name; }
            }
        }

        internal void AddFiles(string[] paths)
        {
            var folder = this.SelectedFolder();
            if (folder == null) { return; }
            try
            {
                // This status is set before the loop, so a duplicate-name message from AddNode
                // replaces it, and files with a taken name are skipped while the rest are still
                // added.
                this.ShowStatus(FormMain_Custom.MessageFileAdded);
                foreach (var path in paths)
                {
                    this.AddNode(folder, new ZipFileNode(Path.GetFileName(path), path));
                }
                // Passing the folder keeps it selected after the rebuild.
                this.BuildTree(folder);
            }
            catch (Exception ex)
            {
                this.ShowError(FormMain_Custom.ErrorMessageFailedAddFile, ex);
            }
        }

        internal void AddFolder(string path)
        {
            var folder = this.SelectedFolder();
            if (folder == null) { return; }
            try
            {
                // The whole disk folder is read before anything is added, so a failed read leaves
                // the setting untouched.
                var folderNode = CreateFolderNode(path);
                if (!this.AddNode(folder, folderNode)) { return; }
                this.BuildTree(folderNode);
                this.ShowStatus(FormMain_Custom.MessageFolderAdded);
            }
            catch (Exception ex)
            {
                this.ShowError(FormMain_Custom.ErrorMessageFailedAddFolder, ex);
            }
        }

        /// <summary>
        /// Checks a new name for treeNode; a good one is set on its ZipTreeNode, a bad one is
        /// reported and false returned so the label edit is cancelled.
        /// </summary>
        internal bool RenameNode(TreeNode treeNode, string name)
        {
            var zipNode = (ZipTreeNode)treeNode.Tag;
            // Worked case: "a:b" gives index 1, and the message names ':' and the whole name.
            var invalidIndex = string.IsNullOrEmpty(name) ? -1 : name.IndexOfAny(Path.GetInvalidFileNameChars());
            if (string.IsNullOrEmpty(name))
            {
                this.ShowStatus(FormMain_Custom.ErrorMessageNameNull);
            }
            else if (invalidIndex >= 0)
            {
                this.ShowStatus(string.Format(FormMain_Custom.ErrorMessageContainsInvalidChar, name[invalidIndex], name));
            }
            else if (!name.Equals(zipNode.Name, StringComparison.OrdinalIgnoreCase) && ((ZipFolderNode)treeNode.Parent.Tag).Contains(name))
            {
                this.ShowStatus(string.Format(FormMain_Custom.ErrorMessageNodeNameExists, name));
            }
            else
            {
                zipNode.Name = name;
                this.Changed = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves treeNode into the folder of target, in the tree and in the ZipFolderNode
        /// collections.
        /// </summary>
        internal void MoveNode(TreeNode treeNode, TreeNode target)
        {
            var targetFolder = target.Tag as ZipFolderNode;
            if (targetFolder == null)
            {
                this.ShowStatus(FormMain_Custom.ErrorMessageUnableToMoveToFile);
                return;
            }
            // Walks up from the target to the root, so a folder cannot be dropped onto itself or
            // onto anything inside it.
            for (var node = target; node != null; node = node.Parent)
            {
                if (node == treeNode)
                {
                    this.ShowStatus(FormMain_Custom.ErrorMessageUnableToMoveToDescendant);
                    return;
                }
            }
            var zipNode = (ZipTreeNode)treeNode.Tag;
            // Adding comes before removing, so a name clash leaves the node where it was. Dropping
            // a node on its own parent folder is such a clash, because that folder already holds
            // the name.
            if (!this.AddNode(targetFolder, zipNode)) { return; }
            RemoveNode(treeNode);
            // The moved node is selected after the rebuild.
            this.BuildTree(zipNode);
        }

        private void addFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.addFilesOpenFileDialog.ShowDialog(this) != DialogResult.OK) { return; }
            this.AddFiles(this.addFilesOpenFileDialog.FileNames);
        }

        private void addFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog.ShowDialog(this) != DialogResult.OK) { return; }
            this.AddFolder(this.folderBrowserDialog.SelectedPath);
        }

        private void newFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var folder = this.SelectedFolder();
            if (folder == null) { return; }
            var folderNode = new ZipFolderNode(CreateNewName(folder, FormMain_Custom.NewFolderNameFormat));
            // The result is not checked because CreateNewName only returns a name the folder does
            // not hold.
            this.AddNode(folder, folderNode);
            this.BuildTree(folderNode);
            this.ShowStatus(FormMain_Custom.MessageFolderCreated);
        }

        private void newFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var folder = this.SelectedFolder();
            if (folder == null) { return; }
            var fileNode = new ZipFileNode(CreateNewName(folder, FormMain_Custom.NewFileNameFormat));
            this.AddNode(folder, fileNode);
            this.BuildTree(fileNode);
            // Focus moves to the source box so the new file's disk path can be typed next.
            this.sourceTextBox.Focus();
            this.ShowStatus(FormMain_Custom.MessageFileAdded);
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var treeNode = this.SelectedFolderOrFile();
            if (treeNode == null) { return; }
            treeNode.BeginEdit();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var treeNode = this.SelectedFolderOrFile();
            if (treeNode == null) { return; }
            RemoveNode(treeNode);
            // The parent is read before BuildTree clears the tree, which still holds treeNode at
            // this point, and that parent is selected afterwards.
            this.BuildTree((ZipTreeNode)treeNode.Parent.Tag);
            this.Changed = true;
            this.ShowStatus(FormMain_Custom.MessageFolderOrFileDeleted);
        }

        private void treeView_KeyDown(object sender, KeyEventArgs e)
        {
            // Del is handled here rather than as a shortcut key, so it still deletes text in the
            // text boxes.
            if (e.KeyCode == Keys.Delete) { this.deleteToolStripMenuItem.PerformClick(); }
        }

        private void treeView_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // The root stands for the archive and cannot be renamed.
            e.CancelEdit = e.Node.Parent == null;
        }

        private void treeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // A null label means the edit ended without a change.
            if (e.Label == null) { return; }
            // A cancelled edit puts the old label back; an accepted one keeps the label in step
            // with the renamed node.
            e.CancelEdit = !this.RenameNode(e.Node, e.Label);
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var fileNode = this.SelectedZipNode as ZipFileNode;
            // Filling the box raises sourceTextBox_TextChanged, which sees the value it already
            // holds and changes nothing.
            this.sourceTextBox.Text = fileNode == null ? string.Empty : fileNode.RealPath;
        }

        private void sourceTextBox_TextChanged(object sender, EventArgs e)
        {
            var fileNode = this.SelectedZipNode as ZipFileNode;
            if (fileNode == null)
            {
                if (this.sourceTextBox.Text.Length == 0) { return; }
                this.ShowStatus(FormMain_Custom.ErrorMessageFileNotSelected);
                // Clearing the box raises this handler again, and the empty-text check ends that
                // second call.
                this.sourceTextBox.Text = string.Empty;
                return;
            }
            if ((fileNode.RealPath ?? string.Empty) == this.sourceTextBox.Text) { return; }
            fileNode.RealPath = this.sourceTextBox.Text;
            this.Changed = true;
        }

        private void treeView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The TreeNode itself is the drag data that DragDrop reads back.
            this.treeView.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        private void treeView_DragEnter(object sender, DragEventArgs e)
        {
            // Only TreeNode data is accepted, so anything else dragged in from outside the tree is
            // refused.
            e.Effect = e.Data.GetDataPresent(typeof(TreeNode)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void treeView_DragDrop(object sender, DragEventArgs e)
        {
            // e.X and e.Y are screen coordinates and must be converted to client coordinates
            // before the hit test; a drop on empty space finds no node and is ignored.
            var target = this.treeView.GetNodeAt(this.treeView.PointToClient(new Point(e.X, e.Y)));
            if (target == null) { return; }
            this.MoveNode((TreeNode)e.Data.GetData(typeof(TreeNode)), target);
        }
    }
}
