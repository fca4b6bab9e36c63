namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A do-not-disturb exception number, as a row of the exception list's grid.
    /// </summary>
    public class BindableDndException
    {
        public BindableDndException(string telephoneNumber)
        {
            TelephoneNumber = telephoneNumber;
        }

        public string TelephoneNumber { get; set; }
    }
}
