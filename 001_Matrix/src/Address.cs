/*
 * Identifies an endpoint by a pair of unsigned server and client ids, where both zero means empty.
 * All ordering and equality go through Compare, which orders by server id first and client id
 * second and puts null below any instance. The operators, Equals and GetHashCode all agree with
 * Compare.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Matrix
{
    /////////////////////////////////////////////////////////////////////////////////////////////////////////////
    //
    //  Description: Address class.
    //
    /////////////////////////////////////////////////////////////////////////////////////////////////////////////
    public class Address
    {
        //
        //  Properties.
        //
        private uint m_ServerId = 0;
        private uint m_ClientId = 0;

        //
        //  Methods.
        //

        public Address(Address addr)
        {
            // The source must not be null. Both ids are value copies, so later setters on either
            // object leave the other unchanged.
            m_ServerId = addr.m_ServerId;
            m_ClientId = addr.m_ClientId;
        }

        public Address()
        {
        }

        public void Clear()
        {
            m_ServerId = 0;
            m_ClientId = 0;
        }

        public bool IsEmpty()
        {
            return ((m_ServerId == 0) && (m_ClientId == 0));
        }

        public uint GetServerId()
        {
            return m_ServerId;
        }

        public void SetServerId(uint value)
        {
            m_ServerId = value;
        }

        public uint GetClientId()
        {
            return m_ClientId;
        }

        public void SetClientId(uint value)
        {
            m_ClientId = value;
        }
        //
        //  Static Methods.
        //

        public static bool operator < (Address lhs, Address rhs)
        {
            // The ordering operators test for exactly -1 and 1, so Compare must only ever return
            // -1, 0 or 1.
            return (Address.Compare(lhs, rhs) == -1);
        }

        public static bool operator > (Address lhs, Address rhs)
        {
            return (Address.Compare(lhs, rhs) == 1);
        }

        public static bool operator == (Address lhs, Address rhs)
        {
            // This goes through Compare rather than reference identity, so two nulls are equal and
            // null never equals an instance.
            return (Address.Compare(lhs, rhs) == 0);
        }

        public static bool operator != (Address lhs, Address rhs)
        {
            return (Address.Compare(lhs, rhs) != 0);
        }

        //
        //  Compare
        //      return values: -1 if lhs < rhs, 0 if lhs==rhs, 1 if lhs > rhs
        //
        //      NOTE: Empty address is less than any non empty address. Empty address is
        //            only equal to an empty address.
        //
        public static int Compare(Address lhs, Address rhs)
        {
            if (Object.ReferenceEquals(lhs, null))
            {
                // With a null left side, cmpval stays 0 when both are null. It becomes ~0, which
                // is -1, when the right side is an instance, so null sorts first.
                int cmpval = 0;
                if (!Object.ReferenceEquals(rhs, null))
                    cmpval = ~cmpval;
                return cmpval;
            }

            if (Object.ReferenceEquals(rhs, null))
                return 1;

            // Server id decides first and client id only breaks ties, so [1,9] is less than [2,0].
            if (lhs.m_ServerId > rhs.m_ServerId)
                return 1;

            if (lhs.m_ServerId < rhs.m_ServerId)
                return -1;

            if (lhs.m_ClientId > rhs.m_ClientId)
                return 1;

            // Reached only when the server ids are equal and the left client id is not greater.
            // ~(-1) is 0, so equal ids give 0; for [1,5] against [1,7] the result stays -1.
            int retval = -1;
            if (lhs.m_ClientId >= rhs.m_ClientId)
                retval = ~retval;
            return retval;
        }

        //
        //  Overrides
        //
        public override bool Equals(object other)
        {
            // A non-Address argument becomes null here, and Compare of an instance against null
            // gives 1, so Equals returns false.
            Address otherAddress = other as Address;
            return (Address.Compare(this, otherAddress) == 0);
        }

        //
        //  GetHashCode
        //
        public override int GetHashCode()
        {
            // Equal ids give equal hashes, as Equals requires; for [1,2] the value is 1 + 2 *
            // 12345 = 24691.
            uint hash = m_ServerId;
            hash += m_ClientId * 12345;
            return hash.GetHashCode();
        }

        public override string ToString()
            {
            return "[" + m_ServerId + "," + m_ClientId + "]";
        }
    }
}
