namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A button function (EmulationFunction) as listed and shown for a DSS key.
    /// </summary>
    public class ManagedEmulationFunction
    {
        private ManagedEmulationFunction()
        {
        }

        public ManagedEmulationFunction(EmulationFunction function)
        {
            eFunction = function;
        }

        /// <summary>A function shown with the given text instead of its own.</summary>
        public ManagedEmulationFunction(EmulationFunction function, string text)
        {
            eFunction = function;
            eFuncString = text;
        }

        public EmulationFunction eFunction { get; set; }

        /// <summary>The text shown for the function; its localised name when empty.</summary>
        public string eFuncString { get; set; }

        /// <summary>True when a key with this function takes no data.</summary>
        public bool DataIsForbidden { get; set; }

        public override bool Equals(object obj)
        {
            return obj is ManagedEmulationFunction && ((ManagedEmulationFunction)obj).eFunction == eFunction;
        }

        public override int GetHashCode()
        {
            return eFunction.GetHashCode();
        }

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(eFuncString))
            {
                return eFuncString;
            }
            return Properties.Resources.ResourceManager.GetString(eFunction.ToString()) ?? eFunction.ToString();
        }
    }
}
