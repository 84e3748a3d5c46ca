/*
 * Carries binding inputs and results as public fields, with no properties or validation.
 */
namespace Matrix
{
    public class BindingInfo
    {
        public string InterfaceName;
        public string InterfaceDescription;
        public uint ServiceIdRet;
        public uint ServiceId;
        public bool Register;
        public Blob BindingMetadata;
        public Blob BindingMetadataRet;
        public uint Timeout;
        public bool Attach;
        public uint RegisterToken;
        public ServiceRunStatus RunStatus;

        /// <summary>
        /// Only Attach, Register and RunStatus get explicit values. The numeric fields start at 0,
        /// and the strings and Blobs start at null.
        /// </summary>
        public BindingInfo()
        {
            Attach = true;
            Register = true;
            RunStatus = ServiceRunStatus.Running;
        }
    }
}
