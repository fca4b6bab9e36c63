using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The channel records of a line.
    /// </summary>
    public class ManagedLineChannels
    {
        private readonly ManagedCfgSystem _system;

        public ManagedLineChannels(ManagedCfgSystem system)
        {
            _system = system;
            Channels = new ArrayList();
        }

        /// <summary>The channels, in order.</summary>
        public ArrayList Channels { get; set; } = new ArrayList();

        public int Count
        {
            get { return Channels.Count; }
        }

        public ManagedChannel GetChannel(int index)
        {
            return (ManagedChannel)Channels[index];
        }

        /// <summary>A copy holding copies of the channels.</summary>
        public ManagedLineChannels Clone()
        {
            ManagedLineChannels copy = new ManagedLineChannels(_system);
            foreach (ManagedChannel channel in Channels)
            {
                copy.Channels.Add(channel.Clone());
            }
            return copy;
        }
    }
}
