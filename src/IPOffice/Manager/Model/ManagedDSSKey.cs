namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A programmed button (DSS key) of a user or user rights: its number, function (a ManagedEmulationFunction
    /// or ManagedFeatureId), data and label.
    /// </summary>
    public class ManagedDSSKey
    {
        private const int Buttons = 1024;

        private ManagedDSSKey()
        {
        }

        public ManagedDSSKey(ManagedCfgSystem system, ManagedRecord owner, int keyNumber, string label, object action, string data, bool userRightProvided)
        {
            User = owner as ManagedCfgUser;
            KeyNumber = keyNumber;
            Label = label;
            ActionObject = action;
            Data = data;
            UserRightProvidedButton = userRightProvided;
        }

        public int KeyNumber { get; set; }
        public string Label { get; set; } = "";
        public string UserLabel { get; set; } = "";

        /// <summary>The key's function: a ManagedEmulationFunction or a ManagedFeatureId (held in Function or Feature).</summary>
        public object ActionObject
        {
            get { return (object)Function ?? Feature; }
            set
            {
                Function = value as ManagedEmulationFunction;
                Feature = value as ManagedFeatureId;
            }
        }

        public ManagedEmulationFunction Function { get; set; }
        public ManagedFeatureId Feature { get; set; }

        public string Data { get; set; } = "";
        public string RawData { get; set; } = "";
        public MKeyDataType DataType { get; set; }
        public string LineAppId { get; set; } = "";
        public int RingDelay { get; set; }
        public bool UserRightProvidedButton { get; set; }
        public bool AdditionalDataIsForbidden { get; set; }
        public ManagedCfgUser User { get; set; }
        public ManagedCfgUser BridgeAppUser { get; set; }
        public int BridgeAppButton { get; set; }
        public ManagedCfgUser CoverAppUser { get; set; }

        /// <summary>The text of the key's function.</summary>
        public string Action
        {
            get { return ActionObject == null ? string.Empty : ActionObject.ToString(); }
        }

        public bool IsCallAppearance
        {
            get { return Is(EmulationFunction.CallAppearance) || Is(EmulationFunction.NoLampCallAppearance); }
        }

        public bool IsLineAppearance
        {
            get { return Is(EmulationFunction.LineAppearance) || Is(EmulationFunction.NoLampLineAppearance); }
        }

        public bool IsBridgedAppearance
        {
            get { return Is(EmulationFunction.BridgedAppearance); }
        }

        public bool IsCoverageAppearance
        {
            get { return Is(EmulationFunction.CoverageAppearance); }
        }

        public bool IsMADNSingleCallAppearance
        {
            get { return Is(EmulationFunction.MADNSingleCallAppearance); }
        }

        public bool IsMADNMultipleCallAppearance
        {
            get { return Is(EmulationFunction.MADNMultipleCallAppearance); }
        }

        public bool IsMobileTwinningButton
        {
            get { return Is(EmulationFunction.MobileTwinning); }
        }

        /// <summary>True for any kind of appearance button.</summary>
        public bool IsAnAppearance
        {
            get { return IsCallAppearance || IsLineAppearance || IsBridgedAppearance || IsCoverageAppearance || IsMADNSingleCallAppearance || IsMADNMultipleCallAppearance; }
        }

        /// <summary>True when the key's data is a user.</summary>
        public bool SelectsFromUsers
        {
            get { return IsBridgedAppearance || IsCoverageAppearance; }
        }

        /// <summary>True when the key's data is a hunt group.</summary>
        public bool SelectsFromGroups
        {
            get { return Is(EmulationFunction.GroupPage) || Is(EmulationFunction.PickupGroup) || Is(EmulationFunction.CallPickupGroup); }
        }

        public bool SelectsFromUsersAndGroups
        {
            get { return SelectsFromUsers || SelectsFromGroups; }
        }

        public bool SelectsFromTimeProfile { get; set; }

        private bool Is(EmulationFunction function)
        {
            ManagedEmulationFunction f = ActionObject as ManagedEmulationFunction;
            return f != null && f.eFunction == function;
        }

        /// <summary>The number of buttons a user can have.</summary>
        public static int MaximumKeys()
        {
            return Buttons;
        }

        public ManagedCfgUser GetBridgedAppearanceUserInfo()
        {
            return BridgeAppUser;
        }

        public int GetBridgedAppearanceUserButton()
        {
            return BridgeAppButton;
        }

        public ManagedCfgUser GetCoverageUser()
        {
            return CoverAppUser;
        }

        public void SetProvidedByUR(bool provided)
        {
            UserRightProvidedButton = provided;
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
