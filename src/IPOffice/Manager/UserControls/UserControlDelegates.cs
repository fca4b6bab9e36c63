/*
 * Declares delegate types for events raised by the SIP and network user controls.
 */
using System;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager.UserControls
{
    public delegate void PublicIPChanged(object sender, object control);

    /// <summary>
    /// StunIsPressed and StunPressed share one signature, as do TopologyChanged and
    /// TopologyIsChanged. They remain distinct types that are not assignable to each other.
    /// </summary>
    public delegate void StunIsPressed(object sender, bool run);

    public delegate void StunPressed(object sender, bool run);

    public delegate void TopologyChanged(object sender, object control);

    public delegate void TopologyIsChanged(object sender, object control);

    public delegate void MediaSecChanged(object sender, EventArgs e);

    public delegate void LocChanged(object sender, EventArgs e);

    public delegate void FaxTransSupportChanged(object sender, EventArgs e);

    public delegate void reInviteSupportedCheckChanged(object sender, EventArgs e);
}
