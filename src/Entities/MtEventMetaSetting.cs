/*
 * Entity for event meta setting rows, mapped to the event_meta_setting table by MtEventContext,
 * with the meta categories that reference it through MetaSettingId. Several of its columns get
 * database defaults on insert, and soft-deleted rows are filtered from queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Entities
{
    public class MtEventMetaSetting : MtEventBase
    {
        /// <summary>
        /// 数据表id
        /// </summary>
        public UInt64 DataTableId { get; set; }
        /// <summary>
        /// 是否是meta:event
        /// </summary>
        public Boolean IsMetaOrigin { get; set; }
        /// <summary>
        /// 主体类型
        /// </summary>
        public SubjectTypeEnum SubjectType { get; set; }
        /// <summary>
        /// 主体字段
        /// </summary>
        public UInt64? SubjectCodeField { get; set; }
        /// <summary>
        /// 事件是否要识别标的代码
        /// </summary>
        public DataMetaRelationEnum DataMetaRelation { get; set; }
        /// <summary>
        /// 主体只包含一个类目
        /// </summary>
        public Boolean OnlyContainOneMetaCategory { get; set; }


        /// <summary>
        /// The navigation collection starts as an empty HashSet, so a new setting can take
        /// categories without a null check.
        /// </summary>
        public MtEventMetaSetting()
        {
            this.MtEventMetaCategorys = new HashSet<MtEventMetaCategory>();
        }

        public virtual ICollection<MtEventMetaCategory> MtEventMetaCategorys { get; set; }
    }
    public enum DateTypeEnum
    {
        PubDate = 1,

        EventDate = 2
    }
    public enum DataMetaRelationEnum
    {
        /// <summary>
        /// Each value has a Description attribute giving its display text.
        /// </summary>
        [Description("未定义")]
        Undefined = 0,
        [Description("一对一")]
        OneToOne = 1,
        [Description("一对多")]
        OneToMany = 2,
        [Description("多对一")]
        ManyToOne = 3,
    }
}
