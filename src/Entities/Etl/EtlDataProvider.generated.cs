using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 数据提供方实体
    /// </summary>
    public class EtlDataProvider : EtlBaseEntity
    {
        /// <summary>
        /// ID
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 名字
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// url
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 标记 如grpc
        /// </summary>
        public string Mark { get; set; }

        /// <summary>
        /// 数据流向（在还是离线）
        /// </summary>
        public EtlDataFlowOption DataFlow { get; set; }

        #region 导航属性

        //数据提供者包含的数据表
        public virtual ICollection<EtlDataTable> DataTable { get; set; }

        //从数据表外键（nullabled)
        public virtual ICollection<EtlDataBase> DataBase { get; set; }

        #endregion 导航属性;
    }
}
