/*
 * Holds one service id, one subscription string, an update Blob, a timeout, a destination Address
 * and a session count, all through direct field accessors.
 */
namespace Matrix
{
    public class SendUpdateInfo
    {
        private uint serviceId;
        private string subscription;
        private Blob update;
        /// <summary>
        /// The property over this field is spelled TimeOut, not Timeout. Code written against the
        /// Timeout property of the other info classes will not compile against this class.
        /// </summary>
        private uint timeOut;
        private Address destinationAddress;
        private uint numUpdateSessions;

        public SendUpdateInfo()
        {
            serviceId = 0;
            subscription = null;
            update = null;
            // Starts at uint.MaxValue (4294967295), as numUpdateSessions does below, while the id
            // starts at 0 and the references start null.
            timeOut = uint.MaxValue;
            destinationAddress = null;
            numUpdateSessions = uint.MaxValue;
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

        public Blob Update
        {
            get { return update; }
            set { update = value; }
        }

        public uint TimeOut
        {
            get { return timeOut; }
            set { timeOut = value; }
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
