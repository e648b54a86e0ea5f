using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace DRABELIO
{
    /// <summary>
    /// Writes the program tree to a .prj file and reads it back. The file holds the root nodes as
    /// one array, written by BinaryFormatter, so every block keeps its class, its fields and its
    /// children.
    /// </summary>
    public static class LoadAndSave
    {
        public static void saveTree(TreeView tree, string path)
        {
            TreeNode[] nodes = new TreeNode[tree.Nodes.Count];
            tree.Nodes.CopyTo(nodes, 0);
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                new BinaryFormatter().Serialize(stream, nodes);
            }
        }

        /// <summary>
        /// Appends the saved root nodes to the tree, so the caller clears it first.
        /// </summary>
        public static void loadTree(TreeView tree, string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                tree.Nodes.AddRange((TreeNode[])new BinaryFormatter().Deserialize(stream));
            }
        }
    }
}
