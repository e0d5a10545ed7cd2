/*
 * Defines the parameter types for EtlEncodeParam. Content is a nested object holding an encode
 * string, a type option and a list of alternatives, where each alternative carries display text, a
 * usage and a list of condition strings.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// Content is a plain class without a key, not another entity.
    /// </summary>
    public class EtlEncodeParamType : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong EncodeParamTypeId { get; set; }
        /// <summary>
        /// 类型名称
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// 类型数据
        /// </summary>
        public EtlEncodeParamTypeContent Content{ get; set; }
        /// <summary>
        /// A separate string from TypeName; both are kept.
        /// </summary>
        public string Name { get; set; }
        public string Mark { get; set; }
        /// <summary>
        /// No default is set, so this reads 0 unless assigned.
        /// </summary>
        public int SortOrder { get; set; }

        #region 导航属性
        /// <summary>
        /// The parameters whose EncodeParamTypeId points here.
        /// </summary>
        public virtual ICollection<EtlEncodeParam> EncodeParams { get; set; }

        #endregion

    }
    /// <summary>
    /// 参数类型的类型
    /// </summary>
    public class EtlEncodeParamTypeContent
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string Encode { get; set; }
        /// <summary>
        /// 内容类型
        /// </summary>
        public EtlEncodeParamTypeOption ParamTypeOption { get; set; }
        /// <summary>
        /// 可选内容
        /// </summary>
        public List<EtlEncodeParamTypeContentItem> Alternative { get; set; }
    }
    /// <summary>
    /// Condition is a list of strings, and nothing in this class checks it against other items.
    /// </summary>
    public class EtlEncodeParamTypeContentItem
    {
        /// <summary>
        /// 展示
        /// </summary>
        public string Display { get; set; }
        /// <summary>
        /// 用途
        /// </summary>
        public string Usage { get; set; }
        /// <summary>
        /// 依赖
        /// </summary>
        public List<string> Condition { get; set; }
    }
}
