using System.IO;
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
        private static FormMain OpenSample(Sample sample)
        {
            sample.Save();
            var form = new FormMain();
            form.Show();
            form.OpenFile(sample.ScriptPath);
            return form;
        }

        private static TreeNode Root(FormMain form)
        {
            return form.treeView.Nodes[0];
        }

        [Fact]
        public void OpenShowsTreeTargetAndTitle()
        {
            using (var form = OpenSample(new Sample()))
            {
                Assert.Equal("script.xml", form.Text);
                Assert.Equal(Path.Combine("out", "setup.zip"), form.targetTextBox.Text);
                Assert.Equal(65001, form.codePageIntUpDown.Value);
                Assert.Equal(new[] { "docs", "empty", "a.txt" }, Texts(Root(form).Nodes));
                Assert.Equal(new[] { "sub", "readme.txt" }, Texts(Root(form).Nodes[0].Nodes));
                Assert.Same(form.Setting.ZipRoot, Root(form).Tag);
                Assert.False(form.Changed);
            }
        }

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
                Assert.True(form.SaveFile(path));
                Assert.Equal(Sample.SavedTree, Sample.Dump(ZipSetting.Load(path).ZipRoot));
                Assert.Equal("copy.xml", form.Text);
            }
        }

        [Fact]
        public void CreateZipWritesTheZip()
        {
            var sample = new Sample();
            using (var form = OpenSample(sample))
            {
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
                form.targetTextBox.Text = "other.zip";
                Assert.True(form.Changed);
                Assert.Equal("other.zip", form.Setting.TargetPath);
                Assert.True(form.SaveFile(sample.ScriptPath));
                Assert.False(form.Changed);
            }
        }
    }
}
