/*
 * Reads table and column metadata for the connected Oracle user through a DbCore wrapper: one
 * query lists tables with their comments, the other lists a table's columns with types, sizes and
 * primary-key flag. Each method opens its own DbCore, runs a single query and returns the DataSet.
 * The finally block closes the connection on both success and failure, and exceptions pass on to
 * the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data.OracleClient;

namespace EntitysCodeGenerate
{
    /// <summary>
    /// 公共类，该类主要用于访问Oracle数据库
    /// </summary>
    public class PublicOracleAccess
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PublicOracleAccess()
        {
        }

        /// <summary>
        /// 获取所有的表和注释
        /// </summary>
        /// <param name="strOralceDBConnect">Oracle数据库连接字符串</param>
        /// <returns>有表名称，表类型和注释的列表</returns>
        public DataSet GetAllTabAndComment(string strOralceDBConnect)
        {
            SOLROMEX.DbCore objDb = null;
            try
            {
                objDb = new SOLROMEX.DbCore(strOralceDBConnect);
                // Filtering on table_type 'TABLE' leaves views out of the list.
                string strSql = "SELECT t.table_name, t.table_type, t.comments FROM user_tab_comments t WHERE t.table_type = 'TABLE'";
                return objDb.ExecuteDataSet(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (objDb != null)
                {
                    objDb.Close();
                    objDb = null;
                }
            }
        }

        /// <summary>
        /// 获取指定表名的列和列注释列表
        /// </summary>
        /// <param name="strOralceDBConnect"></param>
        /// <param name="strTableName">指定表名</param>
        /// <returns></returns>
        public DataSet GetAllColAndCommentFromTab(string strOralceDBConnect, string strTableName)
        {
            SOLROMEX.DbCore objDb = null;
            try
            {
                objDb = new SOLROMEX.DbCore(strOralceDBConnect);

                // The (+) outer joins against the primary-key subquery keep every column, so
                // constraint_type is 'P' for key columns and null otherwise. With no ORDER BY, row
                // order is not guaranteed.
                string strSql = @"SELECT t1.table_name, t1.column_name, t1.comments, t2.data_type, t2.nullable, t2.data_length, t2.data_precision, t2.data_scale,
                                       t2.column_id, t5.constraint_type
                                FROM   user_col_comments t1, user_tab_columns t2,
                                       (SELECT t3.table_name, t4.column_name, t3.constraint_type
                                         FROM   user_constraints t3, user_cons_columns t4
                                         WHERE  t3.table_name = t4.table_name AND t3.constraint_name = t4.constraint_name AND t3.constraint_type = 'P') t5
                                WHERE  t1.table_name = t2.table_name AND t1.column_name = t2.column_name AND t1.table_name = t5.table_name(+) AND
                                       t1.column_name = t5.column_name(+) AND t1.table_name = :table_name";
                // The trimmed name is bound as a parameter, and the comparison is case-sensitive
                // against the stored name; unquoted Oracle names are stored in uppercase.
                objDb.AddInParameter(":table_name", OracleType.VarChar, strTableName.Trim());

                return objDb.ExecuteDataSet(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (objDb != null)
                {
                    objDb.Close();
                    objDb = null;
                }
            }
        }
    }
}
