/*
 * Holds a service id, WatchFlag flags, a timeout and a destination Address through plain
 * properties with no checks.
 */
using System;

namespace Matrix
{
    public class SetWatchFlagsInfo
    {
        private uint serviceId;
        private WatchFlag flags;
        private uint timeout;
        private Address destinationAddress;

        /// <summary>
        /// Flags start at WatchFlag.Nothing, the timeout at uint.MaxValue (4294967295), the id at 0
        /// and the address at null.
        /// </summary>
        public SetWatchFlagsInfo()
        {
            serviceId = 0;
            flags = WatchFlag.Nothing;
            timeout = uint.MaxValue;
            destinationAddress = null;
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
    }
}
