/*
 * Models a small communications network (SCN) as a list of SCNNode entries and answers questions
 * across all of them. Each node holds an address and, when loaded, an AttachedSystem
 * configuration. Properties gather hunt groups, users and extensions from every attached system,
 * find the primary and secondary servers, and allocate line group ids. Helper methods check a line
 * against the system at its far end. Many results depend on global state read from
 * MainForm.Instance, such as MidMarketMode, Offline and the command line, so the same SCN can
 * answer differently as that state changes. SCNError and LineCompatibility are plain result
 * holders.
 */
namespace Galdevia.IPOffice.Manager
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Net;
	using System.Windows.Forms;
	using os = System.OperatingSystem;
	using Galdevia.IPOffice.Localise;
	using UpgdWiz;

	/// <summary>
	/// Most getters here walk SCNElements on every call rather than caching, so they reflect nodes
	/// and attached systems as they are at that moment. Nodes with no AttachedSystem hold only an
	/// address and are skipped by nearly every query.
	/// </summary>
	public class SCN
	{
		// Line group id used by links to the primary server.
		private const int PrimaryGroupId = 99999;
		// Line group id used by links to the secondary server.
		private const int SecondaryGroupId = 99998;
		// Base of the range of SCN group ids handed out to other systems.
		private const int FirstSCNGroupId = 99000;

		/// <summary>
		/// Set once to a new GUID string in the constructor and exposed read-only through Id, so
		/// each SCN instance has its own id.
		/// </summary>
		string id;
		/// <summary>
		/// Public and mutated directly elsewhere, for example by AddToSCN when it rebuilds the
		/// first SCN from the network graph, so no ordering or uniqueness is enforced beyond what
		/// AddSCNElements does.
		/// </summary>
		public List<SCNNode> SCNElements;
		string name = "";
		/// <summary>
		/// Built with this instance, so Validate and ValidateRecord run against the live node list
		/// rather than a copy.
		/// </summary>
		SCNValidations scnValidations;
		/// <summary>
		/// When true, Users returns the list built on an earlier call, as long as that list is not
		/// empty, instead of rebuilding it.
		/// </summary>
		public bool UseFixedUserList = false;

		/// <summary>
		/// These lists are reused across calls: each getter clears and refills the same object. A
		/// caller that keeps a returned list will see it change on the next get.
		/// </summary>
		private ArrayList huntgrps, users, extensions;


		public SCN()
		{
			SCNElements = new List<SCNNode>();
			id = Guid.NewGuid().ToString();
			scnValidations = new SCNValidations(this);

			huntgrps = new ArrayList();
			users = new ArrayList();
			extensions = new ArrayList();
		}

		public string Id
		{
			get { return id; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Mid-market mode is always editable. Otherwise, every node must have an attached system
		/// and the SCN list must not show pure changes. One unloaded node is enough to make the SCN
		/// read-only.
		/// </summary>
		public bool CanEdit
		{
			get
			{
				if (MainForm.Instance.MidMarketMode)
					return true;

				foreach (SCNNode node in SCNElements)
				{
					if (node.AttachedSystem == null)
					{
						return false;
					}
				}

				if (MainForm.Instance.IsPureSCNListChanged())
					return false;

				return true;
			}
		}

		/// <summary>
		/// Rebuilt from scratch on each get, in node order. Systems whose HuntGroups() returns null
		/// add nothing.
		/// </summary>
		public ArrayList HuntGroups
		{
			get
			{
				huntgrps.Clear();
			
				foreach (SCNNode node in SCNElements)
				{
					if (node.AttachedSystem != null && (node.AttachedSystem.HuntGroups() != null))
					{
						foreach (ManagedCfgHuntGroup hg in node.AttachedSystem.HuntGroups())
						{
							// Hunt Groups that are pointing to a different systems must be excluded.
							if (hg.PBXAddress != string.Empty
								&&
								hg.PBXAddress != node.AttachedSystem.Lan1.IPAddress.ToString())
								continue;

							// Reached only when PBXAddress is empty, which counts as local, or
							// equals the owning system's LAN1 address.
							huntgrps.Add(hg);

						}
					}
				}
				return huntgrps;
			}
		}
		

		/// <summary>
		/// Example: with UseFixedUserList true, the first get finds an empty list and builds it.
		/// Later gets return those same entries even after systems change, until the list is
		/// emptied.
		/// </summary>
		public ArrayList Users
		{
			get
			{
				if (!UseFixedUserList || users.Count == 0)
				{
					users.Clear();

					foreach (SCNNode node in SCNElements)
					{
						if (node.AttachedSystem != null)
						{
							// Skip NoUser and RemoteManager 
							foreach (ManagedCfgUser user in node.AttachedSystem.Users())
							{
								// Users with an empty name are dropped as well, not only NoUser
								// and RemoteManager entries.
								if (user.IsNoUser || user.IsRemoteManager || String.IsNullOrEmpty(user.Name))
									continue;
								users.Add(user);
							}
						}
					}
				}
				return users;
			}
		}


		/// <summary>
		/// A system is asked for Extensions() only when its record count for extensions is above
		/// zero.
		/// </summary>
		public ArrayList Extensions
		{
			get
			{
				extensions.Clear();

				foreach (SCNNode node in SCNElements)
				{
					if (node.AttachedSystem != null
						&&
						node.AttachedSystem.GetRecordCount(ManagedRecord.ManagedRecordType.Extension) > 0)
					{
						extensions.AddRange(node.AttachedSystem.Extensions());
					}
				}
				return extensions;
			}
		}

		/// <summary>
		/// Primary SCN server address gathered from either server, in IP Office Standard or
		/// IP Office Mid Market mode.
		/// </summary>
		public string PrimaryAddress
		{
			// Outside mid-market mode this always returns an empty string. Inside it, the lookups
			// run in order and the first hit wins: a node flagged as primary server with a
			// non-empty address; then the command-line IP when online and flagged primary; then a
			// link line with group 99999 on a secondary server or IP1000 expansion.
			get
			{
				if (MainForm.Instance.MidMarketMode)
				{
					foreach (SCNNode node in SCNElements)
					{
						if (node.AttachedSystem != null &&
							node.AttachedSystem.IsPrimaryServer &&
							(! string.IsNullOrEmpty(node.IPAddress)))
						{
							return node.IPAddress;
						}
					}

					// if (this is a new config we are creating), and user elects for is to be primary
					if (! MainForm.Instance.Offline
						&&
						! string.IsNullOrEmpty(MainForm.Instance.CurrentManagerMode.CommandLine.IP)
						&&
						MainForm.Instance.CurrentManagerMode.CommandLine.IsPrimary
						)
					{
						return MainForm.Instance.CurrentManagerMode.CommandLine.IP;
					}
					
					// Maybe the primary address is via an SCN link.
					// find out if the primary address derived from secondary server or IP1000 expansions SCN Fields
					foreach (SCNNode node in SCNElements)
					{
						if (node.AttachedSystem != null)
						{
							if (node.AttachedSystem.IsSecondaryServer ||
							    node.AttachedSystem.IsIP1000Expansion)
							{
								// The system version decides where the link is stored. From 9.1 it
								// is an IP Office line read through GatewayAddress; before that it
								// is a VoIP line read through IPAddr.
								if (node.AttachedSystem.Version9p1AndHigher)
								{
									foreach (ManagedCfgLine line in node.AttachedSystem.IPOfficeLines())
									{
										if (line is ManagedCfgIPOLine)
										{
											ManagedCfgIPOLine ipolLine = (ManagedCfgIPOLine) line;
											if (ipolLine.line_group_id == PrimaryGroupId)
											{
												return ipolLine.GatewayAddress.ToString();
											}
										}
									}
								}
								else
								{
									foreach (ManagedCfgLine line in node.AttachedSystem.VoipLines())
									{
										if (line is ManagedCfgVoIPLine)
										{
											ManagedCfgVoIPLine voipLine = (ManagedCfgVoIPLine) line;
											if (voipLine.line_group_id == PrimaryGroupId)
											{
												return voipLine.IPAddr.ToString();
											}
										}
									}
								}
							}
						}
					}
				}
				// Also the result in mid-market mode when none of the three lookups finds
				// anything.
				return "";
			}
		}

		/// <summary>
		/// Secondary server IP, obtained from either server, in IP Office Standard or
		/// IP Office Mid Market mode.
		/// </summary>
		public string SecondaryAddress
		{
			// Mirrors PrimaryAddress. The far-end lookup searches primary servers and IP1000
			// expansions for lines carrying group 99998.
			get
			{
				if (MainForm.Instance.MidMarketMode)
				{
					foreach (SCNNode node in SCNElements)
					{
					   if (node.AttachedSystem != null &&
						    node.AttachedSystem.IsSecondaryServer &&
							(! string.IsNullOrEmpty(node.IPAddress)))
						{
							return node.IPAddress;
						}
					}
					// if (this is a new config we are creating), and user elects for is to be Secondary
					if (! MainForm.Instance.Offline
						&&
						! string.IsNullOrEmpty(MainForm.Instance.CurrentManagerMode.CommandLine.IP)
						&&
						!MainForm.Instance.CurrentManagerMode.CommandLine.IsPrimary
						)
					{
						// When online with a command-line IP and no node already matched, this IP
						// is returned here or by PrimaryAddress, never both, depending on
						// IsPrimary.
						return MainForm.Instance.CurrentManagerMode.CommandLine.IP;
					}
					// maybe the Secondary address is via an SCN link.
					// find out if the secondary address is derived from Primary
					foreach (SCNNode node in SCNElements)
					{
						if (node.AttachedSystem != null)
						{
							if (node.AttachedSystem.IsPrimaryServer ||
							    node.AttachedSystem.IsIP1000Expansion)
							{
								if (node.AttachedSystem.Version9p1AndHigher)
								{
									foreach (ManagedCfgLine line in node.AttachedSystem.IPOfficeLines())
									{
										if (line is ManagedCfgIPOLine)
										{
											ManagedCfgIPOLine ipolLine = (ManagedCfgIPOLine) line;
											
											// The secondary is read from GatewayAddress here, as the
											// primary lookup reads it on the same kind of line.
											if (ipolLine.line_group_id == SecondaryGroupId)
											{
												return ipolLine.GatewayAddress.ToString();
											}
										}
									}
								}
								else
								{
									foreach (ManagedCfgLine line in node.AttachedSystem.VoipLines())
									{
										if (line is ManagedCfgVoIPLine)
										{
											ManagedCfgVoIPLine voipLine = (ManagedCfgVoIPLine) line;
											if (voipLine.line_group_id == SecondaryGroupId)
											{
												return voipLine.IPAddr.ToString();
											}
										}
									}
								}
							}
						}
					}
				}
				return "";
			}
		}
		/// <summary>
		/// Primary SCN server system.
		/// </summary>
		public ManagedCfgSystem PrimarySystem
		{
			// Returns the first node's system flagged as primary, or null. ManagedRecords,
			// GetSystemNameFromAddress and CheckSystemLinksToServerLAN all depend on this lookup.
			get
			{
				foreach (SCNNode node in SCNElements)
				{
					if (node.AttachedSystem != null && node.AttachedSystem.IsPrimaryServer)
					{
						return node.AttachedSystem; 
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Secondary SCN server system.
		/// </summary>
		public ManagedCfgSystem SecondarySystem
		{
			get
			{
				foreach (SCNNode node in SCNElements)
				{
					if (node.AttachedSystem != null && node.AttachedSystem.IsSecondaryServer)
					{
						return node.AttachedSystem; 
					}
				}
				return null;
			}
		}

		
		// Adds an SCN element to the graph
		public void AddSCNElements(SCNNode iAmUrPartToo)
		{
			// A node not yet in the list gets ParentSCN set to this SCN and is appended. For a
			// node already contained, the stored node with the same address gets the argument's
			// system, but only if that stored node has no system yet; an existing attachment is
			// never replaced.
			if (SCNElements != null)
			{
				if (!SCNElements.Contains(iAmUrPartToo))
				{
					iAmUrPartToo.ParentSCN = this;
					SCNElements.Add(iAmUrPartToo);
				}
                                else
                                { // Otherwise just update it
                                    if (iAmUrPartToo.AttachedSystem != null)
                                    {
                                        string ipaddress = (iAmUrPartToo.AttachedSystem.WISystem as WISystems).EndPoint.Address.ToString();
                                        // In SSL VPN mid-market mode the VPN address is used for
                                        // the lookup instead of the endpoint address. The lookup
                                        // compares strings, so this must match node.IPAddress
                                        // exactly.
                                        if (MainForm.Instance.ISSSLVPNMidMarketMode)
                                        {
                                            ipaddress = (iAmUrPartToo.AttachedSystem.WISystem as WISystems).ActualIPForVPN.ToString();
                                           
                                        }
                                       
                                        SCNNode node = this.GetSCNNodeByIPAddress(ipaddress);
                                        if (node != null && node.AttachedSystem == null)
                                        {
                                            node.AttachedSystem = iAmUrPartToo.AttachedSystem;
                                        }
                                    }
                                }

			}
		}
		
	
		// Refresh the SCN map
		public void Refresh()
		{
			// Rebuilds every node's neighbour links from the address-to-link-id map each node
			// reports. Mid-market mode returns at once and leaves neighbours untouched.
			if (MainForm.Instance.MidMarketMode) // Mid-Mkt has only one system.
				return;
			
			foreach(SCNNode woo in SCNElements)
			{
				//Dictionary<string ip, int link_id>
				Dictionary<string, int> dic = woo.GetDictOfIPs();
								
				// Cleared first so that repeated refreshes do not pile up duplicate neighbours.
				woo.Neighbours.Clear();
								
				foreach(string name in dic.Keys)
				{
					try
					{
						// IPAddress.Parse throws on a malformed string. The empty catch below then
						// skips that entry without notice and carries on with the next one.
						IPAddress ip = IPAddress.Parse(name);
						if(ip != null)
						{
							// The lookup uses the parsed and reformatted address, while a new node
							// keeps the raw key. A new node made here becomes a neighbour but is
							// not added to SCNElements.
							SCNNode node = GetSCNNodeByIPAddress(ip.ToString());
							if(node == null)
							{
								node = new SCNNode(name);	
							}
							int linkId = dic[name];
							// A link id of -1 adds no neighbour, even though the address was
							// resolved.
							if(linkId != -1)
							{
								woo.AddNeighbour(node, linkId);
							}
						}
					}
					catch
					{
					}
				}
			}
		}
		
		
		// Returns an SCN node with the given IP
		public SCNNode GetSCNNodeByIPAddress(string ip)
		{
			// Exact string comparison. Returns the first match, or null when no node has that
			// address.
			return SCNElements.Find(_n => _n.IPAddress == ip);
		}


        // Returns an SCN node with the given system name
        public SCNNode GetSCNNodeByRemoteSystemName(string remoteSysName)
        {
            return SCNElements.Find(_n => _n.AttachedSystem != null && _n.AttachedSystem.Name == remoteSysName);
        }


		/// <summary>
		/// Matches by reference on AttachedSystem. Returns null when the system is not attached to
		/// any node.
		/// </summary>
		public SCNNode GetSCNNodeBySystem(ManagedCfgSystem system)
		{
			foreach (SCNNode node in SCNElements)
			{
				if (node.AttachedSystem != null && node.AttachedSystem == system)
					return node;
			}
			return null;
		}

		
		// Adds another IP address to the SCN list
		public bool AddToSCN(SCNNode source)
		{
			// Fetches configurations for the addresses of every attached node through
			// Utilities.GetConfigurations, which fills list by reference. Outside SCN mode the
			// user must agree to enter SCN view: refusing removes the fetched systems from the
			// tree and returns false. On success, each fetched system is added to the source
			// node's graph.
			bool ok = false;
			bool enter_scn_mode = false;

			if (source != null)
			{
				List<ManagedCfgSystem> list = new List<ManagedCfgSystem>();
				List<string> ips = new List<string>();

				// First add your existing ips
				foreach (SCNNode node in SCNElements)
				{
					if (node.AttachedSystem != null)
					{
						ips.Add(node.IPAddress);
					}		
				}	
				
				SCNRuleData scn = new SCNRuleData(ips, "9");
				ok = Utilities.GetConfigurations(ref list,scn);
					
                if (!MainForm.Instance.SCNMode)
                {
                    if (ok)
                    {
                        if (UpgradeWiz.ShowMessageBox(MainForm.Instance, LocalisedString.GetString("SCN_ENTER_SCN_VIEW"), LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (MainForm.Instance.UpgradeWizard != null)
                            {
                                MainForm.Instance.UpgradeWizard.SCNViewMode = true;
                                enter_scn_mode = true;

                                if ((MainForm.Instance.StandardView != null) && (MainForm.Instance.StandardView.TreeView != null))
                                    MainForm.Instance.StandardView.TreeView.ntool = null; ; 
                            }
                        }
                        else
                        {
                            foreach (ManagedCfgSystem config in list)
                            { // Remove what was just added as user just said no.
                                MainForm.Instance.StandardView.TreeView.RemoveSystem(config);
                            }
                            ok = false;
                        }
                    }
                }
				
				if(ok)
				{		
					foreach (ManagedCfgSystem config in list)
					{
						// The graphical node is created at most once, on the first fetched system,
						// and reused for the rest.
						if(source.GraphicalNode == null)
						{
							source.GraphicalNode = new Node(source.IPAddress, source);
						}
						
						if((source.GraphicalNode.Container == null) && (MainForm.Instance.StandardView.TreeView != null))
						{
							// The viewer page is created lazily, a MidMarketViewer in mid-market
							// mode and a NetworkViewer otherwise.
							if ((MainForm.Instance.StandardView.TreeView.ntool == null))
							{
								Type tt = null;
								
								if(MainForm.Instance.MidMarketMode)
								{
									tt = typeof(MidMarketViewer);
								}
								else
								{
									tt = typeof(NetworkViewer);
								}
								// Sets the new container as a NetworkViewer
								MainForm.Instance.StandardView.TreeView.ntool = MainForm.Instance.StandardView.TreeView.Entries.CreateCustomPage(tt) as DetailsPaneControl;
							}

							// The container is assigned and marked dirty only outside mid-market
							// mode. In mid-market mode the page is created but no node is placed
							// in it.
							if(!MainForm.Instance.MidMarketMode)
							{
								source.GraphicalNode.Container = MainForm.Instance.StandardView.TreeView.ntool as NetworkViewer;
								source.GraphicalNode.Container.IsDirty = true;
							}
						}
						
						// Adds it to the graph
						if(!MainForm.Instance.MidMarketMode)
						{
							source.GraphicalNode.AddToSCN(config);
						}
					}
                    // After entering SCN view, the first SCN held by MainForm, which need not be
                    // this instance, is rebuilt from the graph. Each graph node's data is updated
                    // and added in graph order.
                    if (enter_scn_mode)
                    {
                        MainForm.Instance.SCNList.GetFirstSCN().SCNElements.Clear();
                        if (!MainForm.Instance.MidMarketMode)
                        {
                            NetworkViewer nviewer = MainForm.Instance.StandardView.TreeView.ntool as NetworkViewer;
                            foreach (Node n in nviewer.graph.Nodes)
                            {
                                n.Data.Update();
                                MainForm.Instance.SCNList.GetFirstSCN().SCNElements.Add(n.Data);
                            }
                        }
                    }

				}
			}
            return ok;
		}

		/// <summary>
		/// Picks nodes that have both a live system and an offline copy. Because &amp;&amp; binds
		/// tighter than ||, a node qualifies when its last admin source is neither the config file
		/// nor IP403, or when the two save times differ and both are after 1970. Example: source
		/// IP403 with equal times is not picked.
		/// </summary>
		public List<SCNNode> AlternativelyAdministeredNodes()
		{
			List<SCNNode> nodes = new List<SCNNode>();
			
			foreach (SCNNode node in SCNElements)
			{
				// Check for Alternate administration event: target server saved when source not connected.
				if ((node.AttachedSystem != null) && (node.OfflineSystem != null))
				{
					DateTime lastSaveTime = (DateTime) node.AttachedSystem.LastSaveTime;
					DateTime offlineFileTime = (DateTime) node.OfflineSystem.LastSaveTime;

					if ((node.AttachedSystem.LastAdminSource.Native != Galdevia.IPOffice.Manager.AdministrationSrc.IPOFFICE_CONFIG_FILE) &&
						(node.AttachedSystem.LastAdminSource.Native != Galdevia.IPOffice.Manager.AdministrationSrc.IP403) || 
						(!lastSaveTime.Equals(offlineFileTime) && (lastSaveTime.Year > 1970) && (offlineFileTime.Year > 1970)))
					{
						nodes.Add(node);
					}
				}
			}
			return nodes;
		}
		
		
		/// <summary>
		/// Replaces a node's live system with its offline copy. The live system is removed from
		/// SCNSystems, the offline copy takes over its WISystem and Operator and, if needed, its
		/// MAC, and is then registered. Nothing happens unless the node is in this SCN and has both
		/// systems.
		/// </summary>
		public void LoadOfflineSystem(SCNNode node, bool update)
		{
			if (SCNElements.Contains(node))
			{
				if (node.AttachedSystem != null)
				{
					if (node.OfflineSystem != null)
					{
						MainForm.Instance.SCNSystems.Remove(node.AttachedSystem);

						node.OfflineSystem.WISystem = node.AttachedSystem.WISystem;
						node.OfflineSystem.Operator = node.AttachedSystem.Operator;

						// When the offline Mac equals this literal, the first CPU unit takes the
						// live system's Mac; the break stops any other unit from being changed.
						if (node.OfflineSystem.Mac == "000000000000")
						{
							foreach (ManagedCfgUnit unit in node.OfflineSystem.Units())
							{
								if (unit.IsCPU)
								{
									unit.Mac = new Galdevia.IPOffice.Manager.MacAddress(node.AttachedSystem.Mac);
									break;
								}
							}
						}

						node.AttachedSystem = node.OfflineSystem;
						node.OfflineSystem = null;

						// Pass update as false when loading several nodes, and call SCNList.Update
						// once at the end.
						MainForm.Instance.SCNSystems.Add(node.AttachedSystem);
						if (update)
							MainForm.Instance.SCNList.Update();
					}
				}
			}
		}
		
		// Returns the next SCN group id
		public int NextSCNGroupId()
		{
			// Tracks ids from 99001 to 99997 in a 997-slot table. It marks those used by networked
			// IP Office lines (9.1 and later) or SCN-type VoIP lines, then returns the lowest
			// unmarked id. Example: 99001 and 99002 in use gives 99003.
			int st = FirstSCNGroupId + 1;
			int ret = FirstSCNGroupId;
			
			bool[] InUse = new Boolean[(SecondaryGroupId - 1) - st + 1];
			foreach (SCNNode node in SCNElements)
			{
				if(node.AttachedSystem != null)
				{
					if (node.AttachedSystem.Version9p1AndHigher)
					{
						foreach (ManagedCfgLine line in node.AttachedSystem.IPOfficeLines())
						{
							if (line is ManagedCfgIPOLine)
							{
								ManagedCfgIPOLine ipolLine = (ManagedCfgIPOLine) line;
							
								LineIPONtwkingLevel ln = ipolLine.IPOVoiceNetworking.Native;
								if ((ln == Galdevia.IPOffice.Manager.LineIPONtwkingLevel.ON)
									&&
									ipolLine.line_group_id < SecondaryGroupId
									&&
									ipolLine.line_group_id - st < InUse.Length
									&&
									ipolLine.line_group_id - st >= 0 )
								{
									// Slot index is id minus 99001, so 99005 marks slot 4. Ids
									// outside the range are ignored by the bounds checks.
									InUse[ipolLine.line_group_id - st] = true;
								}
							}
						}
					}
					else
					{
						foreach (ManagedCfgLine line in node.AttachedSystem.VoipLines())
						{
							if (line is ManagedCfgVoIPLine)
							{
								ManagedCfgVoIPLine voipLine = (ManagedCfgVoIPLine) line;
								// Only VoIP lines whose supplementary services are one of these
								// two SCN types take part.
								Galdevia.IPOffice.Manager.ManagedSupServicesType mst = voipLine.SupServices.Native;
								if (mst == Galdevia.IPOffice.Manager.ManagedSupServicesType.TRUNKSTTACTUAL
									||
									mst == Galdevia.IPOffice.Manager.ManagedSupServicesType.TRUNKSTTALL)
								{
									if (voipLine.line_group_id < SecondaryGroupId
										&&
										voipLine.line_group_id - st < InUse.Length
										&&    // Check for 0 somehow found with the Mover.
										voipLine.line_group_id - st >= 0 )
									{
										InUse[voipLine.line_group_id - st] = true;
									}
								}
							}
						}
					}
				}		
			}
			

			for (int i = 0; i < InUse.Length; i++)
			{
				if (! InUse[i])
				{
					ret = i + st;
					break;
				}
			}
			
			// 0 Means no more are available .... bad move :-(
			if (ret >= SecondaryGroupId)
				return 0;
			return ret;
		}


		/// <summary>
		/// Generate a unique available SCN outgoing group id, checking all nodes in the SCN.
		/// </summary>
		/// <param name="exclusions">If not null, pre-generated list of out going ids to ignore.</param>
		/// <returns>Unique outgoing group id.</returns>
		public int NextOutgoingGroupID(List<int> exclusions)
		{
			// Adds the outgoing ids of every attached system into exclusions. It returns one more
			// than the highest id up to 99000. Ids above that, such as the server defaults, are
			// ignored. Example: {5, 12, 99999} gives 13, and an empty set gives 1. If 99000 itself
			// is present, the first free id is used instead.
			int returnVal = 0;
			
			foreach (SCNNode node in SCNElements)
			{
				if(node.AttachedSystem != null)
				{
					List<int> provNext = GetOutgoingGroupIds(node.AttachedSystem);

					// A non-null caller list is extended in place, so after the call it also holds
					// the SCN's ids. A null argument adopts the first system's list.
					if (exclusions == null)
						exclusions = provNext;
					else
						exclusions.AddRange(provNext);
				}
			}
			
			if (exclusions != null)
			{
				foreach (int i in exclusions)
				{
					if (i < FirstSCNGroupId + 1)
					{
						if (i > returnVal)
						{
							if (i == FirstSCNGroupId)
							{
								return FirstFreeOutgoingGroupID(exclusions);
							}
							returnVal = i;
						}
					}
				}
			}
			return returnVal + 1;
		}


		/// <summary>
		/// Return a unique outgoing SCN group id, that is a fit. i.e. is less that max and more that 0.
		/// </summary>
		/// <param name="exclusions">An existing list of known good values.</param>
		/// <returns>Unique group id.</returns>
		public int FirstFreeOutgoingGroupID(List<int> exclusions)
		{
			int firstFree = 0;
			// The scan starts at 1 and stops at the first id not excluded, or at 99998 when all
			// lower ids are excluded; a null list returns 1 at once.
			while (++firstFree < SecondaryGroupId)
			{
				if (exclusions == null || !exclusions.Contains(firstFree))
				{
					break;
				}
			}
			// Landing on 99001 means everything from 1 to 99000 is taken; 0 is returned to signal
			// that no outgoing id fits.
			if(firstFree == (FirstSCNGroupId + 1))
			{
				firstFree = 0;
			}
			return firstFree;
		}
		
		/// <summary>
		/// Checks if a given out going group id is unique within the SCN running.
		/// This list will take account of the fact that outgoing groups ids are repeatable
		/// for different systems, although not same system.
		/// </summary>
		/// <param name="record"></param>
		/// <param name="id"></param>
		/// <returns></returns>
		public bool IsOutgoingGroupIdUniqueToSystem(ManagedRecord record, string id)
		{
			if (record != null)
			{
				if(record is ManagedCfgADMMLine || record is ManagedCfgD100Line)
					return true; // No restrictions here
				
				if(record is ManagedCfgVoIPLine)
				{
					ManagedCfgVoIPLine line = record as ManagedCfgVoIPLine;
				
					try
					{
						if(line.line_group_id >= SecondaryGroupId)
						{
							ManagedSupServicesType mst = line.SupServices.Native;
							if (mst == Galdevia.IPOffice.Manager.ManagedSupServicesType.TRUNKSTTACTUAL
								||
								mst == Galdevia.IPOffice.Manager.ManagedSupServicesType.TRUNKSTTALL)
							{
								return true; // No restrictions here with the default ids
							}
						}
					}
					catch
					{}
					
				}
				else if(record is ManagedCfgIPOLine)
				{
					ManagedCfgIPOLine line = record as ManagedCfgIPOLine;
				
					try
					{
						if((line.line_group_id >= SecondaryGroupId)
						   &&
						   line.IPOVoiceNetworking != null
						   &&
						   line.IPOVoiceNetworking.Value != null
						   &&
						   line.IPOVoiceNetworking.Native == Galdevia.IPOffice.Manager.LineIPONtwkingLevel.ON)
							return true;
					}
					catch
					{}
				}
				
				// The record's own system is excluded, since ids may repeat across systems but not
				// within one.
				ManagedCfgSystem system = record.ObjectsManagedSystem();
				
				// Search all other systems except me, for similar out going group IDs
				foreach (SCNNode node in SCNElements)
				{
					if(node.AttachedSystem != null && node.AttachedSystem != system)
					{
						ArrayList ogIds = node.AttachedSystem.GetOutgoingGroupIds();
						if(id.Contains(","))
						{
							// Pieces are not trimmed, so " 7" from "5, 7" would not match "7".
							string[] ids = id.Split(new char[] { ',' });
							foreach(string sid in ids)
							{
								if(ogIds.Contains(sid))
									return false;
							}
						}
						else if(ogIds.Contains(id))
							return false;
					}
				}
			}
			
			return true;
		}

		
		/// <summary>
		/// Converts the system's string ids to integers. If any conversion throws, the catch
		/// returns only the ids converted before it. A null system gives an empty list.
		/// </summary>
		public List<int> GetIncomingGroupIds(ManagedCfgSystem system)
		{
			List<int> iGIDs = new List<int>();
			try
			{
				if (system != null)
				{
					ArrayList ids = system.GetIncomingGroupIds();
					foreach (string i in ids)
					{
						iGIDs.Add(Convert.ToInt32(i));
					}
				}
			}
			catch (Exception)
			{
			}

			return iGIDs;
		}


		/// <summary>
		/// Same conversion as GetIncomingGroupIds, using the outgoing ids. Its partial results on
		/// failure feed NextOutgoingGroupID.
		/// </summary>
		public List<int> GetOutgoingGroupIds(ManagedCfgSystem system)
		{
			List<int> oGIDs = new List<int>();
			try
			{
				if (system != null)
				{
					ArrayList ids = system.GetOutgoingGroupIds();
					foreach (string i in ids)
					{
						oGIDs.Add(Convert.ToInt32(i));
					}
				}
			}
			catch (Exception)
			{
			}
			return oGIDs;
		}
		

		/// <summary>
		/// Finds the system at the far end of an SCN VoIP line (by IPAddr) or a networked IP Office
		/// line (by GatewayAddress). Returns false only when that system's PBXLocation is non-zero
		/// and differs from the line's Location. Other lines and unknown far ends return true.
		/// </summary>
		public bool LineLocationMatchesOtherEnd(ManagedCfgLine line)
		{
			if (line is ManagedCfgVoIPLine)
			{
				ManagedCfgVoIPLine voipLine = (line as ManagedCfgVoIPLine);
				ManagedSupServicesType mst = voipLine.SupServices.Native;
				
				if (mst == Galdevia.IPOffice.Manager.ManagedSupServicesType.TRUNKSTTACTUAL
				    ||
				    mst == Galdevia.IPOffice.Manager.ManagedSupServicesType.TRUNKSTTALL)
				{
					SCNNode node = GetSCNNodeByIPAddress(voipLine.IPAddr.ToString());
					if (node != null && node.AttachedSystem != null)
					{
						if (node.AttachedSystem.Telephony.PBXLocation != 0
							&&
							node.AttachedSystem.Telephony.PBXLocation != voipLine.Location)
						{
							return false;
						}
					}
				}
			}
			else if (line is ManagedCfgIPOLine)
			{
				ManagedCfgIPOLine ipoLine = (line as ManagedCfgIPOLine);
				if (ipoLine.IPOVoiceNetworking.Native == Galdevia.IPOffice.Manager.LineIPONtwkingLevel.ON)
				{
					SCNNode node = GetSCNNodeByIPAddress(ipoLine.GatewayAddress.ToString());
					if (node != null && node.AttachedSystem != null)
					{
						if (node.AttachedSystem.Telephony.PBXLocation != 0
							&&
							node.AttachedSystem.Telephony.PBXLocation != ipoLine.Location)
						{
							return false;
						}
					}
				}
			}
			return true;
		}


		/// <summary>
		/// Starts with both flags true and clears them only for an IP Office line whose system is
		/// in this SCN and whose matching line on the far system is found.
		/// </summary>
		public LineCompatibility CheckOfficeLineCompatiblityWithOtherEnd(ManagedCfgLine line)
		{
			LineCompatibility lineCompatibility = new LineCompatibility();

			if (line is ManagedCfgIPOLine)
			{
				ManagedCfgIPOLine ipoLine = (line as ManagedCfgIPOLine);

				if (ipoLine != null)
				{
					SCNNode currentNode = GetSCNNodeBySystem(ipoLine.ObjectsManagedSystem());

					if (currentNode != null)
					{
						ManagedCfgIPOLine otherEndOfficeLine = currentNode.FindOtherEndIPOfficeLine(ipoLine);

						if (otherEndOfficeLine != null)
						{
							// This first section is applicable for all media encryption
							if
							(
								(ipoLine.line_subtype.Native != Galdevia.IPOffice.Manager.LineSubType.OFFICE_EXTERNAL_LINE)
								&&
								(otherEndOfficeLine.line_subtype.Native != Galdevia.IPOffice.Manager.LineSubType.OFFICE_EXTERNAL_LINE)
								&&
								(ipoLine.Security.Native != otherEndOfficeLine.Security.Native)
							)
							{
								lineCompatibility.IsSecurityCompatible = false;
							}

							// This section is only for Media encryption.
							if
							(
								(ipoLine.VoipFields.Media_Security.Native == Galdevia.IPOffice.Manager.MEDIASecurityVal.ON)
								||
								(
								   (ipoLine.VoipFields.Media_Security.Native == Galdevia.IPOffice.Manager.MEDIASecurityVal.AUX)
								   && (ipoLine.ObjectsManagedSystem().Telephony.Media_Security.Native == Galdevia.IPOffice.Manager.MEDIASecurityVal.ON)
								)
							)
							{
								if
								(
										(otherEndOfficeLine.VoipFields.Media_Security.Native == Galdevia.IPOffice.Manager.MEDIASecurityVal.OFF)
										||
										(
											(otherEndOfficeLine.VoipFields.Media_Security.Native == Galdevia.IPOffice.Manager.MEDIASecurityVal.AUX)
										    && (otherEndOfficeLine.ObjectsManagedSystem().Telephony.Media_Security.Native == Galdevia.IPOffice.Manager.MEDIASecurityVal.OFF)
										)
								)
								{
									lineCompatibility.IsMediaSecurityCompatible = false;
								}
							}
						}
					}
				}
			}

			return lineCompatibility;
		}





		/// <summary>
		/// For System records with a primary server, only the primary's records are returned.
		/// Otherwise records from every attached system are concatenated in node order. In
		/// mid-market mode, System records stop after the first system that contributes any.
		/// </summary>
		public ManagedRecord[] ManagedRecords(ManagedRecord.ManagedRecordType type)
		{
			ArrayList retVal = new ArrayList();
			
			if(type == ManagedRecord.ManagedRecordType.System && PrimarySystem != null)
			{
				retVal.AddRange(PrimarySystem.ManagedRecords(type));
			}
			else
			{
				foreach (SCNNode node in SCNElements)
				{
					if(node.AttachedSystem != null)
					{
						retVal.AddRange(node.AttachedSystem.ManagedRecords(type));
						
						if(retVal.Count > 0
						   &&
						   MainForm.Instance.MidMarketMode
						   &&
						   type == ManagedRecord.ManagedRecordType.System)
						{
							break;
						}
					}
				}
			}
			
			ManagedRecord[] retArr = new ManagedRecord[retVal.Count];
			for(int i = 0; i < retVal.Count; i ++)
			{
				retArr[i] = (ManagedRecord) retVal[i];
			}
			
			return retArr;
		}
		
		
		/// <summary>
		/// Prefers the address of the node holding this system and falls back to the system's own
		/// IPAddress. A null system gives an empty string.
		/// </summary>
		public string GetNodeAddress(ManagedCfgSystem system)
		{
			if(system != null)
			{
				foreach (SCNNode node in SCNElements)
				{
					if (node.AttachedSystem == system)
					{
						return node.IPAddress;
					}
				}

				return system.IPAddress.ToString();
			}
			return string.Empty;
		}


		/// <summary>
		/// Lists every other node by system name, or by address when unloaded. With a null system,
		/// unloaded nodes match it and are left out.
		/// </summary>
		public ArrayList LinkedNodesForSystem(ManagedCfgSystem system)
		{
			ArrayList retA = new ArrayList();
			
			foreach (SCNNode node in SCNElements)
			{
                if (node.AttachedSystem != system)
                {
				if(node.AttachedSystem != null)
				{
					retA.Add(node.AttachedSystem.Name);
				}
				else
				{
					retA.Add(node.IPAddress);
				}
			}
			}
			return retA;
		}


		
		/// <summary>
		/// Tries a loaded node with that exact address first, then the primary server's own lookup.
		/// With no primary, the address itself is returned.
		/// </summary>
		public string GetSystemNameFromAddress(string address)
		{

			foreach (SCNNode node in SCNElements)
			{
				if (node.IPAddress == address && node.AttachedSystem != null)
				{
					return node.AttachedSystem.Name;
				}
			}
			
			if(PrimarySystem != null)
			{
				return PrimarySystem.GetSystemNameFromAddress(address);
			}
			
			
			// grr somthing has gone wrong :-(
			return address;
		}
		
		/// <summary>
		/// Tests if the servers link via LAN1.
		/// </summary>
		/// <returns>If true the connection types are exclusive to LAN1.</returns>
		public bool ServerLinksViaLAN1()
		{
			// True when at least one system links to the server's LAN1 and none to LAN2. Each call
			// scans the SCN twice.
			if(CheckSystemLinksToServerLAN(true)
			   && !CheckSystemLinksToServerLAN(false))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Tests if the servers link via LAN2.
		/// </summary>
		/// <returns>If true the connection types are exclusive to LAN2.</returns>
		public bool ServerLinksViaLAN2()
		{
			if(CheckSystemLinksToServerLAN(false)
			   && !CheckSystemLinksToServerLAN(true))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Tests if the servers link via both LAN1 and LAN2
		/// </summary>
		/// <returns>If true the connection type are not exclusive to either LAN1 or LAN2.</returns>
		public bool ServerHasMixedLANLinks()
		{
			if(CheckSystemLinksToServerLAN(true)
			   && CheckSystemLinksToServerLAN(false))
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Uses the primary server with group 99999, or the secondary with 99998 when there is no
		/// primary, and returns false with neither. It then searches every other attached system
		/// for a link line in that group aimed at the chosen LAN address.
		/// </summary>
		private bool CheckSystemLinksToServerLAN(bool checkLan1)
		{
			int groupId = PrimaryGroupId;
			ManagedCfgSystem server = PrimarySystem;
			if (server == null)
			{
				groupId = SecondaryGroupId;
				server = SecondarySystem;

				if (server == null)
				{
					return false;
				}
			}

			string IPAddress = (checkLan1 ? server.Lan1.IPAddress.ToString() : server.Lan2.IPAddress.ToString());
			
			foreach (SCNNode node in SCNElements)
			{
				if (node.AttachedSystem != null && node.AttachedSystem != server)
				{
					if (node.AttachedSystem.Version9p1AndHigher)
					{
						foreach (ManagedCfgIPOLine ipoLine in node.AttachedSystem.IPOfficeLines())
						{
							if (ipoLine.IPOVoiceNetworking.Native == Galdevia.IPOffice.Manager.LineIPONtwkingLevel.ON
								&& ipoLine.line_group_id == groupId)
							{
								// For 9.1 and later, either the line's IPAddr or its trimmed
								// GatewayAddress may carry the server address.
								if (ipoLine.IPAddr.ToString() == IPAddress 
									|| ipoLine.GatewayAddress.ToString().Trim() == IPAddress)
								{
									return true;
								}
							}
						}
					}
					else
					{
						foreach (ManagedCfgVoIPLine voipLine in node.AttachedSystem.VoipLines())
						{
							Galdevia.IPOffice.Manager.ManagedSupServicesType mst = voipLine.SupServices.Native;
							
							if (mst == Galdevia.IPOffice.Manager.ManagedSupServicesType.TRUNKSTTACTUAL
							    ||
							    mst == Galdevia.IPOffice.Manager.ManagedSupServicesType.TRUNKSTTALL)
							{
								// Older systems only count SCN-type VoIP lines whose IPAddr
								// matches.
								if (voipLine.line_group_id == groupId && voipLine.IPAddr.ToString() == IPAddress)
								{
									return true;
								}
							}
						}
					}
				}
			}
			
			return false;
		}


		/// <summary>
		/// Delegates to the SCNValidations instance built in the constructor, which sees this SCN's
		/// current nodes.
		/// </summary>
		public ArrayList Validate()
		{
			ArrayList errs = scnValidations.Validate();
			
			return errs;
		}


		public ArrayList ValidateRecord(ValidatedRecord record, string field)
		{
			return scnValidations.ValidateRecord(record, field);
		}
	}
	
	/// <summary>
	/// Read-only once built. The three-argument constructor leaves Message null.
	/// </summary>
	public class SCNError
	{
		SCNErrorLevel errLevel;
		SCNErrorType  errType;
		SCNErrorInfo  errInfo;
		string        errMessage;
		
		public SCNErrorLevel Level
		{
			get { return errLevel; }
		}
		
		public SCNErrorType Type
		{
			get { return errType; }
		}
		
		public SCNErrorInfo ErrInfo
		{
			get { return errInfo; }
		}
		
		
		public string Message
		{
			get { return errMessage; }
		}
		
		public SCNError(SCNErrorLevel level, SCNErrorType type, SCNErrorInfo info)
		{
			errLevel = level;
			errType = type;
			errInfo = info;
		}
		
		public SCNError(SCNErrorLevel level, SCNErrorType type, SCNErrorInfo info, string msg)
		{
			errLevel = level;
			errType = type;
			errInfo = info;
			errMessage = msg;
		}
	}

	/// <summary>
	/// Helper class meant to contain information about compatibility between an incoming and outgoing SCN trunk's security and media security fields
	/// </summary>
	public class LineCompatibility
	{
		public bool IsMediaSecurityCompatible
		{
			get { return isMediaSecurityCompatible; }
			set { isMediaSecurityCompatible = value; }
		}
		public bool IsSecurityCompatible
		{
			get { return isSecurityCompatible; }
			set { isSecurityCompatible = value; }
		}

		/// <summary>
		/// Both flags default to true, so a line that CheckOfficeLineCompatiblityWithOtherEnd
		/// cannot check reports as compatible.
		/// </summary>
		bool isMediaSecurityCompatible = true;
		bool isSecurityCompatible = true;
	}
}
