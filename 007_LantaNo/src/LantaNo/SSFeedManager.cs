/*
 * Routes client feed commands to vendor connection objects kept in ActiveVendors. Each command
 * method reads the "feed" value from its argument list, maps that name to a vendor enum and looks
 * up the matching active object by linear search. It then forwards the call, and if no object is
 * active for that vendor the command is dropped without a reply. Connect is where vendor objects
 * are normally created and registered, while Disconnect and DisconnectAll dispose of them, so a
 * feed must be connected before quote, subscribe, history, login or save commands take effect.
 * Connection state changes are reported as serialized messages on the shared MainForm.QueueFeed.
 */
using System;
using System.Collections.Generic;
using GarvaNor;
using LantaNo.TDAmeritrade;


namespace LantaNo
{
    public class SSFeedManager
    {
        /// <summary>
        /// Lookups return the first entry whose Vendor matches. Only DisconnectAll takes a lock on
        /// this list; the other methods read or change it without one.
        /// </summary>
        public List<Vendors.IVendorInterface> ActiveVendors = new List<Vendors.IVendorInterface>();

        /// <summary>
        /// Matching ignores case and outer spaces, so " tradovate " becomes "TRADOVATE" and maps to
        /// Tradovate. Any unlisted name yields None, which no Connect case handles.
        /// </summary>
        private SSEnums.Vendors GetVendorEnum(string AVendorName)
        {
            SSEnums.Vendors R = SSEnums.Vendors.None;

            // Trim only strips the ends, so "TD AMERITRADE" keeps its inner space and needs its
            // own case. Three spellings map to Ameritrade.
            switch (AVendorName.Trim().ToUpper())
            {
                case "IG": R = SSEnums.Vendors.IG; break;
                case "UK": R = SSEnums.Vendors.UK; break;
                case "CQG": R = SSEnums.Vendors.CQG; break;
                case "GAIN": R = SSEnums.Vendors.Gain; break;
                case "SCHWAB": R = SSEnums.Vendors.Schwab; break;
                case "CANNON": R = SSEnums.Vendors.Cannon; break;
                case "POLYGON": R = SSEnums.Vendors.Polygon; break;
                case "IRONBEAM": R = SSEnums.Vendors.Ironbeam; break;
                case "TRADOVATE": R = SSEnums.Vendors.Tradovate; break;
                case "TRADERBYTES": R = SSEnums.Vendors.TraderBytes; break;
                case "AMERITRADE": R = SSEnums.Vendors.Ameritrade; break;
                case "TDAMERITRADE": R = SSEnums.Vendors.Ameritrade; break;
                case "TD AMERITRADE": R = SSEnums.Vendors.Ameritrade; break;
                case "INTERACTIVEBROKERS": R = SSEnums.Vendors.InteractiveBrokers; break;
            }
            return R;
        }

        /// <summary>
        /// Returns null when no active entry reports AVendor, and callers treat null as "not
        /// connected".
        /// </summary>
        private Vendors.IVendorInterface GetVendorInterface(SSEnums.Vendors AVendor)
        {
            Vendors.IVendorInterface R = null;

            try
            {
                foreach (Vendors.IVendorInterface vendor in ActiveVendors)
                {
                    if (vendor.Vendor == AVendor)
                    {
                        R = vendor;
                        break;
                    }
                }
            }
            catch (Exception E)
            {
                // On an exception the method logs it and returns whatever match was found before
                // the failure, possibly null.
                MainForm.Log.Exception(System.Reflection.MethodInfo.GetCurrentMethod(), E);
            }

            return R;
        }

        // SSCommands []
        /*
            * - LantaNo - Client : 
            * LantaNo::Connect(feed:CQG)
            * LantaNo::Disconnect(feed:CQG)
            * LantaNo::GetQuotes(feed:CQG)
            * LantaNo::Subscribe(feed:CQG),(symbol:MSFT)
            * LantaNo::Unsubscribe(feed:CQG),(symbol:MSFT)
         */

        private void SendState(SSEnums.Vendors AVendor, SSEnums.ConnectionState AState, string ABody)
        {
            // Wraps a connection state in a State packet, with the state name as Message and ABody
            // as free text, and enqueues its string form for the feed consumer.
            try
            {
                SSMessageClass SSMessage = new SSMessageClass();
                SSMessage.Feed = AVendor.ToString();
                SSMessage.Type = SSEnums.DataPacketType.State.ToString();
                SSMessage.Caller = "LantaNo.SSStateClass.SendState";
                SSMessage.Message = AState.ToString();
                SSMessage.Body = ABody;
                MainForm.QueueFeed.Enqueue(SSMessage.ToString());
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(System.Reflection.MethodInfo.GetCurrentMethod(), E);
            }
        }

