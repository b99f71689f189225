/*
 * A tree-view node that carries one sponsor entry, created empty with each node.
 */
using System.Windows.Forms;

namespace UpdateModule
{
    public class UpdateTreeNode : TreeNode
    {
        public UpdateSponsorMod sponsorMod;
        public UpdateTreeNode()
        {
            sponsorMod = new UpdateSponsorMod();
        }
    }
}
