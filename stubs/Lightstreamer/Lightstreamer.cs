// Stand-in for Lightstreamer.DotNet.Client, the streaming client IG uses, which no registry
// serves: only the members that 007_LantaNo's IG classes call. (Compile surface; the connection is
// not written yet.)
using System;

namespace Lightstreamer.DotNet.Client
{
    public class ConnectionInfo
    {
        public string User { get; set; }
        public string Password { get; set; }
        public string Adapter { get; set; }
        public string PushServerUrl { get; set; }
    }

    public interface IConnectionListener
    {
    }

    public interface IUpdateInfo
    {
        string GetNewValue(string fieldName);
    }

    public interface IHandyTableListener
    {
        void OnUpdate(int itemPos, string itemName, IUpdateInfo update);
        void OnRawUpdatesLost(int itemPos, string itemName, int lostUpdates);
        void OnSnapshotEnd(int itemPos, string itemName);
        void OnUnsubscr(int itemPos, string itemName);
        void OnUnsubscrAll();
    }

    public class ExtendedTableInfo
    {
        public ExtendedTableInfo(string[] items, string mode, string[] fields, bool snapshot)
        {
        }
    }

    public class SubscribedTableKey
    {
    }

    public class LSClient
    {
        public void OpenConnection(ConnectionInfo info, IConnectionListener listener)
        {
            throw new NotImplementedException();
        }

        public SubscribedTableKey[] SubscribeItems(ExtendedTableInfo table, IHandyTableListener listener)
        {
            throw new NotImplementedException();
        }

        public void CloseConnection()
        {
        }
    }
}
