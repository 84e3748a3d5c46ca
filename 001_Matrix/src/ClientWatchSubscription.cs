/*
 * Holds one watch-subscription notification as event data, either converted from a native client
 * structure or copied from another instance. The pointer constructor turns the native record into
 * managed values, after which every field is read-only. The copy constructor carries the same
 * values over to a second instance.
 */
using System;

namespace Matrix
{
    ////////////////////////////////////////////////////////////////////////
    //
    // Watch Subscription information
    //
    ////////////////////////////////////////////////////////////////////////
    public class ClientWatchSubscription : EventArgs
    {

        #region Member Variables

        private uint m_ServiceId;
        private Int32 m_RefCount;
        private bool m_Subscribe;
        private string m_Subscription;

        private Address m_SourceAddress;
        private int m_UserId;
        private SubscriptionType m_SubType;

        private BlobTimeStamp m_StartTime;
        private bool m_InitialWatch;

        #endregion

        /// <summary>
        /// The pointer must refer to a valid structure for the duration of the call. Nothing keeps
        /// the pointer afterwards, because the subscription text is copied into a managed string
        /// and the other fields are read or converted at once.
        /// </summary>
        public unsafe ClientWatchSubscription(MATRIX._csclient_watch_subscription* watchSubscription)
        {
            m_ServiceId = watchSubscription->ServiceId;
            m_RefCount = watchSubscription->RefCount;
            // Native flags are integers: any nonzero value becomes true and zero becomes false,
            // and InitialWatch follows the same rule.
            m_Subscribe = watchSubscription->Subscribe != 0;
            // Reads a null-terminated ANSI string, and a null pointer yields a null Subscription.
            m_Subscription = System.Runtime.InteropServices.Marshal.PtrToStringAnsi((IntPtr)watchSubscription->Subscription);
            m_SourceAddress = ClientWatchService.NewAddress(watchSubscription->SourceAddress);
            m_UserId = watchSubscription->UserId;
            m_SubType = (SubscriptionType)watchSubscription->SubType;
            m_StartTime = new BlobTimeStamp(watchSubscription->StartTime);
            m_InitialWatch = watchSubscription->InitialWatch != 0;
        }

        public ClientWatchSubscription(ClientWatchSubscription watchSubscription)
        {
            m_RefCount = watchSubscription.m_RefCount;
            m_ServiceId = watchSubscription.m_ServiceId;
            m_Subscribe = watchSubscription.m_Subscribe;
            m_Subscription = watchSubscription.m_Subscription;

            // SourceAddress and StartTime are assigned directly rather than rebuilt, unlike the
            // pointer constructor, which builds both from native data.
            m_SourceAddress = watchSubscription.m_SourceAddress;
            m_UserId = watchSubscription.UserId;
            m_SubType = watchSubscription.SubType;

            m_InitialWatch = watchSubscription.InitialWatch;
            m_StartTime = watchSubscription.StartTime;
        }

        public override String ToString()
        {
            return String.Format("ServiceId: '{0}' Subscription: '{1}' Subscribe: '{2}' RefCount: '{3}' StartTime: '{4}' SubType: '{5}'  Address: '{6}'",
                m_ServiceId,m_Subscription,m_Subscribe, m_RefCount, m_StartTime, m_SubType, m_SourceAddress);
        }

        #region Accessors

        public uint ServiceId { get { return m_ServiceId; } }

        public Int32 RefCount { get { return m_RefCount; } }

        public bool Subscribe { get { return m_Subscribe; } }
        public string Subscription { get { return m_Subscription; } }

        public Address SourceAddress { get { return m_SourceAddress; } }
        public int UserId { get { return m_UserId; } }
        public SubscriptionType SubType { get { return m_SubType; } }

        public BlobTimeStamp StartTime { get { return m_StartTime; } }
        public bool InitialWatch { get { return m_InitialWatch; } }

        #endregion
    }
}
