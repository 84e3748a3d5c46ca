namespace Matrix
{
    /// <summary>
    /// Read-only view: MaxSize is the highest queue size reached, so it is never lower than any
    /// CurrSize value seen.
    /// </summary>
    public class SendQueueCounters
    {
        private uint m_CurrSize;    // current size of the send queue  
        private uint m_MaxSize;     // maximal acquired size of the send queue

        public uint CurrSize
        {
            get { return m_CurrSize; }
        }

        public uint MaxSize
        {
            get { return m_MaxSize; }
        }
    }
}
