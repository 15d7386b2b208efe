/*
 * Describes a file entry in a zip tree: the entry name comes from the base Name, and RealPath
 * holds a separate path.
 */
namespace ZipInstallerProducer.Core
{
    public class ZipFileNode : ZipTreeNode
    {
        public string RealPath { get; set; }

        public ZipFileNode()
        {
        }

        public ZipFileNode(string name)
            : this()
        {
            Name = name;
        }

        /// <summary>
        /// Chains through the name constructor, so Name is set before RealPath.
        /// </summary>
        public ZipFileNode(string name, string realPath)
            : this(name)
        {
            RealPath = realPath;
        }
    }
}
