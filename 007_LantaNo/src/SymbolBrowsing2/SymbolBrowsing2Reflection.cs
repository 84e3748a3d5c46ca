/*
 * Builds, once per process, the protobuf file descriptor that describes the symbol-browsing
 * messages and the InstrumentClientType enum, and exposes it through a read-only static property.
 * The static constructor decodes embedded descriptor bytes, links them to the Metadata2 descriptor
 * they depend on, and binds each CLR message type to its parser and property names. Message
 * classes and reflection-based tools such as JSON formatting can then reach field and type
 * metadata through Descriptor.
 */
using System;
using Google.Protobuf.Reflection;

namespace SymbolBrowsing2
{
    /// <summary>
    /// Static holder with no instance state; its only job is to build the descriptor and hand it
    /// out.
    /// </summary>
    public static class SymbolBrowsing2Reflection
    {
        /// <summary>
        /// Written once by the static constructor and never reassigned afterwards, so every reader
        /// sees the same FileDescriptor instance.
        /// </summary>
        private static FileDescriptor descriptor;

        /// <summary>
        /// C# runs the static constructor before the first access, so callers never see an unbuilt
        /// descriptor. If construction throws, each access raises TypeInitializationException
        /// instead.
        /// </summary>
        public static FileDescriptor Descriptor
        {
            get { return descriptor; }
        }

