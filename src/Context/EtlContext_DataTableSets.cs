using Microsoft.EntityFrameworkCore;
using PRIRONOR.PACKAGE.DATA.Entities.Etl;

namespace PRIRONOR.PACKAGE.DATA.Context
{
    public partial class EtlContext : DbContext
    {
        //数据集-任务标签
        public virtual DbSet<EtlTableTaskTag> TableTaskTag { get; set; }
        //数据集-类别
        public virtual DbSet<EtlTableCategory> TableCategory { get; set; }
        //数据集-字段备注数据
        public virtual DbSet<EtlDataTableFieldRemarkData> DataTableFieldRemarkData { get; set; }
        //数据集-字段-类别
        public virtual DbSet<EtlDataTableFieldCategory> TableFieldCategory { get; set; }
    }
}
