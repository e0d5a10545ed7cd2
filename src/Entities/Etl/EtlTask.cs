using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 数据存储任务表，主键为Id
    /// </summary>
	 public class EtlTask : EtlBaseEntity
	{
		/// <summary>
		/// Primary key filled by the snowflake generator.
		/// </summary>
		[SnowflakeId]
		public ulong Id { get; set; }
		/// <summary>
		/// 任务名
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// 任务描述
		/// </summary>
		public string Desc { get; set; }

        /// <summary>
        /// 执行数据日期设定
        /// </summary>
		public int ExecDate { get; set; }

		/// <summary>
		/// Cron表达式
		/// </summary>
		public string Interval { get; set; }

        /// <summary>
        /// 任务归类
        /// </summary>
		public ulong? TaskCategoryId { get; set; }
        #region 导航属性
        public virtual EtlTaskCategory? TaskCategory { get; set; }

        public virtual ICollection<EtlTaskTransitionTable>? TaskTransitionTable { get; set; }
		#endregion
	}
}
