/*
 * Orders ListView items for a list view sort by their Tag. Items tagged with an SCN come first,
 * then the primary node, then the secondary node. Nodes with an attached system follow, by that
 * system's name, and the remaining nodes come last, by IP address text. The two reference nodes
 * are fixed at construction and matched with ==.
 */
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    class NodeListComparer : IComparer
    {
        SCNNode _primaryNode;
        SCNNode _secondaryNode;
        /// <summary>
        /// Either node may be null, and then no item gets that priority unless its Tag is also
        /// null.
        /// </summary>
        public NodeListComparer(SCNNode primaryNode, SCNNode secondaryNode)
        {
            _primaryNode = primaryNode;
            _secondaryNode = secondaryNode;
        }

        /// <summary>
        /// Both arguments are cast to ListViewItem, so any other type throws InvalidCastException.
        /// A negative result puts x first.
        /// </summary>
        public int Compare(object x, object y)
        {
            ListViewItem first = (ListViewItem)x;
            ListViewItem second = (ListViewItem)y;
            int compareResult = 0;

            if (first == second)
            {
                compareResult = 0;
            }
            else if (first.Tag is SCN)
            {
                compareResult = -1;
            }
            else if (second.Tag is SCN)
            {
                compareResult = 1;
            }
            else
            {
                SCNNode firstSCNNode = first.Tag as SCNNode;
                SCNNode secondSCNNode = second.Tag as SCNNode;
                if (firstSCNNode == _primaryNode)
                {
                    compareResult = -1;
                }
                else if (secondSCNNode == _primaryNode)
                {
                    compareResult = 1;
                }
                else if (firstSCNNode == _secondaryNode)
                {
                    if (secondSCNNode == _primaryNode) compareResult = 1;
                    else compareResult = -1;
                }
                else if (secondSCNNode == _secondaryNode)
                {
                    if (firstSCNNode == _primaryNode) compareResult = -1;
                    else compareResult = 1;
                }
                else
                {
                    if (firstSCNNode.AttachedSystem != null && secondSCNNode.AttachedSystem == null)
                        return -1;
                    if (secondSCNNode.AttachedSystem != null && firstSCNNode.AttachedSystem == null)
                        return 1;
                    if (firstSCNNode.AttachedSystem != null && secondSCNNode.AttachedSystem != null)
                        compareResult = string.Compare(firstSCNNode.AttachedSystem.Name, secondSCNNode.AttachedSystem.Name);
                    else
                        compareResult = string.Compare(firstSCNNode.IPAddress, secondSCNNode.IPAddress);
                }
            }

            return compareResult;
        }    
    }
}
