using System;
using Matrix;
namespace Matrix
{
    /// <summary>
    /// Represents the Provider Status for a registration of a Provider
    /// </summary>
    public partial class ClientRegisterStatus : EventArgs, IDisposable
    {

        private Blob m_MetaData;
        private RegistrationStatus m_Status;
        private uint m_ServiceId;
        private String m_Name;
        /// <summary>
        /// The token is 32-bit here, while the attach status token is 64-bit.
        /// </summary>
        private uint m_RegisterToken;

        /// <summary>
        /// Public constructor
        /// </summary>
        /// <param name="update">native structure for update</param>
        public unsafe ClientRegisterStatus(MATRIX._csclient_service_registration_status* update)
        {
            InternalInit(update, false);
        }

        /// <summary>
        /// Internal constructor with support for GC_Collect 
        /// </summary>
        /// <param name="update">native api structure</param>
        /// <param name="bUseMemoryPressure">If set to true report memory having reference to this</param>
        internal unsafe ClientRegisterStatus(MATRIX._csclient_service_registration_status* update, bool bUseMemoryPressure)
        {
            InternalInit(update, bUseMemoryPressure);
        }



        /// <summary>
        /// copy constructor to make a copy of this message
        /// </summary>
        /// <param name="update"></param>
        public ClientRegisterStatus(ClientRegisterStatus update)
        {
            m_Status = update.m_Status;
            m_ServiceId = update.m_ServiceId;
            // A new Blob object for each copy, so each status disposes its own MetaData.
            m_MetaData = new Blob(update.m_MetaData);
            m_Name = update.m_Name;
            m_RegisterToken = update.m_RegisterToken;
        }


        /// <summary>
        /// A partial method. If no implementing declaration exists, calls to it are dropped.
        /// </summary>
        partial void ParseAvailableParameters();


        private void InternalFreeResources()
        {
            if (m_MetaData != null)
            {
                m_MetaData.Dispose();
                m_MetaData = null;
            }

            // Name is cleared too, so both Name and MetaData read null after Dispose.
            if (m_Name != null)
                m_Name = null;

            ParseAvailableParameters();
        }

        /// <summary>
        /// Normal ToString method, returns the string representation of this object
        /// </summary>
        /// <returns>string equivalent of this object.  use in debug and traces</returns>
        public override String ToString()
        {
            return String.Format("ServiceId: '{0}' RegisterStatus: '{1}' Name: '{2}' Token: '{3}' Metadata: '{4}'",
                m_ServiceId, m_Status, m_Name, m_RegisterToken, m_MetaData.BlobToString());
        }

        /// <summary>
        /// ServiceId attribute accessor method
        /// </summary>
        public uint ServiceId
        {
            get
            {
                return m_ServiceId;
            }
        }

        /// <summary>
        /// Registeration Status attribute accessor method
        /// </summary>
        public RegistrationStatus RegisterStatus
        {
            get
            {
                return m_Status;
            }
        }

        /// <summary>
        /// Meta datablob attribute accessor method
        /// </summary>
        public Blob MetaData
        {
            get
            {
                return m_MetaData;
            }
        }
        /// <summary>
        /// Name attribute accessor method
        /// </summary>
        public String Name
        {
            get
            {
                return m_Name;
            }
        }

        /// <summary>
        /// Register Token attribute accessor method
        /// </summary>
        public UInt32 RegisterToken
        {
            get
            {
                return m_RegisterToken;
            }
        }

        /// <summary>
        /// release the resources held by this status
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // The finalizer path leaves m_MetaData alone, since that managed object may already
            // have been finalized.
            if (disposing)
                InternalFreeResources();
            else
                ParseAvailableParameters();
        }

        /// <summary>
        /// release the resources held by this status
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
