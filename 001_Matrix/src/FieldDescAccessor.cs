/*
 * Gives indexer syntax over a Blob's field descriptions; each read is forwarded to the owner's
 * GetFieldDescription, and nothing is cached.
 */
namespace Matrix
{
    public class FieldDescAccessor
    {
        // private data members
        private Blob m_Owner;

        public FieldDescAccessor(Blob owner)
        {
            m_Owner = owner;
        }

        // indexer definition
        public string this[ int index ]
        {
            get 
            {
                return m_Owner.GetFieldDescription(index);
            }
        }
    }
}
