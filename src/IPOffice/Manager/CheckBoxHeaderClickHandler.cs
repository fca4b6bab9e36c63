namespace Galdevia.IPOffice.Manager
{
    public delegate void CheckBoxHeaderClickHandler(CheckBoxHeaderCellEventArgs e);
}