        /// <summary>
        /// Returns early with a Connected state message if the vendor is already active, so
        /// repeating Connect never creates a second object for the same feed.
        /// </summary>
        public void Connect(string[] AList)
        {
            try
            {
                string VendorName = SSLibrary.GetValue("feed", AList).Trim().ToUpper();
                SSEnums.Vendors vendor = GetVendorEnum(VendorName);
                Vendors.IVendorInterface vi = GetVendorInterface(vendor);
                if (vi != null)
                {
                    string S = "Already Connected. Not doing anything.";
                    MainForm.Log.Info(System.Reflection.MethodInfo.GetCurrentMethod(), S);
                    SendState(vendor, SSEnums.ConnectionState.Connected, S);
                    return;
                }

                // Each case adds the new object to ActiveVendors before vi.Connect runs. If
                // Connect then throws, the entry stays listed and the exception is only logged.
                // Ironbeam reuses the Cannon class but passes its own enum, so later lookups for
                // Ironbeam still find it.
                switch (vendor)
                {
                    case SSEnums.Vendors.Cannon: vi = new Vendors.Cannon.SSCannonClass(SSEnums.Vendors.Cannon); ActiveVendors.Add(vi); break;
                    case SSEnums.Vendors.Gain: vi = new Gain.SSGainClass(MainForm.QueueFeed, MainForm.QueueSoftware, MainForm.Log); ActiveVendors.Add(vi); break;
                    case SSEnums.Vendors.IG: vi = new IG.SSIGClass(MainForm.QueueFeed, MainForm.Log); ActiveVendors.Add(vi); break;
                    case SSEnums.Vendors.Schwab: vi = new Vendors.Schwab.SSSchwabClass(); ActiveVendors.Add(vi); break;
                    case SSEnums.Vendors.Ameritrade: vi = new TDAmeritrade.SSTDAmeritradeClass(); ActiveVendors.Add(vi); break;
                    case SSEnums.Vendors.UK: vi = new Vendors.UK.SSUKClass(); ActiveVendors.Add(vi); break;
                    case SSEnums.Vendors.TraderBytes: vi = new Vendors.TraderBytes.SSTraderBytesClass(); ActiveVendors.Add(vi); break;
                    case SSEnums.Vendors.Tradovate: vi = new Tradovate.SSTradovateClass(MainForm.QueueFeed, MainForm.QueueSoftware); ActiveVendors.Add(vi); break;
                    case SSEnums.Vendors.Ironbeam: vi = new Vendors.Cannon.SSCannonClass(SSEnums.Vendors.Ironbeam); ActiveVendors.Add(vi); break;
                    case SSEnums.Vendors.Polygon: vi = new Vendors.Polygon.SSPolygonClass(); ActiveVendors.Add(vi); break;
                    case SSEnums.Vendors.InteractiveBrokers: vi = new Vendors.InteractiveBrokers.SSInteractiveBrokers();ActiveVendors.Add(vi); break;
                    case SSEnums.Vendors.CQG: vi = new Vendors.CQG.SSCQGClass(); ActiveVendors.Add(vi); break;
                }

                // vi stays null for None or any vendor without a case, so unknown feeds are
                // ignored here without a state message.
                if (vi != null)
                {
                    vi.Connect(AList);
                }
                return;
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(System.Reflection.MethodInfo.GetCurrentMethod(), E);
            }
        }

        /// <summary>
        /// There is no try/catch here, so failures in the vendor's Disconnect or Dispose reach the
        /// caller. The order matters: disconnect first, then remove from the list, then dispose.
        /// </summary>
        public void Disconnect(string[] AList)
        {
            string VendorName = SSLibrary.GetValue("feed", AList).Trim().ToUpper();
            SSEnums.Vendors vendor = GetVendorEnum(VendorName);
            Vendors.IVendorInterface vi = GetVendorInterface(vendor);
            if (vi == null)
            {
                // Do not handle this state
                MainForm.Log.Info(System.Reflection.MethodInfo.GetCurrentMethod(), "Already Disconnected. Not doing anything.");
                return;
            }
            vi.Disconnect();
            ActiveVendors.Remove(vi);
            vi.Dispose();
            vi = null;
        }

        /// <summary>
        /// Quotes are requested only from an already connected vendor, and the call returns nothing
        /// to the client directly.
        /// </summary>
        public void GetQuotes(string[] AList)
        {
            string VendorName = SSLibrary.GetValue("feed", AList).Trim().ToUpper();
            SSEnums.Vendors vendor = GetVendorEnum(VendorName);
            Vendors.IVendorInterface vi = GetVendorInterface(vendor);
            if (vi == null) return;
            vi.GetQuotes();
        }

        public void Subscribe(string[] AList)
        {
            string VendorName = SSLibrary.GetValue("feed", AList).Trim().ToUpper();
            SSEnums.Vendors vendor = GetVendorEnum(VendorName);
            Vendors.IVendorInterface vi = GetVendorInterface(vendor);
            // The symbol is read before the vendor check and forwarded untrimmed, unlike the feed
            // name.
            string symbol = SSLibrary.GetValue("symbol", AList);
            if (vi == null) return;
            vi.Subscribe(symbol);
        }

