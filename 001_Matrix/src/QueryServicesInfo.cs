/*
 * Holds the parameters and the token of one service query: a filter string, a string array, a
 * record limit, a token and a timeout. All of them are plain properties over fields, with no
 * checks.
 */
namespace Matrix
{
    public class QueryServicesInfo
    {
        private string sqlWhereCondition;
        private string[] withClause;
        private uint maxRecords;
        private ulong queryToken;
        private uint timeout;

        /// <summary>
        /// Every value starts at 0 or null, including MaxRecords and Timeout. Any meaning a zero
        /// limit or a zero timeout has depends on the code that reads this object.
        /// </summary>
        public QueryServicesInfo()
        {
            sqlWhereCondition = null;
            withClause = null;
            maxRecords = 0;
            queryToken = 0;
            timeout = 0;
        }

        public string SqlWhereCondition
        {
            get { return sqlWhereCondition; }
            set { sqlWhereCondition = value; }
        }

        /// <summary>
        /// The setter keeps the caller's array reference rather than a copy, so edits to that array
        /// are seen here.
        /// </summary>
        public string[] WithClause
        {
            get { return withClause; }
            set { withClause = value; }
        }

        public uint MaxRecords
        {
            get { return maxRecords; }
            set { maxRecords = value; }
        }

        public ulong QueryToken
        {
            get { return queryToken; }
            set { queryToken = value; }
        }
        public uint Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }
    }
}
