/*
 * Builds a throwaway tree of source files in a fresh temp folder and gives helpers that turn
 * expected results into text. The constructor writes src/a.txt, src/readme.txt and
 * src/sub/日本語.txt; Save lays them out as a different zip tree and writes script.xml beside src.
 * Source gives absolute paths under src, Relative gives those paths as they read once the core
 * stores them relative to the script folder, and SavedTree is the Dump of what Save wrote.
 */
using System;
using System.IO;
using System.Linq;
using ZipInstallerProducer.Core;

namespace ZipInstallerProducer.Tests
{
    /// <summary>
    /// A fresh folder with source files under src/ and a script for them saved by the core.
    /// </summary>
    internal class Sample
    {
        public string Folder { get; private set; }
        public string ScriptPath { get; private set; }

        public Sample()
        {
            // Each instance gets a new GUID-named folder, so tests never share files; nothing in
            // this class removes it.
            Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Folder, "src", "sub"));
            File.WriteAllText(Path.Combine(Folder, "src", "a.txt"), "top");
            File.WriteAllText(Path.Combine(Folder, "src", "readme.txt"), "docs");
            File.WriteAllText(Path.Combine(Folder, "src", "sub", "日本語.txt"), "deep");
            // The script path is only named here; Save writes the file.
            ScriptPath = Path.Combine(Folder, "script.xml");
        }

        public string Source(params string[] names)
        {
            // For example, Source("sub", "日本語.txt") gives Folder/src/sub/日本語.txt.
            return Path.Combine(new[] { Folder, "src" }.Concat(names).ToArray());
        }

        /// <summary>
        /// Saves a.txt at the root, docs/readme.txt, docs/sub/日本語.txt and an empty folder.
        /// </summary>
        public ZipSetting Save()
        {
            var setting = new ZipSetting();
            // The target is stored absolute here; after a load it reads out/setup.zip, relative to
            // the script.
            setting.TargetPath = Path.Combine(Folder, "out", "setup.zip");
            var docs = new ZipFolderNode("docs");
            var sub = new ZipFolderNode("sub");
            setting.ZipRoot.FileNodes.Add(new ZipFileNode("a.txt", Source("a.txt")));
            setting.ZipRoot.SubFolderNodes.Add(docs);
            setting.ZipRoot.SubFolderNodes.Add(new ZipFolderNode("empty"));
            docs.FileNodes.Add(new ZipFileNode("readme.txt", Source("readme.txt")));
            docs.SubFolderNodes.Add(sub);
            sub.FileNodes.Add(new ZipFileNode("日本語.txt", Source("sub", "日本語.txt")));
            setting.Save(ScriptPath);
            return setting;
        }

        /// <summary>
        /// The tree as text: folders as name/[children], files as name=source.
        /// </summary>
        public static string Dump(ZipFolderNode folder)
        {
            // Each level lists folders and then files through the nodes' sorted lists, so two
            // trees with the same content give the same text.
            return string.Join(",", folder.SortedSubFolderNodes.Select(node => node.Name + "/[" + Dump(node) + "]")
                .Concat(folder.SortedFileNodes.Select(node => node.Name + "=" + node.RealPath)));
        }

        public static string Relative(params string[] names)
        {
            // Builds the form a source takes after a reload, since the script sits beside src.
            return Path.Combine(new[] { "src" }.Concat(names).ToArray());
        }

        /// <summary>
        /// docs comes before empty and a.txt comes last, following the folders-then-files order of
        /// Dump.
        /// </summary>
        public static readonly string SavedTree = string.Format("docs/[sub/[日本語.txt={0}],readme.txt={1}],empty/[],a.txt={2}",
            Relative("sub", "日本語.txt"), Relative("readme.txt"), Relative("a.txt"));
    }
}
