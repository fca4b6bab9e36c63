namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A view of the main window that shows panes as a MainViewInfo says.
    /// </summary>
    public interface IViewBase
    {
        void UpdateView(MainViewInfo vInfo);
    }
}
