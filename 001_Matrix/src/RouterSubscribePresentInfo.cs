/*
 * Holds a service id, a subscription string, a source and a destination Address, and one boolean
 * as inputs. Two further Address fields hold results. Every property is a direct field accessor,
 * so the object only carries values between callers. The Ret addresses are independent of
 * SourceAddress and DestinationAddress, and nothing here sets one from the other.
 */
namespace Matrix
{
    public class RouterSubscribePresentInfo
    {
        private uint serviceId;
        private string subscription;
        private Address sourceAddress;
        private Address destinationAddress;
        /// <summary>
        /// Starts false, and it changes only when a caller sets FailIfNoWatchPresent.
        /// </summary>
        private bool failIfNoWatchPresent;
        private Address sourceAddressRet;
        private Address destinationAddressRet;

        /// <summary>
        /// Every reference starts null, serviceId starts at 0 and the flag starts false, so a new
        /// instance has no addresses at all until a caller assigns them.
        /// </summary>
        public RouterSubscribePresentInfo()
        {
            serviceId = 0;
            subscription = null;
            sourceAddress = null;
            destinationAddress = null;
            failIfNoWatchPresent = false;
            sourceAddressRet = null;
            destinationAddressRet = null;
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

        public Address SourceAddress
        {
            get { return sourceAddress; }
            set { sourceAddress = value; }
        }

        public Address DestinationAddress
        {
            get { return destinationAddress; }
            set { destinationAddress = value; }
        }

        public bool FailIfNoWatchPresent
        {
            get { return failIfNoWatchPresent; }
            set { failIfNoWatchPresent = value; }
        }

        public Address SourceAddressRet
        {
            get { return sourceAddressRet; }
            set { sourceAddressRet = value; }
        }

        public Address DestinationAddressRet
        {
            get { return destinationAddressRet; }
            set { destinationAddressRet = value; }
        }
    }
}
