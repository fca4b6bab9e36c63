using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace Galdevia.IPOffice.Manager
{
	/// <summary>
	/// This is the graph class definition.
	/// </summary>
	public class Graph
	{
		// Declare default member variables
		private List<Node> _nodes;    // List of nodes

		#region Access Properties
		public List<Node> Nodes
		{
			get { return _nodes; }
			set { _nodes = value; }
		}
		#endregion

		// Default constructor
		public Graph()
		{
			// Create a list object
            Nodes = new List<Node>();
		}	// End default constructor

		#region General functions
		// Add a node
		public bool AddNode(Node n)
		{
			// A node already present, by Node's equality, is not added again, and false is
			// returned.
			if (!Nodes.Contains(n))
			{
				// Add the node to the graph
				Nodes.Add(n);
				return true;
			}
			return false;
		}	// End AddNode

		// Add an edge to one of the nodes
		public bool AddEdge(Node source, Node target, int type)
		{
			// Add an edge on the source node
			source.AddNeighbour(target, type);
			// The edge is stored only on the source node, and the result is always true.
			return true;
		}	// End AddEdge

		// Remove an edge on one of the nodes
		public bool RemoveEdge(Node source, Node target)
		{
			// Remove the edge
			source.RemoveNeighbour(target);			
			return true;
		}	// End RemoveEdge

		/// <summary>
		/// Return the node that has the given IP address
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		internal Node GetNodeByIPAddress(string s)
		{
			// Returns the first match, or null when no node has that address.
			return Nodes.Find(delegate(Node _n) { return _n.IPAddress == s; });
		}

		/// <summary>
		/// Return the node that has the give system name
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		internal Node GetNodeByName(string name)
		{
			// Nodes without a config are skipped; returns null when none matches.
			return Nodes.Find(delegate(Node _n) { return _n.Config != null && _n.Config.Name == name; });
		}

		/// <summary>
		/// Update the right-click menus for all the nodes
		/// </summary>
		internal void UpdateContextMenus()
		{
			foreach (Node n in Nodes)
			{
				n.InitContextMenu();
			}
		}

		#endregion
    }

	/// <summary>
	/// Lays out the network according to coordinates stored in the IP Office config
	/// </summary>
	public class UserDefinedLayout : LayoutAlgorithm
	{
        private NetworkViewer _container;

        public NetworkViewer Container
        {
            get { return _container; }
            set { _container = value; }
        }

        public UserDefinedLayout(NetworkViewer g)
		{
            this.Container = g;
		}	// End default constructor

		#region Interface functions

		// Execute this algorith
		public void Execute()
		{
			foreach (Node p in this.Container.graph.Nodes)
			{
				if (p.Config != null)
				{
					foreach (ManagedCfgUser u in p.Config.Users())
					{
						if (u.Name == "NoUser")
						{
							// With more than one source number, the node's location is left
							// unchanged.
							if (u.SourceNumbers.Count == 0)
							{
								p.Location = new Point(0, 0);
							}
							else if (u.SourceNumbers.Count == 1)
							{
								string s = u.SourceNumbers[0].ToString();
								// The single NoUser source number holds the position as "x:y"; a
								// part that fails to parse becomes 0.
								string[] bits = s.Split(new Char[] { ':' });
								if (bits.Length == 2)
								{
									int x = 0;
									Int32.TryParse(bits[0], out x);
									int y = 0;
									Int32.TryParse(bits[1], out y);
									p.Location = new Point(x, y);
								}
								else
								{
									p.Location = new Point(0, 0);
								}
							}
						}
					}
				}
			}
			// Runs only after every node is placed, since it checks whether all of them ended at
			// the origin.
			OverrideUserDefinedLayout();
            Container.Invalidate();
		}	// End Execute

		#endregion

        /// <summary>
        /// The User Defined layout results in all the Dummy Users being stacked on top of
        /// each other. This will result in all the nodes being located at 0,0 and the display
        /// looking odd. So this detects that case and re-runs the layout as a Circular Layout
        /// instead.
        /// </summary>
        private void OverrideUserDefinedLayout()
        {
            Point zero = new Point(0, 0);
            bool all_zero = true;
            // Nodes without a config or a NoUser entry keep their earlier location, and that
            // location counts here too.
            foreach (Node n in Container.graph.Nodes)
            {
                if (!zero.Equals(n.Location))
                {
                    all_zero = false;
                }
            }
            if (all_zero)
            {
                // The circular layout is used only for this run and the original algorithm is put
                // back, so the chosen layout is kept.
                LayoutAlgorithm original_layout = Container.LayoutAlgorithm;
                Container.LayoutAlgorithm = new SimpleCircularLayout(Container);
                Container.LayoutAlgorithm.Execute();
                Container.LayoutAlgorithm = original_layout;
            }
        }
    }

	/// <summary>
	/// Lays out a graph in a circular manner (Simple to calculate, can overlap)
	/// </summary>
	public class SimpleCircularLayout : LayoutAlgorithm
	{
        private NetworkViewer _container;

        public NetworkViewer Container
        {
            get { return _container; }
            set { _container = value; }
        }

        public SimpleCircularLayout(NetworkViewer g)
		{
            this.Container = g;
		}	// End default constructor

		#region Interface functions

		// Execute this algorith
		public void Execute()
		{
			// Calculate the required width and height from the size of the container
			int width = this.Container.Width / 2 - 100;
			// An 800 by 600 viewer gives radii of 300 and 200 pixels.
			int height = this.Container.Height / 2 - 100;

			// Count of the nodes we have done so far
			int count = 0;

            // Calculate an offset in the network viewer to centre the node positions
            Point offset = new Point(this.Container.Left + this.Container.Width / 2 - 100, this.Container.Top + this.Container.Height / 2 - 50);

            // Calculate the angle based on the total nodes
            double angle = 20.0 / (this.Container.graph.Nodes.Count * Math.PI);
			
			// Now just loop through each node in the graph and position it
			foreach (Node p in this.Container.graph.Nodes)
			{
                // Nodes lie on an ellipse with radii width and height, one angle step apart; for 4
                // nodes the step is 20/(4π), about 1.59 radians.
                p.Location = new Point(offset.X + (int)(width * Math.Cos(count * angle)), offset.Y + (int)(height * Math.Sin(count * angle)));
                count++;
			}
            Container.Invalidate();
            Container.LayoutVMBoxes();
        }	// End Execute

		#endregion

	}	// End SimpleCircularLayout
}
