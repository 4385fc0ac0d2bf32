/*
 * Holds a radio mode together with channel and network id limits that are fixed at construction.
 * The Channel and NetworkId setters reject values outside their inclusive limits with
 * ArgumentOutOfRangeException. The constructor writes the starting channel and network id straight
 * to the fields, so those values do not pass through the setters' checks.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// Channel and network id of a radio mode; each must lie within its limits.
    /// </summary>
    public abstract class RadioConfiguration : IRadioConfigurationTS
    {
        private int _channel;
        private int _networkId;

        protected RadioConfiguration(RadioMode mode, int channelMin, int channelMax, int networkIdMin, int networkIdMax,
            int channel, int networkId)
        {
            Mode = mode;
            ChannelMin = channelMin;
            ChannelMax = channelMax;
            NetworkIdMin = networkIdMin;
            NetworkIdMax = networkIdMax;
            _channel = channel;
            _networkId = networkId;
        }

        public RadioMode Mode { get; private set; }

        public int ChannelMin { get; private set; }

        public int ChannelMax { get; private set; }

        public int NetworkIdMin { get; private set; }

        public int NetworkIdMax { get; private set; }

        public virtual int Channel
        {
            get { return _channel; }
            set
            {
                // The bounds are inclusive: with ChannelMin 1 and ChannelMax 8, the values 1 and 8
                // are stored, while 0 and 9 throw and leave the previous channel in place.
                if (value < ChannelMin || value > ChannelMax)
                    throw new ArgumentOutOfRangeException(nameof(value), value, "Channel is out of range.");
                _channel = value;
            }
        }

        public virtual int NetworkId
        {
            get { return _networkId; }
            set
            {
                // The same inclusive check applies to the network id, and a rejected value keeps
                // the old id.
                if (value < NetworkIdMin || value > NetworkIdMax)
                    throw new ArgumentOutOfRangeException(nameof(value), value, "Network id is out of range.");
                _networkId = value;
            }
        }
    }
}
