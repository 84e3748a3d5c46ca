#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Strategy2 {

  /// <summary>Holder for reflection information generated from strategy_2.proto</summary>
  public static partial class Strategy2Reflection {

    #region Descriptor
    /// <summary>
    /// Backing field, assigned once by the static constructor below and never reassigned. C# runs
    /// that constructor before the first static member access completes. Because of this, code that
    /// reads Descriptor never sees the field's initial null. The one exception is when
    /// initialization throws, in which case the type stays unusable.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Entry point for reflection over every Strategy2 message type. The first read of this
    /// property triggers the static constructor, which also forces the Reflection classes of the
    /// five dependencies to initialize. Later reads are plain field loads that return the same
    /// FileDescriptor reference each time.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // No lazy work or locking is needed here, because the runtime already serializes type
      // initialization across threads.
      get { return descriptor; }
    }
    /// <summary>
    /// The runtime runs this type initializer once per application domain, and it is thread-safe.
    /// Order matters: the serialized bytes must be decoded before FromGeneratedCode parses them,
    /// and every dependency descriptor must already exist when it is passed in. Touching each
    /// dependency's Descriptor property ensures that. If any step throws, for example through
    /// malformed Base64 or a descriptor that does not match the registered types, later uses of
    /// this class raise TypeInitializationException rather than retrying.
    /// </summary>
    static Strategy2Reflection() {
      // The string pieces are concatenated into one Base64 text and decoded into the serialized
      // descriptor bytes. Splitting into pieces only keeps source lines short; the content is
      // their exact concatenation. The bytes and the type registrations below describe the same
      // schema, so they have to change together. Editing a piece by hand breaks decoding or
      // parsing unless the whole blob is regenerated.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBzdHJhdGVneV8yLnByb3RvEgpzdHJhdGVneV8yGhBtZXRhZGF0YV8yLnBy",
            "b3RvGhtzdHJhdGVneV9kZWZpbml0aW9uXzIucHJvdG8aFGNvbW1vbi9kZWNp",
            "bWFsLnByb3RvGhVjb21tb24vc2hhcmVkXzEucHJvdG8aH2dvb2dsZS9wcm90",
            "b2J1Zi90aW1lc3RhbXAucHJvdG8iOAodQWxnb1N0cmF0ZWd5RGVmaW5pdGlv",
            "blJlcXVlc3QSFwoPYWxnb19zdHJhdGVnaWVzGAEgAygJInAKHEFsZ29TdHJh",
            "dGVneURlZmluaXRpb25SZXBvcnQSUAoZYWxnb19zdHJhdGVneV9kZWZpbml0",
            "aW9ucxgBIAMoCzItLnN0cmF0ZWd5X2RlZmluaXRpb25fMi5BbGdvU3RyYXRl",
            "Z3lEZWZpbml0aW9uIrABChlTdHJhdGVneURlZmluaXRpb25SZXF1ZXN0EkYK",
            "E3N0cmF0ZWd5X2RlZmluaXRpb24YASACKAsyKS5zdHJhdGVneV9kZWZpbml0",
            "aW9uXzIuU3RyYXRlZ3lEZWZpbml0aW9uEhIKCmFjY291bnRfaWQYAiABKBES",
            "NwoZZXhjaGFuZ2VfZXh0cmFfYXR0cmlidXRlcxgDIAMoCzIULnNoYXJlZF8x",
            "Lk5hbWVkVmFsdWUiUwoYU3RyYXRlZ3lEZWZpbml0aW9uUmVwb3J0EjcKEWNv",
            "bnRyYWN0X21ldGFkYXRhGAEgAigLMhwubWV0YWRhdGFfMi5Db250cmFjdE1l",
            "dGFkYXRhIk4KD1N0cmF0ZWd5TGVnRmlsbBIUCgxsZWdfb3JkZXJfaWQYASAC",
            "KAkSGAoQbGVnX2V4ZWN1dGlvbl9pZBgCIAIoCRILCgNxdHkYAyACKAEicAoN",
            "U3ludGhldGljSGFuZxIPCgdoYW5nX2lkGAEgAigREhsKD3VpbnQzMl9odW5n",
            "X3F0eRgCIAEoDUICGAESHgoIaHVuZ19xdHkYBCABKAsyDC5jcWcuRGVjaW1h",
            "bBIRCglvcmRlcl9pZHMYAyADKAki3wEKG1N5bnRoZXRpY1N0cmF0ZWd5UHJv",
            "cGVydGllcxJKChtzdHJhdGVneV90cmFkaW5nX3BhcmFtZXRlcnMYASABKAsy",
            "JS5zdHJhdGVneV8yLlN0cmF0ZWd5VHJhZGluZ1BhcmFtZXRlcnMSFwoPb3Jp",
            "Z2luX29yZGVyX2lkGAIgASgJEhUKDXJvb3Rfb3JkZXJfaWQYAyABKAkSFgoK",
            "bm9kZV9pbmRleBgEIAEoDUICGAESGgoSb3JpZ2luX25vZGVfbnVtYmVyGAYg",
            "ASgREhAKCHJlbGVhc2VkGAUgASgIIoQDChlTdHJhdGVneVRyYWRpbmdQYXJh",
            "bWV0ZXJzEkoKF21hcmtldF9vcmRlcl9wYXJhbWV0ZXJzGAEgAygLMikuc3Ry",
            "YXRlZ3lfMi5TdHJhdGVneU1hcmtldE9yZGVyUGFyYW1ldGVycxJIChZsaW1p",
            "dF9vcmRlcl9wYXJhbWV0ZXJzGAIgAygLMiguc3RyYXRlZ3lfMi5TdHJhdGVn",
            "eUxpbWl0T3JkZXJQYXJhbWV0ZXJzEkYKFXN0b3Bfb3JkZXJfcGFyYW1ldGVy",
            "cxgDIAMoCzInLnN0cmF0ZWd5XzIuU3RyYXRlZ3lTdG9wT3JkZXJQYXJhbWV0",
            "ZXJzEkkKFmFnZ3JlZ2F0aW9uX3BhcmFtZXRlcnMYBCADKAsyKS5zdHJhdGVn",
            "eV8yLlN0cmF0ZWd5QWdncmVnYXRpb25QYXJhbWV0ZXJzEj4KDmxlZ19wYXJh",
            "bWV0ZXJzGAUgAygLMiYuc3RyYXRlZ3lfMi5TdHJhdGVneU9yZGVyTGVnUGFy",
            "YW1ldGVycyKVAQoaU3RyYXRlZ3lPcmRlckxlZ1BhcmFtZXRlcnMSFgoKbm9k",
            "ZV9pbmRleBgBIAEoDUICGAESEQoJbm9kZV9wYXRoGAUgASgJEhIKCmFjY291",
            "bnRfaWQYAiABKBESHgoWb3Blbl9jbG9zZV9pbnN0cnVjdGlvbhgDIAEoDRIY",
            "ChBzcGVjdWxhdGlvbl90eXBlGAQgASgNIm0KHVN0cmF0ZWd5TWFya2V0T3Jk",
            "ZXJQYXJhbWV0ZXJzEhYKCm5vZGVfaW5kZXgYASABKA1CAhgBEhEKCW5vZGVf",
            "cGF0aBgFIAEoCRIhChlyZXBsZW5pc2hfb25fcHJpbWFyeV9maWxsGAIgASgI",
            "IqgFChxTdHJhdGVneUxpbWl0T3JkZXJQYXJhbWV0ZXJzEhYKCm5vZGVfaW5k",
            "ZXgYASABKA1CAhgBEhEKCW5vZGVfcGF0aBgJIAEoCRIhChlyZXBsZW5pc2hf",
            "b25fcHJpbWFyeV9maWxsGAIgASgIEhUKDW92ZXJmaWxsX21vZGUYAyABKA0S",
            "HgoWYWxpZ25fdG9fc3RyYXRlZ3lfbG90cxgEIAEoDRIWCg5wcmljaW5nX21l",
            "dGhvZBgFIAEoDRIxCg5wcmljZV9zaGlmdGluZxgGIAEoCzIZLnN0cmF0ZWd5",
            "XzIuUHJpY2VTaGlmdGluZxI+ChBsZWdfZGVzY3JpcHRpb25zGAcgAygLMiQu",
            "c3RyYXRlZ3lfMi5MaW1pdE9yZGVyTGVnRGVzY3JpcHRpb24SHwoXaWNlYmVy",
            "Z19odW5nX2xvdHNfbGltaXQYCCABKAEicAoMT3ZlcmZpbGxNb2RlEhgKFE9W",
            "RVJGSUxMX01PREVfTUFOVUFMEAESIwofT1ZFUkZJTExfTU9ERV9BVVRPTUFU",
            "SUNfSEVER0lORxACEiEKHU9WRVJGSUxMX01PREVfQVZPSURfT1ZFUkZJTExT",
            "EAMigQEKE0FsaWduVG9TdHJhdGVneUxvdHMSHwobQUxJR05fVE9fU1RSQVRF",
            "R1lfTE9UU19OT05FEAESKQolQUxJR05fVE9fU1RSQVRFR1lfTE9UU19TRUNP",
            "TkRBUllfT05MWRACEh4KGkFMSUdOX1RPX1NUUkFURUdZX0xPVFNfQUxMEAMi",
            "YQoNUHJpY2luZ01ldGhvZBIoCiRQUklDSU5HX01FVEhPRF9JTkRFUEVOREVO",
            "VF9MT1RfUFJJQ0UQARImCiJQUklDSU5HX01FVEhPRF9BVkVSQUdFX09SREVS",
            "X1BSSUNFEAIisAEKG1N0cmF0ZWd5U3RvcE9yZGVyUGFyYW1ldGVycxIWCgpu",
            "b2RlX2luZGV4GAEgASgNQgIYARIRCglub2RlX3BhdGgYBCABKAkSEQoJc3Rv",
            "cF9zaWRlGAIgAigNEiEKGXJlcGxlbmlzaF9vbl9wcmltYXJ5X2ZpbGwYAyAB",
            "KAgiMAoIU3RvcFNpZGUSEQoNU1RPUF9TSURFX0JJRBABEhEKDVNUT1BfU0lE",
            "RV9BU0sQAiLmAgodU3RyYXRlZ3lBZ2dyZWdhdGlvblBhcmFtZXRlcnMSFgoK",
            "bm9kZV9pbmRleBgBIAEoDUICGAESEQoJbm9kZV9wYXRoGAUgASgJEhUKDW92",
            "ZXJmaWxsX21vZGUYAiACKA0SMQoOcHJpY2Vfc2hpZnRpbmcYAyABKAsyGS5z",
            "dHJhdGVneV8yLlByaWNlU2hpZnRpbmcSOwoMcGF0dGVybl9sZWdzGAQgAygL",
            "MiUuc3RyYXRlZ3lfMi5BZ2dyZWdhdGlvbkxlZ0Rlc2NyaXB0aW9uIpIBChBB",
            "Z2dyT3ZlcmZpbGxNb2RlEiYKIkFHR1JfT1ZFUkZJTExfTU9ERV9BVk9JRF9P",
            "VkVSRklMTFMQARImCiJBR0dSX09WRVJGSUxMX01PREVfQUNDRVBUX09WRVJG",
            "SUxMEAISLgoqQUdHUl9PVkVSRklMTF9NT0RFX1BSRVNFUlZFX1FVRVVFX1BP",
            "U0lUSU9OEAMiowIKGUFnZ3JlZ2F0aW9uTGVnRGVzY3JpcHRpb24SFgoKbm9k",
            "ZV9pbmRleBgBIAEoDUICGAESEwoLbm9kZV9udW1iZXIYBiABKBESJAoYdWlu",
            "dDMyX3dvcmtpbmdfdGhyZXNob2xkGAIgASgNQgIYARInChF3b3JraW5nX3Ro",
            "cmVzaG9sZBgFIAEoCzIMLmNxZy5EZWNpbWFsEkQKGG1hcmtldF90YWtpbmdf",
            "cGFyYW1ldGVycxgDIAIoCzIiLnN0cmF0ZWd5XzIuTWFya2V0VGFraW5nUGFy",
            "YW1ldGVycxJEChhtYXJrZXRfbWFraW5nX3BhcmFtZXRlcnMYBCACKAsyIi5z",
            "dHJhdGVneV8yLk1hcmtldE1ha2luZ1BhcmFtZXRlcnMicAoNUHJpY2VTaGlm",
            "dGluZxISCgpwcmljZV9zdGVwGAEgAigFEiMKF3VpbnQzMl9maWxsZWRfcXR5",
            "X2RlbHRhGAIgASgNQgIYARImChBmaWxsZWRfcXR5X2RlbHRhGAMgASgLMgwu",
            "Y3FnLkRlY2ltYWwi3QQKGExpbWl0T3JkZXJMZWdEZXNjcmlwdGlvbhIWCgpu",
            "b2RlX2luZGV4GAEgASgNQgIYARITCgtub2RlX251bWJlchgMIAEoERI7ChNw",
            "cmltYXJ5X29yZGVyX2xpbWl0GAIgASgLMh4uc3RyYXRlZ3lfMi5QcmltYXJ5",
            "T3JkZXJzTGltaXQSPQoUcHJpbWFyeV9vcmRlcl9zbmlwZXIYAyABKAsyHy5z",
            "dHJhdGVneV8yLlByaW1hcnlPcmRlcnNTbmlwZXISQAoWc2Vjb25kYXJ5X29y",
            "ZGVyc19saW1pdBgEIAEoCzIgLnN0cmF0ZWd5XzIuU2Vjb25kYXJ5T3JkZXJz",
            "TGltaXQSQgoXc2Vjb25kYXJ5X29yZGVyc19tYXJrZXQYBSABKAsyIS5zdHJh",
            "dGVneV8yLlNlY29uZGFyeU9yZGVyc01hcmtldBJAChZzZWNvbmRhcnlfb3Jk",
            "ZXJzX3BheXVwGAYgASgLMiAuc3RyYXRlZ3lfMi5TZWNvbmRhcnlPcmRlcnNQ",
            "YXlVcBJGChlzZWNvbmRhcnlfb3JkZXJzX3RyYWlsaW5nGAcgASgLMiMuc3Ry",
            "YXRlZ3lfMi5TZWNvbmRhcnlPcmRlcnNUcmFpbGluZxIkChxwcm9wb3J0aW9u",
            "YWxfZXhlY3V0aW9uX3JhdGlvGAggASgBEhkKEXZvbHVtZV9tdWx0aXBsaWVy",
            "GAkgASgBEiEKFXVpbnQzMl93b3JrX3RocmVzaG9sZBgKIAEoDUICGAESJAoO",
            "d29ya190aHJlc2hvbGQYCyABKAsyDC5jcWcuRGVjaW1hbCLEBwoSUHJpbWFy",
            "eU9yZGVyc0xpbWl0EiQKGHVpbnQzMl9taW5fcXR5X2luY3JlbWVudBgBIAEo",
            "DUICGAESJwoRbWluX3F0eV9pbmNyZW1lbnQYEiABKAsyDC5jcWcuRGVjaW1h",
            "bBIeChZxdWV1ZV9ob2xkZXJzX21pbl9zaXplGAIgASgNEh4KFnF1ZXVlX2hv",
            "bGRlcnNfbWF4X3NpemUYAyABKA0SHgoWcXVldWVfaG9sZGVyc19kaXN0YW5j",
            "ZRgEIAEoDRIkChxvcmRlcl9zaXplX3Jlc3RvcmVfdGhyZXNob2xkGAUgASgN",
            "Eh4KEnVpbnQzMl92aXNpYmxlX3F0eRgGIAEoDUICGAESIQoLdmlzaWJsZV9x",
            "dHkYEyABKAsyDC5jcWcuRGVjaW1hbBIiChZ1aW50MzJfbWluX3Zpc2libGVf",
            "cXR5GAcgASgNQgIYARIlCg9taW5fdmlzaWJsZV9xdHkYFCABKAsyDC5jcWcu",
            "RGVjaW1hbBIiChp3b3JraW5nX29yZGVyc19wcmljZV9yYW5nZRgIIAEoDRIY",
            "ChBtaW5fcHJpY2VfY2hhbmdlGAkgASgNEiYKHnByaW1hcnlfb3JkZXJzX2Zp",
            "Zm9fcXVldWVfc2l6ZRgKIAEoDRIbChNmb3JjZV91cGRhdGVfcGVyaW9kGAsg",
            "ASgNEh8KF2lnbm9yZV9vYnNlcnZlZF9tYXJrZXRzGAwgASgIEhMKC21heF9k",
            "aW1taW5nGA0gASgNEhwKFGZhcl9mcm9tX21hcmtldF9tb2RlGA4gASgNEhoK",
            "EnRpY2tzX2F3YXlfdG9fd29yaxgPIAEoBRIRCglkb21fdXNhZ2UYECABKA0S",
            "GgoSZG9tX211bHRpbGV2ZWxfcXR5GBEgASgNIoQBChFGYXJGcm9tTWFya2V0",
            "TW9kZRIiCh5GQVJfRlJPTV9NQVJLRVRfTU9ERV9OT19PUkRFUlMQARInCiNG",
            "QVJfRlJPTV9NQVJLRVRfTU9ERV9NT1ZFX0FXQVlfT05MWRACEiIKHkZBUl9G",
            "Uk9NX01BUktFVF9NT0RFX0RPTlRfTU9WRRADIqEBCgxET01Vc2FnZU1vZGUS",
            "GwoXRE9NX1VTQUdFX01PREVfVE9QX09OTFkQARIeChpET01fVVNBR0VfTU9E",
            "RV9NVUxUSUxFVkVMUxACEigKJERPTV9VU0FHRV9NT0RFX0ZVTExfU0laRV9X",
            "T1JTVF9QUklDRRADEioKJkRPTV9VU0FHRV9NT0RFX0ZVTExfU0laRV9BVkVS",
            "QUdFX1BSSUNFEAQifAoTUHJpbWFyeU9yZGVyc1NuaXBlchIUCgxsZWdfZHVy",
            "YXRpb24YASACKA0iTwoLTGVnRHVyYXRpb24SFAoQTEVHX0RVUkFUSU9OX0RB",
            "WRABEhQKEExFR19EVVJBVElPTl9GQUsQAhIUChBMRUdfRFVSQVRJT05fRk9L",
            "EAMiLgoUU2Vjb25kYXJ5T3JkZXJzTGltaXQSFgoOaW5pdGlhbF9vZmZzZXQY",
            "ASABKAEiFwoVU2Vjb25kYXJ5T3JkZXJzTWFya2V0IoUCChRTZWNvbmRhcnlP",
            "cmRlcnNQYXlVcBIOCgZvZmZzZXQYASACKAESFgoOaW5pdGlhbF9vZmZzZXQY",
            "AiABKAESGQoRY29uZGl0aW9uX3RpbWVvdXQYAyABKA0SLAogdWludDMyX2Nv",
            "bmRpdGlvbl9hYnNvbHV0ZV92b2x1bWUYBCABKA1CAhgBEi8KGWNvbmRpdGlv",
            "bl9hYnNvbHV0ZV92b2x1bWUYByABKAsyDC5jcWcuRGVjaW1hbBInCh9jb25k",
            "aXRpb25fb3Bwb3NpdGVfdm9sdW1lX3JhdGlvGAUgASgBEiIKGmNvbmRpdGlv",
            "bl9iYmFfdm9sdW1lX3JhdGlvGAYgASgBIp8CChdTZWNvbmRhcnlPcmRlcnNU",
            "cmFpbGluZxIXCg90cmFpbGluZ19vZmZzZXQYASACKAESFAoMdHJhaWxpbmdf",
            "cGVnGAIgAigNEhYKDmluaXRpYWxfb2Zmc2V0GAMgASgBEhEKCW1heF90cmFp",
            "bBgEIAEoARIsCiB1aW50MzJfY29uZGl0aW9uX2Fic29sdXRlX3ZvbHVtZRgF",
            "IAEoDUICGAESLwoZY29uZGl0aW9uX2Fic29sdXRlX3ZvbHVtZRgIIAEoCzIM",
            "LmNxZy5EZWNpbWFsEicKH2NvbmRpdGlvbl9vcHBvc2l0ZV92b2x1bWVfcmF0",
            "aW8YBiABKAESIgoaY29uZGl0aW9uX2JiYV92b2x1bWVfcmF0aW8YByABKAEi",
            "zwEKFk1hcmtldFRha2luZ1BhcmFtZXRlcnMSGgoSYWxsb2NhdGlvbl9wZXJj",
            "ZW50GAEgAigBEhcKD3dvcmtpbmdfdGltZW91dBgCIAIoDRISCgpvcmRlcl90",
            "eXBlGAMgAigNImwKGk1hcmtldFRha2luZ0xpbWl0T3JkZXJUeXBlEiYKIk1B",
            "UktFVF9UQUtJTkdfTElNSVRfT1JERVJfVFlQRV9MTVQQARImCiJNQVJLRVRf",
            "VEFLSU5HX0xJTUlUX09SREVSX1RZUEVfTUtUEAIikwIKFk1hcmtldE1ha2lu",
            "Z1BhcmFtZXRlcnMSGgoSYWxsb2NhdGlvbl9wZXJjZW50GAEgASgBEh4KEnVp",
            "bnQzMl92aXNpYmxlX3F0eRgCIAEoDUICGAESIgoWdWludDMyX21pbl92aXNp",
            "YmxlX3F0eRgDIAEoDUICGAESJQoZdWludDMyX25hdGl2ZV92aXNpYmxlX3F0",
            "eRgEIAEoDUICGAESIQoLdmlzaWJsZV9xdHkYBSABKAsyDC5jcWcuRGVjaW1h",
            "bBIlCg9taW5fdmlzaWJsZV9xdHkYBiABKAsyDC5jcWcuRGVjaW1hbBIoChJu",
            "YXRpdmVfdmlzaWJsZV9xdHkYByABKAsyDC5jcWcuRGVjaW1hbCKeAQoSU3lu",
            "dGhldGljTGlxdWlkYXRlEhIKCmFjY291bnRfaWQYASACKBESEAoIb3JkZXJf",
            "aWQYAiACKAkSDwoHaGFuZ19pZBgDIAIoERIZCg13aGVuX3V0Y190aW1lGAQg",
            "ASgSQgIYARI2ChJ3aGVuX3V0Y190aW1lc3RhbXAYBSABKAsyGi5nb29nbGUu",
            "cHJvdG9idWYuVGltZXN0YW1wIpwBChBTeW50aGV0aWNTY3JhdGNoEhIKCmFj",
            "Y291bnRfaWQYASACKBESEAoIb3JkZXJfaWQYAiACKAkSDwoHaGFuZ19pZBgD",
            "IAIoERIZCg13aGVuX3V0Y190aW1lGAQgASgSQgIYARI2ChJ3aGVuX3V0Y190",
            "aW1lc3RhbXAYBSABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wIpQB",
            "CghHb01hcmtldBISCgphY2NvdW50X2lkGAEgAigREhAKCG9yZGVyX2lkGAIg",
            "AigJEg8KB2hhbmdfaWQYAyABKBESGQoNd2hlbl91dGNfdGltZRgEIAEoEkIC",
            "GAESNgoSd2hlbl91dGNfdGltZXN0YW1wGAUgASgLMhouZ29vZ2xlLnByb3Rv",
            "YnVmLlRpbWVzdGFtcA=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Metadata2.Metadata2Reflection.Descriptor, global::StrategyDefinition2.StrategyDefinition2Reflection.Descriptor, global::Cqg.DecimalReflection.Descriptor, global::Shared1.Shared1Reflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.AlgoStrategyDefinitionRequest), global::Strategy2.AlgoStrategyDefinitionRequest.Parser, new[]{ "AlgoStrategies" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.AlgoStrategyDefinitionReport), global::Strategy2.AlgoStrategyDefinitionReport.Parser, new[]{ "AlgoStrategyDefinitions" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.StrategyDefinitionRequest), global::Strategy2.StrategyDefinitionRequest.Parser, new[]{ "StrategyDefinition", "AccountId", "ExchangeExtraAttributes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.StrategyDefinitionReport), global::Strategy2.StrategyDefinitionReport.Parser, new[]{ "ContractMetadata" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.StrategyLegFill), global::Strategy2.StrategyLegFill.Parser, new[]{ "LegOrderId", "LegExecutionId", "Qty" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.SyntheticHang), global::Strategy2.SyntheticHang.Parser, new[]{ "HangId", "Uint32HungQty", "HungQty", "OrderIds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.SyntheticStrategyProperties), global::Strategy2.SyntheticStrategyProperties.Parser, new[]{ "StrategyTradingParameters", "OriginOrderId", "RootOrderId", "NodeIndex", "OriginNodeNumber", "Released" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.StrategyTradingParameters), global::Strategy2.StrategyTradingParameters.Parser, new[]{ "MarketOrderParameters", "LimitOrderParameters", "StopOrderParameters", "AggregationParameters", "LegParameters" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.StrategyOrderLegParameters), global::Strategy2.StrategyOrderLegParameters.Parser, new[]{ "NodeIndex", "NodePath", "AccountId", "OpenCloseInstruction", "SpeculationType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.StrategyMarketOrderParameters), global::Strategy2.StrategyMarketOrderParameters.Parser, new[]{ "NodeIndex", "NodePath", "ReplenishOnPrimaryFill" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.StrategyLimitOrderParameters), global::Strategy2.StrategyLimitOrderParameters.Parser, new[]{ "NodeIndex", "NodePath", "ReplenishOnPrimaryFill", "OverfillMode", "AlignToStrategyLots", "PricingMethod", "PriceShifting", "LegDescriptions", "IcebergHungLotsLimit" }, null, new[]{ typeof(global::Strategy2.StrategyLimitOrderParameters.Types.OverfillMode), typeof(global::Strategy2.StrategyLimitOrderParameters.Types.AlignToStrategyLots), typeof(global::Strategy2.StrategyLimitOrderParameters.Types.PricingMethod) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.StrategyStopOrderParameters), global::Strategy2.StrategyStopOrderParameters.Parser, new[]{ "NodeIndex", "NodePath", "StopSide", "ReplenishOnPrimaryFill" }, null, new[]{ typeof(global::Strategy2.StrategyStopOrderParameters.Types.StopSide) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.StrategyAggregationParameters), global::Strategy2.StrategyAggregationParameters.Parser, new[]{ "NodeIndex", "NodePath", "OverfillMode", "PriceShifting", "PatternLegs" }, null, new[]{ typeof(global::Strategy2.StrategyAggregationParameters.Types.AggrOverfillMode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.AggregationLegDescription), global::Strategy2.AggregationLegDescription.Parser, new[]{ "NodeIndex", "NodeNumber", "Uint32WorkingThreshold", "WorkingThreshold", "MarketTakingParameters", "MarketMakingParameters" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.PriceShifting), global::Strategy2.PriceShifting.Parser, new[]{ "PriceStep", "Uint32FilledQtyDelta", "FilledQtyDelta" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.LimitOrderLegDescription), global::Strategy2.LimitOrderLegDescription.Parser, new[]{ "NodeIndex", "NodeNumber", "PrimaryOrderLimit", "PrimaryOrderSniper", "SecondaryOrdersLimit", "SecondaryOrdersMarket", "SecondaryOrdersPayup", "SecondaryOrdersTrailing", "ProportionalExecutionRatio", "VolumeMultiplier", "Uint32WorkThreshold", "WorkThreshold" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.PrimaryOrdersLimit), global::Strategy2.PrimaryOrdersLimit.Parser, new[]{ "Uint32MinQtyIncrement", "MinQtyIncrement", "QueueHoldersMinSize", "QueueHoldersMaxSize", "QueueHoldersDistance", "OrderSizeRestoreThreshold", "Uint32VisibleQty", "VisibleQty", "Uint32MinVisibleQty", "MinVisibleQty", "WorkingOrdersPriceRange", "MinPriceChange", "PrimaryOrdersFifoQueueSize", "ForceUpdatePeriod", "IgnoreObservedMarkets", "MaxDimming", "FarFromMarketMode", "TicksAwayToWork", "DomUsage", "DomMultilevelQty" }, null, new[]{ typeof(global::Strategy2.PrimaryOrdersLimit.Types.FarFromMarketMode), typeof(global::Strategy2.PrimaryOrdersLimit.Types.DOMUsageMode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.PrimaryOrdersSniper), global::Strategy2.PrimaryOrdersSniper.Parser, new[]{ "LegDuration" }, null, new[]{ typeof(global::Strategy2.PrimaryOrdersSniper.Types.LegDuration) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.SecondaryOrdersLimit), global::Strategy2.SecondaryOrdersLimit.Parser, new[]{ "InitialOffset" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.SecondaryOrdersMarket), global::Strategy2.SecondaryOrdersMarket.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.SecondaryOrdersPayUp), global::Strategy2.SecondaryOrdersPayUp.Parser, new[]{ "Offset", "InitialOffset", "ConditionTimeout", "Uint32ConditionAbsoluteVolume", "ConditionAbsoluteVolume", "ConditionOppositeVolumeRatio", "ConditionBbaVolumeRatio" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.SecondaryOrdersTrailing), global::Strategy2.SecondaryOrdersTrailing.Parser, new[]{ "TrailingOffset", "TrailingPeg", "InitialOffset", "MaxTrail", "Uint32ConditionAbsoluteVolume", "ConditionAbsoluteVolume", "ConditionOppositeVolumeRatio", "ConditionBbaVolumeRatio" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.MarketTakingParameters), global::Strategy2.MarketTakingParameters.Parser, new[]{ "AllocationPercent", "WorkingTimeout", "OrderType" }, null, new[]{ typeof(global::Strategy2.MarketTakingParameters.Types.MarketTakingLimitOrderType) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.MarketMakingParameters), global::Strategy2.MarketMakingParameters.Parser, new[]{ "AllocationPercent", "Uint32VisibleQty", "Uint32MinVisibleQty", "Uint32NativeVisibleQty", "VisibleQty", "MinVisibleQty", "NativeVisibleQty" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.SyntheticLiquidate), global::Strategy2.SyntheticLiquidate.Parser, new[]{ "AccountId", "OrderId", "HangId", "WhenUtcTime", "WhenUtcTimestamp" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.SyntheticScratch), global::Strategy2.SyntheticScratch.Parser, new[]{ "AccountId", "OrderId", "HangId", "WhenUtcTime", "WhenUtcTimestamp" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Strategy2.GoMarket), global::Strategy2.GoMarket.Parser, new[]{ "AccountId", "OrderId", "HangId", "WhenUtcTime", "WhenUtcTimestamp" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
