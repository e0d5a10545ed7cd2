using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 数据日志
    /// </summary>
    public class EtlTransitionDataLog
    {
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 日志信息
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 异常详情信息
        /// </summary>
        public string ExceptionDetail { get; set; }
        /// <summary>
        /// 修改的数据条数
        /// </summary>
        public int Update { get; set; }
        /// <summary>
        /// 新增的数据条数
        /// </summary>
        public int Add { get; set; }
        /// <summary>
        /// 所属数据任务
        /// </summary>
        public ulong DataTableId { get; set; }
        /// <summary>
        /// 记录生成时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        #region 导航属性
        /// <summary>
        /// Declared nullable, so a log may be loaded without its data table.
        /// </summary>
        public virtual EtlDataTable? DataTable { get; set; }
        #endregion
    }
}
