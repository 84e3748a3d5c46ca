/*
 * Wraps a native MATRIX.ConfigReader pointer in a managed object that holds one reference on it.
 * Both factories call AddRef before building the wrapper, and Dispose calls Release and clears the
 * pointer. ConfigReaderPtr hands the raw address to other native calls.
 */
using System;

namespace Matrix
{
    public class ConfigReader : IDisposable
    {
        private unsafe MATRIX.ConfigReader* m_pCfgReader;

        private unsafe ConfigReader( MATRIX.ConfigReader* reader)
        {
            m_pCfgReader = reader;
        }

        public static unsafe ConfigReader CreateObject( MATRIX.ConfigReader* pReader)
        {
            // A null native pointer gives a null wrapper instead of an empty object.
            if (pReader == null)
            {
                return null;
            }
            // The caller keeps its own reference; this wrapper adds one that Dispose later
            // releases.
            MATRIX.ReferencedObj.AddRef(pReader);
            return new ConfigReader(pReader);
        }

        public static unsafe ConfigReader CreateObject( ConfigReaderType configType)
        {
            MATRIX.ConfigReader* pReader= null;

            // Database throws ArgumentException; File, Registry and Memory each build a native
            // reader through their own Create call.
            switch (configType)
            {
                case ConfigReaderType.File:
                    pReader = (MATRIX.ConfigReader*)MATRIX.FileConfigReader.Create(); break;
                case ConfigReaderType.Registry:
                    pReader = (MATRIX.ConfigReader*)MATRIX.RegistryConfigReader.Create(); break;
                case ConfigReaderType.Database:
                    throw new ArgumentException("Invalid ConfigReader type");
                case ConfigReaderType.Memory:
                    pReader = (MATRIX.ConfigReader*)MATRIX.MemoryConfigReader.Create(); break;
            }

            MATRIX.ReferencedObj.AddRef(pReader);
            return new ConfigReader(pReader);
        }

        private unsafe void UpdateToNativeMemory()
        {
            MATRIX.ReferencedObj.Release(m_pCfgReader);
        }

        private unsafe void RefreshFromNativeMemory()
        {
            MATRIX.ReferencedObj.Release(m_pCfgReader);
        }

        public unsafe IntPtr ConfigReaderPtr
        {
            get
            {
                // After Dispose this yields IntPtr.Zero, because the pointer has been cleared.
                IntPtr p = new IntPtr( m_pCfgReader);
                return p;
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose(bool disposing)
        {
            // Later Dispose calls return here, so the reference is released only once.
            if (m_pCfgReader == null)
            {
                return;
            }
            if (disposing)
            {
                MATRIX.ReferencedObj.Release(m_pCfgReader);
            }
            else
            {
                MATRIX.ReferencedObj.Release(m_pCfgReader);
            }
            m_pCfgReader = null;
        }

        public void Dispose()
        {
            Dispose(true);
            // The native reference is already released, so no finalizer run is needed.
            System.GC.SuppressFinalize(this);
        }
    }
}
