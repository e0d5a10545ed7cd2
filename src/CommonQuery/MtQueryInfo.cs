using MySqlConnector;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// Ready-to-run SQL with MySqlParameter values and target; CkHost and CkPort apply only for the
    /// ClickHouse query type.
    /// </summary>
    public class MtQueryInfo
    {
        public string Sql { get; set; }

        public List<MySqlParameter> Params { get; set; }

        /// <summary>
        /// <para>连接字符串所涉及到的DB</para>
        /// </summary>
        public string DBName { get; set; }

        /// <summary>
        /// 默认连接字符串
        /// </summary>
        public string ConnStr { get; set; }

        /// <summary>
        /// QueryDBType chooses the backend; ConnStr and DBName serve the MySQL path.
        /// </summary>
        public MtQueryDBType QueryDBType { get; set; }

        /// <summary>
        /// ClickHouse 服务地址
        /// </summary>
        public string CkHost { get; set; }
        /// <summary>
        /// ClickHouse 服务端口号
        /// </summary>
        public int? CkPort { get; set; }

        /// <summary>
        /// 执行超时时间，秒，默认180秒
        /// </summary>
        public int CommandTimeout { get; set; } = 180;
    }
}
