using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>Kiểu trường cấu hình</summary>
    public class ConfigField
    {

        #region Properties
        /// <summary>Các trường chọn</summary>
        public List<ulong> SelectFields { get; set; }

        /// <summary>Trường nhóm</summary>
        public List<ulong> GroupFields { get; set; }
        #endregion
    }
}
