/*
 * Static helpers for reading the key=value lines of incoming messages and for converting platform
 * times. GetValue finds a key in a split message, and StrToInt turns such a value into an int with
 * a fallback. The two time converters first remove the platform's configured time-zone offset to
 * reach UTC. Each method swallows exceptions and returns a default instead of throwing: null,
 * DateTime.MinValue, 0 or the given fallback. The two symbol mappers return their input unchanged.
 */
using NinjaTrader.Cbi;
using NinjaTrader.Core;
using NinjaTrader.NinjaScript;
using System;

namespace NinjaTrader.NinjaScript.AddOns.GarvaNor
{
    public class SSLibrary
    {
        #region Methods
        public static string GetValue(string AName, string[] AList)
        {
            string Result = null;

            try
            {
                // The key is upper-cased and trimmed, but each line's left side is only
                // upper-cased, so "symbol=X" matches and " symbol=X" does not. The loop does not
                // stop at a match, so a duplicated key returns its last value: {"type=a","TYPE=b"}
                // gives "b".
                string name = AName.ToUpper().Trim();
                for (int i = 0; i < AList.Length; i++)
                {
                    string list = AList[i].ToString();
                    // Splits at the first '=', so the value may itself contain '=': "path=a=b"
                    // yields "a=b". Lines with no '=' are skipped.
                    int loc = list.IndexOf("=");

                    if (loc >= 0)
                    {
                        string left = list.Substring(0, loc);
                        string right = list.Substring(loc + 1, list.Length - loc - 1);

                        if (left.ToUpper() == name)
                        {
                            Result = right;
                        }
                    }
                }
            }
            catch
            {

            }

            // Null when the key is absent, or when AName, AList or one of its elements is null,
            // because that exception is swallowed.
            return Result;
        }

        public static DateTime NinjaTimeToEastern(DateTime ANinjaTime)
        {
            DateTime Result = DateTime.MinValue;
            
            try
            {
                // Subtracts the platform zone's full UTC offset in effect at that time, including DST
                // and minutes. For example, a +5:30 offset subtracts 5 hours 30 minutes.
                DateTime tempTime = ANinjaTime.Subtract(Core.Globals.GeneralOptions.TimeZoneInfo.GetUtcOffset(DateTime.SpecifyKind(ANinjaTime, DateTimeKind.Unspecified)));
                // The Windows zone id covers both standard and daylight time. If the lookup or
                // conversion throws, the result stays DateTime.MinValue.
                TimeZoneInfo TimeZone = TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time");
                Result = TimeZoneInfo.ConvertTimeFromUtc(tempTime, TimeZone);
            }
            catch
            {

            }

            return Result;
        }

        public static long NinjaTimeToEpoch(DateTime ANinjaTime)
        {
            long Result = 0;

            try
            {
                DateTime tempTime = ANinjaTime.Subtract(Core.Globals.GeneralOptions.TimeZoneInfo.GetUtcOffset(DateTime.SpecifyKind(ANinjaTime, DateTimeKind.Unspecified)));
                // Seconds since 1970-01-01 UTC. The cast drops the fraction, so 1.9 s gives 1.
                TimeSpan Span = tempTime - new DateTime(1970,1,1, 0, 0, 0, System.DateTimeKind.Utc);
                Result = (int)Span.TotalSeconds; 
            }
            catch
            {

            }

            return Result;
        }

        /// <summary>
        /// Both mappers return their argument unchanged, so the two sides use the same symbol
        /// names.
        /// </summary>
        public static string GetEnsignSymbol(string ANinjaTraderSymbol)
        {
            string Result = ANinjaTraderSymbol;
            return Result;
        }

        public static string GetNinjaTraderSymbol(string AEnsignSymbol)
        {
            string Result = AEnsignSymbol;
            return Result;
        }

        public static int StrToInt(string AStringValue, int ADefault)
        {
            int Result = ADefault;

            try
            {
                // TryParse sets Result to 0 on failure, so the default has to be restored. For
                // example, "12x" with default 300 gives 300, and a null string also gives the
                // default.
                if (!Int32.TryParse(AStringValue, out Result))
                {
                    Result = ADefault;
                }
            }
            catch
            {
                Result = ADefault;
            }

            return Result;
        }
        #endregion
    }
}
