using System.Collections;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager {
  // Class for the fields that will display on the "Incoming Call Routes" Page inclusive of the DID's, Incoming CLI and Destination
  // Necessary to create this class to allow the controls to detect changes to data.
  public class BindableDID
  {
    private string key;
    private ManagedCfgInCallRoute originalICR;
    private string didNumber;
    private string incomingCLI;
    private string destination;
    private string ringPattern;
    private ArrayList users;
    private ArrayList extensions;
    public BindableDID (ManagedCfgInCallRoute icr, ArrayList userList, ArrayList extnList)
    {
      users = userList;
      extensions = extnList;
      Key = icr.GetKey ();
      // DID must be assigned before the property setters below, because each setter writes through
      // to originalICR and would fail while it is still null.
      DID = icr;
      // Assigning IncomingNumber back through the setter can replace the shown text with the "new"
      // or "default" label when CLI and destination fit.
      DIDNumber = icr.IncomingNumber;
      IncomingCLI = icr.CLI;
      string dest;
      // Only the first target is read, so the route must have at least one target.
      dest = TrunksHelper.GetDisplayDestination(icr.ManagedICRTargets[0].Destination, users);

      // Do we need to turn a destination to an extension into a progressive destination.
      // We don't want to do this is trunks uses the HG L1 trunk destination
      // We can still use a progressive destination if an extension number has been used, e.g. "101".
      // It is just if a "virtual number" is used for the incoming call route which is a user then it becomes progressive.

      if (!dest.StartsWith("76::") && extnList != null && !TrunksHelper.IsRealExtn(icr.ManagedICRTargets[0].Destination, extensions) && dest.Contains("::"))
        Destination = "#" + dest;
      else
        Destination = dest;

      // The display text is the localised label, a space and the number; the RingPattern setter
      // parses that number back out.
      RingPattern = LocalisedString.GetString("RINGPATTERN") + " " +  icr.PartnerConfig.RingPattern;
    }
        
    public string Key
    {
      get { return key; }
      set { key = value; }
    }

    public string DIDNumber
    {
      get { return didNumber; }
      set
      {
        didNumber = value;
        originalICR.IncomingNumber = didNumber;
        // The label is shown only; the route itself keeps the empty number written above.
        if ( (value == "") && (originalICR.CLI == "") && (originalICR.Destination == ""))
        {
          didNumber = LocalisedString.GetString("NEW_ITEM");
        }
        else if ((value == "") && (originalICR.CLI == "") && (originalICR.Destination == "75"))
        {
          didNumber = LocalisedString.GetString("DEFAULT");
        }
      }
    }

    public string IncomingCLI
    {
      get { return incomingCLI; }
      set 
      {
        incomingCLI = value;
        originalICR.CLI = incomingCLI;
        if ((value == "") && (originalICR.IncomingNumber == "") && (originalICR.Destination == ""))
        {
          incomingCLI = LocalisedString.GetString("NEW_ITEM");
	      }
      }
    }

    public string Destination
    {
      get { return destination; }
      set 
      { 
        destination = value;
        // The "#" added for a progressive destination is stripped before conversion, and both the
        // first target and the route's own destination are given the same value.
        originalICR.ManagedICRTargets[0].Destination = TrunksHelper.GetDestination(destination.Replace("#",""));
        originalICR.Destination = TrunksHelper.GetDestination(destination.Replace("#","")); 
      }
    }
    public string RingPattern
    {
      get { return ringPattern; }
      set 
      { 
        ringPattern = value;
        // The number must fit in a byte (0 to 255), or Convert.ToByte throws.
        originalICR.PartnerConfig.RingPattern = (System.UInt32)System.Convert.ToByte(ringPattern.ExtractNumber());
      }
    }

    public ManagedCfgInCallRoute DID
    {
      get { return originalICR; }
      set { originalICR = value;}
    }
  }
}
