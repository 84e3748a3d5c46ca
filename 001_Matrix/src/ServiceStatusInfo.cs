/*
 * Carries a service's name, id, three status enums, an Address, a Blob and one boolean as public
 * fields.
 */
namespace Matrix
{
    public class ServiceStatusInfo
    {
        public string ServiceName;
        /// <summary>
        /// These fields are public despite their lower-case names, and they sit beside PascalCase
        /// fields of the same class.
        /// </summary>
        public uint serviceId;
        public ServiceStatus serviceStatus;
        public ServiceRunStatus serviceRunStatus;
        public ServiceAttachStatus serviceAttachStatus;
        public Address ServiceAddress;
        public Blob BiReason;
        public bool SendModifyMessage;

        /// <summary>
        /// Only the enums, SendModifyMessage (true) and ServiceAddress get explicit values.
        /// ServiceName and BiReason stay null, and serviceId stays 0.
        /// </summary>
        public ServiceStatusInfo()
        {
            serviceStatus =  ServiceStatus.None;
            serviceRunStatus =  ServiceRunStatus.None;
            serviceAttachStatus = ServiceAttachStatus.None;
            SendModifyMessage = true;
            ServiceAddress = null;
        }
    }
}
