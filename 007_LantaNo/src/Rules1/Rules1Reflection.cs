#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Rules1 {

  /// <summary>Holder for reflection information generated from rules_1.proto</summary>
  public static partial class Rules1Reflection {

    #region Descriptor
    /// <summary>File descriptor for rules_1.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Doing no work here is correct. C# runs the static constructor before the first access to
      // any static member, so the first read waits until the descriptor is built, and every later
      // read returns the same instance. If the constructor throws, the runtime raises
      // TypeInitializationException, and every later access to this property throws again rather
      // than returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// The only assignment to this field is in the static constructor below. Outside code therefore
    /// never sees it null, because reading it through Descriptor forces that constructor to finish
    /// first.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor at most once and holds other threads until it finishes, so
    /// the descriptor needs no extra locking. The steps must run in this order: decode the bytes,
    /// then build the descriptor. Building reads Shared1Reflection.Descriptor and
    /// TimestampReflection.Descriptor, which first runs those classes' own static initialization. A
    /// failure in either dependency therefore also makes this type unusable.
    /// </summary>
    static Rules1Reflection() {
      // string.Concat rejoins the pieces before decoding, so where the text is split has no effect
      // on the resulting bytes. Convert.FromBase64String throws FormatException on invalid Base64
      // text. Thrown here, that error would surface as a type initialization failure on the first
      // access to Descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1ydWxlc18xLnByb3RvEgdydWxlc18xGhVjb21tb24vc2hhcmVkXzEucHJv",
            "dG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8isgUKC1J1bGVS",
            "ZXF1ZXN0EhIKCnJlcXVlc3RfaWQYASACKAkSEQoJc3Vic2NyaWJlGAogASgI",
            "EjEKEHNldF9ydWxlX3JlcXVlc3QYAiABKAsyFy5ydWxlc18xLlNldFJ1bGVS",
            "ZXF1ZXN0EjcKE21vZGlmeV9ydWxlX3JlcXVlc3QYDCABKAsyGi5ydWxlc18x",
            "Lk1vZGlmeVJ1bGVSZXF1ZXN0EjcKE2RlbGV0ZV9ydWxlX3JlcXVlc3QYAyAB",
            "KAsyGi5ydWxlc18xLkRlbGV0ZVJ1bGVSZXF1ZXN0EjMKEXJ1bGVfbGlzdF9y",
            "ZXF1ZXN0GAQgASgLMhgucnVsZXNfMS5SdWxlTGlzdFJlcXVlc3QSRAoacnVs",
            "ZV9ldmVudF9oaXN0b3J5X3JlcXVlc3QYBSABKAsyIC5ydWxlc18xLlJ1bGVF",
            "dmVudEhpc3RvcnlSZXF1ZXN0Ej8KF3J1bGVfZXZlbnRfc3Vic2NyaXB0aW9u",
            "GAkgASgLMh4ucnVsZXNfMS5SdWxlRXZlbnRTdWJzY3JpcHRpb24SYgoqY3Jl",
            "YXRlX29yX21vZGlmeV9kZXN0aW5hdGlvbl9ncm91cF9yZXF1ZXN0GAYgASgL",
            "Mi4ucnVsZXNfMS5DcmVhdGVPck1vZGlmeURlc3RpbmF0aW9uR3JvdXBSZXF1",
            "ZXN0EkwKHmRlc3RpbmF0aW9uX2dyb3VwX2xpc3RfcmVxdWVzdBgIIAEoCzIk",
            "LnJ1bGVzXzEuRGVzdGluYXRpb25Hcm91cExpc3RSZXF1ZXN0EmMKKnVwZGF0",
            "ZV9kZXN0aW5hdGlvbl9leHBpcmF0aW9uX3RpbWVfcmVxdWVzdBgLIAEoCzIv",
            "LnJ1bGVzXzEuVXBkYXRlRGVzdGluYXRpb25FeHBpcmF0aW9uVGltZVJlcXVl",
            "c3RKBAgHEAgi/QYKClJ1bGVSZXN1bHQSEgoKcmVxdWVzdF9pZBgBIAIoCRIT",
            "CgtyZXN1bHRfY29kZRgCIAIoDRIfCgdkZXRhaWxzGAMgASgLMg4uc2hhcmVk",
            "XzEuVGV4dBIvCg9zZXRfcnVsZV9yZXN1bHQYBCABKAsyFi5ydWxlc18xLlNl",
            "dFJ1bGVSZXN1bHQSNQoSbW9kaWZ5X3J1bGVfcmVzdWx0GA0gASgLMhkucnVs",
            "ZXNfMS5Nb2RpZnlSdWxlUmVzdWx0EjUKEmRlbGV0ZV9ydWxlX3Jlc3VsdBgF",
            "IAEoCzIZLnJ1bGVzXzEuRGVsZXRlUnVsZVJlc3VsdBIxChBydWxlX2xpc3Rf",
            "cmVzdWx0GAYgASgLMhcucnVsZXNfMS5SdWxlTGlzdFJlc3VsdBJCChlydWxl",
            "X2V2ZW50X2hpc3RvcnlfcmVzdWx0GAcgASgLMh8ucnVsZXNfMS5SdWxlRXZl",
            "bnRIaXN0b3J5UmVzdWx0EkwKHnJ1bGVfZXZlbnRfc3Vic2NyaXB0aW9uX3N0",
            "YXR1cxgLIAEoCzIkLnJ1bGVzXzEuUnVsZUV2ZW50U3Vic2NyaXB0aW9uU3Rh",
            "dHVzEmAKKWNyZWF0ZV9vcl9tb2RpZnlfZGVzdGluYXRpb25fZ3JvdXBfcmVz",
            "dWx0GAggASgLMi0ucnVsZXNfMS5DcmVhdGVPck1vZGlmeURlc3RpbmF0aW9u",
            "R3JvdXBSZXN1bHQSSgodZGVzdGluYXRpb25fZ3JvdXBfbGlzdF9yZXN1bHQY",
            "CiABKAsyIy5ydWxlc18xLkRlc3RpbmF0aW9uR3JvdXBMaXN0UmVzdWx0EmEK",
            "KXVwZGF0ZV9kZXN0aW5hdGlvbl9leHBpcmF0aW9uX3RpbWVfcmVzdWx0GAwg",
            "ASgLMi4ucnVsZXNfMS5VcGRhdGVEZXN0aW5hdGlvbkV4cGlyYXRpb25UaW1l",
            "UmVzdWx0IqkBCgpSZXN1bHRDb2RlEhcKE1JFU1VMVF9DT0RFX1NVQ0NFU1MQ",
            "ABIaChZSRVNVTFRfQ09ERV9TVUJTQ1JJQkVEEAESFwoTUkVTVUxUX0NPREVf",
            "RFJPUFBFRBACEhYKElJFU1VMVF9DT0RFX1VQREFURRADEhwKGFJFU1VMVF9D",
            "T0RFX0RJU0NPTk5FQ1RFRBAEEhcKE1JFU1VMVF9DT0RFX0ZBSUxVUkUQZUoE",
            "CAkQCiLGAgoOUnVsZURlZmluaXRpb24SDwoHcnVsZV9pZBgBIAIoCRIRCgly",
            "dWxlX3RhZ3MYAiADKAkSIAoHYWN0aW9ucxgEIAMoCzIPLnJ1bGVzXzEuQWN0",
            "aW9uEjEKEG9yZGVyX2V2ZW50X3J1bGUYBSABKAsyFy5ydWxlc18xLk9yZGVy",
            "RXZlbnRSdWxlEi4KDmNvbmRpdGlvbl9ydWxlGAcgASgLMhYucnVsZXNfMS5D",
            "b25kaXRpb25SdWxlEhUKB2VuYWJsZWQYBiABKAg6BHRydWUSKAoKYXR0cmli",
            "dXRlcxgIIAMoCzIULnNoYXJlZF8xLk5hbWVkVmFsdWUSDwoHZGVsZXRlZBgJ",
            "IAEoCBIzCg9leHBpcmF0aW9uX3RpbWUYCiABKAsyGi5nb29nbGUucHJvdG9i",
            "dWYuVGltZXN0YW1wSgQIAxAEInsKBkFjdGlvbhIrCgxkZXN0aW5hdGlvbnMY",
            "BCADKAsyFS5zaGFyZWRfMS5EZXN0aW5hdGlvbhIcChRkZXN0aW5hdGlvbl9n",
            "cm91cF9pZBgFIAEoCRImCgdnb19mbGF0GAYgASgLMhUucnVsZXNfMS5Hb0Zs",
            "YXRBY3Rpb24iDgoMR29GbGF0QWN0aW9uIosBCg5PcmRlckV2ZW50UnVsZRIX",
            "CgthY2NvdW50X2lkcxgBIAMoEUICGAESFgoOb3JkZXJfc3RhdHVzZXMYAiAD",
            "KA0SHAoUdHJhbnNhY3Rpb25fc3RhdHVzZXMYAyADKA0SKgoHZmlsdGVycxgE",
            "IAMoCzIZLnJ1bGVzXzEuT3JkZXJFdmVudEZpbHRlciKcAgoNQ29uZGl0aW9u",
            "UnVsZRIXCg90cmlnZ2VyaW5nX3R5cGUYASABKA0SJwoKZXhwcmVzc2lvbhgC",
            "IAIoCzITLnJ1bGVzXzEuRXhwcmVzc2lvbhIxChJub3RpZmljYXRpb25fdGl0",
            "bGUYAyABKAsyFS5ydWxlc18xLlRlbXBsYXRlVGV4dBIwChFub3RpZmljYXRp",
            "b25fYm9keRgEIAEoCzIVLnJ1bGVzXzEuVGVtcGxhdGVUZXh0EhoKEnN1cHBy",
            "ZXNzaW9uX3BlcmlvZBgFIAEoDSJICg5UcmlnZ2VyaW5nVHlwZRIcChhUUklH",
            "R0VSSU5HX1RZUEVfT05FX1RJTUUQABIYChRUUklHR0VSSU5HX1RZUEVfQVVU",
            "TxABIhwKDFRlbXBsYXRlVGV4dBIMCgR0ZXh0GAEgASgJIt4DCgpFeHByZXNz",
            "aW9uEhIKCG9wZXJhdG9yGAEgASgNSAASEgoIZnVuY3Rpb24YBCABKAlIABIm",
            "CgxsZWZ0X29wZXJhbmQYAiABKAsyEC5ydWxlc18xLk9wZXJhbmQSJwoNcmln",
            "aHRfb3BlcmFuZBgDIAEoCzIQLnJ1bGVzXzEuT3BlcmFuZBIjCglhcmd1bWVu",
            "dHMYBSADKAsyEC5ydWxlc18xLk9wZXJhbmQingIKCE9wZXJhdG9yEhAKDE9Q",
            "RVJBVE9SX0FERBAAEhUKEU9QRVJBVE9SX1NVQlRSQUNUEAESFQoRT1BFUkFU",
            "T1JfTVVMVElQTFkQAhITCg9PUEVSQVRPUl9ESVZJREUQAxIRCg1PUEVSQVRP",
            "Ul9MRVNTEAoSFwoTT1BFUkFUT1JfTEVTU19FUVVBTBALEhIKDk9QRVJBVE9S",
            "X0VRVUFMEAwSFgoST1BFUkFUT1JfTk9UX0VRVUFMEBISGgoWT1BFUkFUT1Jf",
            "R1JFQVRFUl9FUVVBTBANEhQKEE9QRVJBVE9SX0dSRUFURVIQDhIQCgxPUEVS",
            "QVRPUl9OT1QQDxIQCgxPUEVSQVRPUl9BTkQQEBIPCgtPUEVSQVRPUl9PUhAR",
            "QhEKD2V4cHJlc3Npb25fdHlwZSLpAQoHT3BlcmFuZBInCgpleHByZXNzaW9u",
            "GAEgASgLMhMucnVsZXNfMS5FeHByZXNzaW9uEiMKCGNvbnN0YW50GAIgASgL",
            "MhEucnVsZXNfMS5Db25zdGFudBIwCg9tYXJrZXRfdmFyaWFibGUYAyABKAsy",
            "Fy5ydWxlc18xLk1hcmtldFZhcmlhYmxlEjIKEGFjY291bnRfdmFyaWFibGUY",
            "BCABKAsyGC5ydWxlc18xLkFjY291bnRWYXJpYWJsZRIqCgxzdHVkeV9zeW1i",
            "b2wYBSABKAsyFC5ydWxlc18xLlN0dWR5U3ltYm9sIjYKCENvbnN0YW50EhQK",
            "DGRvdWJsZV92YWx1ZRgBIAEoARIUCgxzdHJpbmdfdmFsdWUYAiABKAkilQIK",
            "Dk1hcmtldFZhcmlhYmxlEg4KBnN5bWJvbBgBIAEoCRIMCgR0eXBlGAIgASgN",
            "IuQBCgRUeXBlEh4KGlRZUEVfTEFTVF9UUkFERV9ORVRfQ0hBTkdFEAESIQod",
            "VFlQRV9MQVNUX1RSQURFX05FVF9DSEFOR0VfUEMQAhIZChVUWVBFX0xBU1Rf",
            "VFJBREVfUFJJQ0UQAxIaChZUWVBFX0xBU1RfVFJBREVfVk9MVU1FEAQSHgoa",
            "VFlQRV9DT05UUkFDVF9UT1RBTF9WT0xVTUUQBRIXChNUWVBFX0JJRF9BU0tf",
            "U1BSRUFEEAYSFAoQVFlQRV9UT0RBWVNfSElHSBAHEhMKD1RZUEVfVE9EQVlT",
            "X0xPVxAIIuoFCg9BY2NvdW50VmFyaWFibGUSDAoEdHlwZRgBIAEoDSLCBQoE",
            "VHlwZRIUChBUWVBFX1VOU1BFQ0lGSUVEEAASFQoRVFlQRV9UT1RBTF9NQVJH",
            "SU4QARIYChRUWVBFX1BPU0lUSU9OX01BUkdJThACEhkKFVRZUEVfUFVSQ0hB",
            "U0lOR19QT1dFUhADEgwKCFRZUEVfT1RFEAQSEAoMVFlQRV9PVEVfVVBMEBoS",
            "KAokVFlQRV9PUEVOX1RSQURFX0xPU1NfVU5SRUFMSVpFRF9MT1NTEAUSDAoI",
            "VFlQRV9NVk8QBhIMCghUWVBFX05MVhAHEgwKCFRZUEVfTVZGEAgSFgoSVFlQ",
            "RV9NQVJHSU5fQ1JFRElUEAkSFgoSVFlQRV9NQVJHSU5fRVhDRVNTEAoSFAoQ",
            "VFlQRV9DQVNIX0VYQ0VTUxALEhgKFFRZUEVfQ1VSUkVOVF9CQUxBTkNFEA0S",
            "FAoQVFlQRV9QUk9GSVRfTE9TUxAOEh8KG1RZUEVfVU5SRUFMSVpFRF9QUk9G",
            "SVRfTE9TUxAPEhcKE1RZUEVfT1RFX1VQTF9BTkRfUEwQEBIaChZUWVBFX1lF",
            "U1RFUkRBWV9CQUxBTkNFEBESFgoSVFlQRV9ZRVNURVJEQVlfT1RFEBcSFgoS",
            "VFlQRV9ZRVNURVJEQVlfTVZPEBgSHQoZVFlQRV9ZRVNURVJEQVlfQ09MTEFU",
            "RVJBTBAMEhYKElRZUEVfTkVUX0NIQU5HRV9QQxAZEhkKFVRZUEVfVE9UQUxf",
            "RklMTEVEX1FUWRASEhwKGFRZUEVfVE9UQUxfRklMTEVEX09SREVSUxATEiAK",
            "HFRZUEVfTE9OR19PUEVOX1BPU0lUSU9OU19RVFkQFBIhCh1UWVBFX1NIT1JU",
            "X09QRU5fUE9TSVRJT05TX1FUWRAVEjMKL1RZUEVfTUlOX0RBWVNfVElMTF9Q",
            "T1NJVElPTl9DT05UUkFDVF9FWFBJUkFUSU9OEBZKBAgCEAMiHQoLU3R1ZHlT",
            "eW1ib2wSDgoGc3ltYm9sGAEgASgJIowCCglSdWxlRXZlbnQSHQoFdGl0bGUY",
            "ASABKAsyDi5zaGFyZWRfMS5UZXh0EhwKBGJvZHkYAiABKAsyDi5zaGFyZWRf",
            "MS5UZXh0Eg8KB3J1bGVfaWQYAyABKAkSPwoXbm90aWZpY2F0aW9uX3Byb3Bl",
            "cnRpZXMYBCADKAsyHi5zaGFyZWRfMS5Ob3RpZmljYXRpb25Qcm9wZXJ0eRI2",
            "ChJ3aGVuX3V0Y190aW1lc3RhbXAYBSABKAsyGi5nb29nbGUucHJvdG9idWYu",
            "VGltZXN0YW1wEiUKDWVycm9yX2RldGFpbHMYBiABKAsyDi5zaGFyZWRfMS5U",
            "ZXh0EhEKCXJ1bGVfdGFncxgHIAMoCSI2ChBPcmRlckV2ZW50RmlsdGVyEhMK",
            "C2ZpbHRlcl90eXBlGAEgASgNEg0KBXZhbHVlGAIgASgJIkIKDlNldFJ1bGVS",
            "ZXF1ZXN0EjAKD3J1bGVfZGVmaW5pdGlvbhgBIAIoCzIXLnJ1bGVzXzEuUnVs",
            "ZURlZmluaXRpb24iDwoNU2V0UnVsZVJlc3VsdCJdChFNb2RpZnlSdWxlUmVx",
            "dWVzdBIPCgdydWxlX2lkGAEgAigJEiAKB2FjdGlvbnMYAiADKAsyDy5ydWxl",
            "c18xLkFjdGlvbhIVCg1ydWxlX3JldmlzaW9uGAMgASgEIhIKEE1vZGlmeVJ1",
            "bGVSZXN1bHQiOwoRRGVsZXRlUnVsZVJlcXVlc3QSDwoHcnVsZV9pZBgBIAIo",
            "CRIVCg1ydWxlX3JldmlzaW9uGAIgASgEIhIKEERlbGV0ZVJ1bGVSZXN1bHQi",
            "FwoPUnVsZUxpc3RSZXF1ZXN0SgQIARACIlgKDlJ1bGVMaXN0UmVzdWx0EjEK",
            "EHJ1bGVfZGVmaW5pdGlvbnMYASADKAsyFy5ydWxlc18xLlJ1bGVEZWZpbml0",
            "aW9uEhMKC2lzX3NuYXBzaG90GAIgASgIIpoBChdSdWxlRXZlbnRIaXN0b3J5",
            "UmVxdWVzdBI2ChJmcm9tX3V0Y190aW1lc3RhbXAYASABKAsyGi5nb29nbGUu",
            "cHJvdG9idWYuVGltZXN0YW1wEjQKEHRvX3V0Y190aW1lc3RhbXAYAiABKAsy",
            "Gi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEhEKCXJ1bGVfdGFncxgDIAMo",
            "CSJTChZSdWxlRXZlbnRIaXN0b3J5UmVzdWx0EicKC3J1bGVfZXZlbnRzGAEg",
            "AygLMhIucnVsZXNfMS5SdWxlRXZlbnQSEAoIY29tcGxldGUYAiABKAgiKgoV",
            "UnVsZUV2ZW50U3Vic2NyaXB0aW9uEhEKCXJ1bGVfdGFncxgBIAMoCSJGChtS",
            "dWxlRXZlbnRTdWJzY3JpcHRpb25TdGF0dXMSJwoLcnVsZV9ldmVudHMYASAD",
            "KAsyEi5ydWxlc18xLlJ1bGVFdmVudCK4AQolQ3JlYXRlT3JNb2RpZnlEZXN0",
            "aW5hdGlvbkdyb3VwUmVxdWVzdBIcChRkZXN0aW5hdGlvbl9ncm91cF9pZBgB",
            "IAIoCRI0ChVkZXN0aW5hdGlvbl90b19yZW1vdmUYAiABKAsyFS5zaGFyZWRf",
            "MS5EZXN0aW5hdGlvbhI7ChxkZXN0aW5hdGlvbl90b19hZGRfb3JfdXBkYXRl",
            "GAMgASgLMhUuc2hhcmVkXzEuRGVzdGluYXRpb24iJgokQ3JlYXRlT3JNb2Rp",
            "ZnlEZXN0aW5hdGlvbkdyb3VwUmVzdWx0Ih0KG0Rlc3RpbmF0aW9uR3JvdXBM",
            "aXN0UmVxdWVzdCJTChpEZXN0aW5hdGlvbkdyb3VwTGlzdFJlc3VsdBI1ChJk",
            "ZXN0aW5hdGlvbl9ncm91cHMYASADKAsyGS5ydWxlc18xLkRlc3RpbmF0aW9u",
            "R3JvdXAiXQoQRGVzdGluYXRpb25Hcm91cBIcChRkZXN0aW5hdGlvbl9ncm91",
            "cF9pZBgBIAIoCRIrCgxkZXN0aW5hdGlvbnMYAiADKAsyFS5zaGFyZWRfMS5E",
            "ZXN0aW5hdGlvbiKlAQomVXBkYXRlRGVzdGluYXRpb25FeHBpcmF0aW9uVGlt",
            "ZVJlcXVlc3QSNAoQYXBwbGVfcHVzaF9ub3RpZhgBIAEoCzIYLnNoYXJlZF8x",
            "LkFwcGxlUHVzaE5vdGlmSAASNgoRZ29vZ2xlX3B1c2hfbm90aWYYAiABKAsy",
            "GS5zaGFyZWRfMS5Hb29nbGVQdXNoTm90aWZIAEINCgtkZXN0aW5hdGlvbiIn",
            "CiVVcGRhdGVEZXN0aW5hdGlvbkV4cGlyYXRpb25UaW1lUmVzdWx0KkIKFE9y",
            "ZGVyRXZlbnRGaWx0ZXJUeXBlEioKJk9SREVSX0VWRU5UX0ZJTFRFUl9UWVBF",
            "X0NPTlRSSUJVVE9SX0lEEAE="));
      // The dependency array must line up with the imports recorded in the decoded data, or
      // building the descriptor throws. In the type table, OrderEventFilterType is the single
      // top-level enum, and no extensions are given. Message entries are matched to the schema by
      // position, and each entry's property names are matched to that message's fields by
      // position, so reordering either list breaks the binding. Entries with null names, such as
      // GoFlatAction or SetRuleResult, have no fields. Expression lists oneof ExpressionType plus
      // its nested Operator enum. UpdateDestinationExpirationTimeRequest lists oneof Destination,
      // which covers ApplePushNotif and GooglePushNotif.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Shared1.Shared1Reflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Rules1.OrderEventFilterType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.RuleRequest), global::Rules1.RuleRequest.Parser, new[]{ "RequestId", "Subscribe", "SetRuleRequest", "ModifyRuleRequest", "DeleteRuleRequest", "RuleListRequest", "RuleEventHistoryRequest", "RuleEventSubscription", "CreateOrModifyDestinationGroupRequest", "DestinationGroupListRequest", "UpdateDestinationExpirationTimeRequest" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.RuleResult), global::Rules1.RuleResult.Parser, new[]{ "RequestId", "ResultCode", "Details", "SetRuleResult", "ModifyRuleResult", "DeleteRuleResult", "RuleListResult", "RuleEventHistoryResult", "RuleEventSubscriptionStatus", "CreateOrModifyDestinationGroupResult", "DestinationGroupListResult", "UpdateDestinationExpirationTimeResult" }, null, new[]{ typeof(global::Rules1.RuleResult.Types.ResultCode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.RuleDefinition), global::Rules1.RuleDefinition.Parser, new[]{ "RuleId", "RuleTags", "Actions", "OrderEventRule", "ConditionRule", "Enabled", "Attributes", "Deleted", "ExpirationTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.Action), global::Rules1.Action.Parser, new[]{ "Destinations", "DestinationGroupId", "GoFlat" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.GoFlatAction), global::Rules1.GoFlatAction.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.OrderEventRule), global::Rules1.OrderEventRule.Parser, new[]{ "AccountIds", "OrderStatuses", "TransactionStatuses", "Filters" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.ConditionRule), global::Rules1.ConditionRule.Parser, new[]{ "TriggeringType", "Expression", "NotificationTitle", "NotificationBody", "SuppressionPeriod" }, null, new[]{ typeof(global::Rules1.ConditionRule.Types.TriggeringType) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.TemplateText), global::Rules1.TemplateText.Parser, new[]{ "Text" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.Expression), global::Rules1.Expression.Parser, new[]{ "Operator", "Function", "LeftOperand", "RightOperand", "Arguments" }, new[]{ "ExpressionType" }, new[]{ typeof(global::Rules1.Expression.Types.Operator) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.Operand), global::Rules1.Operand.Parser, new[]{ "Expression", "Constant", "MarketVariable", "AccountVariable", "StudySymbol" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.Constant), global::Rules1.Constant.Parser, new[]{ "DoubleValue", "StringValue" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.MarketVariable), global::Rules1.MarketVariable.Parser, new[]{ "Symbol", "Type" }, null, new[]{ typeof(global::Rules1.MarketVariable.Types.Type) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.AccountVariable), global::Rules1.AccountVariable.Parser, new[]{ "Type" }, null, new[]{ typeof(global::Rules1.AccountVariable.Types.Type) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.StudySymbol), global::Rules1.StudySymbol.Parser, new[]{ "Symbol" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.RuleEvent), global::Rules1.RuleEvent.Parser, new[]{ "Title", "Body", "RuleId", "NotificationProperties", "WhenUtcTimestamp", "ErrorDetails", "RuleTags" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.OrderEventFilter), global::Rules1.OrderEventFilter.Parser, new[]{ "FilterType", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.SetRuleRequest), global::Rules1.SetRuleRequest.Parser, new[]{ "RuleDefinition" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.SetRuleResult), global::Rules1.SetRuleResult.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.ModifyRuleRequest), global::Rules1.ModifyRuleRequest.Parser, new[]{ "RuleId", "Actions", "RuleRevision" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.ModifyRuleResult), global::Rules1.ModifyRuleResult.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.DeleteRuleRequest), global::Rules1.DeleteRuleRequest.Parser, new[]{ "RuleId", "RuleRevision" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.DeleteRuleResult), global::Rules1.DeleteRuleResult.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.RuleListRequest), global::Rules1.RuleListRequest.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.RuleListResult), global::Rules1.RuleListResult.Parser, new[]{ "RuleDefinitions", "IsSnapshot" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.RuleEventHistoryRequest), global::Rules1.RuleEventHistoryRequest.Parser, new[]{ "FromUtcTimestamp", "ToUtcTimestamp", "RuleTags" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.RuleEventHistoryResult), global::Rules1.RuleEventHistoryResult.Parser, new[]{ "RuleEvents", "Complete" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.RuleEventSubscription), global::Rules1.RuleEventSubscription.Parser, new[]{ "RuleTags" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.RuleEventSubscriptionStatus), global::Rules1.RuleEventSubscriptionStatus.Parser, new[]{ "RuleEvents" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.CreateOrModifyDestinationGroupRequest), global::Rules1.CreateOrModifyDestinationGroupRequest.Parser, new[]{ "DestinationGroupId", "DestinationToRemove", "DestinationToAddOrUpdate" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.CreateOrModifyDestinationGroupResult), global::Rules1.CreateOrModifyDestinationGroupResult.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.DestinationGroupListRequest), global::Rules1.DestinationGroupListRequest.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.DestinationGroupListResult), global::Rules1.DestinationGroupListResult.Parser, new[]{ "DestinationGroups" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.DestinationGroup), global::Rules1.DestinationGroup.Parser, new[]{ "DestinationGroupId", "Destinations" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.UpdateDestinationExpirationTimeRequest), global::Rules1.UpdateDestinationExpirationTimeRequest.Parser, new[]{ "ApplePushNotif", "GooglePushNotif" }, new[]{ "Destination" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Rules1.UpdateDestinationExpirationTimeResult), global::Rules1.UpdateDestinationExpirationTimeResult.Parser, null, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
