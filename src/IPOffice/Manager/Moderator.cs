namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A conference moderator as the conference page lists it: a name and a telephone number.
    /// </summary>
    public class Moderator
    {
        public Moderator(string name, string telephone)
        {
            Name = name;
            Telephone = telephone;
        }

        public string Name { get; set; }

        public string Telephone { get; set; }
    }
}
