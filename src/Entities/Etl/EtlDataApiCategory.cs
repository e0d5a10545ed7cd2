using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// Category node; ParentCategoryId null marks a root, and InverseParentCategory holds the
    /// children.
    /// </summary>
    public class EtlDataApiCategory:EtlBaseEntity
    {
        /// <summary>
        /// Generated snowflake key.
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 分类名
        /// </summary>
        public string CategoryName { get; set; }
        /// <summary>
        /// 分类对应的数据库
        /// </summary>
        public string _DbName { get; set; }
        /// <summary>
        /// 父级类id
        /// </summary>
        public ulong? ParentCategoryId { get; set; }
        /// <summary>
        /// 父级类
        /// </summary>
        public virtual EtlDataApiCategory ParentCategory { get; set; }
        /// <summary>
        /// 子级类
        /// </summary>
        public virtual ICollection<EtlDataApiCategory> InverseParentCategory { get; set; }
        /// <summary>
        /// api
        /// </summary>
        public virtual ICollection<EtlDataApi> DataApi { get; set; }
    }
}
