/*
 * Reports the outcome of a subscription as event data: status, service and virtual service ids,
 * subscription string, destination address and a user-data value. The copy constructor is the only
 * way to build one here, and afterwards only the user data and virtual service id can be changed.
 */
using System;

namespace Matrix
{
    ////////////////////////////////////////////////////////////////////////
    //            
    // Status Event Arg
    //
    ////////////////////////////////////////////////////////////////////////
    public class ClientSubscriptionStatus : EventArgs
    {

        #region Member Variables

        private SubscriptionStatus m_Status;
        private uint m_ServiceId;
        private string m_Subscription;

        private Address m_DestinationAddress;
        private ulong m_UserData;
        private uint m_VirtualServiceId;
        #endregion

        public ClientSubscriptionStatus(ClientSubscriptionStatus substatus)
        {
            m_Status = substatus.m_Status;
            m_ServiceId = substatus.m_ServiceId;
            m_VirtualServiceId = substatus.m_VirtualServiceId;
            m_Subscription = substatus.m_Subscription;

            // The destination Address reference is reused, so the copy and the source refer to the
            // same Address object, unlike ClientSubscription, which constructs a new one.
            m_DestinationAddress = substatus.m_DestinationAddress;
            m_UserData = substatus.m_UserData;
        }

        public override String ToString()
        {
            return String.Format("ServiceId: '{0}' VirtualId: '{1}' Subscription: '{2}' Status: '{3}' Address: '{4}'",
                m_ServiceId, m_VirtualServiceId, m_Subscription,m_Status,m_DestinationAddress);
        }

        #region Accessors

        public uint ServiceId { get { return m_ServiceId; } }
        public string  Subscription { get { return m_Subscription; } }
        public Address DestinationAddress { get { return m_DestinationAddress; } }
        /// <summary>
        /// Typed as System.Enum, so the SubscriptionStatus value is boxed and callers must cast it
        /// back before comparing it with specific members.
        /// </summary>
        public System.Enum Status { get { return m_Status; } }
        
        public ulong UserData
        {
            get { return m_UserData; }
            set { m_UserData = value; }
        }

        public uint VirtualServiceId
        {
            get { return m_VirtualServiceId; }
            set { m_VirtualServiceId = value;}
        }
        #endregion
    }

}
