using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Unicode;
using static Microsoft.EntityFrameworkCore.DbLoggerCategory;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// One event configuration per data table. GroupFields and Classifys are object-typed
    /// properties, so each must be mapped as a single value (for example converted to JSON) rather
    /// than as related tables.
    /// </summary>
    public class EtlDataTableEvent : EtlBaseEntity
    {  /// <summary>
       /// 主键标识
       /// </summary>
        [SnowflakeId]
        public ulong Id { set; get; }
        /// <summary>
        /// Holds the DataTable navigation's key and identifies the source table this event is
        /// configured from.
        /// </summary>
        public ulong DataTableId { set; get; }
        /// <summary>
        /// 当前步骤
        /// </summary>
        public EtlDataTableEventStatus CurrentStatus { set; get; }
        /// <summary>
        /// 分组对象
        /// </summary>
         public GroupFields GroupFields { get; set; }        
        /// <summary>
        /// 常量分类
        /// </summary>
        public Classifys Classifys { get; set; }    
        /// <summary>
        /// 事件主体标识
        /// </summary>
        public ulong? SubjectField { set; get; }
        /// <summary>
        /// 事件出现时间
        /// </summary>
        public ulong? PublishDateField { set; get; }
        /// <summary>
        /// 日期标识1
        /// </summary>
        public ulong? OccurDateField { set; get; }
        /// <summary>
        /// 锚本级事件名称
        /// </summary>
        public string EventAnchorName { get; set; }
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
    /// 采集过程数据分组对象
    /// </summary>
    public class GroupFields
    {
        /// <summary>
        /// 分组字段标识集合
        /// </summary>
        public List<ulong> FieldId { get; set; }
    }

    /// <summary>
    /// 采集数据常量分类
    /// </summary>
    public class Classifys
    {
        /// <summary>
        /// 常量分类
        /// </summary>
        public List<Classify> ClassifyList { get; set; }
    }

    /// <summary>
    /// 常量分类
    /// </summary>
    public class Classify
    {
        /// <summary>
        /// 常量分类名称
        /// </summary>
        public string ClassifyName { get; set; }
        /// <summary>
        /// 常量分类
        /// </summary>
        public List<Dictionary<string,object>> ClassifyGroup { get; set; }
        
    }






}
