/*
 * Base class for entity code generators that describe database tables and their columns. Its
 * virtual methods return empty DataSets holding one table whose columns fix the names that
 * metadata results use, so an override can return the same shape filled with rows. Callers read
 * that single table at index zero and its columns by name.
 */
using System.Data;


namespace System.Database
{
    /// <summary>
    /// 实体类代码生成器基类
    /// </summary>
    public abstract class ECGHelper
    {
        /// <summary>
        /// 获取特定数据库的所有表及其说明
        /// </summary>
        /// <returns>所有表及其说明</returns>
        public virtual DataSet GetAllTableAndComment()
        {
            DataSet tables = new DataSet();
            DataTable table = new DataTable();
            // Columns created with only a name are string-typed, so every field, lengths and ids
            // included, is text.
            DataColumn table_name = new DataColumn("table_name");
            DataColumn table_type = new DataColumn("table_type");
            DataColumn comments = new DataColumn("comments");
            DataColumn tableSchema = new DataColumn("table_schema");
            table.Columns.Add(table_name);
            table.Columns.Add(table_type);
            table.Columns.Add(comments);
            table.Columns.Add(tableSchema);
            table.AcceptChanges();
            tables.Tables.Add(table);
            // With no rows added, AcceptChanges leaves nothing pending, so the result reports no
            // changes.
            tables.AcceptChanges();
            return tables;
        }

        /// <summary>
        /// 获取特定表的所有字段及其说明
        /// </summary>
        /// <param name="tableSchema">表所属的用户架构</param>
        /// <param name="tableName">表名称</param>
        /// <returns>表的列信息及其说明</returns>
        public virtual DataSet GetAllColumnAndCommentFromTable(string tableSchema, string tableName)
        {
            // Each row would describe one column of the named table; this base version ignores
            // both arguments and returns the empty shape.
            DataSet colomns = new DataSet();
            DataTable colomn = new DataTable();
            DataColumn table_name = new DataColumn("table_name");
            DataColumn column_name = new DataColumn("column_name");
            DataColumn comments = new DataColumn("comments");
            DataColumn data_type = new DataColumn("data_type");
            DataColumn nullable = new DataColumn("nullable");
            DataColumn data_length = new DataColumn("data_length");
            DataColumn data_precision = new DataColumn("data_precision");
            DataColumn data_scale = new DataColumn("data_scale");
            DataColumn column_id = new DataColumn("column_id");
            DataColumn constraint_type = new DataColumn("constraint_type");
            colomn.Columns.Add(table_name);
            colomn.Columns.Add(column_name);
            colomn.Columns.Add(comments);
            colomn.Columns.Add(data_type);
            colomn.Columns.Add(nullable);
            colomn.Columns.Add(data_length);
            colomn.Columns.Add(data_precision);
            colomn.Columns.Add(data_scale);
            colomn.Columns.Add(column_id);
            // Column order here is the order a consumer sees when reading fields by index.
            colomn.Columns.Add(constraint_type);
            colomn.AcceptChanges();
            colomns.Tables.Add(colomn);
            colomns.AcceptChanges();
            return colomns;
        }
    }
}
