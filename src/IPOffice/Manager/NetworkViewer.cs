using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The network view: the systems of the network as boxes, laid out by a layout algorithm, with
    /// a line drawn for each link between two of them.
    /// </summary>
    public class NetworkViewer : DetailsPaneControl
    {
        public NetworkViewer()
        {
            graph = new Graph();
            LayoutAlgorithm = new UserDefinedLayout(this);
            DoubleBuffered = true;
        }

        public Graph graph { get; private set; }

        public LayoutAlgorithm LayoutAlgorithm { get; set; }

        /// <summary>
        /// Draws the network: a box for each of its systems and an edge for each IP Office line
        /// between two of them, laid out by the layout algorithm.
        /// </summary>
        public void ShowSCN(SCN scn)
        {
            foreach (Node old in graph.Nodes)
            {
                Controls.Remove(old);
            }
            graph.Nodes.Clear();
            scn.Refresh();
            foreach (SCNNode element in scn.SCNElements)
            {
                element.GraphicalNode = new Node(element.IPAddress, element) { Container = this };
                if (element.AttachedSystem != null)
                {
                    element.GraphicalNode.AddToSCN(element.AttachedSystem);
                }
            }
            foreach (SCNNode element in scn.SCNElements)
            {
                foreach (KeyValuePair<SCNNode, int> link in element.Neighbours)
                {
                    if (link.Key.GraphicalNode != null && graph.Nodes.Contains(link.Key.GraphicalNode))
                    {
                        graph.AddEdge(element.GraphicalNode, link.Key.GraphicalNode, link.Value);
                    }
                }
            }
            LayoutAlgorithm.Execute();
        }

        /// <summary>Moves the node boxes to the places the layout gave them and redraws the links.</summary>
        public void LayoutVMBoxes()
        {
            foreach (Node node in graph.Nodes)
            {
                node.BringToFront();
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Node node in graph.Nodes)
            {
                foreach (Node target in node.Neighbours.Keys)
                {
                    e.Graphics.DrawLine(Pens.Black, Centre(node), Centre(target));
                }
            }
        }

        private static Point Centre(Control control)
        {
            return new Point(control.Left + control.Width / 2, control.Top + control.Height / 2);
        }
    
        /// <summary>The page needs no setup beyond its designer once it is made.</summary>
        public override void CreateInit()
        {
        }
    }
}
