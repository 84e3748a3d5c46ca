/*
 * Wraps an integer event id together with an arbitrary, possibly null, payload object as event
 * data, and both are fixed at construction.
 */
using System;

namespace Matrix
{
    ////////////////////////////////////////////////////////////////////////
    //
    // UserEventArgs
    //
    ////////////////////////////////////////////////////////////////////////
    public class UserEventArgs : EventArgs
    {

        #region Member Variables

        private int m_EventId;
        private object m_UserData;

        #endregion

        public UserEventArgs(int eventId, Object eventData)
        {
            m_EventId = eventId;
            m_UserData = eventData;
        }

        #region Accessors

        public int      EventId { get { return m_EventId ; } }
        public object   UserData { get { return m_UserData ; } }

        #endregion

        public override String ToString()
        {
            string strData;
            // A null payload is printed as NULL instead of calling ToString on it, which would
            // throw. For example, id 5 with no payload gives EventId: '5' UserData 'NULL'.
            if (m_UserData != null)
                strData = m_UserData.ToString();
            else
                strData = "NULL";

            return String.Format("EventId: '{0}' UserData '{1}'",m_EventId, strData);
        }
    }
}
