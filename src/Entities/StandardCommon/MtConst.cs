using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon
{
    /// <summary>
    /// 表标准常数表实体类
    /// </summary>
    public class MtConst: DWBaseEntity
    {
        /// <summary>
        /// 当前节点
        /// </summary>
        public string? Code { get; set; }

        /// <summary>
        /// 当前节点名称
        /// </summary>
        public string? Name { get; set; }

        /// <summary>
        /// 父节点编码
        /// </summary>
        public string? ParentCode { get; set; }

        /// <summary>
        /// 字循环的节点编码
        /// </summary>
        public string? SortCode { get; set; }

        /// <summary>
        /// 父子关系的标签名
        /// </summary>
        public string? LabelMode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string? Remark { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string? Desc { get; set; }
    }
}
