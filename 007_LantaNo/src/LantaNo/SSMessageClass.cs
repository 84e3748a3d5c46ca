using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Newtonsoft.Json;

namespace LantaNo
{
    /// <summary>
    /// A packet queued for the receivers. Pipe gives Name=value pairs joined by '|', base class
    /// fields first; a field left unset (null, empty, zero, false or no date) is left out, so a
    /// receiver keeps its prior value. Json gives the same fields as JSON.
    /// </summary>
    public class SSMessageClass
    {
        public string Feed { get; set; }
        public string Type { get; set; }
        public string Caller { get; set; }
        public string Header { get; set; }
        public string Message { get; set; }
        public string Body { get; set; }

        public override string ToString()
        {
            return ToString(SSEnums.ToStringType.Pipe);
        }

        public string ToString(SSEnums.ToStringType AType)
        {
            if (AType == SSEnums.ToStringType.Json)
            {
                return JsonConvert.SerializeObject(this, new JsonSerializerSettings { DefaultValueHandling = DefaultValueHandling.Ignore });
            }

            List<Type> types = new List<Type>();
            for (Type type = GetType(); type != typeof(object); type = type.BaseType) types.Insert(0, type);

            List<string> pairs = new List<string>();
            foreach (Type type in types)
            {
                foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    object value = property.GetValue(this);
                    if (value == null || (value.GetType().IsValueType && value.Equals(Activator.CreateInstance(value.GetType())))) continue;
                    string text = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff") : Convert.ToString(value, CultureInfo.InvariantCulture);
                    if (text.Length > 0) pairs.Add(property.Name + "=" + text);
                }
            }
            return string.Join("|", pairs);
        }
    }

    /// <summary>
    /// A quote: the fields a vendor sets are the ones that changed.
    /// </summary>
    public class SSDataClass : SSMessageClass
    {
        public string Symbol { get; set; }
        public string Epic { get; set; }
        public string Description { get; set; }
        public bool Recap { get; set; }
        public double Open { get; set; }
        public double High { get; set; }
        public double Low { get; set; }
        public double Last { get; set; }
        public double Close { get; set; }
        public double PrevClose { get; set; }
        public double Bid { get; set; }
        public double Ask { get; set; }
        public long BidSize { get; set; }
        public long AskSize { get; set; }
        public long LastSize { get; set; }
        public long Volume { get; set; }
        public long Epoch { get; set; }
        public DateTime UpdateTime { get; set; }
    }

    /// <summary>
    /// The notice that a history file for Symbol and Interval has been written to Filename.
    /// </summary>
    public class SSHistoryClass : SSMessageClass
    {
        public string Symbol { get; set; }
        public string Interval { get; set; }
        public string Filename { get; set; }
    }
}
