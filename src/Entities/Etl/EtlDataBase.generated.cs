/*
 * Stores where a MySQL database lives and builds MySqlConnector connections to it.
 * CreateConnectionStr checks Host, both ports and Name, then builds a connection string whose port
 * depends on the requested EtlConnectionOption. CreateConnection and CreateOpenConnection both
 * call it, and they differ only in whether Open is called before the connection is returned. The
 * caller owns the returned MySqlConnection and has to dispose it.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Text;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 数据库
    /// </summary>
    public class EtlDataBase : EtlBaseEntity
    {
        /// <summary>
        /// ID
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 数据库名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// IP链接地址
        /// </summary>
        public string Host { get; set; }

        /// <summary>
        /// 只读端口
        /// </summary>
        public int? ReadPort { get; set; }

        /// <summary>
        /// 写端口
        /// </summary>
        public int? WritePort { get; set; }

        /// <summary>
        /// CkIp链接地址
        /// </summary>
        public string CkHost { get; set; }

        /// <summary>
        /// Ck端口
        /// </summary>
        public int? CkPort { get; set; }

        /// <summary>
        /// 数据流向（在还是离线）
        /// </summary>
        public EtlDataFlowOption DataFlow { get; set; }

        /// <summary>
        /// 数据提供方ID
        /// </summary>
        public ulong? DataProviderId { get; set; }

        /// <summary>
        /// 数据提供方
        /// </summary>
        public EtlDataProvider DataProvider { get; set; }


        #region 导航属性

        /// <summary>
        /// Tables stored in this database, linked through the nullable EtlDataTable.DataBaseId.
        /// </summary>
        public virtual ICollection<EtlDataTable> DataTables { get; set; }

        #endregion 导航属性;

        /// <summary>
        /// 创建链接字符串
        /// </summary>
        /// <param name="option"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public string CreateConnectionStr(EtlConnectionOption option)
        {
            if (this == null)
            {
                throw new Exception("数据库对象为空!");
            }
            // Only null is rejected here. An empty Host or Name passes these checks and is written
            // into the string as it is.
            if (this.Host == null)
            {
                throw new Exception("host为空!");
            }
            // Both ports are required even though only one is used. A ReadOnly request still
            // throws when WritePort is null, and a write request throws when ReadPort is null.
            if (this.ReadPort == null || this.WritePort == null)
            {
                throw new Exception("port为空!");
            }
            if (this.Name == null)
            {
                throw new Exception("database为空!");
            }
            //拼接链接
            StringBuilder sb = new StringBuilder();
            sb.Append($"Server ={this.Host};");
            // Only ReadOnly selects ReadPort, and every other option value falls through to
            // WritePort. For example, ReadPort 3307 and WritePort 3306 with ReadOnly give
            // "port=3307;".
            if (option == EtlConnectionOption.ReadOnly)
            {
                sb.Append($"port={this.ReadPort};");
            }
            else
            {
                sb.Append($"port={this.WritePort};");
            }
            sb.Append($"database ={this.Name};");
            sb.Append($"uid=dev;pwd=<password>;");
            // Lets the client ask the server for its RSA public key during login when the
            // authentication plugin needs it.
            sb.Append($"AllowPublicKeyRetrieval=True;");
            // Makes TINYINT(1) columns read back as integers instead of bool, which fits the sbyte
            // flag properties on these entities.
            sb.Append($"Treat Tiny As Boolean=false;");
            // With this setting, opening the connection fails if the server cannot use TLS.
            sb.Append($"SslMode=Required;");//ssl协议
            // Makes UPDATE report the number of rows actually changed, not the number of rows
            // matched.
            sb.Append($"Use Affected Rows=true;");
            // Lets SQL text use @user variables without the driver treating them as missing
            // command parameters.
            sb.Append($"Allow User Variables=true;");
            return sb.ToString();
        }

        /// <summary>
        /// 创建数据库链接
        /// </summary>
        /// <param name="option"></param>
        /// <returns></returns>
        public MySqlConnection CreateConnection(EtlConnectionOption option = EtlConnectionOption.ReadOnly)
        {
            //创建链接字符串
            string readConnectionStr = this.CreateConnectionStr(option);
            //创建
            MySqlConnection readConnection = new MySqlConnection(readConnectionStr);
            // The connection is returned unopened, so a bad host, port or login only shows up when
            // the caller calls Open.
            return readConnection;
        }

        /// <summary>
        /// 创建数据库链接 并打开链接
        /// </summary>
        /// <param name="option"></param>
        /// <returns></returns>
        public MySqlConnection CreateOpenConnection(EtlConnectionOption option = EtlConnectionOption.ReadOnly)
        {
            //创建链接字符串
            string readConnectionStr = this.CreateConnectionStr(option);
            //创建
            MySqlConnection readConnection = new MySqlConnection(readConnectionStr);
            // Opens synchronously. If the server cannot be reached or the login fails, the
            // exception leaves this method and nothing is returned.
            readConnection.Open();
            return readConnection;
        }
    }
}
