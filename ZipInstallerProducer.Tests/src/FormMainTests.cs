/*
 * Drives the main window through its public members and menu items against a Sample script,
 * checking the tree view, the Setting model behind it and the Changed flag. Each test builds a
 * fresh Sample, saves it with the core, opens it in a shown FormMain and disposes the form through
 * a using block. Model edits are checked by dumping Setting.ZipRoot with Sample.Dump, so expected
 * strings follow its folders-then-files order rather than insertion order. Refused edits are
 * checked through the status label text and an unchanged SavedTree.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZipInstallerProducer.App;
using ZipInstallerProducer.Core;

namespace ZipInstallerProducer.Tests
{
    /// <summary>
    /// Runs the main window on a display (xvfb-run); a form with unsaved changes is disposed, not
    /// closed, so no question is asked.
    /// </summary>
    public class FormMainTests
    {
        /// <summary>
        /// Saves the sample first because OpenFile reads the script from ScriptPath; the form is
        /// shown before opening, and the caller owns and disposes it.
        /// </summary>
        private static FormMain OpenSample(Sample sample)
        {
            sample.Save();
            var form = new FormMain();
            form.Show();
            form.OpenFile(sample.ScriptPath);
            return form;
        }

        /// <summary>
        /// The view has a single top node, tagged with Setting.ZipRoot, under which the script's
        /// folders and files appear.
        /// </summary>
        private static TreeNode Root(FormMain form)
        {
            return form.treeView.Nodes[0];
        }

        [Fact]
        public void OpenShowsTreeTargetAndTitle()
        {
            using (var form = OpenSample(new Sample()))
            {
                // The title is the script's file name alone, and the target shows relative to the
                // script folder even though Sample saved it as an absolute path.
                Assert.Equal("script.xml", form.Text);
                Assert.Equal(Path.Combine("out", "setup.zip"), form.targetTextBox.Text);
                Assert.Equal(65001, form.codePageIntUpDown.Value);
                // Folders come before files, so docs and empty precede a.txt even though a.txt was
                // added to the model first.
                Assert.Equal(new[] { "docs", "empty", "a.txt" }, Texts(Root(form).Nodes));
                Assert.Equal(new[] { "sub", "readme.txt" }, Texts(Root(form).Nodes[0].Nodes));
                // The root node's Tag is the very ZipRoot object, so edits through the tree land
                // on the model itself.
                Assert.Same(form.Setting.ZipRoot, Root(form).Tag);
                // Opening a script does not count as a change.
                Assert.False(form.Changed);
            }
        }

        /// <summary>
        /// Keeps node captions in display order, so comparisons check the ordering as well as the
        /// names.
        /// </summary>
        private static string[] Texts(TreeNodeCollection nodes)
        {
            var texts = new string[nodes.Count];
            for (var i = 0; i < nodes.Count; i++) { texts[i] = nodes[i].Text; }
            return texts;
        }

        [Fact]
        public void SaveWritesAScriptThatLoads()
        {
            var sample = new Sample();
            using (var form = OpenSample(sample))
            {
                var path = Path.Combine(sample.Folder, "copy.xml");
                // Saving under another name retargets the form, so the title follows the new file.
                Assert.True(form.SaveFile(path));
                // The copy sits beside the original script, so the reloaded sources are relative
                // to the same folder and match SavedTree.
                Assert.Equal(Sample.SavedTree, Sample.Dump(ZipSetting.Load(path).ZipRoot));
                Assert.Equal("copy.xml", form.Text);
            }
        }

        [Fact]
        public void TheFileButtonKeepsAPlusInTheRelativePath()
        {
            // The converter is private and static, so it is reached by reflection; plus signs must
            // survive, e.g. temp/a+b/c+d.txt against temp gives a+b/c+d.txt.
            var convert = typeof(OpenFileButton).GetMethod("ConvertToRelativePath", BindingFlags.NonPublic | BindingFlags.Static);
            var folder = Path.GetTempPath();
            Assert.Equal(Path.Combine("a+b", "c+d.txt"), convert.Invoke(null, new object[] { Path.Combine(folder, "a+b", "c+d.txt"), folder }));
        }

        [Fact]
        public void CreateZipWritesTheZip()
        {
            var sample = new Sample();
            using (var form = OpenSample(sample))
            {
                // PerformClick runs the menu handler as a click would; the zip is written to the
                // target resolved against the script folder.
                form.createZipToolStripMenuItem.PerformClick();
                Assert.True(File.Exists(Path.Combine(sample.Folder, "out", "setup.zip")));
                Assert.Equal("Zip ファイルを出力しました", form.toolStripStatusLabel.Text);
            }
        }

        [Fact]
        public void AChangeAfterSaveIsMarkedAndSaveClearsIt()
        {
            var sample = new Sample();
            using (var form = OpenSample(sample))
            {
                // Editing the target box writes straight through to Setting.TargetPath and sets
                // Changed.
                form.targetTextBox.Text = "other.zip";
                Assert.True(form.Changed);
                Assert.Equal("other.zip", form.Setting.TargetPath);
                // Saving over the same script clears Changed again.
                Assert.True(form.SaveFile(sample.ScriptPath));
                Assert.False(form.Changed);
            }
        }
        [Fact]
        public void AddFilesPutsThemInTheSelectedFolder()
        {
            var sample = new Sample();
            using (var form = OpenSample(sample))
            {
                // Nodes[1] is the empty folder, second after docs in the sorted view.
                form.treeView.SelectedNode = Root(form).Nodes[1];
                form.AddFiles(new[] { sample.Source("a.txt"), sample.Source("readme.txt") });
                // Added files keep their absolute source paths in the model; Dump shows them as
                // name=source in sorted order.
                Assert.Equal("a.txt=" + sample.Source("a.txt") + ",readme.txt=" + sample.Source("readme.txt"), Folder(form, "empty"));
                Assert.Equal(new[] { "a.txt", "readme.txt" }, Texts(Root(form).Nodes[1].Nodes));
                Assert.True(form.Changed);
            }
        }

        /// <summary>
        /// Dumps the top-level model folder with this exact name; an empty folder gives an empty
        /// string and a missing one gives null.
        /// </summary>
        private static string Folder(FormMain form, string name)
        {
            foreach (var folder in form.Setting.ZipRoot.SubFolderNodes)
            {
                if (folder.Name == name) { return Sample.Dump(folder); }
            }
            return null;
        }

        [Fact]
        public void AddFolderTakesItsFilesAndSubfoldersFromDisk()
        {
            var sample = new Sample();
            using (var form = OpenSample(sample))
            {
                // With nothing selected after opening, the folder goes into the root, is named
                // after the disk folder src, and brings its files and subfolders with it.
                form.AddFolder(sample.Source());
                Assert.Equal(string.Format("sub/[日本語.txt={0}],a.txt={1},readme.txt={2}",
                    sample.Source("sub", "日本語.txt"), sample.Source("a.txt"), sample.Source("readme.txt")), Folder(form, "src"));
                // The new folder's node becomes the selection.
                Assert.Equal("src", form.treeView.SelectedNode.Text);
            }
        }

        [Fact]
        public void NewFolderTakesTheFirstFreeNumber()
        {
            using (var form = OpenSample(new Sample()))
            {
                // The first click, with nothing selected, adds NewFolder1 to the root; the second,
                // with the root selected, takes the lowest free number, NewFolder2.
                form.newFolderToolStripMenuItem.PerformClick();
                form.treeView.SelectedNode = Root(form);
                form.newFolderToolStripMenuItem.PerformClick();
                Assert.Equal("", Folder(form, "NewFolder1"));
                Assert.Equal("", Folder(form, "NewFolder2"));
            }
        }

        [Fact]
        public void NewFileGetsItsSourceFromTheSourceBox()
        {
            using (var form = OpenSample(new Sample()))
            {
                form.treeView.SelectedNode = Root(form).Nodes[1];
                // The new file starts as NewFile1 and becomes the selection, which is why the
                // following source box edit applies to it.
                form.newFileToolStripMenuItem.PerformClick();
                form.sourceTextBox.Text = Sample.Relative("a.txt");
                Assert.Equal("NewFile1=" + Sample.Relative("a.txt"), Folder(form, "empty"));
            }
        }

        [Fact]
        public void RenameSetsTheName()
        {
            using (var form = OpenSample(new Sample()))
            {
                // A successful rename returns true and renames the model folder, not only the
                // caption.
                Assert.True(form.RenameNode(Root(form).Nodes[1], "Blank"));
                Assert.Equal("", Folder(form, "Blank"));
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedNode()
        {
            using (var form = OpenSample(new Sample()))
            {
                form.treeView.SelectedNode = Root(form).Nodes[0];
                // Deleting docs drops its whole subtree from both the model and the view.
                form.deleteToolStripMenuItem.PerformClick();
                Assert.Equal("empty/[],a.txt=" + Sample.Relative("a.txt"), Sample.Dump(form.Setting.ZipRoot));
                Assert.Equal(new[] { "empty", "a.txt" }, Texts(Root(form).Nodes));
            }
        }

        [Fact]
        public void MoveTakesTheNodeIntoTheTargetFolder()
        {
            var sample = new Sample();
            using (var form = OpenSample(sample))
            {
                // Moves docs into empty; saving and reloading then show docs nested there with its
                // sources still relative.
                form.MoveNode(Root(form).Nodes[0], Root(form).Nodes[1]);
                Assert.True(form.SaveFile(sample.ScriptPath));
                Assert.Equal(string.Format("empty/[docs/[sub/[日本語.txt={0}],readme.txt={1}]],a.txt={2}",
                    Sample.Relative("sub", "日本語.txt"), Sample.Relative("readme.txt"), Sample.Relative("a.txt")),
                    Sample.Dump(ZipSetting.Load(sample.ScriptPath).ZipRoot));
                // With docs gone from the root, empty is now Nodes[0] and holds docs.
                Assert.Equal("docs", Root(form).Nodes[0].Nodes[0].Text);
            }
        }

        [Fact]
        public void RenameRefusesEmptyInvalidAndTakenNames()
        {
            using (var form = OpenSample(new Sample()))
            {
                var docs = Root(form).Nodes[0];
                // Each refused rename returns false and leaves its reason in the status label: an
                // empty name, a name containing a slash, and a name already used in the folder.
                Assert.False(form.RenameNode(docs, ""));
                Assert.Equal(FormMain_Custom.ErrorMessageNameNull, form.toolStripStatusLabel.Text);
                Assert.False(form.RenameNode(docs, "a/b"));
                Assert.Equal(string.Format(FormMain_Custom.ErrorMessageContainsInvalidChar, '/', "a/b"), form.toolStripStatusLabel.Text);
                // A.TXT clashes with a.txt, so taken names are compared without regard to case.
                Assert.False(form.RenameNode(docs, "A.TXT"));
                Assert.Equal(string.Format(FormMain_Custom.ErrorMessageNodeNameExists, "A.TXT"), form.toolStripStatusLabel.Text);
                // No refused rename touched the model or set Changed.
                Assert.Equal(Sample.SavedTree, Sample.Dump(form.Setting.ZipRoot));
                Assert.False(form.Changed);
            }
        }

        [Fact]
        public void MoveRefusesAFileOrADescendantAsTarget()
        {
            using (var form = OpenSample(new Sample()))
            {
                var docs = Root(form).Nodes[0];
                // Nodes[2] is the file a.txt, which cannot take children.
                form.MoveNode(docs, Root(form).Nodes[2]);
                Assert.Equal(FormMain_Custom.ErrorMessageUnableToMoveToFile, form.toolStripStatusLabel.Text);
                // docs.Nodes[0] is sub, which lies inside docs, so moving docs there is refused.
                form.MoveNode(docs, docs.Nodes[0]);
                Assert.Equal(FormMain_Custom.ErrorMessageUnableToMoveToDescendant, form.toolStripStatusLabel.Text);
                Assert.Equal(Sample.SavedTree, Sample.Dump(form.Setting.ZipRoot));
            }
        }

        [Fact]
        public void EditsRefuseATakenNameOrTheWrongNode()
        {
            var sample = new Sample();
            using (var form = OpenSample(sample))
            {
                // With nothing selected the file goes to the root, which already holds a.txt, so
                // it is refused.
                form.AddFiles(new[] { sample.Source("a.txt") });
                Assert.Equal(string.Format(FormMain_Custom.ErrorMessageNodeNameExists, "a.txt"), form.toolStripStatusLabel.Text);
                // Delete with no selection is refused.
                form.deleteToolStripMenuItem.PerformClick();
                Assert.Equal(FormMain_Custom.ErrorMessageFolderOrFileNotSelected, form.toolStripStatusLabel.Text);
                // Setting a source while no file is selected is refused, and the box is cleared
                // back to empty.
                form.sourceTextBox.Text = "x.txt";
                Assert.Equal(FormMain_Custom.ErrorMessageFileNotSelected, form.toolStripStatusLabel.Text);
                Assert.Equal("", form.sourceTextBox.Text);
                // Selecting the file a.txt and then adding files is refused, because files can
                // only go into a folder.
                form.treeView.SelectedNode = Root(form).Nodes[2];
                form.AddFiles(new[] { sample.Source("readme.txt") });
                Assert.Equal(FormMain_Custom.ErrorMessageFolderNotSelected, form.toolStripStatusLabel.Text);
                // After all the refusals the model still matches SavedTree.
                Assert.Equal(Sample.SavedTree, Sample.Dump(form.Setting.ZipRoot));
            }
        }
    }
}
