/*
 * Holds a service id, a destination Address and a filter string for a watch-flags query, all with
 * plain read and write access.
 */
namespace Matrix
{
    public class GetWatchFlagsInfo
    {
        private uint serviceId;
        private Address destinationAddress;
        /// <summary>
        /// SubFilter is a public field, while the other two values sit behind properties. All three
        /// start at null or 0.
        /// </summary>
        public string SubFilter;

        public GetWatchFlagsInfo()
        {
            serviceId = 0;
            destinationAddress = null;
            SubFilter = null;
        }

        public uint ServiceId
        {
            get { return serviceId; }
            set { serviceId = value; }
        }

        public Address DestinationAddress
        {
            get { return destinationAddress; }
            set { destinationAddress = value; }
        }
    }
}
