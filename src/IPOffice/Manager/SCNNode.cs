using System.Collections.Generic;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// One system of a small community network: its address, the configuration read from it (and
    /// one from file, when both are held), its place in the network view and the systems it has
    /// IP Office lines to.
    /// </summary>
    public class SCNNode
    {
        public SCNNode(string ipAddress)
        {
            IPAddress = ipAddress;
            Neighbours = new Dictionary<SCNNode, int>();
        }

        public string IPAddress { get; set; }

        public ManagedCfgSystem AttachedSystem { get; set; }

        public ManagedCfgSystem OfflineSystem { get; set; }

        public SCN ParentSCN { get; set; }

        public Node GraphicalNode { get; set; }

        /// <summary>The systems this one has lines to, each with the number of the line.</summary>
        public Dictionary<SCNNode, int> Neighbours { get; private set; }

        /// <summary>Takes the configuration its box in the network view holds.</summary>
        public void Update()
        {
            if (GraphicalNode != null && GraphicalNode.Config != null)
            {
                AttachedSystem = GraphicalNode.Config;
            }
        }

        public void AddNeighbour(SCNNode node, int linkId)
        {
            Neighbours[node] = linkId;
        }

        private List<ManagedCfgIPOLine> IPOfficeLines()
        {
            List<ManagedCfgIPOLine> lines = new List<ManagedCfgIPOLine>();
            if (AttachedSystem != null)
            {
                foreach (object line in AttachedSystem.Lines())
                {
                    if (line is ManagedCfgIPOLine)
                    {
                        lines.Add((ManagedCfgIPOLine)line);
                    }
                }
            }
            return lines;
        }

        /// <summary>The address at the far end of each IP Office line, with the number of the first line to it.</summary>
        public Dictionary<string, int> GetDictOfIPs()
        {
            Dictionary<string, int> ips = new Dictionary<string, int>();
            foreach (ManagedCfgIPOLine line in IPOfficeLines())
            {
                if (!string.IsNullOrEmpty(line.GatewayAddress) && !ips.ContainsKey(line.GatewayAddress))
                {
                    ips.Add(line.GatewayAddress, line.line_number);
                }
            }
            return ips;
        }

        public bool HasIPOfficeLineTo(SCNNode other)
        {
            return GetDictOfIPs().ContainsKey(other.IPAddress);
        }

        /// <summary>The line of the system at the far end of the given line that points back here, or null.</summary>
        public ManagedCfgIPOLine FindOtherEndIPOfficeLine(ManagedCfgIPOLine line)
        {
            SCNNode other = ParentSCN == null ? null : ParentSCN.GetSCNNodeByIPAddress(line.GatewayAddress);
            if (other != null)
            {
                foreach (ManagedCfgIPOLine otherLine in other.IPOfficeLines())
                {
                    if (otherLine.GatewayAddress == IPAddress)
                    {
                        return otherLine;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Links this system and another with a pair of IP Office lines, each pointing at the other,
        /// sharing the group id, the kind of line, its transport security, the password and whether
        /// it supports SCN fallback.
        /// </summary>
        public void LinkExpansionTo(SCNNode other, LineSubType lineSubType, LineIPOSecurityLevel lineSecurity, int groupId, string password, bool supportsFallback = false)
        {
            NewLinkLine(this, other, lineSubType, lineSecurity, groupId, password, supportsFallback);
            NewLinkLine(other, this, lineSubType, lineSecurity, groupId, password, supportsFallback);
        }

        private static void NewLinkLine(SCNNode from, SCNNode to, LineSubType lineSubType, LineIPOSecurityLevel lineSecurity, int groupId, string password, bool supportsFallback)
        {
            ManagedCfgIPOLine line = new ManagedCfgIPOLine();
            from.AttachedSystem.Add(line);
            line.line_number = line.FindNextFreeID(1);
            line.line_subtype.Native = lineSubType;
            line.GatewayAddress = to.IPAddress;
            line.RemoteSystemName = to.AttachedSystem.Name;
            line.TransportSecurity = lineSecurity;
            line.line_group_id = groupId;
            line.incoming_group_id = groupId;
            line.Password = password;
            line.SupportsFallback = supportsFallback;
            line.Update();
            from.AddNeighbour(to, line.line_number);
        }
    }
}
