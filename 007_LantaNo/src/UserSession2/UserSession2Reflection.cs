#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UserSession2 {

  /// <summary>Holder for reflection information generated from user_session_2.proto</summary>
  public static class UserSession2Reflection {

    #region Descriptor
    /// <summary>File descriptor for user_session_2.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor always finishes before this getter's body can run, so the value
      // returned is the fully built descriptor, not null. If the constructor threw, every access
      // fails with TypeInitializationException instead of returning a partial result. The runtime
      // runs the type initializer at most once, even with concurrent first readers, so all callers
      // share one descriptor instance and no locking is needed here.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the static constructor and never reassigned, which is what lets the
    /// Descriptor property hand the same instance to every caller. Keeping it private and without a
    /// setter means no other code can swap the descriptor after the message types have been bound
    /// to it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of the class, in three steps: decode the text into bytes, resolve
    /// the imported descriptor, then build and cross-link. Reading Shared1Reflection.Descriptor
    /// inside the call triggers that class's own static constructor first, so the dependency is
    /// always built before this descriptor. Any exception thrown here surfaces as
    /// TypeInitializationException and leaves the class unusable for the rest of the process.
    /// Examples are a format error in the text or a dependency that does not match the imports.
    /// </summary>
    static UserSession2Reflection() {
      // The serialized descriptor is stored as base64 text and split into many literal pieces only
      // to keep each source line short. string.Concat rejoins the pieces in order, so they must
      // stay contiguous and unaltered: dropping, reordering or editing any piece changes the
      // decoded bytes. Convert.FromBase64String throws FormatException if the joined text is not
      // valid base64. That happens, for example, when its length is not a multiple of four or it
      // holds characters outside the base64 alphabet.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChR1c2VyX3Nlc3Npb25fMi5wcm90bxIOdXNlcl9zZXNzaW9uXzIaFWNvbW1v",
            "bi9zaGFyZWRfMS5wcm90byLJBAoFTG9nb24SEQoJdXNlcl9uYW1lGAEgASgJ",
            "EhAKCHBhc3N3b3JkGAIgASgJEhQKDGFjY2Vzc190b2tlbhgOIAEoCRIVCg1w",
            "YXJ0bmVyX3Rva2VuGBMgASgJEhkKEW9uZV90aW1lX3Bhc3N3b3JkGAMgASgJ",
            "EhUKDXByaXZhdGVfbGFiZWwYBCABKAkSFQoNY2xpZW50X2FwcF9pZBgFIAEo",
            "CRIWCg5jbGllbnRfdmVyc2lvbhgGIAIoCRIfChdkcm9wX2NvbmN1cnJlbnRf",
            "c2Vzc2lvbhgHIAEoCBIcChRtYXhfY29sbGFwc2luZ19sZXZlbBgIIAEoDRIe",
            "ChZwcm90b2NvbF92ZXJzaW9uX21pbm9yGAkgASgNEh4KFnByb3RvY29sX3Zl",
            "cnNpb25fbWFqb3IYCiABKA0SGAoQc2Vzc2lvbl9zZXR0aW5ncxgLIAMoDRId",
            "ChVtYXJrZXRfZGF0YV9iYW5kd2lkdGgYDCABKA0SEgoKZGlhbGVjdF9pZBgN",
            "IAEoCRITCgtmaW5nZXJwcmludBgPIAEoCRIYChBvcGVyYXRpbmdfc3lzdGVt",
            "GBAgASgJEg8KB2Jyb3dzZXIYESABKAkSFAoMZGV2aWNlX21vZGVsGBIgASgJ",
            "ImMKDlNlc3Npb25TZXR0aW5nEikKJVNFU1NJT05fU0VUVElOR19BTExPV19T",
            "RVNTSU9OX1JFU1RPUkUQARImCiJTRVNTSU9OX1NFVFRJTkdfQUxMT1dfU0VT",
            "U0lPTl9KT0lOEAIqBgisAhCtAiKHBAoLTG9nb25SZXN1bHQSEwoLcmVzdWx0",
            "X2NvZGUYASACKA0SEQoJYmFzZV90aW1lGAIgAigJEhUKDXNlc3Npb25fdG9r",
            "ZW4YAyABKAkSFAoMdGV4dF9tZXNzYWdlGAQgASgJEhQKDHJlZGlyZWN0X3Vy",
            "bBgFIAEoCRIeChZwcm90b2NvbF92ZXJzaW9uX21pbm9yGAYgAigNEh4KFnBy",
            "b3RvY29sX3ZlcnNpb25fbWFqb3IYByACKA0SDwoHdXNlcl9pZBgIIAEoERIT",
            "CgtzZXJ2ZXJfdGltZRgJIAIoEhIaChJpbmFjdGl2aXR5X3RpbWVvdXQYCiAB",
            "KA0iigIKClJlc3VsdENvZGUSFwoTUkVTVUxUX0NPREVfU1VDQ0VTUxAAEhcK",
            "E1JFU1VMVF9DT0RFX0ZBSUxVUkUQZRIjCh9SRVNVTFRfQ09ERV9OT19PTkVU",
            "SU1FX1BBU1NXT1JEEGcSIAocUkVTVUxUX0NPREVfUEFTU1dPUkRfRVhQSVJF",
            "RBBoEiIKHlJFU1VMVF9DT0RFX0NPTkNVUlJFTlRfU0VTU0lPThBpEhoKFlJF",
            "U1VMVF9DT0RFX1JFRElSRUNURUQQahIdChlSRVNVTFRfQ09ERV9ST1VUSU5F",
            "X0VSUk9SEGsSJAogUkVTVUxUX0NPREVfQUNDRVNTX1RPS0VOX0VYUElSRUQQ",
            "bCLXAQoSTG9nb25Sb3V0aW5lQ2xpZW50Ei0KCmxvZ29uX2luaXQYASABKAsy",
            "GS51c2VyX3Nlc3Npb25fMi5Mb2dvbkluaXQSPAoScGFzc3dvcmRfcmVzcG9u",
            "c2VzGAIgAygLMiAudXNlcl9zZXNzaW9uXzIuUGFzc3dvcmRSZXNwb25zZRIh",
            "Chl0cmFkZXJfYWdyZWVtZW50X2FjY2VwdGVkGAMgASgIEjEKC2Fib3J0X2xv",
            "Z29uGAQgASgLMhwudXNlcl9zZXNzaW9uXzIuQWJvcnRSb3V0aW5lIqEBChJM",
            "b2dvblJvdXRpbmVTZXJ2ZXISMQoMbG9nb25fcmVzdWx0GAEgASgLMhsudXNl",
            "cl9zZXNzaW9uXzIuTG9nb25SZXN1bHQSOgoRcGFzc3dvcmRfcmVxdWVzdHMY",
            "AiADKAsyHy51c2VyX3Nlc3Npb25fMi5QYXNzd29yZFJlcXVlc3QSHAoUdHJh",
            "ZGVyX2FncmVlbWVudF91cmwYAyABKAkitgEKG1Bhc3N3b3JkQ2hhbmdlUm91",
            "dGluZUNsaWVudBIcChRpbml0X3Bhc3N3b3JkX2NoYW5nZRgBIAEoCBI8ChJw",
            "YXNzd29yZF9yZXNwb25zZXMYAiADKAsyIC51c2VyX3Nlc3Npb25fMi5QYXNz",
            "d29yZFJlc3BvbnNlEjsKFWFib3J0X3Bhc3N3b3JkX2NoYW5nZRgDIAEoCzIc",
            "LnVzZXJfc2Vzc2lvbl8yLkFib3J0Um91dGluZSKfAQobUGFzc3dvcmRDaGFu",
            "Z2VSb3V0aW5lU2VydmVyEjoKEXBhc3N3b3JkX3JlcXVlc3RzGAEgAygLMh8u",
            "dXNlcl9zZXNzaW9uXzIuUGFzc3dvcmRSZXF1ZXN0EkQKFnBhc3N3b3JkX2No",
            "YW5nZV9yZXN1bHQYAiABKAsyJC51c2VyX3Nlc3Npb25fMi5QYXNzd29yZENo",
            "YW5nZVJlc3VsdCIfCgxBYm9ydFJvdXRpbmUSDwoHY29tbWVudBgBIAEoCSKG",
            "AwoJTG9nb25Jbml0EhEKCXVzZXJfbmFtZRgBIAIoCRIVCg1wcml2YXRlX2xh",
            "YmVsGAIgASgJEhUKDWNsaWVudF9hcHBfaWQYAyACKAkSFgoOY2xpZW50X3Zl",
            "cnNpb24YBCACKAkSHwoXZHJvcF9jb25jdXJyZW50X3Nlc3Npb24YBSABKAgS",
            "HAoUbWF4X2NvbGxhcHNpbmdfbGV2ZWwYBiABKA0SHgoWcHJvdG9jb2xfdmVy",
            "c2lvbl9taW5vchgHIAEoDRIeChZwcm90b2NvbF92ZXJzaW9uX21ham9yGAgg",
            "ASgNEhgKEHNlc3Npb25fc2V0dGluZ3MYCSADKA0SHQoVbWFya2V0X2RhdGFf",
            "YmFuZHdpZHRoGAogASgNEhIKCmRpYWxlY3RfaWQYCyABKAkSEwoLZmluZ2Vy",
            "cHJpbnQYDCABKAkSGAoQb3BlcmF0aW5nX3N5c3RlbRgNIAEoCRIPCgdicm93",
            "c2VyGA4gASgJEhQKDGRldmljZV9tb2RlbBgPIAEoCSKRAwoPUGFzc3dvcmRS",
            "ZXF1ZXN0EhIKCnJlcXVlc3RfaWQYASACKA0SFQoNcGFzc3dvcmRfdHlwZRgC",
            "IAIoDRIYChB1c2VyX3Byb21wdF90eXBlGAMgASgJEhwKFHVzZXJfcHJvbXB0",
            "X3R5cGVfYWx0GAQgASgJEhMKC3VzZXJfcHJvbXB0GAUgASgJEisKCWVuY29k",
            "aW5ncxgGIAMoCzIYLnVzZXJfc2Vzc2lvbl8yLkVuY29kaW5nEhoKEmNhbl9z",
            "dG9yZV9wYXNzd29yZBgHIAEoCBIaChJwYXNzd29yZF9pc19zdG9yZWQYCCAB",
            "KAgioAEKDFBhc3N3b3JkVHlwZRIYChRQQVNTV09SRF9UWVBFX1NUQVRJQxAB",
            "EhoKFlBBU1NXT1JEX1RZUEVfT05FX1RJTUUQAhIcChhQQVNTV09SRF9UWVBF",
            "X05FV19TVEFUSUMQAxIkCiBQQVNTV09SRF9UWVBFX0NVUl9BTkRfTkVXX1NU",
            "QVRJQxAEEhYKElBBU1NXT1JEX1RZUEVfVEVYVBAFInIKEFBhc3N3b3JkUmVz",
            "cG9uc2USEgoKcmVxdWVzdF9pZBgBIAIoDRIVCg1lbmNvZGluZ190eXBlGAIg",
            "AigJEhAKCHBhc3N3b3JkGAMgASgJEhIKCnVzZV9zdG9yZWQYBCABKAgSDQoF",
            "c3RvcmUYBSABKAgieAoIRW5jb2RpbmcSFQoNZW5jb2RpbmdfdHlwZRgBIAIo",
            "CRIVCg1wcmlvcml0eV9yYW5rGAIgAigNEj4KE2VuY29kaW5nX3BhcmFtZXRl",
            "cnMYAyADKAsyIS51c2VyX3Nlc3Npb25fMi5FbmNvZGluZ1BhcmFtZXRlciIw",
            "ChFFbmNvZGluZ1BhcmFtZXRlchIMCgRuYW1lGAEgAigJEg0KBXZhbHVlGAIg",
            "AigJItgBChRSZXN0b3JlT3JKb2luU2Vzc2lvbhIVCg1zZXNzaW9uX3Rva2Vu",
            "GAEgAigJEhUKDXByaXZhdGVfbGFiZWwYAiABKAkSFQoNY2xpZW50X2FwcF9p",
            "ZBgDIAEoCRIcChRtYXhfY29sbGFwc2luZ19sZXZlbBgEIAEoDRIeChZwcm90",
            "b2NvbF92ZXJzaW9uX21pbm9yGAUgASgNEh4KFnByb3RvY29sX3ZlcnNpb25f",
            "bWFqb3IYBiABKA0SHQoVbWFya2V0X2RhdGFfYmFuZHdpZHRoGAcgASgNIsAC",
            "ChpSZXN0b3JlT3JKb2luU2Vzc2lvblJlc3VsdBITCgtyZXN1bHRfY29kZRgB",
            "IAIoDRIRCgliYXNlX3RpbWUYAiACKAkSFAoMdGV4dF9tZXNzYWdlGAMgASgJ",
            "EhMKC3NlcnZlcl90aW1lGAQgAigSEhIKCmRpYWxlY3RfaWQYBSABKAkSGgoS",
            "aW5hY3Rpdml0eV90aW1lb3V0GAYgASgNIp4BCgpSZXN1bHRDb2RlEhcKE1JF",
            "U1VMVF9DT0RFX1NVQ0NFU1MQABIXChNSRVNVTFRfQ09ERV9GQUlMVVJFEGgS",
            "HwobUkVTVUxUX0NPREVfVU5LTk9XTl9TRVNTSU9OEGUSHQoZUkVTVUxUX0NP",
            "REVfQUNDRVNTX0RFTklFRBBmEh4KGlJFU1VMVF9DT0RFX0lOVkFMSURfUEFS",
            "QU1TEGciNAoYQ29uY3VycmVudENvbm5lY3Rpb25Kb2luEhgKEGlzX3NhbWVf",
            "YXBwX3R5cGUYASACKAgiHgoGTG9nb2ZmEhQKDHRleHRfbWVzc2FnZRgBIAEo",
            "CSLTAQoJTG9nZ2VkT2ZmEhUKDWxvZ29mZl9yZWFzb24YASACKA0SFAoMdGV4",
            "dF9tZXNzYWdlGAIgASgJEhQKDHJlZGlyZWN0X3VybBgDIAEoCSKCAQoMTG9n",
            "b2ZmUmVhc29uEhwKGExPR09GRl9SRUFTT05fQllfUkVRVUVTVBABEhwKGExP",
            "R09GRl9SRUFTT05fUkVESVJFQ1RFRBACEhgKFExPR09GRl9SRUFTT05fRk9S",
            "Q0VEEAMSHAoYTE9HT0ZGX1JFQVNPTl9SRUFTU0lHTkVEEAQiPAoOUGFzc3dv",
            "cmRDaGFuZ2USFAoMb2xkX3Bhc3N3b3JkGAEgAigJEhQKDG5ld19wYXNzd29y",
            "ZBgCIAIoCSKgAQoUUGFzc3dvcmRDaGFuZ2VSZXN1bHQSEwoLcmVzdWx0X2Nv",
            "ZGUYASACKA0SFAoMdGV4dF9tZXNzYWdlGAIgASgJIl0KClJlc3VsdENvZGUS",
            "FwoTUkVTVUxUX0NPREVfU1VDQ0VTUxAAEhcKE1JFU1VMVF9DT0RFX0ZBSUxV",
            "UkUQZRIdChlSRVNVTFRfQ09ERV9ST1VUSU5FX0VSUk9SEGYifgoVT2J0YWlu",
            "RGVtb0NyZWRlbnRpYWxzEhUKDWNsaWVudF9hcHBfaWQYASACKAkSEgoKZmly",
            "c3RfbmFtZRgCIAIoCRITCgtzZWNvbmRfbmFtZRgDIAIoCRIOCgZlX21haWwY",
            "BCACKAkSFQoNcHJpdmF0ZV9sYWJlbBgFIAEoCSLWAQobT2J0YWluRGVtb0Ny",
            "ZWRlbnRpYWxzUmVzdWx0EhMKC3Jlc3VsdF9jb2RlGAEgAigNEhEKCXVzZXJf",
            "bmFtZRgCIAEoCRIQCghwYXNzd29yZBgDIAEoCRIUCgx0ZXh0X21lc3NhZ2UY",
            "BCABKAkSDwoHdXNlcl9pZBgFIAEoERIWCg5leHBpcmF0aW9uX3V0YxgGIAEo",
            "CSI+CgpSZXN1bHRDb2RlEhcKE1JFU1VMVF9DT0RFX1NVQ0NFU1MQABIXChNS",
            "RVNVTFRfQ09ERV9GQUlMVVJFEGUi5gEKC1VzZXJNZXNzYWdlEhQKDG1lc3Nh",
            "Z2VfdHlwZRgBIAIoDRIOCgZzb3VyY2UYAiACKAkSDwoHc3ViamVjdBgDIAEo",
            "CRIMCgR0ZXh0GAQgAigJEhsKE2V4cGlyYXRpb25fdXRjX3RpbWUYBSABKBIi",
            "dQoLTWVzc2FnZVR5cGUSHwobTUVTU0FHRV9UWVBFX0NSSVRJQ0FMX0VSUk9S",
            "EAESGAoUTUVTU0FHRV9UWVBFX1dBUk5JTkcQAhIVChFNRVNTQUdFX1RZUEVf",
            "SU5GTxADEhQKEE1FU1NBR0VfVFlQRV9MT0cQBCIwChdVc2VyU2Vzc2lvblN0",
            "YXRlUmVxdWVzdBIVCg1zZXNzaW9uX3Rva2VuGAEgAigJIucBChZVc2VyU2Vz",
            "c2lvblN0YXRlUmVzdWx0EhUKDXNlc3Npb25fdG9rZW4YASACKAkSEwoLcmVz",
            "dWx0X2NvZGUYAiACKA0SDwoHdXNlcl9pZBgDIAEoERIQCgh1c2VybmFtZRgE",
            "IAEoCSJ+CgpSZXN1bHRDb2RlEhcKE1JFU1VMVF9DT0RFX1NVQ0NFU1MQABIX",
            "ChNSRVNVTFRfQ09ERV9GQUlMVVJFEGUSHwobUkVTVUxUX0NPREVfVU5LTk9X",
            "Tl9TRVNTSU9OEGYSHQoZUkVTVUxUX0NPREVfQUNDRVNTX0RFTklFRBBnIiwK",
            "BFBpbmcSDQoFdG9rZW4YASABKAkSFQoNcGluZ191dGNfdGltZRgCIAIoEiJD",
            "CgRQb25nEg0KBXRva2VuGAEgASgJEhUKDXBpbmdfdXRjX3RpbWUYAiACKBIS",
            "FQoNcG9uZ191dGNfdGltZRgDIAIoEiI5ChlTZXRDb2xsYXBzaW5nTGV2ZWxS",
            "ZXF1ZXN0EhwKFG1heF9jb2xsYXBzaW5nX2xldmVsGAEgASgNItUBChhTZXRD",
            "b2xsYXBzaW5nTGV2ZWxSZXN1bHQSEwoLcmVzdWx0X2NvZGUYASACKA0SJAoM",
            "dGV4dF9tZXNzYWdlGAIgASgLMg4uc2hhcmVkXzEuVGV4dBIcChRtYXhfY29s",
            "bGFwc2luZ19sZXZlbBgDIAEoDSJgCgpSZXN1bHRDb2RlEhcKE1JFU1VMVF9D",
            "T0RFX1NVQ0NFU1MQABIXChNSRVNVTFRfQ09ERV9GQUlMVVJFEGUSIAocUkVT",
            "VUxUX0NPREVfQkFORFdJRFRIX0lTX1NFVBBmKrkBChdSZWFsVGltZUNvbGxh",
            "cHNpbmdMZXZlbBIjCh9SRUFMX1RJTUVfQ09MTEFQU0lOR19MRVZFTF9OT05F",
            "EAASIgoeUkVBTF9USU1FX0NPTExBUFNJTkdfTEVWRUxfRE9NEAESJgoiUkVB",
            "TF9USU1FX0NPTExBUFNJTkdfTEVWRUxfRE9NX0JCQRACEi0KKVJFQUxfVElN",
            "RV9DT0xMQVBTSU5HX0xFVkVMX0RPTV9CQkFfVFJBREVTEAM="));
      // FromGeneratedCode parses the bytes, links them against the dependency descriptors and
      // attaches the CLR type information. The dependency array must match the imports named in
      // the serialized data, in count and order, or construction fails. The type tree holds one
      // enum, no extensions and 28 message entries, which pair by position with the messages
      // declared in the descriptor, so their order must follow that declaration order. Each entry
      // gives the class, its static Parser, property names in field order, no oneofs, any nested
      // enums, no extensions and no nested messages. For example, LogonResult lists ten names plus
      // its ResultCode enum.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Shared1.Shared1Reflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::UserSession2.RealTimeCollapsingLevel), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.Logon), global::UserSession2.Logon.Parser, new[]{ "UserName", "Password", "AccessToken", "PartnerToken", "OneTimePassword", "PrivateLabel", "ClientAppId", "ClientVersion", "DropConcurrentSession", "MaxCollapsingLevel", "ProtocolVersionMinor", "ProtocolVersionMajor", "SessionSettings", "MarketDataBandwidth", "DialectId", "Fingerprint", "OperatingSystem", "Browser", "DeviceModel" }, null, new[]{ typeof(global::UserSession2.Logon.Types.SessionSetting) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.LogonResult), global::UserSession2.LogonResult.Parser, new[]{ "ResultCode", "BaseTime", "SessionToken", "TextMessage", "RedirectUrl", "ProtocolVersionMinor", "ProtocolVersionMajor", "UserId", "ServerTime", "InactivityTimeout" }, null, new[]{ typeof(global::UserSession2.LogonResult.Types.ResultCode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.LogonRoutineClient), global::UserSession2.LogonRoutineClient.Parser, new[]{ "LogonInit", "PasswordResponses", "TraderAgreementAccepted", "AbortLogon" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.LogonRoutineServer), global::UserSession2.LogonRoutineServer.Parser, new[]{ "LogonResult", "PasswordRequests", "TraderAgreementUrl" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.PasswordChangeRoutineClient), global::UserSession2.PasswordChangeRoutineClient.Parser, new[]{ "InitPasswordChange", "PasswordResponses", "AbortPasswordChange" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.PasswordChangeRoutineServer), global::UserSession2.PasswordChangeRoutineServer.Parser, new[]{ "PasswordRequests", "PasswordChangeResult" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.AbortRoutine), global::UserSession2.AbortRoutine.Parser, new[]{ "Comment" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.LogonInit), global::UserSession2.LogonInit.Parser, new[]{ "UserName", "PrivateLabel", "ClientAppId", "ClientVersion", "DropConcurrentSession", "MaxCollapsingLevel", "ProtocolVersionMinor", "ProtocolVersionMajor", "SessionSettings", "MarketDataBandwidth", "DialectId", "Fingerprint", "OperatingSystem", "Browser", "DeviceModel" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.PasswordRequest), global::UserSession2.PasswordRequest.Parser, new[]{ "RequestId", "PasswordType", "UserPromptType", "UserPromptTypeAlt", "UserPrompt", "Encodings", "CanStorePassword", "PasswordIsStored" }, null, new[]{ typeof(global::UserSession2.PasswordRequest.Types.PasswordType) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.PasswordResponse), global::UserSession2.PasswordResponse.Parser, new[]{ "RequestId", "EncodingType", "Password", "UseStored", "Store" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.Encoding), global::UserSession2.Encoding.Parser, new[]{ "EncodingType", "PriorityRank", "EncodingParameters" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.EncodingParameter), global::UserSession2.EncodingParameter.Parser, new[]{ "Name", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.RestoreOrJoinSession), global::UserSession2.RestoreOrJoinSession.Parser, new[]{ "SessionToken", "PrivateLabel", "ClientAppId", "MaxCollapsingLevel", "ProtocolVersionMinor", "ProtocolVersionMajor", "MarketDataBandwidth" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.RestoreOrJoinSessionResult), global::UserSession2.RestoreOrJoinSessionResult.Parser, new[]{ "ResultCode", "BaseTime", "TextMessage", "ServerTime", "DialectId", "InactivityTimeout" }, null, new[]{ typeof(global::UserSession2.RestoreOrJoinSessionResult.Types.ResultCode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.ConcurrentConnectionJoin), global::UserSession2.ConcurrentConnectionJoin.Parser, new[]{ "IsSameAppType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.Logoff), global::UserSession2.Logoff.Parser, new[]{ "TextMessage" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.LoggedOff), global::UserSession2.LoggedOff.Parser, new[]{ "LogoffReason", "TextMessage", "RedirectUrl" }, null, new[]{ typeof(global::UserSession2.LoggedOff.Types.LogoffReason) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.PasswordChange), global::UserSession2.PasswordChange.Parser, new[]{ "OldPassword", "NewPassword" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.PasswordChangeResult), global::UserSession2.PasswordChangeResult.Parser, new[]{ "ResultCode", "TextMessage" }, null, new[]{ typeof(global::UserSession2.PasswordChangeResult.Types.ResultCode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.ObtainDemoCredentials), global::UserSession2.ObtainDemoCredentials.Parser, new[]{ "ClientAppId", "FirstName", "SecondName", "EMail", "PrivateLabel" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.ObtainDemoCredentialsResult), global::UserSession2.ObtainDemoCredentialsResult.Parser, new[]{ "ResultCode", "UserName", "Password", "TextMessage", "UserId", "ExpirationUtc" }, null, new[]{ typeof(global::UserSession2.ObtainDemoCredentialsResult.Types.ResultCode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.UserMessage), global::UserSession2.UserMessage.Parser, new[]{ "MessageType", "Source", "Subject", "Text", "ExpirationUtcTime" }, null, new[]{ typeof(global::UserSession2.UserMessage.Types.MessageType) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.UserSessionStateRequest), global::UserSession2.UserSessionStateRequest.Parser, new[]{ "SessionToken" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.UserSessionStateResult), global::UserSession2.UserSessionStateResult.Parser, new[]{ "SessionToken", "ResultCode", "UserId", "Username" }, null, new[]{ typeof(global::UserSession2.UserSessionStateResult.Types.ResultCode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.Ping), global::UserSession2.Ping.Parser, new[]{ "Token", "PingUtcTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.Pong), global::UserSession2.Pong.Parser, new[]{ "Token", "PingUtcTime", "PongUtcTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.SetCollapsingLevelRequest), global::UserSession2.SetCollapsingLevelRequest.Parser, new[]{ "MaxCollapsingLevel" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UserSession2.SetCollapsingLevelResult), global::UserSession2.SetCollapsingLevelResult.Parser, new[]{ "ResultCode", "TextMessage", "MaxCollapsingLevel" }, null, new[]{ typeof(global::UserSession2.SetCollapsingLevelResult.Types.ResultCode) }, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
