/*
 * Encode categories form a tree keyed by the ulong Code, with ParentCode, Parent and Children as
 * the links. Encodes are attached to a category through EtlEncodeCategoryEncode join rows. A
 * category can optionally belong to an EtlEncodeSeries and can also name a data table through
 * DataTableId. Note that SlaveCode is a string of the same type as EtlEncode.Code, while this
 * category's own Code is a ulong.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 指标分类表
    /// </summary>
    public class EtlEncodeCategory : EtlBaseEntity
    {
        /// <summary>
        /// 指标分类编码
        /// </summary>
        [SnowflakeId()]
        public ulong Code { get; set; }
        /// <summary>
        /// 指标分类名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 指标分类标识
        /// </summary>
        public string Mark { get; set; }
        /// <summary>
        /// 父级编码，null为根
        /// </summary>
        public ulong? ParentCode { get; set; }
        /// <summary>
        /// 子项前缀
        /// </summary>
        public string ChildPrefix { get; set; }
        /// <summary>
        /// 是否是描述数据表的库
        /// </summary>
        public sbyte IsDataTable { get; set; }
        /// <summary>
        /// 如果是描述数据表的库，那么这个字段表示是哪一张表的Id
        /// </summary>
        public ulong? DataTableId { get; set; }
        /// <summary>
        /// 是否是自定义数据
        /// </summary>
        public sbyte IsCustom { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public EncodeCategoryTypeOption Type { get; set; }
        /// <summary>
        /// 副键编码
        /// </summary>
        public string SlaveCode { get; set; }
        /// <summary>
        /// No default is set, so a new row gets 0 unless it is assigned.
        /// </summary>
        public int Order { get; set; }
        /// <summary>
        /// Nullable, so a category may sit outside any series.
        /// </summary>
        public ulong? EncodeSeriesId { get; set; }

        #region 导航属性
        /// <summary>
        /// Navigation for EncodeSeriesId, inverse of EtlEncodeSeries.EncodeCategory.
        /// </summary>
        public virtual EtlEncodeSeries EncodeSeries { get; set; }
        /// <summary>
        /// Inverse of EtlEncode.SlaveEncodeCategory.
        /// </summary>
        public virtual EtlEncode SlaveEnCode { get; set; }
        /// <summary>
        /// Null for a root, whose ParentCode is null.
        /// </summary>
        public virtual EtlEncodeCategory Parent { get; set; }
        public virtual ICollection<EtlEncodeCategory> Children { get; set; }
        /// <summary>
        /// Join rows whose CategoryCode equals this Code.
        /// </summary>
        public virtual ICollection<EtlEncodeCategoryEncode> EncodeCategoryEncode { get; set; }
        #endregion
    }
}