        public void Unsubscribe(string[] AList)
        {
            string VendorName = SSLibrary.GetValue("feed", AList).Trim().ToUpper();
            SSEnums.Vendors vendor = GetVendorEnum(VendorName);
            Vendors.IVendorInterface vi = GetVendorInterface(vendor);
            string symbol = SSLibrary.GetValue("symbol", AList);
            if (vi == null) return;
            vi.Unsubscribe(symbol);
        }

        /// <summary>
        /// The feed value is not normalized here, but GetVendorEnum trims and uppercases it anyway,
        /// so the result matches the other commands. The whole argument list goes to the vendor,
        /// which reads its own history parameters.
        /// </summary>
        public void History(string[] AList)
        {
            string VendorName = SSLibrary.GetValue("feed", AList);
            SSEnums.Vendors vendor = GetVendorEnum(VendorName);
            Vendors.IVendorInterface vi = GetVendorInterface(vendor);
            if (vi == null) return;
            vi.RequestHistory(AList);
        }


        /// <summary>
        /// Takes the enum directly rather than a command list. Returns "Not Initialized" for any
        /// vendor without an active entry.
        /// </summary>
        public string GetStatus(SSEnums.Vendors AVendor)
        {
            string R = "Not Initialized";

            Vendors.IVendorInterface vi = GetVendorInterface(AVendor);
            if (vi != null)
            {
                R = vi.Status();
            }
            else
            {
                R = "Not Initialized";
            }
            return R;
        }

        /// <summary>
        /// The full argument list is forwarded so the vendor can read its own login keys.
        /// </summary>
        public void Login(string[] AList)
        {
            string VendorName = SSLibrary.GetValue("feed", AList).Trim().ToUpper();
            SSEnums.Vendors vendor = GetVendorEnum(VendorName);
            Vendors.IVendorInterface vi = GetVendorInterface(vendor);
            if (vi == null) return;
            vi.Login(AList);
        }

        /// <summary>
        /// Like Login, the vendor receives every key and picks out what it saves.
        /// </summary>
        public void Save(string[] AList)
        {
            string VendorName = SSLibrary.GetValue("feed", AList).Trim().ToUpper();
            SSEnums.Vendors vendor = GetVendorEnum(VendorName);
            Vendors.IVendorInterface vi = GetVendorInterface(vendor);
            if (vi == null) return;
            vi.Save(AList);
        }

        /// <summary>
        /// An exception from one vendor ends the loop for this tick, so vendors after it in the
        /// list are skipped until the next call.
        /// </summary>
        public void TimerUpdate()
        {
            try
            {
                foreach (Vendors.IVendorInterface vi in ActiveVendors)
                {
                    vi.TimerUpdate();
                }
                return;
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(System.Reflection.MethodInfo.GetCurrentMethod(), E);
            }
        }

        /// <summary>
        /// Holds the list lock while disconnecting and disposing every entry, then empties the list
        /// in one step. Null entries are skipped.
        /// </summary>
        public void DisconnectAll()
        {
            lock (ActiveVendors)
            {
                foreach (Vendors.IVendorInterface vi in ActiveVendors)
                {
                    if (vi == null) continue;
                    vi.Disconnect();
                    vi.Dispose();
                }
                ActiveVendors.Clear();
            }
        }

        /// <summary>
        /// Always targets the Schwab entry and casts it to its concrete type, because preferences
        /// are not part of the vendor interface. A missing entry returns without effect, and other
        /// failures are logged.
        /// </summary>
        public void GetPreferences()
        {
            try
            {
                string VendorName = "Schwab";
                SSEnums.Vendors vendor = GetVendorEnum(VendorName);
                Vendors.IVendorInterface vi = GetVendorInterface(vendor);
                if (vi == null)
                {
                    return;
                }
                Vendors.Schwab.SSSchwabClass Schwab = (Vendors.Schwab.SSSchwabClass)vi;
                Schwab.GetPreferences();
            }
            catch (Exception E)
            {
                MainForm.Log.Exception(System.Reflection.MethodInfo.GetCurrentMethod(), E);
            }
        }

        /// <summary>
        /// If no entry matches AVendor, a CQG object is created and listed whatever AVendor was.
        /// The cast then requires the found or created entry to be SSCQGClass, and an
        /// InvalidCastException is not caught here.
        /// </summary>
        public void Test(SSEnums.Vendors AVendor, string AJson)
        {
            Vendors.IVendorInterface vi = GetVendorInterface(AVendor);
            if (vi == null)
            {
                ActiveVendors.Add((vi = new Vendors.CQG.SSCQGClass()));
            }
            Vendors.CQG.SSCQGClass CQG = (Vendors.CQG.SSCQGClass)vi;
            CQG.Test(AJson);
        }
    }
}
