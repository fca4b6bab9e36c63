namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An entry of a button's menu.
    /// </summary>
    public class ManagedDSSMenu
    {
        private ManagedDSSMenu()
        {
        }

        public ManagedDSSMenu(ManagedRecord owner, int keyNumber, string data, bool userRightProvided)
        {
            KeyNumber = keyNumber;
            Data = data;
            UserRightProvidedMenu = userRightProvided;
        }

        public string Action { get; set; } = "";
        public string Data { get; set; } = "";
        public ManagedEmulationFunction Func { get; set; }
        public int KeyNumber { get; set; }
        public string Label { get; set; } = "";
        public bool UserRightProvidedMenu { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
