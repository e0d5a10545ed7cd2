/*
 * Constants are grouped into a category tree that links to itself through ParentId, Parent and
 * Children, and each node holds a list of constant codes. Delete, active and timestamp columns
 * come from ConfigBaseEntity.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Config
{
    /// <summary>
    /// 常量分类，用于绑定常量
    /// </summary>
    public class ConstCategory : ConfigBaseEntity
    {
        /// <summary>
        /// Child rows store this value in ParentId.
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 类别名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// JsonIgnore only hides Order from Newtonsoft output; the database still stores it.
        /// </summary>
        [JsonIgnore]
        public int Order { get; set; }
        /// <summary>
        /// 常量类型，内容，以及其中创建或者存储的内容
        /// </summary>
        public ConstType Type { get; set; }
        /// <summary>
        /// 是否公开
        /// </summary>
        public int Public { get; set; }
        /// <summary>
        /// 存储Com_Const的Code号
        /// </summary>
        public List<string> Consts { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public uint? CreatorId { get; set; }
        /// <summary>
        /// 父级ID
        /// </summary>
        public ulong? ParentId { get; set; }
        #region 导航属性
        /// <summary>
        /// Children is the inverse of Parent. Because Parent is JSON-ignored, serializing a node
        /// walks down the tree without looping back up.
        /// </summary>
        public virtual ICollection<ConstCategory> Children
        {
            get; set;
        }
        /// <summary>
        /// Null for a root node, whose ParentId is null.
        /// </summary>
        [JsonIgnore]
        public virtual ConstCategory Parent { get; set; }
        #endregion
    }

}
