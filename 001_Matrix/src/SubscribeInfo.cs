/*
 * Holds a service id, a subscription string, a boolean switch, a timeout and a destination
 * Address, each behind a direct field accessor.
 */
namespace Matrix
{
    public class SubscribeInfo
    {
        private uint serviceId;
        private string subscription;
        private bool subscribe;
        private uint timeout;
        private Address destinationAddress;

        public SubscribeInfo()
        {
            serviceId = 0;
            subscription = null;
            // Starts false, so Subscribe reads false unless a caller sets it true.
            subscribe = false;
            // The timeout defaults to uint.MaxValue (4294967295) rather than 0, the same default
            // SubscribeInfo shares with the send and set-watch classes.
            timeout = uint.MaxValue;
            destinationAddress = null;
        }

        public uint ServiceId
        {
            get { return serviceId; }
            set { serviceId = value; }
        }

        public string Subscription
        {
            get { return subscription; }
            set { subscription = value; }
        }

        public bool Subscribe
        {
            get { return subscribe; }
            set { subscribe = value; }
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
