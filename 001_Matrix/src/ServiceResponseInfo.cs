/*
 * Pairs a response Blob with a correlation id and a service id, each through a plain property.
 */
namespace Matrix
{
    public class ServiceResponseInfo
    {
        private Blob response;
        private ulong correlationId;
        private uint serviceId;

        /// <summary>
        /// The constructor assigns nothing, so response starts null and both ids start at 0.
        /// </summary>
        public ServiceResponseInfo()
        {
        }

        public Blob Response
        {
            get { return response; }
            set { response = value; }
        }

        public ulong CorrelationId
        {
            get { return correlationId; }
            set { correlationId = value; }
        }

        public uint ServiceId
        {
            get { return serviceId; }
            set { serviceId = value; }
        }
    }
}
