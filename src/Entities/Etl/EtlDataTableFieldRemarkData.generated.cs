/*
 * Holds a named set of remark values that fields reference through DataTableFieldRemarkDataId. The
 * values are kept either as a fixed Data dictionary or as a TableQuery to fetch them, and Type
 * records which kind of fetch is used. Many fields can share one set.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using PRIRONOR.PACKAGE.DATA.CommonQuery;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    ///	数据表字段备注数据
    /// </summary>
    public class EtlDataTableFieldRemarkData : EtlBaseEntity
    {
        /// <summary>
        /// 雪花ID
        /// </summary>
        [SnowflakeId]
        public ulong DataTableFieldRemarkDataId { get; set; }

        /// <summary>
        /// 数据集的名字
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 列表获取数据
        /// </summary>
        public MtTableQueryDto TableQuery { get; set; }

        /// <summary>
        /// 数据
        /// </summary>
        public Dictionary<string, string> Data { get; set; }

        /// <summary>
        /// 获取数据类型
        /// </summary>
        public EtlDataTableFieldRemarkDataType Type { get; set; }

        #region 导航属性

        /// <summary>
        /// Fields whose DataTableFieldRemarkDataId equals this key.
        /// </summary>
        public virtual ICollection<EtlDataTableField> DataTableFields { get; set; }

        #endregion 导航属性;
    }
}
