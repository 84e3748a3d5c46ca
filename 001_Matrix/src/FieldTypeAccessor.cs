/*
 * Gives indexer syntax over a Blob's field types; each read calls the owner's GetFieldType with
 * the same index, and nothing is cached.
 */
namespace Matrix
{
    public class FieldTypeAccessor
    {
        // private data members

        private Blob    m_Owner;

        public FieldTypeAccessor(Blob owner)
        {
            m_Owner = owner;
        }

        // indexer definition
        public BlobFieldType this[ int index ]
        {
            get 
            {
                return m_Owner.GetFieldType(index);
            }
        }
    }
}
