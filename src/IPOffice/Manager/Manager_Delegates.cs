/*
 * Declares the delegate signatures that manager pages and controls use to raise and handle events.
 * Most take the usual sender and EventArgs pair, then pass the changed data as extra parameters
 * instead of using a custom EventArgs subclass. That data includes ArrayLists of lines, icr or ARS
 * entries, and the selected row, channel or DID. Every delegate returns void, so a handler cannot
 * send a result back to the raiser.
 */
using Galdevia.IPOffice.Manager.UserControls;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The selected row is passed as a string here, whereas the hardware trunks selection event
    /// passes an int, so handlers cannot treat the two alike.
    /// </summary>
    public delegate void DIDDataChangedEventHandler(object sender, EventArgs e, ArrayList icr, ArrayList newICRList, string selectedRow);

    /// <summary>
    /// Passes the selected T1 channel, PRI channel and DID together, so one handler gets every
    /// selection along with the lines and both icr lists.
    /// </summary>
    public delegate void HardwareTrunksDataChangedEventHandler(object sender, EventArgs e, ArrayList lines, ArrayList icr, ArrayList newICRList, int selectedT1Channel, int selectedPRIChannel, string selectedDID);

    /// <summary>
    /// Passes only the new selected row; the lines and icr data come through the data-changed
    /// events instead.
    /// </summary>
    public delegate void HardwareTrunksSelectionChangedEventHandler(object sender, EventArgs e, int selectedRow);

    public delegate void AnalogueAdvancedDataChangedEventHandler(object sender, EventArgs e, ArrayList lines, ArrayList icr);

    public delegate void BRIAdvancedDataChangedEventHandler(object sender, EventArgs e, ArrayList lines, int selectedRow);

    public delegate void PRIAdvancedDataChangedEventHandler(object sender, EventArgs e, ArrayList lines, ArrayList ars, ArrayList newARSList);

    public delegate void PRIAdvancedChannelsDataChangedEventHandler(object sender, EventArgs e, ArrayList lines, ArrayList icr, int selectedRow);

    public delegate void PRIAdvancedATAndTDataChangedEventHandler(object sender, EventArgs e, ArrayList lines);

    /// <summary>
    /// This has the same parameter list as PRIChannelsDataChangedEventHandler and
    /// T1ChannelsDataChangedEventHandler, but each is a separate type. One handler method can bind
    /// to all three, but an instance of one delegate type cannot be assigned to another.
    /// </summary>
    public delegate void PRI30ChannelsDataChangedEventHandler(object sender, EventArgs e, ArrayList lines, ArrayList icr, ArrayList newICRList, int selectedRow, string selectedDIDRow);

    public delegate void PRIChannelsDataChangedEventHandler(object sender, EventArgs e, ArrayList lines, ArrayList icr, ArrayList newICRList, int selectedRow, string selectedDIDRow);

    /// <summary>
    /// This takes no arguments, so a subscriber must read the current SCN state itself after being
    /// notified.
    /// </summary>
    public delegate void SCNChangedHandler();

    /// <summary>
    /// Each Show*Setup delegate passes the single line record whose advanced page should open. The
    /// BRI variant also passes the full line list and the selected row.
    /// </summary>
    public delegate void ShowAnalogueAdvancedSetupEventHandler(object sender, EventArgs e, ManagedCfgLine line);

    public delegate void ShowBRIAdvancedSetupEventHandler(object sender, EventArgs e, ManagedCfgLine line, ArrayList lines, int selectedRow);

    public delegate void ShowPRIATAndTProviderSetupEventHandler(object sender, EventArgs e, ManagedCfgLine line);

    public delegate void ShowPRIAdvancedChannelSetupEventHandler(object sender, EventArgs e, ManagedCfgLine line);

    public delegate void ShowPRIAdvancedSetupEventHandler(object sender, EventArgs e, ManagedCfgLine line);

    public delegate void ShowSIPAdvanceSettingsEventHandler(object sender, EventArgs e, ManagedCfgSIPLine line);

    public delegate void ShowT1AdvancedSetupEventHandler(object sender, EventArgs e, ManagedCfgLine line);

    public delegate void ShowT1AdvancedChannelSetupEventHandler(object sender, EventArgs e, ManagedCfgLine line);

    public delegate void T1AdvancedDataChangedEventHandler(object sender, EventArgs e, ArrayList lines);

    public delegate void T1ChannelsDataChangedEventHandler(object sender, EventArgs e, ArrayList lines, ArrayList icr, ArrayList newICRList, int selectedRow, string selectedDIDRow);

    public delegate void T1AdvancedChannelsDataChangedEventHandler(object sender, EventArgs e, ArrayList lines, ArrayList icr, int selectedRow);

    public delegate void SelectionControlEventHandler(object sender, EventArgs e);

    public delegate void TemplateSettingsImportedEventHandler(object sender, EventArgs e);


    /// <summary>
    /// This matches the signature of System.ComponentModel.ListChangedEventHandler but is a
    /// separate internal type. A method group binds to either, but instances do not convert between
    /// them.
    /// </summary>
    internal delegate void lcHandler(object sender, ListChangedEventArgs e); 
}
