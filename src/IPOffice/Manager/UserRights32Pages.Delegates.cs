/*
 * Adds two private delegate signatures to the partial UserRights32Pages class.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
	public partial class UserRights32Pages : DetailsPaneControl
	{
		/// <summary>
		/// Has the same shape as the standard EventHandler signature.
		/// </summary>
		private delegate void icHandler(object sender, EventArgs e);
		/// <summary>
		/// Has the same shape as ListChangedEventHandler, for list-change notifications.
		/// </summary>
		private delegate void lcHandler(object sender, ListChangedEventArgs e);
	}
}
