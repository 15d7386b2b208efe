/*
 * Shared base of folder and file tree nodes, holding their Name.
 */
namespace ZipInstallerProducer.Core
{
    public abstract class ZipTreeNode
    {
        public string Name { get; set; }

        protected ZipTreeNode()
        {
        }
    }
}
