/*
 * Holds a service id, WatchFlag flags, a timeout, a destination, a SubscriptionType, a weight and
 * a filter string. It extends SetWatchFlagsInfo with its last three members. Each property is a
 * plain accessor.
 */
using System;

namespace Matrix
{
    public class SetWatchFlagsExInfo
    {
        private uint serviceId;
        private WatchFlag flags;
        private uint timeout;
        private Address destinationAddress;
        private SubscriptionType subType;
        private uint weight;
        private string subscriptionFilter;

        public SetWatchFlagsExInfo()
        {
            serviceId = 0;
            flags = WatchFlag.Nothing;
            // The literal 0xffffffff is the same value as uint.MaxValue, which SetWatchFlagsInfo
            // and the send classes use for their timeout default.
            timeout = 0xffffffff;
            destinationAddress = null;
            subType = SubscriptionType.Normal;
            // Weight also starts at uint.MaxValue (4294967295), and SubType starts at
            // SubscriptionType.Normal.
            weight = uint.MaxValue;
            subscriptionFilter = null;
        }

        public uint ServiceId
        {
            get { return serviceId; }
            set { serviceId = value; }
        }

        public WatchFlag Flags
        {
            get { return flags; }
            set { flags = value; }
        }

        public uint Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        public Address DestinationAddress
        {
            get { return destinationAddress; }
            set { destinationAddress = value; }
        }

        public SubscriptionType SubType
        {
            get { return subType; }
            set { subType = value; }
        }

        public uint Weight
        {
            get { return weight; }
            set { weight = value; }
        }

        public string SubscriptionFilter
        {
            get { return subscriptionFilter; }
            set { subscriptionFilter = value; }
        }
    }
}
