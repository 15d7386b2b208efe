/*
 * Tests the core model without the window: saving and loading scripts, relative and absolute
 * source paths, zip output and name lookup. Each test starts from a fresh Sample, so the expected
 * trees come from Sample.SavedTree and Sample.Dump.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Xunit;
using ZipInstallerProducer.Core;

namespace ZipInstallerProducer.Tests
{
    public class ZipSettingTests
    {
        [Fact]
        public void SaveThenLoadGivesTheSameTreeWithRelativePaths()
        {
            var sample = new Sample();
            sample.Save();

            var loaded = ZipSetting.Load(sample.ScriptPath);

            Assert.Equal(Sample.SavedTree, Sample.Dump(loaded.ZipRoot));
            Assert.Equal(Path.Combine("out", "setup.zip"), loaded.TargetPath);
            // BaseFolder is the folder that holds the loaded script; relative paths resolve
            // against it.
            Assert.Equal(sample.Folder, loaded.BaseFolder);
        }

        [Fact]
        public void SaveKeepsEachSourceOnItsFile()
        {
            var sample = new Sample();
            var setting = sample.Save();
            // A plus sign in a file name has to survive the save and the later zip build.
            File.WriteAllText(sample.Source("a+b.txt"), "plus");
            setting.ZipRoot.FileNodes.Add(new ZipFileNode("a+b.txt", sample.Source("a+b.txt")));
            // Saving into a subfolder bases every relative path on another folder; the zip still
            // builds, so each file kept its own source.
            var copyPath = Path.Combine(sample.Folder, "copy", "script.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(copyPath));
            setting.Save(copyPath);
            ZipSetting.Load(copyPath).CreateZip();
            // The target was rebased as well, so it still resolves to the original out/setup.zip.
            Assert.True(File.Exists(Path.Combine(sample.Folder, "out", "setup.zip")));

            var share = new ZipSetting();
            share.TargetPath = "setup.zip";
            // A UNC source has no path relative to the script folder, and after Save the node
            // still holds it unchanged.
            share.ZipRoot.FileNodes.Add(new ZipFileNode("share.txt", @"\\server\share\share.txt"));
            share.Save(sample.ScriptPath);
            Assert.Equal(@"share.txt=\\server\share\share.txt", Sample.Dump(share.ZipRoot));
        }

        [Fact]
        public void LoadRefusesXmlWithoutTheMarkerComment()
        {
            var sample = new Sample();
            // The XML is well formed but lacks the comment the core writes, so Load must refuse
            // it.
            File.WriteAllText(sample.ScriptPath, "<?xml version=\"1.0\"?><!--other--><project />");

            // Throws<Exception> demands exactly Exception, not a subtype.
            Assert.Throws<Exception>(() => ZipSetting.Load(sample.ScriptPath));
        }

        [Fact]
        public void CreateZipFromALoadedScriptWritesEntriesUnderTheEncoding()
        {
            var sample = new Sample();
            sample.Save();
            var setting = ZipSetting.Load(sample.ScriptPath);
            var shiftJis = Encoding.GetEncoding(932);
            // The model's Encoding governs how entry names are written, so the archive is read
            // back with the same encoding for 日本語.txt to match.
            setting.Encoding = shiftJis;

            setting.CreateZip();

            using (var archive = new ZipArchive(File.OpenRead(Path.Combine(sample.Folder, "out", "setup.zip")), ZipArchiveMode.Read, false, shiftJis))
            {
                // Folders get their own entries ending in a slash, empty ones included, and each
                // folder is written depth first, subfolders before files.
                Assert.Equal(new[] { "docs/", "docs/sub/", "docs/sub/日本語.txt", "docs/readme.txt", "empty/", "a.txt" },
                    archive.Entries.Select(entry => entry.FullName));
                using (var reader = new StreamReader(archive.GetEntry("docs/sub/日本語.txt").Open()))
                {
                    Assert.Equal("deep", reader.ReadToEnd());
                }
            }
        }

        [Fact]
        public void CreateZipFailures()
        {
            var unsaved = new ZipSetting();
            unsaved.TargetPath = "setup.zip";
            // A setting that was never saved or loaded fails with a plain Exception carrying this
            // exact message.
            Assert.Equal("ターゲットパスが設定されていません。", Assert.Throws<Exception>(() => unsaved.CreateZip()).Message);

            var sample = new Sample();
            var setting = sample.Save();
            File.Delete(sample.Source("readme.txt"));
            // A missing source fails with an IOException and leaves no partial zip at the target.
            Assert.ThrowsAny<IOException>(() => setting.CreateZip());
            Assert.False(File.Exists(Path.Combine(sample.Folder, "out", "setup.zip")));
        }

        [Fact]
        public void ContainsIgnoresCase()
        {
            // Contains looks at both subfolders and files, ignores case, and needs the whole name:
            // doc does not match Docs.
            var folder = new ZipFolderNode("root");
            folder.SubFolderNodes.Add(new ZipFolderNode("Docs"));
            folder.FileNodes.Add(new ZipFileNode("Setup.TXT"));

            Assert.True(folder.Contains("docs"));
            Assert.True(folder.Contains("setup.txt"));
            Assert.False(folder.Contains("doc"));
        }
    }
}
