/*
 * Wraps a CSDBContextProxy created once per context; Proxy returns that same instance every time.
 */
namespace Matrix
{
    public class CSDBContext
    {
        private CSDBContextProxy    m_Proxy;

        public CSDBContext()
        {
            m_Proxy = new CSDBContextProxy();
        }

        public CSDBContextProxy Proxy
        {
            get
            {
                return m_Proxy;
            }
        }
    }
}
