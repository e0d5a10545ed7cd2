using MySqlConnector;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// Everything needed to run one query: SQL text, its parameters and where to send it. The Ck
    /// host and port fields only matter for the ClickHouse database type.
    /// </summary>
    public class MtQueryDto
    {
        /// <summary>
        /// 执行查询SQL字符串
        /// </summary>
        public string Sql { get; set; }

        /// <summary>
        /// SQL中的变量值列表
        /// </summary>
        public List<MySqlParameter> Params { get; set; }

        /// <summary>
        /// 数据库名
        /// </summary>
        public string DBName { get; set; }

        /// <summary>
        /// 数据库連接字符串
        /// </summary>
        public string ConnStr { get; set; }

        /// <summary>
        /// 查询数据库类型
        /// </summary>
        public MtQueryDBType QueryDBType { get; set; } = MtQueryDBType.MySQL;

        /// <summary>
        /// ck服务器地址 域名或者ip地址
        /// </summary>
        public string CkHost { get; set; }

        /// <summary>
        /// ck服务器端口
        /// </summary>
        public int? CkPort { get; set; }

        /// <summary>
        /// 超时
        /// </summary>
        public int CommandTimeout { get; set; } = 180;
    }
}
