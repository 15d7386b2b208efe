/*
 * Models a folder in a zip tree that holds child folders and files. Folders nest inside folders,
 * so the whole tree is recursive. The constructor creates both child lists empty, and outside code
 * can only change what they contain. Sorted views and Contains both read these lists.
 */
using System;
using System.Collections.Generic;

namespace ZipInstallerProducer.Core
{
    public class ZipFolderNode : ZipTreeNode
    {
        public ICollection<ZipFolderNode> SubFolderNodes { get; private set; }
        public ICollection<ZipFileNode> FileNodes { get; private set; }

        public ICollection<ZipFolderNode> SortedSubFolderNodes
        {
            get
            {
                // Copies into a new list, so sorting never reorders SubFolderNodes itself; each
                // read sorts again.
                List<ZipFolderNode> sorted = new List<ZipFolderNode>(SubFolderNodes);
                sorted.Sort(delegate(ZipFolderNode x, ZipFolderNode y)
                {
                    // Ordinal-free CompareTo sorts by the current culture, and every child Name
                    // must be non-null.
                    return x.Name.CompareTo(y.Name);
                });
                return sorted;
            }
        }

        public ICollection<ZipFileNode> SortedFileNodes
        {
            get
            {
                List<ZipFileNode> sorted = new List<ZipFileNode>(FileNodes);
                sorted.Sort(delegate(ZipFileNode x, ZipFileNode y)
                {
                    return x.Name.CompareTo(y.Name);
                });
                return sorted;
            }
        }

        public ZipFolderNode()
        {
            SubFolderNodes = new List<ZipFolderNode>();
            FileNodes = new List<ZipFileNode>();
        }

        public ZipFolderNode(string name)
            : this()
        {
            Name = name;
        }

        public bool Contains(string name)
        {
            foreach (var node in SubFolderNodes)
            {
                // Lowercasing both sides makes "Readme" match "README". Folders and files share
                // one name space, so a file name also counts as taken here.
                if (node.Name.ToLower().Equals(name.ToLower())) return true;
            }
            foreach (var node in FileNodes)
            {
                if (node.Name.ToLower().Equals(name.ToLower())) return true;
            }
            return false;
        }
    }
}
