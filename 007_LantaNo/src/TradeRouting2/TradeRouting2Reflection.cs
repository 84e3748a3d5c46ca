#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TradeRouting2 {

  /// <summary>Holder for reflection information generated from trade_routing_2.proto</summary>
  public static class TradeRouting2Reflection {

    #region Descriptor
    /// <summary>
    /// Written only by the static constructor and never reassigned afterwards in the shown code.
    /// Because the runtime runs the static constructor before any static member is used, readers of
    /// Descriptor never see this field still null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Gives shared, read-only access to the built descriptor, with no setter, so the one instance
    /// created at type initialization is what every caller gets.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the same cached instance on every call without rebuilding or copying anything, so
      // reads are cheap and reference comparisons between results hold.
      get { return descriptor; }
    }
    /// <summary>
    /// The runtime runs this once per process, and only one thread performs the initialization. It
    /// builds the descriptor before any member of the class can be read. If any step throws, such
    /// as a bad Base64 string or a dependency whose own initialization fails, the class becomes
    /// unusable. Every later access then fails with TypeInitializationException instead of
    /// retrying. Touching each dependency's Descriptor inside this constructor also forces those
    /// classes to initialize first, so their descriptors exist before this file's descriptor links
    /// to them.
    /// </summary>
    static TradeRouting2Reflection() {
      // string.Concat joins the literal chunks into one Base64 text, and Convert.FromBase64String
      // turns it into the serialized descriptor bytes. Splitting into chunks only keeps lines
      // short and does not change the result. Any edit that breaks the Base64 format, such as a
      // stray character or a length that is not a multiple of four, makes decoding throw
      // FormatException. That exception surfaces through type initialization. The bytes must also
      // agree, message by message and field by field, with the type table passed below. Changing
      // either side alone breaks the pairing that FromGeneratedCode performs.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChV0cmFkZV9yb3V0aW5nXzIucHJvdG8SD3RyYWRlX3JvdXRpbmdfMhoQbWV0",
            "YWRhdGFfMi5wcm90bxoNb3JkZXJfMi5wcm90bxoUY29tbW9uL2RlY2ltYWwu",
            "cHJvdG8aFWNvbW1vbi9zaGFyZWRfMS5wcm90bxofZ29vZ2xlL3Byb3RvYnVm",
            "L3RpbWVzdGFtcC5wcm90byKfCQoRVHJhZGVTdWJzY3JpcHRpb24SCgoCaWQY",
            "ASACKA0SGwoTc3Vic2NyaXB0aW9uX3Njb3BlcxgCIAMoDRIYChBwdWJsaWNh",
            "dGlvbl90eXBlGAMgASgNEhcKC2FjY291bnRfaWRzGAQgAygNQgIQARIbChNz",
            "YWxlc19zZXJpZXNfbnVtYmVyGAUgASgJEhQKDGJyb2tlcmFnZV9pZBgGIAEo",
            "DRIRCglzdWJzY3JpYmUYByACKAgSJgoabGFzdF9vcmRlcl91cGRhdGVfdXRj",
            "X3RpbWUYCCABKBJCAhgBEkMKH2xhc3Rfb3JkZXJfdXBkYXRlX3V0Y190aW1l",
            "c3RhbXAYDiABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEhwKFHNr",
            "aXBfb3JkZXJzX3NuYXBzaG90GAkgASgIEiAKGGNvbmZpcm1lZF9wb3NpdGlv",
            "bnNfb25seRgKIAEoCBIaChJtYXRjaGluZ19hbGdvcml0aG0YCyABKA0SHAoU",
            "bWF0Y2hfaW50cmFkYXlfZmlyc3QYDCABKAgSJQodaGlzdG9yaWNhbF9tYXRj",
            "aGluZ19hbGdvcml0aG0YDSABKA0SHAoUaW5jbHVkZV9jcm9zc19vcmRlcnMY",
            "DyABKAgSKgoiaW5jbHVkZV9hbGdvX3N0cmF0ZWd5X2NoaWxkX29yZGVycxgS",
            "IAEoCBJDChVvcmRlcl9zbmFwc2hvdF9maWx0ZXIYECABKAsyJC50cmFkZV9y",
            "b3V0aW5nXzIuT3JkZXJTbmFwc2hvdEZpbHRlchJNChphY2NvdW50X3N1bW1h",
            "cnlfcGFyYW1ldGVycxgRIAEoCzIpLnRyYWRlX3JvdXRpbmdfMi5BY2NvdW50",
            "U3VtbWFyeVBhcmFtZXRlcnMi9AEKEVN1YnNjcmlwdGlvblNjb3BlEh0KGVNV",
            "QlNDUklQVElPTl9TQ09QRV9PUkRFUlMQARIgChxTVUJTQ1JJUFRJT05fU0NP",
            "UEVfUE9TSVRJT05TEAISIQodU1VCU0NSSVBUSU9OX1NDT1BFX0NPTExBVEVS",
            "QUwQAxImCiJTVUJTQ1JJUFRJT05fU0NPUEVfQUNDT1VOVF9TVU1NQVJZEAQS",
            "KQolU1VCU0NSSVBUSU9OX1NDT1BFX0VYQ0hBTkdFX1BPU0lUSU9OUxAFEigK",
            "JFNVQlNDUklQVElPTl9TQ09QRV9FWENIQU5HRV9CQUxBTkNFUxAGIpgBCg9Q",
            "dWJsaWNhdGlvblR5cGUSHQoZUFVCTElDQVRJT05fVFlQRV9BQ0NPVU5UUxAB",
            "EiEKHVBVQkxJQ0FUSU9OX1RZUEVfU0FMRVNfU0VSSUVTEAISHgoaUFVCTElD",
            "QVRJT05fVFlQRV9CUk9LRVJBR0UQAxIjCh9QVUJMSUNBVElPTl9UWVBFX0FM",
            "TF9BVVRIT1JJWkVEEAQiagoRTWF0Y2hpbmdBbGdvcml0aG0SGwoXTUFUQ0hJ",
            "TkdfQUxHT1JJVEhNX0ZJRk8QARIbChdNQVRDSElOR19BTEdPUklUSE1fSEJI",
            "UxACEhsKF01BVENISU5HX0FMR09SSVRITV9MSUZPEAMi3wIKF1RyYWRlU3Vi",
            "c2NyaXB0aW9uU3RhdHVzEgoKAmlkGAEgAigNEhMKC3N0YXR1c19jb2RlGAIg",
            "AigNEhgKDHRleHRfbWVzc2FnZRgDIAEoCUICGAESHwoHZGV0YWlscxgEIAEo",
            "CzIOLnNoYXJlZF8xLlRleHQi5wEKClN0YXR1c0NvZGUSFwoTU1RBVFVTX0NP",
            "REVfU1VDQ0VTUxAAEhwKGFNUQVRVU19DT0RFX0RJU0NPTk5FQ1RFRBABEhcK",
            "E1NUQVRVU19DT0RFX0ZBSUxVUkUQZRIsCihTVEFUVVNfQ09ERV9TVUJTQ1JJ",
            "UFRJT05fTElNSVRfVklPTEFUSU9OEGYSJgoiU1RBVFVTX0NPREVfSU5WQUxJ",
            "RF9QVUJMSUNBVElPTl9JRBBnEjMKL1NUQVRVU19DT0RFX1NVQlNDUklCRURf",
            "QUNDT1VOVFNfTElNSVRfVklPTEFUSU9OEGgiTwoXVHJhZGVTbmFwc2hvdENv",
            "bXBsZXRpb24SFwoPc3Vic2NyaXB0aW9uX2lkGAEgAigNEhsKE3N1YnNjcmlw",
            "dGlvbl9zY29wZXMYAiADKA0ibAoYQWNjb3VudFN1bW1hcnlQYXJhbWV0ZXJz",
            "EhgKEHJlcXVlc3RlZF9maWVsZHMYASADKA0SNgoOYWNjb3VudF9maWx0ZXIY",
            "AiABKAsyHi50cmFkZV9yb3V0aW5nXzIuQWNjb3VudEZpbHRlciKPAQoTT3Jk",
            "ZXJTbmFwc2hvdEZpbHRlchIWCg5vcmRlcl9zdGF0dXNlcxgBIAMoDRJLChl0",
            "cmFuc2FjdGlvbl9zdGF0dXNfZmlsdGVyGAIgASgLMigudHJhZGVfcm91dGlu",
            "Z18yLlRyYW5zYWN0aW9uU3RhdHVzRmlsdGVyEhMKC29yZGVyX3R5cGVzGAMg",
            "AygNIlIKF1RyYW5zYWN0aW9uU3RhdHVzRmlsdGVyEhkKEXNraXBfdHJhbnNh",
            "Y3Rpb25zGAEgASgIEhwKFHRyYW5zYWN0aW9uX3N0YXR1c2VzGAIgAygNIsMB",
            "Cg1BY2NvdW50RmlsdGVyEhcKD2V4Y2x1ZGVfb21uaWJ1cxgBIAEoCBIcChRl",
            "eGNsdWRlX2dyb3VwX21lbWJlchgCIAEoCBIeChZleGNsdWRlX25vbl9kZXJp",
            "dmF0aXZlGAMgASgIEi0KJWV4Y2x1ZGVfY2xlYXJlZF93aXRoX3plcm9lZF9w",
            "b3NpdGlvbnMYBCABKAgSLAokZXhjbHVkZV9jbGVhcmVkX3dpdGhfemVyb2Vk",
            "X2JhbGFuY2VzGAUgASgIIvwCCg5Qb3NpdGlvblN0YXR1cxIYChBzdWJzY3Jp",
            "cHRpb25faWRzGAEgAygNEhMKC2lzX3NuYXBzaG90GAIgASgIEhIKCmFjY291",
            "bnRfaWQYAyACKBESEwoLY29udHJhY3RfaWQYBCACKA0SIgoWaXNfc2hvcnRf",
            "b3Blbl9wb3NpdGlvbhgFIAIoCEICGAESNQoOb3Blbl9wb3NpdGlvbnMYBiAD",
            "KAsyHS50cmFkZV9yb3V0aW5nXzIuT3BlblBvc2l0aW9uEkkKGXB1cmNoYXNl",
            "X2FuZF9zYWxlc19ncm91cHMYByADKAsyJi50cmFkZV9yb3V0aW5nXzIuUHVy",
            "Y2hhc2VBbmRTYWxlc0dyb3VwEjcKEWNvbnRyYWN0X21ldGFkYXRhGAggASgL",
            "MhwubWV0YWRhdGFfMi5Db250cmFjdE1ldGFkYXRhEjMKFnRvZGF5X2ZpbGxf",
            "Y29tbWlzc2lvbnMYCSADKAsyEy5vcmRlcl8yLkNvbW1pc3Npb24ixQIKDE9w",
            "ZW5Qb3NpdGlvbhIKCgJpZBgBIAIoERIWCgp1aW50MzJfcXR5GAIgASgNQgIY",
            "ARIZCgNxdHkYDCABKAsyDC5jcWcuRGVjaW1hbBIVCg1wcmljZV9jb3JyZWN0",
            "GAMgAigBEhIKCnRyYWRlX2RhdGUYBCACKBISFgoOc3RhdGVtZW50X2RhdGUY",
            "BSACKBISGgoOdHJhZGVfdXRjX3RpbWUYBiABKBJCAhgBEjcKE3RyYWRlX3V0",
            "Y190aW1lc3RhbXAYCCABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1w",
            "EhUKDWlzX2FnZ3JlZ2F0ZWQYByACKAgSEAoIaXNfc2hvcnQYCSACKAgSGwoM",
            "aXNfeWVzdGVyZGF5GAogASgIOgVmYWxzZRIYChBzcGVjdWxhdGlvbl90eXBl",
            "GAsgASgNIngKFVB1cmNoYXNlQW5kU2FsZXNHcm91cBIKCgJpZBgBIAIoERIc",
            "ChRyZWFsaXplZF9wcm9maXRfbG9zcxgCIAIoARI1Cg5tYXRjaGVkX3RyYWRl",
            "cxgDIAMoCzIdLnRyYWRlX3JvdXRpbmdfMi5NYXRjaGVkVHJhZGUiwwIKDE1h",
            "dGNoZWRUcmFkZRIWCgp1aW50MzJfcXR5GAEgASgNQgIYARIZCgNxdHkYDCAB",
            "KAsyDC5jcWcuRGVjaW1hbBIQCghpc19zaG9ydBgCIAEoCBINCgVwcmljZRgD",
            "IAIoARISCgp0cmFkZV9kYXRlGAQgAigSEhYKDnN0YXRlbWVudF9kYXRlGAUg",
            "AigSEhoKDnRyYWRlX3V0Y190aW1lGAYgASgSQgIYARI3ChN0cmFkZV91dGNf",
            "dGltZXN0YW1wGAggASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBIV",
            "Cg1pc19hZ2dyZWdhdGVkGAcgAigIEhsKDGlzX3llc3RlcmRheRgJIAEoCDoF",
            "ZmFsc2USEAoIaXNfY2xvc2UYCiABKAgSGAoQc3BlY3VsYXRpb25fdHlwZRgL",
            "IAEoDSKoAgoQQ29sbGF0ZXJhbFN0YXR1cxIYChBzdWJzY3JpcHRpb25faWRz",
            "GAEgAygNEhMKC2lzX3NuYXBzaG90GAIgASgIEhIKCmFjY291bnRfaWQYAyAC",
            "KBESEAoIY3VycmVuY3kYBCACKAkSFAoMdG90YWxfbWFyZ2luGAUgAigBEhcK",
            "D3Bvc2l0aW9uX21hcmdpbhgLIAEoARIYChBwdXJjaGFzaW5nX3Bvd2VyGAYg",
            "AigBEgsKA290ZRgHIAEoARILCgNtdm8YCCABKAESCwoDbXZmGAogASgBEhUK",
            "DW1hcmdpbl9jcmVkaXQYCSABKAESOAoUc3RhdHVzX3V0Y190aW1lc3RhbXAY",
            "DCABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wIscGChRBY2NvdW50",
            "U3VtbWFyeVN0YXR1cxIYChBzdWJzY3JpcHRpb25faWRzGAEgAygNEhMKC2lz",
            "X3NuYXBzaG90GAIgASgIEhIKCmFjY291bnRfaWQYAyABKBESEAoIY3VycmVu",
            "Y3kYBCABKAkSFgoOY2xlYXJlZF9maWVsZHMYBSADKA0SDwoHZGVsZXRlZBgf",
            "IAEoCBIUCgx0b3RhbF9tYXJnaW4YBiABKAESFwoPcG9zaXRpb25fbWFyZ2lu",
            "GAcgASgBEhgKEHB1cmNoYXNpbmdfcG93ZXIYCCABKAESCwoDb3RlGAkgASgB",
            "EgsKA212bxgKIAEoARILCgNtdmYYCyABKAESFQoNbWFyZ2luX2NyZWRpdBgM",
            "IAEoARITCgtjYXNoX2V4Y2VzcxgNIAEoARIXCg9jdXJyZW50X2JhbGFuY2UY",
            "DyABKAESEwoLcHJvZml0X2xvc3MYECABKAESHgoWdW5yZWFsaXplZF9wcm9m",
            "aXRfbG9zcxgRIAEoARIZChF5ZXN0ZXJkYXlfYmFsYW5jZRgSIAEoARIVCg15",
            "ZXN0ZXJkYXlfb3RlGBggASgBEhUKDXllc3RlcmRheV9tdm8YGSABKAESHAoU",
            "eWVzdGVyZGF5X2NvbGxhdGVyYWwYDiABKAESFQoNbmV0X2NoYW5nZV9wYxga",
            "IAEoARImChB0b3RhbF9maWxsZWRfcXR5GBMgASgLMgwuY3FnLkRlY2ltYWwS",
            "GwoTdG90YWxfZmlsbGVkX29yZGVycxgUIAEoDRIbChN0b3RhbF9wYXJrZWRf",
            "b3JkZXJzGBwgASgNEhwKFHRvdGFsX3dvcmtpbmdfb3JkZXJzGB0gASgNEi0K",
            "F2xvbmdfb3Blbl9wb3NpdGlvbnNfcXR5GBUgASgLMgwuY3FnLkRlY2ltYWwS",
            "LgoYc2hvcnRfb3Blbl9wb3NpdGlvbnNfcXR5GBYgASgLMgwuY3FnLkRlY2lt",
            "YWwSMgoqbWluX2RheXNfdGlsbF9wb3NpdGlvbl9jb250cmFjdF9leHBpcmF0",
            "aW9uGBcgASgNEh4KFnB1cmNoYXNpbmdfcG93ZXJfbGltaXQYGyABKAESFgoO",
            "b3B0aW9uX3ByZW1pdW0YHiABKAEirAEKFkV4Y2hhbmdlUG9zaXRpb25TdGF0",
            "dXMSGAoQc3Vic2NyaXB0aW9uX2lkcxgBIAMoDRITCgtpc19zbmFwc2hvdBgC",
            "IAEoCBIZCgtpc19jb21wbGV0ZRgDIAEoCDoEdHJ1ZRISCgphY2NvdW50X2lk",
            "GAQgASgREjQKCXBvc2l0aW9ucxgFIAMoCzIhLnRyYWRlX3JvdXRpbmdfMi5F",
            "eGNoYW5nZVBvc2l0aW9uItsBChBFeGNoYW5nZVBvc2l0aW9uEhMKC2lzX3Nu",
            "YXBzaG90GAEgASgIEhMKC2NvbnRyYWN0X2lkGAIgASgNEhwKFHJlYWxpemVk",
            "X3Byb2ZpdF9sb3NzGAMgASgBEj0KDm9wZW5fcG9zaXRpb25zGAQgAygLMiUu",
            "dHJhZGVfcm91dGluZ18yLkV4Y2hhbmdlT3BlblBvc2l0aW9uEkAKEGV4dHJh",
            "X2F0dHJpYnV0ZXMYBSADKAsyJi50cmFkZV9yb3V0aW5nXzIuQWNjb3VudEV4",
            "dHJhQXR0cmlidXRlIqABChRFeGNoYW5nZU9wZW5Qb3NpdGlvbhIKCgJpZBgB",
            "IAEoCRIQCghpc19zaG9ydBgCIAEoCBIZCgNxdHkYAyABKAsyDC5jcWcuRGVj",
            "aW1hbBINCgVwcmljZRgEIAEoARJAChBleHRyYV9hdHRyaWJ1dGVzGAUgAygL",
            "MiYudHJhZGVfcm91dGluZ18yLkFjY291bnRFeHRyYUF0dHJpYnV0ZSKWAQoV",
            "RXhjaGFuZ2VCYWxhbmNlU3RhdHVzEhgKEHN1YnNjcmlwdGlvbl9pZHMYASAD",
            "KA0SEwoLaXNfc25hcHNob3QYAiABKAgSEgoKYWNjb3VudF9pZBgDIAEoERI6",
            "CghiYWxhbmNlcxgEIAMoCzIoLnRyYWRlX3JvdXRpbmdfMi5FeGNoYW5nZUN1",
            "cnJlbmN5QmFsYW5jZSKDAQoXRXhjaGFuZ2VDdXJyZW5jeUJhbGFuY2USEAoI",
            "Y3VycmVuY3kYASABKAkSFAoMY2FzaF9iYWxhbmNlGAIgASgBEkAKEGV4dHJh",
            "X2F0dHJpYnV0ZXMYAyADKAsyJi50cmFkZV9yb3V0aW5nXzIuQWNjb3VudEV4",
            "dHJhQXR0cmlidXRlIkoKFUFjY291bnRFeHRyYUF0dHJpYnV0ZRIMCgRuYW1l",
            "GAEgASgJEhQKDGRpc3BsYXlfbmFtZRgCIAEoCRINCgV2YWx1ZRgDIAEoCSLG",
            "AgoXSGlzdG9yaWNhbE9yZGVyc1JlcXVlc3QSEQoJZnJvbV9kYXRlGAEgAigS",
            "Eg8KB3RvX2RhdGUYAiABKBISEwoLYWNjb3VudF9pZHMYAyADKBESHAoUaW5j",
            "bHVkZV9jcm9zc19vcmRlcnMYBCABKAgSQwoVb3JkZXJfc25hcHNob3RfZmls",
            "dGVyGAUgASgLMiQudHJhZGVfcm91dGluZ18yLk9yZGVyU25hcHNob3RGaWx0",
            "ZXISHgoWbWF4X29yZGVyX3N0YXR1c19jb3VudBgGIAEoDRIkChxtYXhfdHJh",
            "bnNhY3Rpb25fc3RhdHVzX2NvdW50GAcgASgNEh0KFXBhcmVudF9jaGFpbl9v",
            "cmRlcl9pZBgIIAEoCRIqCiJpbmNsdWRlX2FsZ29fc3RyYXRlZ3lfY2hpbGRf",
            "b3JkZXJzGAkgASgIIpQBChZIaXN0b3JpY2FsT3JkZXJzUmVwb3J0EiwKDm9y",
            "ZGVyX3N0YXR1c2VzGAEgAygLMhQub3JkZXJfMi5PcmRlclN0YXR1cxIiChpv",
            "cmRlcl9zdGF0dXNfbGltaXRfcmVhY2hlZBgCIAEoCBIoCiB0cmFuc2FjdGlv",
            "bl9zdGF0dXNfbGltaXRfcmVhY2hlZBgDIAEoCCJACilCcm9rZXJhZ2VUcmFk",
            "aW5nRmVhdHVyZUVudGl0bGVtZW50UmVxdWVzdBITCgthY2NvdW50X2lkcxgB",
            "IAMoESKBAQooQnJva2VyYWdlVHJhZGluZ0ZlYXR1cmVFbnRpdGxlbWVudFJl",
            "cG9ydBJVChx0cmFkaW5nX2ZlYXR1cmVfZW50aXRsZW1lbnRzGAEgAygLMi8u",
            "dHJhZGVfcm91dGluZ18yLlRyYWRpbmdGZWF0dXJlRW50aXRsZW1lbnRFbnRy",
            "eSJJCh5UcmFkaW5nRmVhdHVyZUVudGl0bGVtZW50RW50cnkSEgoKYWNjb3Vu",
            "dF9pZBgBIAEoERITCgtlbnRpdGxlbWVudBgCIAEoDSIlCiNDYXJlQXV0b0Fj",
            "dGl2YXRpb25QYXJhbWV0ZXJzUmVxdWVzdCJnCiJDYXJlQXV0b0FjdGl2YXRp",
            "b25QYXJhbWV0ZXJzUmVwb3J0EkEKCnBhcmFtZXRlcnMYASADKAsyLS50cmFk",
            "ZV9yb3V0aW5nXzIuQ2FyZUF1dG9BY3RpdmF0aW9uUGFyYW1ldGVycyKEAQoc",
            "Q2FyZUF1dG9BY3RpdmF0aW9uUGFyYW1ldGVycxI3Ci9pc19jdXJyZW50X3Vz",
            "ZXJfcmVzcG9uc2libGVfZm9yX2F1dG9fYWN0aXZhdGlvbhgBIAEoCBIUCgxi",
            "cm9rZXJhZ2VfaWQYAiABKA0SFQoNbWF4X29yZGVyX3F0eRgDIAEoDSIeChxB",
            "Y2NvdW50Umlza1BhcmFtZXRlcnNSZXF1ZXN0ImYKG0FjY291bnRSaXNrUGFy",
            "YW1ldGVyc1JlcG9ydBJHChdhY2NvdW50X3Jpc2tfcGFyYW1ldGVycxgBIAMo",
            "CzImLnRyYWRlX3JvdXRpbmdfMi5BY2NvdW50Umlza1BhcmFtZXRlcnMiUAoV",
            "QWNjb3VudFJpc2tQYXJhbWV0ZXJzEhIKCmFjY291bnRfaWQYASABKBESIwob",
            "dXNlX3JlYWx0aW1lX2N1cnJlbmN5X3JhdGVzGAIgASgIKu4EChlUcmFkaW5n",
            "RmVhdHVyZUVudGl0bGVtZW50EkoKRlRSQURJTkdfRkVBVFVSRV9FTlRJVExF",
            "TUVOVF9ESVNBTExPV19TS0lQX05PTl9GQVNUX0NMSUNLX0NPTkZJUk1BVElP",
            "TlMQAxJOCkpUUkFESU5HX0ZFQVRVUkVfRU5USVRMRU1FTlRfRElTQUxMT1df",
            "U0tJUF9OT05fRERUX0ZBU1RfQ0xJQ0tfQ09ORklSTUFUSU9OUxAEEjEKLVRS",
            "QURJTkdfRkVBVFVSRV9FTlRJVExFTUVOVF9ESVNBTExPV19IRUFEU19VUBAF",
            "EjMKL1RSQURJTkdfRkVBVFVSRV9FTlRJVExFTUVOVF9ESVNBTExPV19PUkRF",
            "Ul9WSUVXEAYSPgo6VFJBRElOR19GRUFUVVJFX0VOVElUTEVNRU5UX0RJU0FM",
            "TE9XX1JFU1BPTlNJVkVfRE9NX1RSQURFUhAIEjsKN1RSQURJTkdfRkVBVFVS",
            "RV9FTlRJVExFTUVOVF9ESVNBTExPV19EWU5BTUlDX0RPTV9UUkFERVIQCRI8",
            "CjhUUkFESU5HX0ZFQVRVUkVfRU5USVRMRU1FTlRfRElTQUxMT1dfQlVZX1NF",
            "TExfRkFTVF9DTElDSxALEkoKRlRSQURJTkdfRkVBVFVSRV9FTlRJVExFTUVO",
            "VF9ESVNBTExPV19TS0lQX0REVF9GQVNUX0NMSUNLX0NPTkZJUk1BVElPTlMQ",
            "DBJGCkJUUkFESU5HX0ZFQVRVUkVfRU5USVRMRU1FTlRfRElTQUxMT1dfU0tJ",
            "UF9GT1JDRV9PUkRFUl9DT05GSVJNQVRJT04QDQ=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Metadata2.Metadata2Reflection.Descriptor, global::Order2.Order2Reflection.Descriptor, global::Cqg.DecimalReflection.Descriptor, global::Shared1.Shared1Reflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::TradeRouting2.TradingFeatureEntitlement), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.TradeSubscription), global::TradeRouting2.TradeSubscription.Parser, new[]{ "Id", "SubscriptionScopes", "PublicationType", "AccountIds", "SalesSeriesNumber", "BrokerageId", "Subscribe", "LastOrderUpdateUtcTime", "LastOrderUpdateUtcTimestamp", "SkipOrdersSnapshot", "ConfirmedPositionsOnly", "MatchingAlgorithm", "MatchIntradayFirst", "HistoricalMatchingAlgorithm", "IncludeCrossOrders", "IncludeAlgoStrategyChildOrders", "OrderSnapshotFilter", "AccountSummaryParameters" }, null, new[]{ typeof(global::TradeRouting2.TradeSubscription.Types.SubscriptionScope), typeof(global::TradeRouting2.TradeSubscription.Types.PublicationType), typeof(global::TradeRouting2.TradeSubscription.Types.MatchingAlgorithm) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.TradeSubscriptionStatus), global::TradeRouting2.TradeSubscriptionStatus.Parser, new[]{ "Id", "StatusCode", "TextMessage", "Details" }, null, new[]{ typeof(global::TradeRouting2.TradeSubscriptionStatus.Types.StatusCode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.TradeSnapshotCompletion), global::TradeRouting2.TradeSnapshotCompletion.Parser, new[]{ "SubscriptionId", "SubscriptionScopes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.AccountSummaryParameters), global::TradeRouting2.AccountSummaryParameters.Parser, new[]{ "RequestedFields", "AccountFilter" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.OrderSnapshotFilter), global::TradeRouting2.OrderSnapshotFilter.Parser, new[]{ "OrderStatuses", "TransactionStatusFilter", "OrderTypes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.TransactionStatusFilter), global::TradeRouting2.TransactionStatusFilter.Parser, new[]{ "SkipTransactions", "TransactionStatuses" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.AccountFilter), global::TradeRouting2.AccountFilter.Parser, new[]{ "ExcludeOmnibus", "ExcludeGroupMember", "ExcludeNonDerivative", "ExcludeClearedWithZeroedPositions", "ExcludeClearedWithZeroedBalances" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.PositionStatus), global::TradeRouting2.PositionStatus.Parser, new[]{ "SubscriptionIds", "IsSnapshot", "AccountId", "ContractId", "IsShortOpenPosition", "OpenPositions", "PurchaseAndSalesGroups", "ContractMetadata", "TodayFillCommissions" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.OpenPosition), global::TradeRouting2.OpenPosition.Parser, new[]{ "Id", "Uint32Qty", "Qty", "PriceCorrect", "TradeDate", "StatementDate", "TradeUtcTime", "TradeUtcTimestamp", "IsAggregated", "IsShort", "IsYesterday", "SpeculationType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.PurchaseAndSalesGroup), global::TradeRouting2.PurchaseAndSalesGroup.Parser, new[]{ "Id", "RealizedProfitLoss", "MatchedTrades" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.MatchedTrade), global::TradeRouting2.MatchedTrade.Parser, new[]{ "Uint32Qty", "Qty", "IsShort", "Price", "TradeDate", "StatementDate", "TradeUtcTime", "TradeUtcTimestamp", "IsAggregated", "IsYesterday", "IsClose", "SpeculationType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.CollateralStatus), global::TradeRouting2.CollateralStatus.Parser, new[]{ "SubscriptionIds", "IsSnapshot", "AccountId", "Currency", "TotalMargin", "PositionMargin", "PurchasingPower", "Ote", "Mvo", "Mvf", "MarginCredit", "StatusUtcTimestamp" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.AccountSummaryStatus), global::TradeRouting2.AccountSummaryStatus.Parser, new[]{ "SubscriptionIds", "IsSnapshot", "AccountId", "Currency", "ClearedFields", "Deleted", "TotalMargin", "PositionMargin", "PurchasingPower", "Ote", "Mvo", "Mvf", "MarginCredit", "CashExcess", "CurrentBalance", "ProfitLoss", "UnrealizedProfitLoss", "YesterdayBalance", "YesterdayOte", "YesterdayMvo", "YesterdayCollateral", "NetChangePc", "TotalFilledQty", "TotalFilledOrders", "TotalParkedOrders", "TotalWorkingOrders", "LongOpenPositionsQty", "ShortOpenPositionsQty", "MinDaysTillPositionContractExpiration", "PurchasingPowerLimit", "OptionPremium" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.ExchangePositionStatus), global::TradeRouting2.ExchangePositionStatus.Parser, new[]{ "SubscriptionIds", "IsSnapshot", "IsComplete", "AccountId", "Positions" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.ExchangePosition), global::TradeRouting2.ExchangePosition.Parser, new[]{ "IsSnapshot", "ContractId", "RealizedProfitLoss", "OpenPositions", "ExtraAttributes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.ExchangeOpenPosition), global::TradeRouting2.ExchangeOpenPosition.Parser, new[]{ "Id", "IsShort", "Qty", "Price", "ExtraAttributes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.ExchangeBalanceStatus), global::TradeRouting2.ExchangeBalanceStatus.Parser, new[]{ "SubscriptionIds", "IsSnapshot", "AccountId", "Balances" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.ExchangeCurrencyBalance), global::TradeRouting2.ExchangeCurrencyBalance.Parser, new[]{ "Currency", "CashBalance", "ExtraAttributes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.AccountExtraAttribute), global::TradeRouting2.AccountExtraAttribute.Parser, new[]{ "Name", "DisplayName", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.HistoricalOrdersRequest), global::TradeRouting2.HistoricalOrdersRequest.Parser, new[]{ "FromDate", "ToDate", "AccountIds", "IncludeCrossOrders", "OrderSnapshotFilter", "MaxOrderStatusCount", "MaxTransactionStatusCount", "ParentChainOrderId", "IncludeAlgoStrategyChildOrders" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.HistoricalOrdersReport), global::TradeRouting2.HistoricalOrdersReport.Parser, new[]{ "OrderStatuses", "OrderStatusLimitReached", "TransactionStatusLimitReached" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.BrokerageTradingFeatureEntitlementRequest), global::TradeRouting2.BrokerageTradingFeatureEntitlementRequest.Parser, new[]{ "AccountIds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.BrokerageTradingFeatureEntitlementReport), global::TradeRouting2.BrokerageTradingFeatureEntitlementReport.Parser, new[]{ "TradingFeatureEntitlements" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.TradingFeatureEntitlementEntry), global::TradeRouting2.TradingFeatureEntitlementEntry.Parser, new[]{ "AccountId", "Entitlement" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.CareAutoActivationParametersRequest), global::TradeRouting2.CareAutoActivationParametersRequest.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.CareAutoActivationParametersReport), global::TradeRouting2.CareAutoActivationParametersReport.Parser, new[]{ "Parameters" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.CareAutoActivationParameters), global::TradeRouting2.CareAutoActivationParameters.Parser, new[]{ "IsCurrentUserResponsibleForAutoActivation", "BrokerageId", "MaxOrderQty" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.AccountRiskParametersRequest), global::TradeRouting2.AccountRiskParametersRequest.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.AccountRiskParametersReport), global::TradeRouting2.AccountRiskParametersReport.Parser, new[]{ "AccountRiskParameters" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TradeRouting2.AccountRiskParameters), global::TradeRouting2.AccountRiskParameters.Parser, new[]{ "AccountId", "UseRealtimeCurrencyRates" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
