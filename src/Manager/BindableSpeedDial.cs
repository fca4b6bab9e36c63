/*
 * Wraps a ManagedCfgDirectory entry for data binding. It keeps its own copies of the entry's name,
 * number and speed-dial value, and every setter writes the new value straight through to the
 * wrapped entry. The constructor must assign SpeedDialEntry before the other properties.
 */
using System;

using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    public class BindableSpeedDial
    {
        #region Private Fields

        private string key;
        private ManagedCfgDirectory originalSpeedDial;
        private string name;
        private string number;
        private uint speedDial;

        #endregion Private Fields

        #region Public Constructors

        public BindableSpeedDial(ManagedCfgDirectory dir)
        {
            // Each wrapper gets a fresh GUID, unrelated to the entry's data.
            Key = Guid.NewGuid().ToString();
            // This must come first, because the following setters write into originalSpeedDial and
            // would fail on null.
            SpeedDialEntry = dir;
            Name = dir.Name;
            Number = dir.Number;
            SpeedDial = dir.SpeedDial;
        }
        #endregion Public Constructors

        #region Public Properties

        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                originalSpeedDial.Name = name;
            }
        }

        public string Number
        {
            get { return number; }
            set
            {
                number = value;
                originalSpeedDial.Number = number;
                // When an empty number is set and the entry then reports empty too, only the
                // displayed copy becomes the localised NEW_ITEM text. The entry never receives
                // that text.
                if (value == "" && originalSpeedDial.Number == "")
                    number = LocalisedString.GetString("NEW_ITEM");
            }
        }

        public uint SpeedDial
        {
            get { return speedDial; }
            set
            {
                speedDial = value;
                originalSpeedDial.SpeedDial = speedDial;
            }
        }

        /// <summary>
        /// Replacing the entry does not refresh the cached name, number or speed dial.
        /// </summary>
        public ManagedCfgDirectory SpeedDialEntry
        {
            get { return originalSpeedDial; }
            set { originalSpeedDial = value; }
        }
        #endregion Public Properties
    }
}
