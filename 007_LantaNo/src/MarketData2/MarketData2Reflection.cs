#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace MarketData2 {

  /// <summary>Holder for reflection information generated from market_data_2.proto</summary>
  public static partial class MarketData2Reflection {
    #region Descriptor
    /// <summary>File descriptor for market_data_2.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The getter returns the field as is and never builds anything. Any read of a static member
      // first runs the static constructor to completion, so this never returns null during normal
      // use. If the constructor throws, for example a FormatException from bad Base64 or an error
      // while the descriptor is built, the runtime reports a TypeInitializationException. The type
      // then stays unusable, and every later read of Descriptor throws again instead of retrying.
      // Code that touches this property early, such as a type registry set up at startup, will
      // surface a broken schema there.
      get { return descriptor; }
    }
    /// <summary>
    /// This backing field is assigned in just one place, the last statement of the static
    /// constructor. It holds one descriptor shared by all threads for the life of the process. The
    /// runtime runs a static constructor once and makes other threads wait until it is done. A
    /// thread that reads the field through the property therefore sees the finished descriptor and
    /// never a half-built one, even though the field is not marked readonly. Writing to it anywhere
    /// else would swap the schema for every caller.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Because this constructor is written out explicitly, the type gets no beforefieldinit flag.
    /// The runtime runs it at the first access of a static member and not at some earlier point of
    /// its choosing. Inside, the reads of Cqg.DecimalReflection.Descriptor,
    /// Shared1Reflection.Descriptor and TimestampReflection.Descriptor start those types' own
    /// static constructors. As a result, each imported file's descriptor already exists before this
    /// file's descriptor is resolved against it. The work happens once, so its cost falls on
    /// whichever thread first reads Descriptor.
    /// </summary>
    static MarketData2Reflection() {
      // string.Concat joins the chunks in order into one Base64 text, and Convert.FromBase64String
      // turns it into bytes in protobuf wire format. Base64 maps every 4 characters to 3 bytes, so
      // each full 60-character chunk gives 45 bytes. The chunks are only split for line length, so
      // the split points carry no meaning. Reordering, dropping or editing any character changes
      // or corrupts the encoded schema. A length that is not a multiple of 4, or a character
      // outside the Base64 alphabet, throws a FormatException out of the static constructor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNtYXJrZXRfZGF0YV8yLnByb3RvEg1tYXJrZXRfZGF0YV8yGhRjb21tb24v",
            "ZGVjaW1hbC5wcm90bxoVY29tbW9uL3NoYXJlZF8xLnByb3RvGh9nb29nbGUv",
            "cHJvdG9idWYvdGltZXN0YW1wLnByb3RvIqEGChZNYXJrZXREYXRhU3Vic2Ny",
            "aXB0aW9uEhMKC2NvbnRyYWN0X2lkGAEgAigNEhIKCnJlcXVlc3RfaWQYDiAB",
            "KA0SDQoFbGV2ZWwYAiACKA0SIgoaaW5jbHVkZV9wYXN0X21hcmtldF92YWx1",
            "ZXMYAyABKAgSGwoTaW5jbHVkZV9wYXN0X3F1b3RlcxgFIAEoCBIlCh1pbmNs",
            "dWRlX3Nlc3Npb25fbWFya2V0X3ZhbHVlcxgJIAEoCBIWCg5pbmNsdWRlX3lp",
            "ZWxkcxgIIAEoCBIdChVpbmNsdWRlX3NvdXJjZV9wcmljZXMYCiABKAgSJgoe",
            "aW5jbHVkZV9yZXF1ZXN0c19mb3JfcXVvdGF0aW9uGAsgASgIEiAKGGluY2x1",
            "ZGVfdHJhZGVfYXR0cmlidXRlcxgMIAEoCBIcChRpbmNsdWRlX21hcmtldF9z",
            "dGF0ZRgNIAEoCBIhChlpbmNsdWRlX29mZl9tYXJrZXRfdHJhZGVzGA8gASgI",
            "EhYKDmNvbnRyaWJ1dG9yX2lkGAcgASgJEh0KFWluY2x1ZGVfY3VycmVuY3lf",
            "cmF0ZRgQIAEoCBIdChVkb21fc3Vic2NyaXB0aW9uX3R5cGUYESABKA0SFwoP",
            "aW5jbHVkZV9wcmVtaXVtGBIgASgIIscBCgVMZXZlbBIOCgpMRVZFTF9OT05F",
            "EAASFQoRTEVWRUxfU0VUVExFTUVOVFMQBRIUChBMRVZFTF9FTkRfT0ZfREFZ",
            "EAYSEAoMTEVWRUxfVFJBREVTEAESFAoQTEVWRUxfVFJBREVTX0JCQRACEhwK",
            "GExFVkVMX1RSQURFU19CQkFfVk9MVU1FUxADEhgKFExFVkVMX1RSQURFU19C",
            "QkFfRE9NEAQSIQodTEVWRUxfVFJBREVTX0JCQV9ERVRBSUxFRF9ET00QByJZ",
            "CgdEb21UeXBlEhUKEURPTV9UWVBFX0NPTUJJTkVEEAASFAoQRE9NX1RZUEVf",
            "SU1QTElFRBABEiEKHURPTV9UWVBFX0lNUExJRURfQU5EX0NPTUJJTkVEEAIq",
            "BQhkEJYBSgQIBBAFSgQIBhAHIpsHChxNYXJrZXREYXRhU3Vic2NyaXB0aW9u",
            "U3RhdHVzEhMKC2NvbnRyYWN0X2lkGAEgAigNEhMKC3N0YXR1c19jb2RlGAIg",
            "AigNEg0KBWxldmVsGAMgAigNEhgKDHRleHRfbWVzc2FnZRgEIAEoCUICGAES",
            "HwoHZGV0YWlscxgSIAEoCzIOLnNoYXJlZF8xLlRleHQSHAoUcGFzdF9xdW90",
            "ZXNfaW5jbHVkZWQYBiABKAgSJgoec2Vzc2lvbl9tYXJrZXRfdmFsdWVzX2lu",
            "Y2x1ZGVkGAogASgIEhcKD3lpZWxkc19pbmNsdWRlZBgJIAEoCBIdChVzb3Vy",
            "Y2VfcHJpY2VfaW5jbHVkZWQYCyABKAgSJwofcmVxdWVzdHNfZm9yX3F1b3Rh",
            "dGlvbl9pbmNsdWRlZBgMIAEoCBIhChl0cmFkZV9hdHRyaWJ1dGVzX2luY2x1",
            "ZGVkGA0gASgIEh0KFW1hcmtldF9zdGF0ZV9pbmNsdWRlZBgOIAEoCBIiChpv",
            "ZmZfbWFya2V0X3RyYWRlc19pbmNsdWRlZBgQIAEoCBIeChZjdXJyZW5jeV9y",
            "YXRlX2luY2x1ZGVkGBEgASgIEhIKCnJlcXVlc3RfaWQYDyABKA0SFgoOY29u",
            "dHJpYnV0b3JfaWQYCCABKAkSJAocYWN0dWFsX2RvbV9zdWJzY3JpcHRpb25f",
            "dHlwZRgTIAEoDRIYChBwcmVtaXVtX2luY2x1ZGVkGBQgASgIItoCCgpTdGF0",
            "dXNDb2RlEhcKE1NUQVRVU19DT0RFX1NVQ0NFU1MQABIcChhTVEFUVVNfQ09E",
            "RV9ESVNDT05ORUNURUQQARIXChNTVEFUVVNfQ09ERV9GQUlMVVJFEGUSHgoa",
            "U1RBVFVTX0NPREVfSU5WQUxJRF9QQVJBTVMQZhIdChlTVEFUVVNfQ09ERV9B",
            "Q0NFU1NfREVOSUVEEGcSFwoTU1RBVFVTX0NPREVfREVMRVRFRBBoEiwKKFNU",
            "QVRVU19DT0RFX1NVQlNDUklQVElPTl9MSU1JVF9WSU9MQVRJT04QaRIkCiBT",
            "VEFUVVNfQ09ERV9DT05UUklCVVRPUl9SRVFVSVJFRBBqEjEKLVNUQVRVU19D",
            "T0RFX1NVQlNDUklQVElPTl9SQVRFX0xJTUlUX1ZJT0xBVElPThBrEh0KGVNU",
            "QVRVU19DT0RFX05PVF9TVVBQT1JURUQQbioFCGQQlgFKBAgFEAZKBAgHEAgi",
            "tAMKElJlYWxUaW1lTWFya2V0RGF0YRITCgtjb250cmFjdF9pZBgBIAIoDRIk",
            "CgZxdW90ZXMYAiADKAsyFC5tYXJrZXRfZGF0YV8yLlF1b3RlEhkKEXF1b3Rl",
            "c190cmFkZV9kYXRlGBIgASgSEikKC2NvcnJlY3Rpb25zGAcgAygLMhQubWFy",
            "a2V0X2RhdGFfMi5RdW90ZRITCgtpc19zbmFwc2hvdBgDIAEoCBIYChBjb2xs",
            "YXBzaW5nX2xldmVsGAQgASgNEjIKDW1hcmtldF92YWx1ZXMYBSADKAsyGy5t",
            "YXJrZXRfZGF0YV8yLk1hcmtldFZhbHVlcxIwCgxkZXRhaWxlZF9kb20YECAB",
            "KAsyGi5tYXJrZXRfZGF0YV8yLkRldGFpbGVkRE9NEjIKFnJlcXVlc3RzX2Zv",
            "cl9xdW90YXRpb24YBiADKAsyEi5tYXJrZXRfZGF0YV8yLlJGURIwCgxtYXJr",
            "ZXRfc3RhdGUYESABKAsyGi5tYXJrZXRfZGF0YV8yLk1hcmtldFN0YXRlEhsK",
            "E2NvcnJlY3RfcHJpY2Vfc2NhbGUYEyABKAEqBQhkEJYBIs4HCgVRdW90ZRIM",
            "CgR0eXBlGAEgAigNEhYKDnF1b3RlX3V0Y190aW1lGAIgASgSEhQKDHNjYWxl",
            "ZF9wcmljZRgDIAIoEhIbChNzY2FsZWRfc291cmNlX3ByaWNlGAggASgSEhMK",
            "C3ByaWNlX3lpZWxkGAYgASgBEhkKDXNjYWxlZF92b2x1bWUYBCABKARCAhgB",
            "EhwKBnZvbHVtZRgLIAEoCzIMLmNxZy5EZWNpbWFsEhIKCmluZGljYXRvcnMY",
            "BSADKA0SFwoPc2FsZXNfY29uZGl0aW9uGAcgASgNEjgKEHRyYWRlX2F0dHJp",
            "YnV0ZXMYCSABKAsyHi5tYXJrZXRfZGF0YV8yLlRyYWRlQXR0cmlidXRlcxIi",
            "ChpzY2FsZWRfY3VycmVuY3lfcmF0ZV9wcmljZRgKIAEoEhIWCg5zY2FsZWRf",
            "cHJlbWl1bRgMIAEoEiKdAQoEVHlwZRIOCgpUWVBFX1RSQURFEAASEAoMVFlQ",
            "RV9CRVNUQklEEAESEAoMVFlQRV9CRVNUQVNLEAISDAoIVFlQRV9CSUQQAxIM",
            "CghUWVBFX0FTSxAEEhMKD1RZUEVfU0VUVExFTUVOVBAFEhQKEFRZUEVfSU1Q",
            "TElFRF9CSUQQChIUChBUWVBFX0lNUExJRURfQVNLEAsiBAgGEAkiowIKCUlu",
            "ZGljYXRvchISCg5JTkRJQ0FUT1JfT1BFThABEhIKDklORElDQVRPUl9ISUdI",
            "EAISEQoNSU5ESUNBVE9SX0xPVxADEhIKDklORElDQVRPUl9MQVNUEAQSEwoP",
            "SU5ESUNBVE9SX0NMT1NFEAsSEgoOSU5ESUNBVE9SX1BBU1QQBRIuCipJTkRJ",
            "Q0FUT1JfRkFMTF9CQUNLX1RPX1RSQURFX09SX1NFVFRMRU1FTlQQBhIXChNJ",
            "TkRJQ0FUT1JfSU5TRVJUSU9OEAcSFgoSSU5ESUNBVE9SX0RFTEVUSU9OEAgS",
            "GAoUSU5ESUNBVE9SX09GRl9NQVJLRVQQCRIjCh9JTkRJQ0FUT1JfQ1VSUkVO",
            "Q1lfUkFURV9DSEFOR0VEEAoitAEKDlNhbGVzQ29uZGl0aW9uEhcKE1NBTEVT",
            "X0NPTkRJVElPTl9ISVQQARIYChRTQUxFU19DT05ESVRJT05fVEFLRRACEh4K",
            "GlNBTEVTX0NPTkRJVElPTl9TUFJFQURfTEVHEAMSJgoiU0FMRVNfQ09ORElU",
            "SU9OX0JVWV9TSURFX0FHR1JFU1NPUhAEEicKI1NBTEVTX0NPTkRJVElPTl9T",
            "RUxMX1NJREVfQUdHUkVTU09SEAUijgEKD1RyYWRlQXR0cmlidXRlcxINCgVi",
            "dXllchgBIAEoERIOCgZzZWxsZXIYAiABKBESEgoKdHJhZGVfdHlwZRgDIAEo",
            "CRIQCghtYXRjaF9pZBgEIAEoCRI2ChJhZ3JlZW1lbnRfdGltZV91dGMYBSAB",
            "KAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wIvkGCgxNYXJrZXRWYWx1",
            "ZXMSGQoRc2NhbGVkX29wZW5fcHJpY2UYASABKBISGQoRc2NhbGVkX2hpZ2hf",
            "cHJpY2UYAiABKBISGAoQc2NhbGVkX2xvd19wcmljZRgDIAEoEhIdChFzY2Fs",
            "ZWRfbGFzdF9wcmljZRgEIAEoEkICGAESGgoSc2NhbGVkX2Nsb3NlX3ByaWNl",
            "GBkgASgSEicKH3NjYWxlZF9sYXN0X3ByaWNlX25vX3NldHRsZW1lbnQYGiAB",
            "KBISIwobc2NhbGVkX2V4Y2hhbmdlX2Nsb3NlX3ByaWNlGBsgASgSEiMKG3Nj",
            "YWxlZF95ZXN0ZXJkYXlfc2V0dGxlbWVudBgFIAEoEhIfChNzY2FsZWRfdG90",
            "YWxfdm9sdW1lGAYgASgEQgIYARIiCgx0b3RhbF92b2x1bWUYFSABKAsyDC5j",
            "cWcuRGVjaW1hbBIhChVzY2FsZWRfeWVzdGVyZGF5X2xhc3QYByABKBJCAhgB",
            "Eh4KFnNjYWxlZF9pbmRpY2F0aXZlX29wZW4YCCABKBISKQodc2NhbGVkX2lu",
            "ZGljYXRpdmVfb3Blbl92b2x1bWUYDyABKARCAhgBEiwKFmluZGljYXRpdmVf",
            "b3Blbl92b2x1bWUYFiABKAsyDC5jcWcuRGVjaW1hbBIRCglkYXlfaW5kZXgY",
            "CSACKBESIAoUc2NhbGVkX29wZW5faW50ZXJlc3QYCiABKBJCAhgBEiMKDW9w",
            "ZW5faW50ZXJlc3QYFyABKAsyDC5jcWcuRGVjaW1hbBITCgt0aWNrX3ZvbHVt",
            "ZRgLIAEoDRIZChFzY2FsZWRfc2V0dGxlbWVudBgMIAEoEhIbChNzY2FsZWRf",
            "bWFya2VyX3ByaWNlGBIgASgSEh8KF3NjYWxlZF9sYXN0X3RyYWRlX3ByaWNl",
            "GBMgASgSEicKEWxhc3RfdHJhZGVfdm9sdW1lGBggASgLMgwuY3FnLkRlY2lt",
            "YWwSFgoOY2xlYXJlZF9maWVsZHMYDSADKA0SEgoKdHJhZGVfZGF0ZRgOIAIo",
            "EhIVCg1zZXNzaW9uX2luZGV4GBEgASgNEjIKDW1hcmtldF95aWVsZHMYECAB",
            "KAsyGy5tYXJrZXRfZGF0YV8yLk1hcmtldFlpZWxkcxIiChpzY2FsZWRfY3Vy",
            "cmVuY3lfcmF0ZV9wcmljZRgUIAEoEiKAAwoMTWFya2V0WWllbGRzEhsKE3lp",
            "ZWxkX29mX29wZW5fcHJpY2UYASABKAESGwoTeWllbGRfb2ZfaGlnaF9wcmlj",
            "ZRgCIAEoARIaChJ5aWVsZF9vZl9sb3dfcHJpY2UYAyABKAESHwoTeWllbGRf",
            "b2ZfbGFzdF9wcmljZRgEIAEoAUICGAESHAoUeWllbGRfb2ZfY2xvc2VfcHJp",
            "Y2UYCSABKAESKQoheWllbGRfb2ZfbGFzdF9wcmljZV9ub19zZXR0bGVtZW50",
            "GAogASgBEiUKHXlpZWxkX29mX2V4Y2hhbmdlX2Nsb3NlX3ByaWNlGAsgASgB",
            "EiUKHXlpZWxkX29mX3llc3RlcmRheV9zZXR0bGVtZW50GAUgASgBEiMKF3lp",
            "ZWxkX29mX3llc3RlcmRheV9sYXN0GAYgASgBQgIYARIgChh5aWVsZF9vZl9p",
            "bmRpY2F0aXZlX29wZW4YByABKAESGwoTeWllbGRfb2Zfc2V0dGxlbWVudBgI",
            "IAEoASI1ChdBdFRoZU1vbmV5U3RyaWtlUmVxdWVzdBIaChJvcHRpb25fbWF0",
            "dXJpdHlfaWQYASACKAkiKAoWQXRUaGVNb25leVN0cmlrZVJlcG9ydBIOCgZz",
            "dHJpa2UYASABKBEijwEKC0RldGFpbGVkRE9NEiAKGGlzX2RldGFpbGVkX2Rv",
            "bV9jb21wbGV0ZRgBIAEoCBIQCghpc19zdGFsZRgCIAEoCBITCgtpc19zbmFw",
            "c2hvdBgDIAEoCBI3CgxwcmljZV9sZXZlbHMYBCADKAsyIS5tYXJrZXRfZGF0",
            "YV8yLkRldGFpbGVkRE9NQXRQcmljZSJ+ChJEZXRhaWxlZERPTUF0UHJpY2US",
            "FAoMc2NhbGVkX3ByaWNlGAEgASgSEgwKBHNpZGUYAiACKA0SEwoLaXNfc25h",
            "cHNob3QYAyABKAgSLwoGb3JkZXJzGAQgAygLMh8ubWFya2V0X2RhdGFfMi5E",
            "ZXRhaWxlZERPTU9yZGVyIs0CChBEZXRhaWxlZERPTU9yZGVyEh0KFWRldGFp",
            "bGVkX2RvbV9vcmRlcl9pZBgBIAIoCRIRCglvcGVyYXRpb24YAiABKA0SEwoL",
            "b3JkZXJfaW5kZXgYAyABKA0SGQoNc2NhbGVkX3ZvbHVtZRgFIAEoBEICGAES",
            "HAoGdm9sdW1lGAcgASgLMgwuY3FnLkRlY2ltYWwSDwoHaW1wbGllZBgIIAEo",
            "CBIWCg5jb250cmlidXRvcl9pZBgJIAEoESKJAQoJT3BlcmF0aW9uEhQKEE9Q",
            "RVJBVElPTl9JTlNFUlQQABIUChBPUEVSQVRJT05fUkVNT1ZFEAESFAoQT1BF",
            "UkFUSU9OX01PRElGWRACEh0KGU9QRVJBVElPTl9NT1ZFX0ZST01fUFJJQ0UQ",
            "AxIbChdPUEVSQVRJT05fTU9WRV9UT19QUklDRRAESgQIBhAHIoECCgNSRlES",
            "GwoTZXhjaGFuZ2VfcmVxdWVzdF9pZBgBIAEoCRIxCg11dGNfdGltZXN0YW1w",
            "GAIgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBIMCgRzaWRlGAMg",
            "ASgNEhwKBnZvbHVtZRgEIAEoCzIMLmNxZy5EZWNpbWFsEjwKGGV4cGlyYXRp",
            "b25fdXRjX3RpbWVzdGFtcBgFIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1l",
            "c3RhbXAiQAoEU2lkZRIMCghTSURFX0FOWRAAEgwKCFNJREVfQklEEAESDAoI",
            "U0lERV9BU0sQAhIOCgpTSURFX0NST1NTEAMisAIKClJGUVJlcXVlc3QSGQoR",
            "Y2xpZW50X3JlcXVlc3RfaWQYASABKA0SEgoKYWNjb3VudF9pZBgCIAEoERIT",
            "Cgtjb250cmFjdF9pZBgDIAEoDRIRCglpc19tYW51YWwYBCABKAgSDAoEc2lk",
            "ZRgFIAEoDRIaCgRzaXplGAYgASgLMgwuY3FnLkRlY2ltYWwSOwoXZXhlY3V0",
            "aW9uX3V0Y190aW1lc3RhbXAYByABKAsyGi5nb29nbGUucHJvdG9idWYuVGlt",
            "ZXN0YW1wEiYKHmNsaWVudF9yZWd1bGF0b3J5X2FsZ29yaXRobV9pZBgIIAEo",
            "DRI8ChhleHBpcmF0aW9uX3V0Y190aW1lc3RhbXAYCSABKAsyGi5nb29nbGUu",
            "cHJvdG9idWYuVGltZXN0YW1wIrECCglSRlFSZXBvcnQSGQoRY2xpZW50X3Jl",
            "cXVlc3RfaWQYASABKA0SGwoTZXhjaGFuZ2VfcmVxdWVzdF9pZBgCIAEoCRIT",
            "CgtzdGF0dXNfY29kZRgDIAEoDRIfCgdkZXRhaWxzGAQgASgLMg4uc2hhcmVk",
            "XzEuVGV4dBIpCiFlZmZlY3RpdmVfcmVndWxhdG9yeV9hbGdvcml0aG1faWQY",
            "BSABKA0iigEKClN0YXR1c0NvZGUSFwoTU1RBVFVTX0NPREVfU1VDQ0VTUxAA",
            "EhcKE1NUQVRVU19DT0RFX0ZBSUxVUkUQZRIeChpTVEFUVVNfQ09ERV9JTlZB",
            "TElEX1BBUkFNUxBmEioKJlNUQVRVU19DT0RFX05PVF9TVVBQT1JURURfRk9S",
            "X0NPTlRSQUNUEGcingEKC01hcmtldFN0YXRlEjIKDXRyYWRpbmdfc3RhdGUY",
            "ASABKAsyGy5tYXJrZXRfZGF0YV8yLlRyYWRpbmdTdGF0ZRJGChJleGNoYW5n",
            "ZV9zcGVjaWZpY3MYAiADKAsyKi5tYXJrZXRfZGF0YV8yLkV4Y2hhbmdlU3Bl",
            "Y2lmaWNNYXJrZXRTdGF0ZRITCgtpc19zbmFwc2hvdBgDIAEoCCKvAgoMVHJh",
            "ZGluZ1N0YXRlEhYKDmV4Y2hhbmdlX3N0YXRlGAEgASgNEhkKEWFsbG93X3Bs",
            "YWNlX29yZGVyGAIgASgIEhoKEmFsbG93X2NhbmNlbF9vcmRlchgDIAEoCBIa",
            "ChJhbGxvd19tb2RpZnlfb3JkZXIYBCABKAgSGAoQbWF0Y2hpbmdfZW5hYmxl",
            "ZBgFIAEoCCKZAQoNRXhjaGFuZ2VTdGF0ZRIbChdFWENIQU5HRV9TVEFURV9Q",
            "UkVfT1BFThABEhcKE0VYQ0hBTkdFX1NUQVRFX09QRU4QAhIZChVFWENIQU5H",
            "RV9TVEFURV9DTE9TRUQQAxIZChVFWENIQU5HRV9TVEFURV9IQUxURUQQBBIc",
            "ChhFWENIQU5HRV9TVEFURV9TVVNQRU5ERUQQBSI5ChtFeGNoYW5nZVNwZWNp",
            "ZmljTWFya2V0U3RhdGUSCwoDdGFnGAEgASgJEg0KBXZhbHVlGAIgASgJIm4K",
            "G09wdGlvbkNhbGN1bGF0aW9uUGFyYW1ldGVycxIaChJvcHRpb25fbWF0dXJp",
            "dHlfaWQYASABKAkSGwoTc3RyaWtlX2NvbnRyYWN0X2lkcxgCIAMoDRIWCg5j",
            "b250cmlidXRvcl9pZBgDIAEoCSLZAQoYT3B0aW9uQ2FsY3VsYXRpb25SZXF1",
            "ZXN0EhIKCnJlcXVlc3RfaWQYASABKA0SUQodb3B0aW9uX2NhbGN1bGF0aW9u",
            "X3BhcmFtZXRlcnMYAiABKAsyKi5tYXJrZXRfZGF0YV8yLk9wdGlvbkNhbGN1",
            "bGF0aW9uUGFyYW1ldGVycxIUCgxyZXF1ZXN0X3R5cGUYAyABKA0iQAoLUmVx",
            "dWVzdFR5cGUSGgoWUkVRVUVTVF9UWVBFX1NVQlNDUklCRRACEhUKEVJFUVVF",
            "U1RfVFlQRV9EUk9QEAMi4wEKF09wdGlvbkNhbGN1bGF0aW9uVmFsdWVzEhoK",
            "EnN0cmlrZV9jb250cmFjdF9pZBgBIAEoDRIoCiBzY2FsZWRfY29oZXJlbnRf",
            "dW5kZXJseWluZ19wcmljZRgCIAEoEhIaChJpbXBsaWVkX3ZvbGF0aWxpdHkY",
            "AyABKAESDQoFdGhlb3YYBCABKAESDQoFZGVsdGEYBSABKAESDQoFZ2FtbWEY",
            "BiABKAESDAoEdmVnYRgHIAEoARINCgV0aGV0YRgIIAEoARILCgNyaG8YCSAB",
            "KAESDwoHZGVsZXRlZBgKIAEoCCL6BAoXT3B0aW9uQ2FsY3VsYXRpb25SZXBv",
            "cnQSEgoKcmVxdWVzdF9pZBgBIAEoDRITCgtzdGF0dXNfY29kZRgCIAEoDRIW",
            "Cg51cF90b191dGNfdGltZRgDIAEoAxIVCg1pbnRlcmVzdF9yYXRlGAQgASgB",
            "Eh8KF3NjYWxlZF91bmRlcmx5aW5nX3ByaWNlGAUgASgSEjYKBnZhbHVlcxgG",
            "IAMoCzImLm1hcmtldF9kYXRhXzIuT3B0aW9uQ2FsY3VsYXRpb25WYWx1ZXMS",
            "HwoHZGV0YWlscxgHIAEoCzIOLnNoYXJlZF8xLlRleHQSIAoSaXNfcmVwb3J0",
            "X2NvbXBsZXRlGAggASgIOgR0cnVlIuoCCgpTdGF0dXNDb2RlEhoKFlNUQVRV",
            "U19DT0RFX1NVQlNDUklCRUQQARIXChNTVEFUVVNfQ09ERV9EUk9QUEVEEAIS",
            "FgoSU1RBVFVTX0NPREVfVVBEQVRFEAMSHAoYU1RBVFVTX0NPREVfRElTQ09O",
            "TkVDVEVEEAQSFwoTU1RBVFVTX0NPREVfRkFJTFVSRRBlEh4KGlNUQVRVU19D",
            "T0RFX0lOVkFMSURfUEFSQU1TEGYSHQoZU1RBVFVTX0NPREVfQUNDRVNTX0RF",
            "TklFRBBnEiwKKFNUQVRVU19DT0RFX1NVQlNDUklQVElPTl9MSU1JVF9WSU9M",
            "QVRJT04QaBIsCihTVEFUVVNfQ09ERV9SRVFVRVNUX1JBVEVfTElNSVRfVklP",
            "TEFUSU9OEGkSFwoTU1RBVFVTX0NPREVfREVMRVRFRBBqEiQKIFNUQVRVU19D",
            "T0RFX0NPTlRSSUJVVE9SX1JFUVVJUkVEEGsihAEKFlJGUVN1YnNjcmlwdGlv",
            "blJlcXVlc3QSEgoKcmVxdWVzdF9pZBgBIAEoDRIUCgxyZXF1ZXN0X3R5cGUY",
            "AiABKA0iQAoLUmVxdWVzdFR5cGUSGgoWUkVRVUVTVF9UWVBFX1NVQlNDUklC",
            "RRABEhUKEVJFUVVFU1RfVFlQRV9EUk9QEAIi8wMKFVJGUVN1YnNjcmlwdGlv",
            "blJlcG9ydBISCgpyZXF1ZXN0X2lkGAEgASgNEhMKC3N0YXR1c19jb2RlGAIg",
            "ASgNEh8KB2RldGFpbHMYAyABKAsyDi5zaGFyZWRfMS5UZXh0EhMKC2NvbnRy",
            "YWN0X2lkGAQgASgNEjIKFnJlcXVlc3RzX2Zvcl9xdW90YXRpb24YBSADKAsy",
            "Ei5tYXJrZXRfZGF0YV8yLlJGUSLGAgoKU3RhdHVzQ29kZRIaChZTVEFUVVNf",
            "Q09ERV9TVUJTQ1JJQkVEEAESFwoTU1RBVFVTX0NPREVfRFJPUFBFRBACEhYK",
            "ElNUQVRVU19DT0RFX1VQREFURRADEhwKGFNUQVRVU19DT0RFX0RJU0NPTk5F",
            "Q1RFRBAEEhcKE1NUQVRVU19DT0RFX0ZBSUxVUkUQZRIeChpTVEFUVVNfQ09E",
            "RV9JTlZBTElEX1BBUkFNUxBmEiwKKFNUQVRVU19DT0RFX1JFUVVFU1RfUkFU",
            "RV9MSU1JVF9WSU9MQVRJT04QZxIsCihTVEFUVVNfQ09ERV9TVUJTQ1JJUFRJ",
            "T05fTElNSVRfVklPTEFUSU9OEGkSGQoVU1RBVFVTX0NPREVfTk9UX0ZPVU5E",
            "EGgSHQoZU1RBVFVTX0NPREVfQUNDRVNTX0RFTklFRBBq"));
      // FromGeneratedCode parses the bytes and resolves type names against the dependency array,
      // which must hold the descriptor of every file the schema imports. The outer
      // GeneratedClrTypeInfo passes null for file-level enums and extensions and lists 24 message
      // entries. The library pairs these entries with the schema's messages by position, and it
      // pairs each property-name array with its message's fields in declaration order, so the
      // order must match exactly. For example, MarketDataSubscription supplies 16 property names
      // and the nested enums Level and DomType. Every entry passes null for oneof names,
      // extensions and nested message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Cqg.DecimalReflection.Descriptor, global::Shared1.Shared1Reflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.MarketDataSubscription), global::MarketData2.MarketDataSubscription.Parser, new[]{ "ContractId", "RequestId", "Level", "IncludePastMarketValues", "IncludePastQuotes", "IncludeSessionMarketValues", "IncludeYields", "IncludeSourcePrices", "IncludeRequestsForQuotation", "IncludeTradeAttributes", "IncludeMarketState", "IncludeOffMarketTrades", "ContributorId", "IncludeCurrencyRate", "DomSubscriptionType", "IncludePremium" }, null, new[]{ typeof(global::MarketData2.MarketDataSubscription.Types.Level), typeof(global::MarketData2.MarketDataSubscription.Types.DomType) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.MarketDataSubscriptionStatus), global::MarketData2.MarketDataSubscriptionStatus.Parser, new[]{ "ContractId", "StatusCode", "Level", "TextMessage", "Details", "PastQuotesIncluded", "SessionMarketValuesIncluded", "YieldsIncluded", "SourcePriceIncluded", "RequestsForQuotationIncluded", "TradeAttributesIncluded", "MarketStateIncluded", "OffMarketTradesIncluded", "CurrencyRateIncluded", "RequestId", "ContributorId", "ActualDomSubscriptionType", "PremiumIncluded" }, null, new[]{ typeof(global::MarketData2.MarketDataSubscriptionStatus.Types.StatusCode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.RealTimeMarketData), global::MarketData2.RealTimeMarketData.Parser, new[]{ "ContractId", "Quotes", "QuotesTradeDate", "Corrections", "IsSnapshot", "CollapsingLevel", "MarketValues", "DetailedDom", "RequestsForQuotation", "MarketState", "CorrectPriceScale" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.Quote), global::MarketData2.Quote.Parser, new[]{ "Type", "QuoteUtcTime", "ScaledPrice", "ScaledSourcePrice", "PriceYield", "ScaledVolume", "Volume", "Indicators", "SalesCondition", "TradeAttributes", "ScaledCurrencyRatePrice", "ScaledPremium" }, null, new[]{ typeof(global::MarketData2.Quote.Types.Type), typeof(global::MarketData2.Quote.Types.Indicator), typeof(global::MarketData2.Quote.Types.SalesCondition) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.TradeAttributes), global::MarketData2.TradeAttributes.Parser, new[]{ "Buyer", "Seller", "TradeType", "MatchId", "AgreementTimeUtc" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.MarketValues), global::MarketData2.MarketValues.Parser, new[]{ "ScaledOpenPrice", "ScaledHighPrice", "ScaledLowPrice", "ScaledLastPrice", "ScaledClosePrice", "ScaledLastPriceNoSettlement", "ScaledExchangeClosePrice", "ScaledYesterdaySettlement", "ScaledTotalVolume", "TotalVolume", "ScaledYesterdayLast", "ScaledIndicativeOpen", "ScaledIndicativeOpenVolume", "IndicativeOpenVolume", "DayIndex", "ScaledOpenInterest", "OpenInterest", "TickVolume", "ScaledSettlement", "ScaledMarkerPrice", "ScaledLastTradePrice", "LastTradeVolume", "ClearedFields", "TradeDate", "SessionIndex", "MarketYields", "ScaledCurrencyRatePrice" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.MarketYields), global::MarketData2.MarketYields.Parser, new[]{ "YieldOfOpenPrice", "YieldOfHighPrice", "YieldOfLowPrice", "YieldOfLastPrice", "YieldOfClosePrice", "YieldOfLastPriceNoSettlement", "YieldOfExchangeClosePrice", "YieldOfYesterdaySettlement", "YieldOfYesterdayLast", "YieldOfIndicativeOpen", "YieldOfSettlement" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.AtTheMoneyStrikeRequest), global::MarketData2.AtTheMoneyStrikeRequest.Parser, new[]{ "OptionMaturityId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.AtTheMoneyStrikeReport), global::MarketData2.AtTheMoneyStrikeReport.Parser, new[]{ "Strike" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.DetailedDOM), global::MarketData2.DetailedDOM.Parser, new[]{ "IsDetailedDomComplete", "IsStale", "IsSnapshot", "PriceLevels" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.DetailedDOMAtPrice), global::MarketData2.DetailedDOMAtPrice.Parser, new[]{ "ScaledPrice", "Side", "IsSnapshot", "Orders" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.DetailedDOMOrder), global::MarketData2.DetailedDOMOrder.Parser, new[]{ "DetailedDomOrderId", "Operation", "OrderIndex", "ScaledVolume", "Volume", "Implied", "ContributorId" }, null, new[]{ typeof(global::MarketData2.DetailedDOMOrder.Types.Operation) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.RFQ), global::MarketData2.RFQ.Parser, new[]{ "ExchangeRequestId", "UtcTimestamp", "Side", "Volume", "ExpirationUtcTimestamp" }, null, new[]{ typeof(global::MarketData2.RFQ.Types.Side) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.RFQRequest), global::MarketData2.RFQRequest.Parser, new[]{ "ClientRequestId", "AccountId", "ContractId", "IsManual", "Side", "Size", "ExecutionUtcTimestamp", "ClientRegulatoryAlgorithmId", "ExpirationUtcTimestamp" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.RFQReport), global::MarketData2.RFQReport.Parser, new[]{ "ClientRequestId", "ExchangeRequestId", "StatusCode", "Details", "EffectiveRegulatoryAlgorithmId" }, null, new[]{ typeof(global::MarketData2.RFQReport.Types.StatusCode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.MarketState), global::MarketData2.MarketState.Parser, new[]{ "TradingState", "ExchangeSpecifics", "IsSnapshot" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.TradingState), global::MarketData2.TradingState.Parser, new[]{ "ExchangeState", "AllowPlaceOrder", "AllowCancelOrder", "AllowModifyOrder", "MatchingEnabled" }, null, new[]{ typeof(global::MarketData2.TradingState.Types.ExchangeState) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.ExchangeSpecificMarketState), global::MarketData2.ExchangeSpecificMarketState.Parser, new[]{ "Tag", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.OptionCalculationParameters), global::MarketData2.OptionCalculationParameters.Parser, new[]{ "OptionMaturityId", "StrikeContractIds", "ContributorId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.OptionCalculationRequest), global::MarketData2.OptionCalculationRequest.Parser, new[]{ "RequestId", "OptionCalculationParameters", "RequestType" }, null, new[]{ typeof(global::MarketData2.OptionCalculationRequest.Types.RequestType) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.OptionCalculationValues), global::MarketData2.OptionCalculationValues.Parser, new[]{ "StrikeContractId", "ScaledCoherentUnderlyingPrice", "ImpliedVolatility", "Theov", "Delta", "Gamma", "Vega", "Theta", "Rho", "Deleted" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.OptionCalculationReport), global::MarketData2.OptionCalculationReport.Parser, new[]{ "RequestId", "StatusCode", "UpToUtcTime", "InterestRate", "ScaledUnderlyingPrice", "Values", "Details", "IsReportComplete" }, null, new[]{ typeof(global::MarketData2.OptionCalculationReport.Types.StatusCode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.RFQSubscriptionRequest), global::MarketData2.RFQSubscriptionRequest.Parser, new[]{ "RequestId", "RequestType" }, null, new[]{ typeof(global::MarketData2.RFQSubscriptionRequest.Types.RequestType) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MarketData2.RFQSubscriptionReport), global::MarketData2.RFQSubscriptionReport.Parser, new[]{ "RequestId", "StatusCode", "Details", "ContractId", "RequestsForQuotation" }, null, new[]{ typeof(global::MarketData2.RFQSubscriptionReport.Types.StatusCode) }, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
