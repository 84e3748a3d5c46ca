/*
 * Holds the inputs and results of one attach request as a mutable record. The inputs are a service
 * id, a filter string, a string array, a timeout and two flags. The results are a status, a token,
 * two ids and a Blob. Each property reads and writes its backing field directly, with no checks
 * and nothing derived. The Ret fields are separate from the matching inputs, and nothing here
 * copies one into another. Callers fill the inputs before passing the object on, and read the
 * results only after other code has set them.
 */
namespace Matrix
{
    public class AttachServiceInfo
    {

        /// <summary>
        /// Every field gets an explicit start value: numbers are 0, references are null, the status
        /// is ServiceAttachStatus.None and UseEncryptedProxy is false. LoadBalanced alone starts
        /// true, so it reads true unless a caller clears it.
        /// </summary>
        public AttachServiceInfo()
        {
            sqlWhereCondition = null;
            withClause = null;
            timeout = 0;
            attachStatus = ServiceAttachStatus.None;
            loadBalanced = true;
            attachToken = 0;
            serviceIdRet = 0;
            virtualServiceIdRet = 0;
            metadata = null;
            serviceId = 0;
            useEncryptedProxy = false;
        }

        private uint serviceId;
        private string sqlWhereCondition;
        private string[] withClause;
        private uint timeout;
        private ServiceAttachStatus attachStatus;
        private bool loadBalanced;
        private ulong attachToken;
        private uint serviceIdRet;
        private uint virtualServiceIdRet;
        private Blob metadata;
        private bool useEncryptedProxy;

        public uint ServiceId
        {
            get { return serviceId; }
            set { serviceId = value; }
        }

        public string SqlWhereCondition
        {
            get { return sqlWhereCondition; }
            set { sqlWhereCondition = value; }
        }

        /// <summary>
        /// The setter stores the caller's array reference itself, so later changes to that array
        /// show through this property.
        /// </summary>
        public string[] WithClause
        {
            get { return withClause; }
            set { withClause = value; }
        }

        public uint Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        public ServiceAttachStatus AttachStatus
        {
            get { return attachStatus; }
            set { attachStatus = value; }
        }

        public bool LoadBalanced
        {
            get { return loadBalanced; }
            set { loadBalanced = value; }
        }

        public ulong AttachToken
        {
            get { return attachToken; }
            set { attachToken = value; }
        }

        public uint ServiceIdRet
        {
            get { return serviceIdRet; }
            set { serviceIdRet = value; }
        }

        public uint VirtualServiceIdRet
        {
            get { return virtualServiceIdRet; }
            set { virtualServiceIdRet = value; }
        }

        /// <summary>
        /// MetadataRet is backed by the field named metadata, and no input metadata member exists
        /// beside it.
        /// </summary>
        public Blob MetadataRet
        {
            get { return metadata; }
            set { metadata = value; }
        }

        public bool UseEncryptedProxy
        {
            get { return useEncryptedProxy; }
            set { useEncryptedProxy = value; }
        }
    }
}
