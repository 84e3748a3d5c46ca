/*
 * Holds a service id, a subscription string and a destination Address, the input members of
 * RouterSubscribePresentInfo without its source address, flag or result addresses.
 */
namespace Matrix
{
    public class SubscribePresentInfo
    {
        private uint serviceId;
        private string subscription;
        private Address destinationAddress;

        /// <summary>
        /// All three values start empty: the id at 0, and the subscription and address at null.
        /// </summary>
        public SubscribePresentInfo()
        {
            serviceId = 0;
            subscription = null;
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

        public Address DestinationAddress
        {
            get { return destinationAddress; }
            set { destinationAddress = value; }
        }
    }
}
