/*
 * Carries one subscription request as event data: a service id, a subscription string, a subscribe
 * or unsubscribe flag, a destination address and two user-data slots. Instances here are only
 * built by copying another instance, and after that only the two user-data values can change.
 */
using System;

namespace Matrix
{
    ////////////////////////////////////////////////////////////////////////
    //
    // Subscription information
    //
    ////////////////////////////////////////////////////////////////////////
    public class ClientSubscription : EventArgs
    {

        #region Member Variables

        private bool m_Subscribe;
        private uint m_ServiceId;
        private ulong m_UserDataCurrent;
        private ulong m_UserDataPrevious;
        private string m_Subscription;

        private Address m_DestinationAddress;

        #endregion

        /// <summary>
        /// Copies each field from the source, which must not be null. The Address is passed to the
        /// Address constructor to get a new object rather than reusing the source's reference. The
        /// string is shared, since strings are immutable.
        /// </summary>
        public ClientSubscription(ClientSubscription subscription)
        {
            m_ServiceId = subscription.m_ServiceId;
            m_Subscribe = subscription.m_Subscribe;
            m_UserDataCurrent = subscription.m_UserDataCurrent;
            m_UserDataPrevious= subscription.m_UserDataPrevious;
            m_Subscription = subscription.m_Subscription;

            m_DestinationAddress = new Address(subscription.m_DestinationAddress);
        }

        #region Accessors

        public bool Subscribe { get { return m_Subscribe; } }
        public uint ServiceId { get { return m_ServiceId; } }
        public ulong UserDataCurrent
        {
            get { return m_UserDataCurrent; }
            set { m_UserDataCurrent = value; }
        }
        public ulong UserDataPrevious
        {
            get { return m_UserDataPrevious; }
            set { m_UserDataPrevious = value; }
        }
        public string Subscription { get { return m_Subscription; } }
        public Address DestinationAddress { get { return m_DestinationAddress; } }

        #endregion

        /// <summary>
        /// The user-data values are left out of the text.
        /// </summary>
        public override String ToString()
        {
            return String.Format("ServiceId: '{0}' Subscription: '{1}' Subscribe: '{2}' Address: {3}",
                m_ServiceId,m_Subscription,m_Subscribe,m_DestinationAddress);
        }
    }
}
