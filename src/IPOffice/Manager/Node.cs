using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Galdevia.IPOffice.Manager.Properties;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A system drawn in the network view: a box with its name, the edges to the systems it has
    /// lines to, and a menu to load its configuration.
    /// </summary>
    public class Node : UserControl
    {
        private readonly Label _label = new Label();

        public Node(string ipAddress, SCNNode data)
        {
            IPAddress = ipAddress;
            Data = data;
            Neighbours = new Dictionary<Node, int>();
            BorderStyle = BorderStyle.FixedSingle;
            Size = new Size(120, 40);
            _label.Dock = DockStyle.Fill;
            _label.TextAlign = ContentAlignment.MiddleCenter;
            _label.Text = ipAddress;
            Controls.Add(_label);
            InitContextMenu();
        }

        public string IPAddress { get; set; }

        public SCNNode Data { get; set; }

        public ManagedCfgSystem Config { get; set; }

        /// <summary>The view the node is drawn in.</summary>
        public new NetworkViewer Container { get; set; }

        public string LabelNameText
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }

        /// <summary>The nodes this one has an edge to, each with the edge's type.</summary>
        public Dictionary<Node, int> Neighbours { get; private set; }

        public void AddNeighbour(Node target, int type)
        {
            Neighbours[target] = type;
            Container?.Invalidate();
        }

        public void RemoveNeighbour(Node target)
        {
            Neighbours.Remove(target);
            Container?.Invalidate();
        }

        public void InitContextMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add(Resources.SCN_LOAD_CONFIG, null, (sender, e) => Utilities.FetchConfig(this, false));
            _label.ContextMenuStrip = ContextMenuStrip = menu;
        }

        /// <summary>Puts the node, holding the given configuration, into its view's graph.</summary>
        public void AddToSCN(ManagedCfgSystem config)
        {
            Config = config;
            LabelNameText = config.Name;
            Data.AttachedSystem = config;
            if (Container != null && Container.graph.AddNode(this))
            {
                Container.Controls.Add(this);
            }
        }
    }
}
