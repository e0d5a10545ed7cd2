/*
 * A named conversion method grouped under a handle type. Its body is a TransitionHandleContent
 * whose members are filled according to its sbyte Type, such as SQL with a connection string, time
 * values with a format, a formula, or a list of expression nodes. Parameters declares the names
 * and types it takes. Field settings and data table fields point to a handle to use it.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 转换处理方法表
    /// </summary>
    public class EtlTransitionHandle:EtlBaseEntity
    {
        /// <summary>
        /// 键
        /// </summary>
        [SnowflakeId]
        public ulong HandleId { get; set; }
        /// <summary>
        /// 方法名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 处理类型Id
        /// </summary>
        public ulong HandleTypeId { get; set; }
       
        /// <summary>
        /// 处理方法的主体
        /// </summary>
        public TransitionHandleContent Content { get; set; }
        /// <summary>
        /// 处理方法参数列表
        /// </summary>
        public List<TransitionHandleParameter> Parameters { get; set; }
        #region 导航属性
        /// <summary>
        /// Navigation for HandleTypeId.
        /// </summary>
        public virtual EtlTransitionHandleType TransitionHandleType { get; set; }
        /// <summary>
        /// The field settings that use this handle through TransitionHandleId.
        /// </summary>
        public virtual ICollection<EtlTransitionTableFieldSetting> TableFieldTransitionSets { get; set; }

        public virtual ICollection<EtlDataTableField> DataTableFields { get; set; }

        #endregion
    }
    /// <summary>
    /// A declared parameter with a name, an enum type and a description.
    /// </summary>
    public class TransitionHandleParameter
    {
        public string Name { get; set; }
        public TransitionHandleParameterOption Type { get; set; }
        public string Desc { get; set; }
    }

    /// <summary>
    /// Nested content, not an entity.
    /// </summary>
    public class TransitionHandleContent
    {
        /// <summary>
        /// Expression实际类型<see cref="TransitionHandleContentTypeOption"/>
        /// </summary>
        public sbyte Type { get; set; }
        /// <summary>
        /// Sql类型的SQL语句
        /// </summary>
        public string Sql { get; set; }
        /// <summary>
        /// sql连接串
        /// </summary>
        public string ConnStr { get; set; }

        /// <summary>
        /// 值（时间使用）
        /// </summary>
        public Dictionary<string,object> Values { get; set; }
        /// <summary>
        /// 格式化（时间使用）
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        /// 公司内部计算公式
        /// </summary>
        public string Formula { get; set; }

        /// <summary>
        /// Each entry ties a name and a string type to a field through FieldId.
        /// </summary>
        public List<TransitionParamter> Paramters { get; set; }
        /// <summary>
        /// 表达式节点
        /// </summary>
        public List<TransitionExpression> Expression { get; set; }
    }

    /// <summary>
    /// A single node in an expression list. The same node type is also used in
    /// EtlTransitionTableFieldSetParameter.Expression.
    /// </summary>
    public class TransitionExpression
    {
      
        public TransitionExpressionOption Type { get; set; }
        /// <summary>
        /// Because Value is typed as object, its runtime type after Newtonsoft deserialization
        /// depends on the JSON: 3 comes back as long, "x" as string, and an object as JObject.
        /// </summary>
        public object Value { get; set; }
        public int Num { get; set; }

    }

    public class TransitionParamter
    {
        /// <summary>
        /// Holds a ulong field id, the same type as DataTableFieldId elsewhere.
        /// </summary>
        public ulong FieldId { get; set; }
        public string Name { get; set; }
        
        /// <summary>
        /// A string here, whereas TransitionHandleParameter.Type is an enum.
        /// </summary>
        public string Type { get; set; }
    
    }
}
