/*
 * Holds one update Blob together with arrays of service ids and subscriptions, SendFlags, a
 * timeout, a destination and a session count. This is the array-based counterpart of
 * SendUpdateInfo. Each property is a plain field accessor.
 */
using System;

namespace Matrix
{
    public class SendUpdateExInfo
    {
        private uint[] serviceIds;
        private string[] subscriptions;
        private Blob update;
        private SendFlags flags;
        private uint timeout;
        private Address destinationAddress;
        private uint numUpdateSessions;

        public SendUpdateExInfo()
        {
            serviceIds = null;
            subscriptions = null;
            update = null;
            flags = SendFlags.Normal;
            // Timeout and NumUpdateSessions both start at uint.MaxValue, which is 4294967295.
            // AttachServiceInfo and QueryServicesInfo start their timeouts at 0 instead.
            timeout = uint.MaxValue;
            destinationAddress = null;
            numUpdateSessions = uint.MaxValue;
        }

        /// <summary>
        /// Nothing ties the length of ServiceIds to the length of Subscriptions. Both setters store
        /// the caller's array reference as given, and either array may stay null.
        /// </summary>
        public uint[] ServiceIds
        {
            get { return serviceIds; }
            set { serviceIds = value; }
        }

        public string[] Subscriptions
        {
            get { return subscriptions; }
            set { subscriptions = value; }
        }

        public Blob Update
        {
            get { return update; }
            set { update = value; }
        }

        public SendFlags Flags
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

        public uint NumUpdateSessions
        {
            get { return numUpdateSessions; }
            set { numUpdateSessions = value; }
        }
    }
}
