using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    public class MtQueryRes
    {
        /// <summary>
        /// 总数量
        /// </summary>
        public int Total { get; set; }

        /// <summary>
        /// 当前返回的记录数量
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 记录
        /// </summary>
        public List<Dictionary<string, object>> Records { get; set; }
    }
}
