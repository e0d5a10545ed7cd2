using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 数据表事件常量分类
    /// </summary>
    public class EtlDataTableEventClassify : EtlBaseEntity
    {    /// <summary>
         /// 主键标识
         /// </summary>
        [SnowflakeId]
        public ulong Id { set; get; }
        /// <summary>
        /// 表标识
        /// </summary>
        public ulong DataTableId { set; get; }
        /// <summary>
        /// 分类名称
        /// </summary>
        public string ClassifyName { set; get; }
        /// <summary>
        /// 分类编号
        /// </summary>
        public FieldNode Classify { set; get; }
        /// <summary>
        /// 创建人
        /// </summary>
        public uint CreateUser { get; set; }
        /// <summary>
        /// 最后修改人员
        /// </summary>
        public uint LastUser { set; get; }
        /// <summary>
        /// 数据表
        /// </summary>
        public virtual EtlDataTable DataTable { get; set; }


    }

    /// <summary>
    /// 字段节点
    /// </summary>
    public class FieldNode
    {
        /// <summary>
        /// 分类字段
        /// </summary>
        public string  FieldId { get; set; }
        /// <summary>
        /// 值
        /// </summary>
        public string FieldValue { get; set; }
        /// <summary>
        /// 子类
        /// </summary>
        public List<FieldNode> Children { get; set; }
    }
}
