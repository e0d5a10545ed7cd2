using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Text;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Model
{
    /// <summary>
    /// 执行SQL的类
    /// </summary>
    public class MtQueryInfo
    {
        /// <summary>
        /// 执行的SQL语句
        /// </summary>
        public string Sql { get; set; }

        /// <summary>
        /// 执行的SQL对应参数
        /// </summary>
        public List<MySqlParameter> Params { get; set; }
        /// <summary>
        /// 执行超时时间
        /// </summary>
        public int CommandTimeout { get; set; } = 180;
        /// <summary>
        /// 查询的数据库
        /// </summary>
        public string DBName { get; set; }

        /// <summary>
        /// ConnStr and DBName are independent strings. Params is null unless a caller assigns a
        /// list. CommandTimeout is 180 whenever the caller leaves it unset.
        /// </summary>
        public string ConnStr { get; set; }
    }

    /// <summary>
    /// 计算公式
    /// </summary>
    public class WdComputeFormula
    {
        /// <summary>
        /// 生成的sql语句
        /// </summary>
        public StringBuilder Formula { get; set; }

        /// <summary>
        /// 参数对
        /// </summary>
        public Dictionary<string, object> Pairs { get; set; }
    }

    /// <summary>
    /// Members start at 1, so an unset WdEvalOptions field holds 0, which no member names.
    /// </summary>
    public enum WdEvalOptions
    {
        EvalOption1Year = 1,

        EvalOption2Quarter = 2,

        EvalOption3OnlyNeedYear = 3
    }

    /// <summary>
    /// Pairs one evaluation option with an untyped value. Each WdQueryWhere can carry a list of
    /// these in Eval.
    /// </summary>
    public class WdEval
    {
        public WdEvalOptions EvalOption { get; set; }

        public Object Value { get; set; }
    }

    /// <summary>
    /// 查询返回结果
    /// </summary>
    public class WdQueryRes
    {
        /// <summary>
        /// 总数
        /// </summary>
        public int Total { get; set; }

        /// <summary>
        /// Kept separately from Total, which is documented as the overall count. Records holds one
        /// string-keyed dictionary per row.
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 结果
        /// </summary>
        public List<Dictionary<string, object>> Records { get; set; }
    }

    /// <summary>
    /// 查询的排序方式
    /// </summary>
    public class WdQuerySort
    {
        /// <summary>
        /// 数据ID
        /// </summary>
        public string Encode { get; set; }

        /// <summary>
        /// 排序方式
        /// </summary>
        public WdSortOptions State { get; set; }
    }

    /// <summary>
    /// 查询条件中固定的Where条件
    /// </summary>
    public class WdQueryWhere
    {
        /// <summary>
        /// 指标编码
        /// </summary>
        public string Encode { get; set; }

        /// <summary>
        /// 过滤方式
        /// </summary>
        public WdWhereOptions State { get; set; }

        /// <summary>
        /// 过滤值
        /// </summary>
        public Object Value { get; set; }

        /// <summary>
        /// 针对年份
        /// </summary>
        public List<WdEval> Eval { get; set; }
    }

    /// <summary>
    /// 股票
    /// </summary>
    public class WdStock
    {
        /// <summary>
        /// 股票编码
        /// </summary>
        public String StockCode { get; set; }
        /// <summary>
        /// 股票名称
        /// </summary>
        public String StockName { get; set; }

        /// <summary>
        /// 报告期
        /// </summary>
        public DateTime ReportDate { get; set; }

        /// <summary>
        /// 合并类型 
        /// </summary>
        public string MergeType { get; set; }
    }
}