        /// <summary>
        /// Runs once, before the first use of the class. Decoding the bytes and resolving the
        /// dependency happen here, so any failure surfaces on first use rather than at program
        /// start.
        /// </summary>
        static SymbolBrowsing2Reflection()
        {
            // The chunks are joined with no separators into one Base64 string and decoded into the
            // serialized descriptor. A malformed chunk makes FromBase64String throw
            // FormatException, which fails the whole type initializer.
            byte[] descriptorData = Convert.FromBase64String(string.Concat(
                "ChdzeW1ib2xfYnJvd3NpbmdfMi5wcm90bxIRc3ltYm9sX2Jyb3dzaW5nXzIa",
                "EG1ldGFkYXRhXzIucHJvdG8irgQKBlN5bWJvbBIKCgJpZBgBIAIoCRIMCgRu",
                "YW1lGAIgAigJEhMKC2Rlc2NyaXB0aW9uGAMgAigJEhQKCGNmaV9jb2RlGAQg",
                "ASgJQgIYARIZChFoYXNfY2hpbGRfc3ltYm9scxgFIAEoCBIPCgdkZWxldGVk",
                "GAcgASgIEh0KEWxhc3RfdHJhZGluZ19kYXRlGAggASgSQgIYARIfChNtYXR1",
                "cml0eV9tb250aF95ZWFyGAkgASgJQgIYARIhChVpbnN0cnVtZW50X2dyb3Vw",
                "X25hbWUYCiABKAlCAhgBEhgKEHBhcmVudF9zeW1ib2xfaWQYCyABKAkSFAoM",
                "Y2F0ZWdvcnlfaWRzGAwgAygJEhwKEHNvdXJjZV9zeW1ib2xfaWQYDSABKAlC",
                "AhgBEgwKBHJhbmsYESABKA0SPAoQcHJvZHVjdF9tZXRhZGF0YRgOIAEoCzIi",
                "LnN5bWJvbF9icm93c2luZ18yLlByb2R1Y3RNZXRhZGF0YRI3ChFzZWN1cml0",
                "eV9tZXRhZGF0YRgPIAEoCzIcLm1ldGFkYXRhXzIuU2VjdXJpdHlNZXRhZGF0",
                "YRJEChhvcHRpb25fbWF0dXJpdHlfbWV0YWRhdGEYECABKAsyIi5tZXRhZGF0",
                "YV8yLk9wdGlvbk1hdHVyaXR5TWV0YWRhdGESNwoRY29udHJhY3RfbWV0YWRh",
                "dGEYBiABKAsyHC5tZXRhZGF0YV8yLkNvbnRyYWN0TWV0YWRhdGEiyQEKDlN5",
                "bWJvbENhdGVnb3J5EgoKAmlkGAEgAigJEgwKBG5hbWUYAiACKAkSEwoLZGVz",
                "Y3JpcHRpb24YAyABKAkSEQoJcGFyZW50X2lkGAQgASgJEhIKCmNhbl9maWx0",
                "ZXIYBSACKAgSEwoLZXhjaGFuZ2VfaWQYBiABKBESFgoOY29udHJpYnV0b3Jf",
                "aWQYByABKAkSIwobaW5zdHJ1bWVudF9idXNpbmVzc190eXBlX2lkGAkgASgN",
                "Eg8KB2RlbGV0ZWQYCCABKAgiPwoZU3ltYm9sQ2F0ZWdvcnlMaXN0UmVxdWVz",
                "dBITCgtjYXRlZ29yeV9pZBgBIAEoCRINCgVkZXB0aBgCIAEoDSJYChhTeW1i",
                "b2xDYXRlZ29yeUxpc3RSZXBvcnQSPAoRc3ltYm9sX2NhdGVnb3JpZXMYASAD",
                "KAsyIS5zeW1ib2xfYnJvd3NpbmdfMi5TeW1ib2xDYXRlZ29yeSIsChVTeW1i",
                "b2xDYXRlZ29yeVJlcXVlc3QSEwoLY2F0ZWdvcnlfaWQYASABKAkiUgoUU3lt",
                "Ym9sQ2F0ZWdvcnlSZXBvcnQSOgoPc3ltYm9sX2NhdGVnb3J5GAEgASgLMiEu",
                "c3ltYm9sX2Jyb3dzaW5nXzIuU3ltYm9sQ2F0ZWdvcnkiSwopU3ltYm9sQ2F0",
                "ZWdvcnlMaXN0QnlJbnN0cnVtZW50VHlwZVJlcXVlc3QSHgoWaW5zdHJ1bWVu",
                "dF9jbGllbnRfdHlwZRgBIAEoDSJoCihTeW1ib2xDYXRlZ29yeUxpc3RCeUlu",
                "c3RydW1lbnRUeXBlUmVwb3J0EjwKEXN5bWJvbF9jYXRlZ29yaWVzGAEgAygL",
                "MiEuc3ltYm9sX2Jyb3dzaW5nXzIuU3ltYm9sQ2F0ZWdvcnkiUgoRU3ltYm9s",
                "TGlzdFJlcXVlc3QSFAoMY2F0ZWdvcnlfaWRzGAEgAygJEg0KBWRlcHRoGAIg",
                "ASgNEhgKEHBhcmVudF9zeW1ib2xfaWQYAyABKAkiPgoQU3ltYm9sTGlzdFJl",
                "cG9ydBIqCgdzeW1ib2xzGAEgAygLMhkuc3ltYm9sX2Jyb3dzaW5nXzIuU3lt",
                "Ym9sIjsKDVN5bWJvbFJlcXVlc3QSEQoJc3ltYm9sX2lkGAEgAigJEhcKD2lu",
                "Y2x1ZGVfZGVsZXRlZBgCIAEoCCI5CgxTeW1ib2xSZXBvcnQSKQoGc3ltYm9s",
                "GAEgASgLMhkuc3ltYm9sX2Jyb3dzaW5nXzIuU3ltYm9sIiUKD1Byb2R1Y3RN",
                "ZXRhZGF0YRISCgpwcm9kdWN0X2lkGAEgASgJIkcKFFByb2R1Y3RTZWFyY2hS",
                "ZXF1ZXN0EhMKC3NlYXJjaF90ZXJtGAEgASgJEhQKDGNhdGVnb3J5X2lkcxgC",
                "IAMoCUoECAMQBCJBChNQcm9kdWN0U2VhcmNoUmVwb3J0EioKB3N5bWJvbHMY",
                "ASADKAsyGS5zeW1ib2xfYnJvd3NpbmdfMi5TeW1ib2wq9wQKFEluc3RydW1l",
                "bnRDbGllbnRUeXBlEiIKHklOU1RSVU1FTlRfQ0xJRU5UX1RZUEVfVU5LTk9X",
                "ThAAEigKJElOU1RSVU1FTlRfQ0xJRU5UX1RZUEVfU1BSRUFEX0JVTkRMRRAB",
                "EigKJElOU1RSVU1FTlRfQ0xJRU5UX1RZUEVfU1BSRUFEX0NPTkRPUhACEjIK",
                "LklOU1RSVU1FTlRfQ0xJRU5UX1RZUEVfU1BSRUFEX0RPVUJMRV9CVVRURVJG",
                "TFkQAxI5CjVJTlNUUlVNRU5UX0NMSUVOVF9UWVBFX1NQUkVBRF9GVVRVUkVT",
                "X0lOVEVSX0NPTU1PRElUWRAEEisKJ0lOU1RSVU1FTlRfQ0xJRU5UX1RZUEVf",
                "U1BSRUFEX0JVVFRFUkZMWRAFEiYKIklOU1RSVU1FTlRfQ0xJRU5UX1RZUEVf",
                "U1BSRUFEX1BBQ0sQBhIwCixJTlNUUlVNRU5UX0NMSUVOVF9UWVBFX1NQUkVB",
                "RF9QQUNLX0JVVFRFUkZMWRAHEjcKM0lOU1RSVU1FTlRfQ0xJRU5UX1RZUEVf",
                "U1BSRUFEX1JFRFVDRURfVElDS19DQUxFTkRBUhAIEioKJklOU1RSVU1FTlRf",
                "Q0xJRU5UX1RZUEVfU1BSRUFEX0NBTEVOREFSEAkSJwojSU5TVFJVTUVOVF9D",
                "TElFTlRfVFlQRV9TUFJFQURfU1RSSVAQCxIyCi5JTlNUUlVNRU5UX0NMSUVO",
                "VF9UWVBFX1NQUkVBRF9SRVZFUlNFX0NBTEVOREFSEAwSLworSU5TVFJVTUVO",
                "VF9DTElFTlRfVFlQRV9TUFJFQURfTU9OVEhfVlNfUEFDSxAO"));

            // Reading Metadata2Reflection.Descriptor forces that class to initialize first, so the
            // dependency is ready when this descriptor resolves references to it. The top-level
            // info registers one enum type, no extensions, and fifteen message entries. The
            // library matches these entries, in order, to the message types in the decoded bytes,
            // so reordering them would bind classes to the wrong messages. Each entry supplies the
            // parser and the property names, matched in field order; for example,
            // SymbolListRequest maps to CategoryIds, Depth and ParentSymbolId. The four trailing
            // nulls mean that no message declares oneofs, nested enums, extensions or nested
            // messages.
            descriptor = FileDescriptor.FromGeneratedCode(descriptorData,
                new FileDescriptor[] { Metadata2.Metadata2Reflection.Descriptor },
                new GeneratedClrTypeInfo(new Type[] { typeof(InstrumentClientType) }, null, new GeneratedClrTypeInfo[]
                {
                    new GeneratedClrTypeInfo(typeof(Symbol), Symbol.Parser, new[] { "Id", "Name", "Description", "CfiCode", "HasChildSymbols", "Deleted", "LastTradingDate", "MaturityMonthYear", "InstrumentGroupName", "ParentSymbolId", "CategoryIds", "SourceSymbolId", "Rank", "ProductMetadata", "SecurityMetadata", "OptionMaturityMetadata", "ContractMetadata" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(SymbolCategory), SymbolCategory.Parser, new[] { "Id", "Name", "Description", "ParentId", "CanFilter", "ExchangeId", "ContributorId", "InstrumentBusinessTypeId", "Deleted" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(SymbolCategoryListRequest), SymbolCategoryListRequest.Parser, new[] { "CategoryId", "Depth" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(SymbolCategoryListReport), SymbolCategoryListReport.Parser, new[] { "SymbolCategories" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(SymbolCategoryRequest), SymbolCategoryRequest.Parser, new[] { "CategoryId" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(SymbolCategoryReport), SymbolCategoryReport.Parser, new[] { "SymbolCategory" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(SymbolCategoryListByInstrumentTypeRequest), SymbolCategoryListByInstrumentTypeRequest.Parser, new[] { "InstrumentClientType" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(SymbolCategoryListByInstrumentTypeReport), SymbolCategoryListByInstrumentTypeReport.Parser, new[] { "SymbolCategories" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(SymbolListRequest), SymbolListRequest.Parser, new[] { "CategoryIds", "Depth", "ParentSymbolId" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(SymbolListReport), SymbolListReport.Parser, new[] { "Symbols" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(SymbolRequest), SymbolRequest.Parser, new[] { "SymbolId", "IncludeDeleted" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(SymbolReport), SymbolReport.Parser, new[] { "Symbol" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(ProductMetadata), ProductMetadata.Parser, new[] { "ProductId" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(ProductSearchRequest), ProductSearchRequest.Parser, new[] { "SearchTerm", "CategoryIds" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(ProductSearchReport), ProductSearchReport.Parser, new[] { "Symbols" }, null, null, null, null)
                }));
        }
    }
}
