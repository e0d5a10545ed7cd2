namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 提取数据方式
    /// </summary>
    public enum EtlDataApiHandWayOptions
    {
        /// <summary>
        /// 无操作
        /// </summary>
        Option0None = 0,
        /// <summary>
        /// 普通流程
        /// </summary>
        Option1General = 1,
        /// <summary>
        /// 高阶
        /// </summary>
        Option2VipIncrement = 2,
    }
}
