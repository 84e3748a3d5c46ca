/*
 * Provides static helpers that turn strings into numbers, dates and enum values with
 * caller-supplied fallbacks, build file paths under a shared base directory, and hash, wrap or XOR
 * text. It also defines a plain log-entry record and a trace listener that writes timestamped
 * lines into a Windows Forms TextBox. Many helpers catch every exception and return a default,
 * such as an empty string, DateTime.MinValue or the given default, rather than throw. The path
 * helpers all read the static DefaultDirectory, so it must be set before they are called if the
 * current directory is not the intended base.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace GarvaNor
{
    /// <summary>
    /// Stateless apart from DefaultDirectory; every member is static, so all callers share that one
    /// base directory.
    /// </summary>
    public class SSLibrary
    {
        /// <summary>
        /// An empty or null value means the process's current directory is used by
        /// GetWorkingDirectory, GetWorkingDirectoryWithBackslash and GetFilename.
        /// </summary>
        public static string DefaultDirectory { get; set; } = string.Empty;

        public const int REALLY_BIG_NUMBER = +99999999;
        public const int REALLY_SMALL_NUMBER = -99999999;

        public enum LogType
        {
            Undefined, All, Off, Info, Debug, Trace, Warn, Error, Exception, StackTrace, Fatal
        }

        /// <summary>
        /// StringToContentType casts unmatched numeric text straight to this enum, so the numeric
        /// positions here are part of the text format: reordering or inserting members changes what
        /// a number such as "6" parses to.
        /// </summary>
        public enum ContentType
        {
            Unknown,
            Feed,
            Login, Logout, Subscribe, Unsubscribe,
            Trade, Transactions, Orders,
            Chart,
            Heartbeat
        }

        public enum SenderType {
            Client, Vision, Ultron, Thanos, Nebula
        }

        public enum SessionStatus
        {
            Unknown,
            NotReady,
            Ready,
            LoggingIn, LoggedIn,
            LoggingOut, LoggedOut,
            TimedOut, Error
        }

        public enum OrderDirection
        {
            Unknown, Buy, Sell
        }

        public enum OrderType
        {
            Unknown, Market, Stop, Limit, Target
        }

        public enum OrderError
        {
            None, InvalidKey, InvalidUser, InvalidSession, InvalidSymbol, InvalidDirection, InvalidType,
            InvalidQuantity, InvalidFunds, InvalidTime, InvalidContent, Unknown
        }

        /// <summary>
        /// Reads the runtime's platform ID as an int; both the Unix and MacOSX IDs count as true.
        /// </summary>
        public static bool IsLinux()
        {
            int p = (int)Environment.OSVersion.Platform;
            return (p == (int)PlatformID.Unix) || (p == (int)PlatformID.MacOSX) || (p == 128);
        }

        /// <summary>
        /// Unlike GetWorkingDirectoryWithBackslash, the result has no trailing separator.
        /// </summary>
        public static string GetWorkingDirectory()
        {
            if ((DefaultDirectory != null) && (DefaultDirectory.Length > 0))
            {
                return DefaultDirectory;
            }
            return Environment.CurrentDirectory;
        }

        /// <summary>
        /// Always appends a backslash, whatever the platform, so callers can concatenate a file
        /// name directly.
        /// </summary>
        public static string GetWorkingDirectoryWithBackslash()
        {
            string resultDirectory = Environment.CurrentDirectory + "\\";

            try
            {
                if ((DefaultDirectory != null) && (DefaultDirectory.Length > 0))
                {
                    resultDirectory = DefaultDirectory + "\\";
                }
            }
            catch
            {
                resultDirectory = Environment.CurrentDirectory + "\\";
            }
            return resultDirectory;
        }

        /// <summary>
        /// Builds base\ASubDirectory\AFilename and creates the subdirectory if it is missing. With
        /// DefaultDirectory empty and a current directory of C:\app, ("logs", "a.txt") gives
        /// C:\app\logs\a.txt after creating C:\app\logs\. Any failure, such as an invalid path
        /// character, returns an empty string instead of throwing.
        /// </summary>
        public static string GetFilename(string ASubDirectory, string AFilename)
        {
            string resultDirectory = DefaultDirectory;
            string result = string.Empty;

            try
            {
                if (resultDirectory == string.Empty)
                {
                    resultDirectory = Environment.CurrentDirectory;
                }

                // GetFullPath normalizes a relative DefaultDirectory against the current directory
                // before the subdirectory is appended; the separator is a hard-coded backslash.
                resultDirectory = Path.GetFullPath(resultDirectory) + "\\" + ASubDirectory + "\\";
                result = Path.GetFullPath(resultDirectory + AFilename);

                // The directory is created only after the full path has been resolved, so a path
                // that fails GetFullPath leaves nothing behind on disk.
                if (!Directory.Exists(resultDirectory))
                {
                    Directory.CreateDirectory(resultDirectory);
                }
            }
            catch
            {
                result = string.Empty;
            }
            return result;
        }

        /// <summary>
        /// An empty string is a no-op; a null argument throws because Length is read without a
        /// check.
        /// </summary>
        public static void InitDirectory(string ADirectory)
        {
            if (ADirectory.Length == 0)
            {
                return;
            }

            if (!Directory.Exists(ADirectory))
            {
                Directory.CreateDirectory(ADirectory);
            }
        }

        /// <summary>
        /// A bare file name such as "a.txt" has an empty directory part, so InitDirectory skips it
        /// and the file is written to the current directory. Write errors are not caught and reach
        /// the caller.
        /// </summary>
        public static void SaveToFile(string AFullPathAndFile, string AData)
        {
            string filename = AFullPathAndFile;
            // Trim removes stray spaces so a directory part made only of whitespace becomes empty
            // and InitDirectory skips it.
            string directory = (System.IO.Path.GetDirectoryName(AFullPathAndFile)).Trim();
            InitDirectory(directory);
            System.IO.File.WriteAllText(filename, AData);
        }

        /// <summary>
        /// Returns an empty string both for a missing file and for a read error, so callers cannot
        /// tell those cases apart from an empty file.
        /// </summary>
        public static string LoadFromFile(string AFullPathAndFile)
        {
            string result = string.Empty;
            string filename = AFullPathAndFile;
            string directory = (System.IO.Path.GetDirectoryName(AFullPathAndFile)).Trim();
            // The target directory is created even though the method only reads, so loading from a
            // new location leaves an empty folder behind.
            InitDirectory(directory);

            try
            {
                if (System.IO.File.Exists(filename))
                {
                    result = System.IO.File.ReadAllText(filename);
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Parses with the current culture; null, empty or out-of-range text yields ADefault.
        /// </summary>
        public static int StrToInt(string AStringValue, int ADefault)
        {
            int result = ADefault;
            try
            {
                // TryParse sets result to 0 on failure, so the default has to be written back here
                // or a failed parse would return 0.
                if (!Int32.TryParse(AStringValue, out result))
                {
                    result = ADefault;
                }
            }
            catch
            {
                result = ADefault;
            }
            return result;
        }
        
        /// <summary>
        /// Same pattern as StrToInt for 64-bit values; TryParse zeroes result on failure, hence the
        /// reset.
        /// </summary>
        public static long StrToLong(string AStringValue, long ADefault)
        {
            long result = ADefault;
            try
            {
                if (!Int64.TryParse(AStringValue, out result))
                {
                    result = ADefault;
                }
            }
            catch
            {
                result = ADefault;
            }
            return result;
        }

        public static string IntToStr(int AIntValue)
        {
            string result;
            try
            {
                result = AIntValue.ToString();
            }
            catch
            {
                result = "NAN";
            }
            return result;
        }

        /// <summary>
        /// Parses with the current culture; TryParse zeroes result on failure, so the default is
        /// restored.
        /// </summary>
        public static float StrToFloat(string AStringValue, float ADefault)
        {
            float result = ADefault;
            try
            {
                if (!Single.TryParse(AStringValue, out result))
                {
                    result = ADefault;
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Returns ADefault for null, blank or unparseable text. Accounting negatives and trailing
        /// percent signs are normalized first, so "12%" gives 12, not 0.12.
        /// </summary>
        public static double StrToDouble(string AStringValue, double ADefault)
        {
            double result = ADefault;
            try
            {
                if (AStringValue == null) { return ADefault; }
                AStringValue = AStringValue.Trim();
                if (AStringValue.Length == 0) { return ADefault; }

                // Convert (1,002.50) to -1002.50
                if (AStringValue.IndexOf('(') >= 0)
                {
                    AStringValue = AStringValue.Replace('(', '-');
                    AStringValue = AStringValue.Replace(')', ' ').Trim();
                }

                // Convert 75.2325% to 75.2325
                if (AStringValue.IndexOf('%') >= 0)
                {
                    AStringValue = AStringValue.Replace('%', ' ').Trim();
                }

                result = System.Convert.ToDouble(AStringValue);
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Accepts "1"/"TRUE" and "0"/"FALSE" in any case with surrounding spaces; any other text
        /// returns ADefault. A null argument throws, because there is no try block here.
        /// </summary>
        public static bool StrToBool(string AStringValue, bool ADefault)
        {
            bool result = ADefault;

            switch (AStringValue.ToUpper().Trim())
            {
                case "1":
                    {
                        result = true;
                        break;
                    }
                case "TRUE":
                    {
                        result = true;
                        break;
                    }
                case "0":
                    {
                        result = false;
                        break;
                    }
                case "FALSE":
                    {
                        result = false;
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of AText with SHA-256 and returns 64 uppercase hex characters
        /// with no separators.
        /// </summary>
        public static string HashThis(string AText)
        {
            string hashResult = string.Empty;
            using (SHA256Managed sha = new SHA256Managed())
            {
                byte[] textData = Encoding.UTF8.GetBytes(AText);
                byte[] hash = sha.ComputeHash(textData);
                // BitConverter emits pairs like "AB-CD"; removing the dashes leaves the plain hex
                // string.
                hashResult = BitConverter.ToString(hash).Replace("-", string.Empty);
            }
            return hashResult;
        }

        /// <summary>
        /// Copies each character into a new SecureString and seals it read-only; DecryptString
        /// reverses this.
        /// </summary>
        public static SecureString EncryptString(string ARawText)
        {
            SecureString result = new SecureString();
            int charCount = ARawText.Length;

            try
            {
                // Encrypt into SecureString
                for (int i = 0; i < charCount; i++)
                {
                    result.AppendChar(ARawText[i]);
                }
                // Only reached when every character was appended; if appending throws, the partly
                // filled, still writable instance is returned.
                result.MakeReadOnly();
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Returns null for null input. The secure content is copied into unmanaged BSTR memory,
        /// read into a managed string, and then the unmanaged copy is zeroed and freed.
        /// </summary>
        public static string DecryptString(SecureString AEncryptedText)
        {
            if (AEncryptedText == null) return null;
            IntPtr strPointer = Marshal.SecureStringToBSTR(AEncryptedText);
            string result = Marshal.PtrToStringBSTR(strPointer);
            // Frees the BSTR after the managed copy has been made; reading strPointer after this
            // line would touch released memory.
            Marshal.ZeroFreeBSTR(strPointer);
            return result;
        }

        public static string GetGUID()
        {
            return Guid.NewGuid().ToString();
        }

        public static string OrderDirectionToString(SSLibrary.OrderDirection AOrderDirection)
        {
            return AOrderDirection.ToString();
        }

        /// <summary>
        /// Matches exactly, with case-sensitive names as produced by OrderDirectionToString, so the
        /// pair round-trips; any other text, including "buy", gives Unknown.
        /// </summary>
        public static SSLibrary.OrderDirection OrderDirectionToEnum(string AOrderDirection)
        {
            SSLibrary.OrderDirection result = SSLibrary.OrderDirection.Unknown;

            switch (AOrderDirection)
            {
                case "Unknown":
                    {
                        result = SSLibrary.OrderDirection.Unknown;
                        break;
                    }
                case "Buy":
                    {
                        result = SSLibrary.OrderDirection.Buy;
                        break;
                    }
                case "Sell":
                    {
                        result = SSLibrary.OrderDirection.Sell;
                        break;
                    }
            }
            return result;
        }

        public static string OrderTypeToString(SSLibrary.OrderType AOrderType)
        {
            return AOrderType.ToString();
        }

        /// <summary>
        /// Case-sensitive exact match on the enum member names; anything else, such as "limit",
        /// maps to Unknown.
        /// </summary>
        public static SSLibrary.OrderType OrderTypeToEnum(string AOrderType)
        {
            SSLibrary.OrderType result = SSLibrary.OrderType.Unknown;

            switch (AOrderType)
            {
                case "Unknown":
                    {
                        result = SSLibrary.OrderType.Unknown;
                        break;
                    }
                case "Market":
                    {
                        result = SSLibrary.OrderType.Market;
                        break;
                    }
                case "Stop":
                    {
                        result = SSLibrary.OrderType.Stop;
                        break;
                    }
                case "Limit":
                    {
                        result = SSLibrary.OrderType.Limit;
                        break;
                    }
                case "Target":
                    {
                        result = SSLibrary.OrderType.Target;
                        break;
                    }
            }
            return result;
        }

        public enum OrderStatus
        {
            Unknown, NotReady, Sending, Received, Validating, Validated, Forwarding, Accepted,
            Waiting, Executed, StopHit, TargetHit, Failed, Completed
        }

        public static string OrderStatusToString(SSLibrary.OrderStatus AOrderStatus)
        {
            return AOrderStatus.ToString();
        }

        /// <summary>
        /// Inverse of OrderStatusToString for the fourteen names listed; unmatched or differently
        /// cased text gives Unknown.
        /// </summary>
        public static SSLibrary.OrderStatus OrderStatusToEnum(string AOrderStatus)
        {
            SSLibrary.OrderStatus result = SSLibrary.OrderStatus.Unknown;

            switch (AOrderStatus)
            {
                case "Unknown":
                    {
                        result = SSLibrary.OrderStatus.Unknown;
                        break;
                    }
                case "NotReady":
                    {
                        result = SSLibrary.OrderStatus.NotReady;
                        break;
                    }
                case "Sending":
                    {
                        result = SSLibrary.OrderStatus.Sending;
                        break;
                    }
                case "Received":
                    {
                        result = SSLibrary.OrderStatus.Received;
                        break;
                    }
                case "Validating":
                    {
                        result = SSLibrary.OrderStatus.Validating;
                        break;
                    }
                case "Validated":
                    {
                        result = SSLibrary.OrderStatus.Validated;
                        break;
                    }
                case "Forwarding":
                    {
                        result = SSLibrary.OrderStatus.Forwarding;
                        break;
                    }
                case "Accepted":
                    {
                        result = SSLibrary.OrderStatus.Accepted;
                        break;
                    }
                case "Waiting":
                    {
                        result = SSLibrary.OrderStatus.Waiting;
                        break;
                    }
                case "Executed":
                    {
                        result = SSLibrary.OrderStatus.Executed;
                        break;
                    }
                case "StopHit":
                    {
                        result = SSLibrary.OrderStatus.StopHit;
                        break;
                    }
                case "TargetHit":
                    {
                        result = SSLibrary.OrderStatus.TargetHit;
                        break;
                    }
                case "Failed":
                    {
                        result = SSLibrary.OrderStatus.Failed;
                        break;
                    }
                case "Completed":
                    {
                        result = SSLibrary.OrderStatus.Completed;
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Expects exactly eight characters cut as 4-digit year, 2-digit month and 2-digit day; any
        /// other length returns DateTime.MinValue.
        /// </summary>
        public static DateTime YYYYMMDDNoDashesToDateTime(string ADateString)
        {
            DateTime result = DateTime.MinValue;

            try
            {
                if ((ADateString != null) && (ADateString.Length == 8))
                {
                    string[] parts = new string[3];
                    parts[0] = ADateString.Substring(0, 4);
                    parts[1] = ADateString.Substring(4, 2);
                    parts[2] = ADateString.Substring(6, 2);

                    int year = StrToInt(parts[0], 0);
                    int month = StrToInt(parts[1], 0);
                    int day = StrToInt(parts[2], 0);

                    // A non-numeric part becomes 0 and is rejected here; an out-of-range value
                    // such as month 13 passes this check but makes the DateTime constructor throw,
                    // and the empty catch leaves DateTime.MinValue.
                    if (year > 0 && month > 0 && day > 0)
                    {
                        result = new DateTime(year, month, day);
                    }
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Expects ten characters in year-month-day order separated by dashes; wrong length, a
        /// wrong number of parts, zero parts or an impossible date all give DateTime.MinValue.
        /// </summary>
        public static DateTime YYYYMMDDToDateTime(string ADateString)
        {
            DateTime result = DateTime.MinValue;
            try
            {
                if ((ADateString != null) && (ADateString.Length == 10))
                {
                    // Any other separator leaves a single part, which fails the count check below.
                    string[] parts = ADateString.Split(new char[] { '-' });
                    if (parts.Length == 3)
                    {
                        int year = StrToInt(parts[0], 0);
                        int month = StrToInt(parts[1], 0);
                        int day = StrToInt(parts[2], 0);

                        if (year > 0 && month > 0 && day > 0)
                        {
                            result = new DateTime(year, month, day);
                        }
                    }
                }
            }
            catch
            {

            }
            return result;
        }


        /// <summary>
        /// Uses DateTime.TryParse with the current culture; on failure TryParse sets result to
        /// DateTime.MinValue. A null argument throws from Trim before the try block.
        /// </summary>
        public static DateTime DateTimeStringToDateTime(string ADateTimeString)
        {
            DateTime result = DateTime.MinValue;
            string dateTimeString = ADateTimeString.Trim();

            try
            {
                if (dateTimeString.Length > 0)
                {
                    DateTime.TryParse(ADateTimeString, out result);
                }
            }
            catch
            {
            }
            return result;
        }

        public static string QuotedString(string AString)
        {
            string result = "\"" + AString + "\"";
            return result;
        }

        /// <summary>
        /// Gives year 1001, which differs from DateTime.MinValue as returned by the parsers in this
        /// class, so the two cannot be used interchangeably as "no date" markers.
        /// </summary>
        public static DateTime DateTimeMin()
        {
            DateTime result = new DateTime(1001, 1, 1);
            return result;
        }

        public static string MySqlFormattedDateTime(DateTime ADateTime)
        {
            string result = ADateTime.ToString("yyyy-MM-dd HH:mm:ss");
            return result;
        }

        public static string ContentTypeToString(SSLibrary.ContentType AContentType)
        {
            return AContentType.ToString();
        }

        /// <summary>
        /// Names are matched without regard to case or surrounding spaces. Any other text is read
        /// as the numeric value of the enum, so "6" gives Trade.
        /// </summary>
        public static SSLibrary.ContentType StringToContentType(string AContentType)
        {
            string contentString = AContentType.Trim().ToLower();
            SSLibrary.ContentType result = SSLibrary.ContentType.Unknown;

            try
            {
                switch (contentString)
                {
                    case "feed":
                        {
                            result = SSLibrary.ContentType.Feed;
                            break;
                        }
                    case "trade":
                        {
                            result = SSLibrary.ContentType.Trade;
                            break;
                        }
                    case "login":
                        {
                            result = SSLibrary.ContentType.Login;
                            break;
                        }
                    case "logout":
                        {
                            result = SSLibrary.ContentType.Logout;
                            break;
                        }
                    case "heartbeat":
                        {
                            result = SSLibrary.ContentType.Heartbeat;
                            break;
                        }
                    case "subscribe":
                        {
                            result = SSLibrary.ContentType.Subscribe;
                            break;
                        }
                    case "unsubscribe":
                        {
                            result = SSLibrary.ContentType.Unsubscribe;
                            break;
                        }
                    case "transactions":
                        {
                            result = SSLibrary.ContentType.Transactions;
                            break;
                        }
                    case "orders":
                        {
                            result = SSLibrary.ContentType.Orders;
                            break;
                        }
                    case "chart":
                        {
                            result = SSLibrary.ContentType.Chart;
                            break;
                        }
                    // Unmatched text is read as an integer, with 0 when it is not numeric, which
                    // is Unknown. The cast is not range-checked, so "42" yields a ContentType
                    // value with no named member.
                    default:
                        {
                            int value = StrToInt(contentString, 0);
                            result = (SSLibrary.ContentType)value;
                            break;
                        }
                }
            }
            catch
            {
            }
            return result;
        }


        /// <summary>
        /// A null log is a no-op, and any exception from Add is swallowed, so logging never
        /// interrupts the caller.
        /// </summary>
        public static void LogIt(SSLog ALog, object ASender, string AMsg)
        {
            if (ALog == null) return;

            try
            {
                ALog.Add(ASender, AMsg);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes only the first slash: "A/B" becomes "AB", but "A/B/C" becomes "AB/C".
        /// </summary>
        public static string SymbolToFilename(string ASymbol)
        {
            string result = ASymbol;
            int index = ASymbol.IndexOf(@"/");
            if (index >= 0)
            {
                result = ASymbol.Remove(index, 1);
            }
            return result;
        }

        /// <summary>
        /// Scans NAME=VALUE strings and returns the value of the first entry whose name matches
        /// AName without regard to case; returns "" when nothing matches. For ["Port=80"],
        /// GetValue("port", …) gives "80".
        /// </summary>
        public static string GetValue(string AName, string[] AList)
        {
            string name = AName.ToUpper().Trim();
            string result = "";

            for (int i = 0; i < (AList.Count()); i++)
            {
                string item = AList[i].ToString();
                int index = item.IndexOf("=");
                if (index < 0) continue;

                // Splits at the first '=' only, so "Key=a=b" yields the value "a=b". The entry
                // name is upper-cased but not trimmed, so "Port =80" does not match "port".
                string aName = item.Substring(0, index);
                string aValue = item.Substring(index + 1, item.Length - index - 1);
                if (aName.ToUpper() == name)
                {
                    result = aValue;
                    break;
                }

            }
            return result;
        }

        /// <summary>
        /// Rejects only NaN; positive and negative infinity still count as valid.
        /// </summary>
        public static bool ValidDouble(double AValue)
        {
            bool result = true;

            if (Double.IsNaN(AValue))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Shared by both XCrypt overloads; XOR with the same constant is its own inverse, so
        /// applying it twice restores the original bytes.
        /// </summary>
        private const int XORKey = 129;

        /// <summary>
        /// Produces one byte per character: each char is XORed with XORKey and truncated to 8 bits,
        /// so characters above 255 lose their high byte.
        /// </summary>
        public static byte[] XCrypt(string AData)
        {
            int arrayLength = AData.Length;
            byte[] result = new byte[arrayLength];

            for (int i = 0; i < arrayLength; i++)
            {
                result[i] = (byte)(AData[i] ^ XORKey);
            }
            return result;
        }

        /// <summary>
        /// Undoes the string overload by XORing again and decoding the result as UTF-8. Text
        /// round-trips only when every character is below 128, since single bytes from 128 up are
        /// not valid UTF-8 on their own.
        /// </summary>
        public static string XCrypt(byte[] AData)
        {
            int arrayLength = AData.Length;
            byte[] result = new byte[arrayLength];

            for (int i = 0; i < arrayLength; i++)
            {
                result[i] = (byte)(AData[i] ^ XORKey);
            }
            return Encoding.UTF8.GetString(result);
        }

        /// <summary>
        /// Replaces each invalid file-name character with '_', so "a:b" becomes "a_b" and
        /// "a&lt;&gt;b" becomes "a__b". Path separators count as invalid too, so a full path
        /// collapses into one flat name.
        /// </summary>
        public static string SanitizeFilename(string AFullFilename)
        {
            return string.Join("_", AFullFilename.Split(Path.GetInvalidFileNameChars()));
        }

        /// <summary>
        /// Five-character text is read as an OLE Automation date serial number, which covers
        /// spreadsheet-style numeric dates; anything else goes through Convert.ToDateTime with the
        /// current culture. Failures are logged to Debug output and return DateTime.MinValue.
        /// </summary>
        public static DateTime GetDateFromString(string ADate)
        {
            if (ADate == null) { return DateTime.MinValue; }
            ADate = ADate.Trim();
            if (ADate.Length == 0) { return DateTime.MinValue; }
            DateTime result = DateTime.MinValue;

            try
            {
                if (ADate.Length == 5)
                {
                    double doubleDate = SSLibrary.StrToDouble(ADate, Double.NaN);
                    // CompareTo puts NaN below every number, so the first test already excludes
                    // the NaN default from StrToDouble as well as zero and negative serials.
                    if (doubleDate.CompareTo(0.0) > 0 && (doubleDate.CompareTo(Double.NaN) != 0))
                    {
                        result = DateTime.FromOADate(doubleDate);
                    }
                }
                else
                {
                    result = Convert.ToDateTime(ADate);
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine("SSLibrary.GetDateFromString Exception: " + e.Message);
            }
            return result;
        }

        /// <summary>
        /// Forces exactly one trailing backslash: "C:\a\\" and "C:\a" both become "C:\a\", and an
        /// empty string becomes "\".
        /// </summary>
        public static string CleanPath(string APath)
        {
            string result = APath.TrimEnd(new char[] { '\\' }) + @"\";
            return result;
        }

        /// <summary>
        /// Accepts either day-MonthName-year with dashes or an eight-character year-month-day
        /// string. Parts that are not numeric default to 1, and an invalid date or a null argument
        /// ends in DateTime.MinValue.
        /// </summary>
        public static DateTime ConvertStringToDateTime(string ADateString)
        {
            DateTime result = DateTime.MinValue;

            try
            {
                string day = string.Empty;
                string month = string.Empty;
                string year = string.Empty;

                string[] parts = ADateString.Split(new char[] { '-' });
                if (parts.Length == 3)
                {
                    day = parts[0].Trim();
                    year = parts[2].Trim();
                    // An unrecognised month name comes back as "ERROR", which StrToInt turns into
                    // 1, so such dates silently fall in January.
                    month = ConvertMonthNameToMM(parts[1]).Trim();
                    result = new DateTime(StrToInt(year, 1), StrToInt(month, 1), StrToInt(day, 1));
                }
                else if (ADateString.Length == 8)
                {
                    // Only reached when there are not exactly three dash-separated parts; this
                    // branch has no zero check, so any non-numeric part becomes 1.
                    year = ADateString.Substring(0, 4);
                    month = ADateString.Substring(4, 2);
                    day = ADateString.Substring(6, 2);
                    result = new DateTime(StrToInt(year, 1), StrToInt(month, 1), StrToInt(day, 1));
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Only the first three characters are looked at, without regard to case, so "September"
        /// gives "09"; names shorter than three characters or unknown prefixes give "ERROR".
        /// </summary>
        public static string ConvertMonthNameToMM(string AMonthName)
        {
            string result = "ERROR";

            if (AMonthName.Length >= 3)
            {
                // Trimming happens after this cut, so a leading space as in " Jan" leaves "JA" and
                // falls through to "ERROR".
                string value = AMonthName.Substring(0, 3);

                switch (value.ToUpper().Trim())
                {
                    case "JAN":
                        {
                            result = "01";
                            break;
                        }
                    case "FEB":
                        {
                            result = "02";
                            break;
                        }
                    case "MAR":
                        {
                            result = "03";
                            break;
                        }
                    case "APR":
                        {
                            result = "04";
                            break;
                        }
                    case "MAY":
                        {
                            result = "05";
                            break;
                        }
                    case "JUN":
                        {
                            result = "06";
                            break;
                        }
                    case "JUL":
                        {
                            result = "07";
                            break;
                        }
                    case "AUG":
                        {
                            result = "08";
                            break;
                        }
                    case "SEP":
                        {
                            result = "09";
                            break;
                        }
                    case "OCT":
                        {
                            result = "10";
                            break;
                        }
                    case "NOV":
                        {
                            result = "11";
                            break;
                        }
                    case "DEC":
                        {
                            result = "12";
                            break;
                        }
                }
            }
            return result;
        }

        /// <summary>
        /// Pads a single-character day with a leading zero, so "7" becomes "07"; longer values are
        /// returned trimmed but otherwise unchanged.
        /// </summary>
        public static string ConvertDayToDD(string ADay)
        {
            string result = ADay.Trim();
            try
            {
                if (result.Length == 1)
                {
                    result = "0" + ADay;
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// DoubleBuffered is a protected property of Control, so reflection with NonPublic is
        /// needed to switch it on from outside the control's own class.
        /// </summary>
        public static void SetDoubleBuffered(Control AControl)
        {
            typeof(Control).InvokeMember("DoubleBuffered",
               System.Reflection.BindingFlags.NonPublic
               | System.Reflection.BindingFlags.Instance
               | System.Reflection.BindingFlags.SetProperty,
               null, AControl, new object[] { true });
        }

        /// <summary>
        /// Exact comparison with no tolerance: -0.0 counts as zero, but a tiny residue such as
        /// 1e-17 does not, and NaN gives false.
        /// </summary>
        public static bool IsZero(double AValue)
        {
            bool result = false;
            try
            {
                result = AValue.CompareTo(0.0) == 0;
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Newton's method in decimal arithmetic, seeded with the double square root. It stops once
        /// two successive estimates differ by no more than AEpsilon; with the default of 0 it runs
        /// until an estimate repeats exactly. A negative input throws inside the try, which the
        /// empty catch turns into a result of 0.
        /// </summary>
        public static decimal Sqrt(decimal AValue, decimal AEpsilon = 0.0M)
        {
            decimal result = default(decimal);

            try
            {
                if (AValue < 0) throw new OverflowException("Cannot calculate square root from a negative number");

                decimal current = (decimal)Math.Sqrt((double)AValue), previous;
                do
                {
                    previous = current;
                    if (previous == 0.0M) return 0;
                    // One Newton step, the average of the estimate and AValue divided by it. For
                    // AValue 2 the double seed of about 1.414213562373 is refined here to full
                    // decimal precision.
                    current = (previous + AValue / previous) / 2;
                }
                while (Math.Abs(previous - current) > AEpsilon);
                result = current;
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Finds the first occurrence of "AName": and collects the raw text after it, with no
        /// whitespace allowed between the name and the colon. Returns null when the key is absent,
        /// an empty string on an exception, and otherwise the value text as an object.
        /// </summary>
        public static object GetLogJsonValue(string AName, string AJson)
        {
            bool inQuotes = false;
            AName = "\"" + AName + "\":";
            string result = string.Empty;
            try
            {
                StringBuilder sb = new StringBuilder();
                int indexStart = AJson.IndexOf(AName);
                if (indexStart < 0)
                {
                    return null;
                }
                int startValue = indexStart + AName.Length;
                if (startValue < 0)
                {
                    return null;
                }
                if (startValue < indexStart)
                {
                    return null;
                }
                // Reads until a closing quote, an unquoted comma or any '}' and drops the quote
                // characters. In {"a": 5,"b":"x,y"}, "a" gives " 5" with its leading space kept,
                // and "b" gives "x,y". A '}' inside a quoted value still ends the value.
                for (int x = startValue; x < AJson.Length; x++)
                {
                    if (AJson[x] == '"')
                    {
                        if (inQuotes)
                        {
                            break;
                        }
                        else
                        {
                            inQuotes = true;
                        }
                    }
                    else
                    {
                        if ((AJson[x] == ',') && (!inQuotes))
                        {
                            break;
                        }
                        else
                        {
                            if (AJson[x] == '}')
                            {
                                break;
                            }
                            else
                            {
                                sb.Append(AJson[x]);
                            }
                        }
                    }
                }
                result = sb.ToString();
                sb.Clear();
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Removes only the first occurrence of ACharToDelete: '-' on "a-b-c" gives "ab-c". Null or
        /// empty input is returned unchanged.
        /// </summary>
        public static string DeleteFromString(char ACharToDelete, string AParentString)
        {
            string result = AParentString;
            try
            {
                if (AParentString != null && AParentString.Length > 0)
                {
                    int index = AParentString.IndexOf(ACharToDelete);
                    if (index >= 0)
                    {
                        result = AParentString.Remove(index, 1);
                    }
                }
            }
            catch
            {
            }
            return result;
        }

    }
    /// <summary>
    /// Plain data holder for one log entry; the message is kept as raw bytes rather than as a
    /// string.
    /// </summary>
    public class SSLogPacket
    {
        public DateTime Time { get; set; }
        public SSLibrary.LogType Type { get; set; }
        public string Sender { get; set; }
        public byte[] Message { get; set; }
        public string Application { get; set; }
    }
    /// <summary>
    /// Routes Trace and Debug output into a Windows Forms TextBox with a timestamp prefix. Writes
    /// from another thread are marshalled onto the UI thread through Control.Invoke, which blocks
    /// the calling thread until the text has been appended.
    /// </summary>
    public class SSTraceListener : TraceListener
    {
        /// <summary>
        /// Matches TextBox.AppendText so that method can be passed to Control.Invoke, which needs a
        /// Delegate.
        /// </summary>
        private delegate void AppendTextHandler(string AText);
        private TextBox _textBox = null;

        public SSTraceListener(System.Windows.Forms.TextBox ATextBox)
        {
            _textBox = ATextBox;
        }

        /// <summary>
        /// Ends the line with "\n" only; a null TextBox makes the call a no-op, and exceptions such
        /// as those from a disposed control are swallowed.
        /// </summary>
        public override void Write(string AMessage)
        {
            try
            {
                string s = string.Format("{0} {1}\n", DateTime.Now.ToString(System.DateTime.Now.ToString("MM-dd-yyyy HH:mm:ss.ffff")), AMessage);

                if (_textBox == null) { return; }

                // InvokeRequired is true when the caller is not on the thread that created the
                // TextBox, and appending directly from such a thread is not permitted in Windows
                // Forms.
                if (_textBox.InvokeRequired)
                {
                    _textBox.Invoke(new AppendTextHandler(_textBox.AppendText), s);
                }
                else
                {
                    _textBox.AppendText(s);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ends the line with "\r\n"; on the cross-thread path an extra "\n" is appended as well.
        /// The null check runs outside the try block, but exceptions from appending are still
        /// swallowed.
        /// </summary>
        public override void WriteLine(string AMessage)
        {
            string s = string.Format("{0} {1}\r\n", DateTime.Now.ToString(System.DateTime.Now.ToString("MM-dd-yyyy HH:mm:ss.ffff")), AMessage);

            if (_textBox == null) return;

            try
            {
                if (_textBox.InvokeRequired)
                {
                    _textBox.Invoke(new AppendTextHandler(_textBox.AppendText), s + "\n");
                }
                else
                {
                    _textBox.AppendText(s);
                }
            }
            catch
            {
            }
        }

    }
}
