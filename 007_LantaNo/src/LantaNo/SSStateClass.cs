/*
 * Keeps one vendor's current connection state and reports every change. Each change is queued as a
 * State packet on the shared feed queue, so whatever reads that queue sees each transition in
 * order.
 */
using GarvaNor;

namespace LantaNo
{
    /// <summary>
    /// Holds a vendor's ConnectionState. Each Set queues a State packet: Feed is the vendor, Message
    /// the state name, Body the caller that set it.
    /// </summary>
    public class SSStateClass
    {
        private SSEnums.Vendors _vendor;
        private SSQueue _queue = null;
        private SSLog _log = null;

        public SSEnums.ConnectionState State { get; private set; } = SSEnums.ConnectionState.NotReady;

        /// <summary>
        /// Uses MainForm's feed queue and log, which is how every vendor class shown here builds
        /// its state.
        /// </summary>
        public SSStateClass(SSEnums.Vendors AVendor) : this(AVendor, MainForm.QueueFeed, MainForm.Log)
        {
        }

        public SSStateClass(SSEnums.Vendors AVendor, SSQueue AQueue, SSLog ALog)
        {
            _vendor = AVendor;
            _queue = AQueue;
            _log = ALog;
        }

        public void Set(SSEnums.ConnectionState AState)
        {
            // Leaves the caller empty, so the packet's Body is blank.
            Set(string.Empty, AState);
        }

        public void Set(string ACaller, SSEnums.ConnectionState AState)
        {
            // The state is stored before the packet is built, so the packet carries the new value.
            State = AState;
            SendState(ACaller);
        }

        private void SendState(string ACaller)
        {
            try
            {
                SSMessageClass SSMessage = new SSMessageClass();
                SSMessage.Feed = _vendor.ToString();
                SSMessage.Type = SSEnums.DataPacketType.State.ToString();
                SSMessage.Caller = "LantaNo.SSStateClass.SendState";
                SSMessage.Message = State.ToString();
                SSMessage.Body = ACaller;
                _queue.Enqueue(SSMessage.ToString());
            }
            catch (System.Exception E)
            {
                // A failure to queue is only logged when a log was given and never undoes the
                // state change; with no log, the failure is silent.
                if (_log != null) _log.Exception(System.Reflection.MethodInfo.GetCurrentMethod(), E);
            }
        }
    }
}
