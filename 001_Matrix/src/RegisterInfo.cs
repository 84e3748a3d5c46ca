/*
 * Carries registration inputs and results as public fields, with no properties or checks.
 */
namespace Matrix
{
    public class RegisterInfo
    {
        public string ServiceName;
        public string ServiceDescription;
        public string InstanceId;
        public uint ServiceIdRet;
        public uint ServiceId;
        public bool Register;
        public Blob ServiceMetadata;
        public Blob ServiceMetadataRet;
        public uint Timeout;
        public bool Attach;

        /// <summary>
        /// Attach and Register start true. The ids and Timeout start at 0, and the strings and
        /// Blobs at null.
        /// </summary>
        public RegisterInfo()
        {
            Attach = true;
            Register = true;
        }
    }
}
