using System;
using System.Collections;
using System.Collections.Specialized;
using System.Text;
using System.Collections.Generic;
using System.Database.Extend;
using System.Database.Extend.Class;
using System.Database.Provider;

namespace System.Database.ORMap
{
    class Common
    {
        #region Sql Util
        /// <summary>
        /// Constructs the where condition.
        /// </summary>
        /// <param name="arrColumn">The arr column.</param>
        /// <param name="dbCore">The database core.</param>
        /// <returns></returns>
        internal static string ConstructWhereCondition(ref string[] arrColumn, DbCore dbCore)
        {
            arrColumn = ParseEntityColumn(arrColumn);

            StringBuilder sbReturn = new StringBuilder();
            for (int i = 0; i < arrColumn.Length; i++)
            {
                sbReturn.Append(arrColumn[i] + "=" + dbCore.GetCurrentParameterToken + arrColumn[i].Trim() + " AND ");
            }
            string strReturn = sbReturn.ToString();

            if (strReturn.Length > 4)
            {
                return strReturn.Substring(0, strReturn.Length - 4);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Constructs the where condition.
        /// </summary>
        /// <param name="arrColumn">The arr column.</param>
        /// <param name="dbCore">The database core.</param>
        /// <param name="arrOperate">The arr operate.</param>
        /// <param name="colValues">The column values; for In and NotIn a list, or a comma-separated text.</param>
        /// <param name="arrColumnType">The column types.</param>
        /// <returns>The condition; arrColumn, colValues and arrColumnType then hold one entry per parameter in it.</returns>
        internal static string ConstructWhereCondition(ref string[] arrColumn, DbCore dbCore, Operation[] arrOperate, ref object[] colValues, ref string[] arrColumnType)
        {
            arrColumn = ParseEntityColumn(arrColumn);
            StringBuilder sbReturn = new StringBuilder();
            List<string> lstRightColName = new List<string>();
            List<object> lstRightValue = new List<object>();
            List<string> lstRightType = new List<string>();

            for (int i = 0; i < arrColumn.Length; i++)
            {
                string strOper = ParserOperation(arrOperate[i]);

                if (arrOperate[i] == Operation.In || arrOperate[i] == Operation.NotIn)
                {
                    // Each listed value is a parameter of its own, named after the column and its place;
                    // listed text is converted to the column's type.
                    List<string> lstToken = new List<string>();
                    Type columnType = arrColumnType[i] == null ? null : Type.GetType(arrColumnType[i]);
                    foreach (object value in (colValues[i] is IEnumerable && !(colValues[i] is string) ? (IEnumerable)colValues[i] : Convert.ToString(colValues[i]).Split(',')))
                    {
                        object item = value is string ? ((string)value).Trim().Trim('\'') : value;
                        string strName = arrColumn[i].Trim() + "_" + lstToken.Count;
                        lstRightColName.Add(strName);
                        lstToken.Add(dbCore.GetCurrentParameterToken + strName);
                        lstRightValue.Add(item is string && columnType != null ? Convert.ChangeType(item, Nullable.GetUnderlyingType(columnType) ?? columnType) : item);
                        lstRightType.Add(arrColumnType[i]);
                    }
                    sbReturn.Append(arrColumn[i] + strOper + " ( " + string.Join(", ", lstToken.ToArray()) + " ) AND ");
                }
                else if (arrOperate[i] == Operation.IsNull || arrOperate[i] == Operation.IsNotNull)
                {
                    sbReturn.Append(arrColumn[i] + strOper + " AND ");
                }
                else
                {
                    lstRightColName.Add(arrColumn[i]);
                    lstRightValue.Add(colValues[i]);
                    lstRightType.Add(arrColumnType[i]);
                    sbReturn.Append(arrColumn[i] + strOper + dbCore.GetCurrentParameterToken + arrColumn[i].Trim() + " AND ");
                }
            }

            arrColumn = lstRightColName.ToArray();
            colValues = lstRightValue.ToArray();
            arrColumnType = lstRightType.ToArray();

            string strReturn = sbReturn.ToString();

            if (strReturn.Length > 4)
            {
                return strReturn.Substring(0, strReturn.Length - 4);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Constructs the order by sql.
        /// </summary>
        /// <param name="arrSortColumn">The array of sort column.</param>
        /// <param name="arrSort">The array of sort direction.</param>
        /// <returns></returns>
        internal static string ConstructOrderBySql(string[] arrSortColumn, OrderDirection[] arrSort)
        {
            arrSortColumn = ParseEntityColumn(arrSortColumn);
            StringBuilder sbReturn = new StringBuilder();

            if (arrSortColumn.Length > 0 && arrSortColumn.Length == arrSort.Length)
            {
                sbReturn.Append(" ORDER BY ");

                for (int i = 0; i < arrSortColumn.Length; i++)
                {
                    sbReturn.Append(arrSortColumn[i] + " " + ParserSortDirection(arrSort[i]) + " ,");
                }
            }
            else if (arrSortColumn.Length > 0 && arrSortColumn.Length != arrSort.Length)
            {
                sbReturn.Append(" ORDER BY ");

                int minLen = Math.Min(arrSortColumn.Length, arrSort.Length);
                int i = 0;
                for (i = 0; i < minLen; i++)
                {
                    sbReturn.Append(arrSortColumn[i] + " " + ParserSortDirection(arrSort[i]) + " ,");
                }

                //Add sort column if sort column length > sort array leng 
                if (minLen < arrSortColumn.Length)
                {
                    for (i = minLen; i < arrSortColumn.Length; i++)
                    {
                        sbReturn.Append(arrSortColumn[i] + "  ASC  ,");
                    }
                }
            }

            return sbReturn.ToString().Trim(',');
        }

        /// <summary>
        /// Constructs the order by sql.
        /// </summary>
        /// <param name="arrSortColumn">The arr sort column.</param>
        /// <param name="orderArray">The order array.</param>
        /// <returns></returns>
        internal static string ConstructOrderBySql(string[] arrSortColumn, SortDirection[] orderArray)
        {
            OrderDirection[] enArray = EnumHelper.SortDirectionToOrder(orderArray);
            return ConstructOrderBySql(arrSortColumn, enArray);
        }
        #endregion

        #region Parser Util
        /// <summary>
        /// Parsers the operation.
        /// </summary>
        /// <param name="oper">The oper.</param>
        /// <returns></returns>
        internal static string ParserOperation(Operation oper)
        {
            string strReturn = "=";
            switch (oper)
            {
                case Operation.Equal:
                    strReturn = "=";
                    break;
                case Operation.NotEqual:
                    strReturn = "<>";
                    break;
                case Operation.Greater:
                    strReturn = ">";
                    break;
                case Operation.GreaterEqual:
                    strReturn = ">=";
                    break;
                case Operation.Less:
                    strReturn = "<";
                    break;
                case Operation.LessEqual:
                    strReturn = "<=";
                    break;
                case Operation.Like:
                    strReturn = " LIKE ";
                    break;
                case Operation.NotLike:
                    strReturn = " NOT LIKE ";
                    break;
                case Operation.IsNull:
                    strReturn = " IS NULL ";
                    break;
                case Operation.IsNotNull:
                    strReturn = " IS NOT NULL ";
                    break;
                case Operation.In:
                    strReturn = " IN ";
                    break;
                case Operation.NotIn:
                    strReturn = " NOT IN ";
                    break;
                default:
                    strReturn = "=";
                    break;
            }

            return strReturn;
        }

        /// <summary>
        /// Parsers the sort direction.
        /// </summary>
        /// <param name="sort">The sort.</param>
        /// <returns></returns>
        internal static string ParserSortDirection(SortDirection sort)
        {
            string strReturn = string.Empty;
            switch (sort)
            {
                case SortDirection.Asc:
                    strReturn = " ASC ";
                    break;
                case SortDirection.Desc:
                    strReturn = " DESC ";
                    break;
                default:
                    strReturn = " ASC ";
                    break;
            }

            return strReturn;
        }

        /// <summary>
        /// Parsers the sort direction.
        /// </summary>
        /// <param name="sort">The sort.</param>
        /// <returns></returns>
        internal static string ParserSortDirection(OrderDirection sort)
        {
            string strReturn = string.Empty;
            switch (sort)
            {
                case OrderDirection.Asc:
                    strReturn = " ASC ";
                    break;
                case OrderDirection.Desc:
                    strReturn = " DESC ";
                    break;
                default:
                    strReturn = " ASC ";
                    break;
            }

            return strReturn;
        }
        #endregion

        #region String Util
        /// <summary>
        /// Gets the format entity private field.
        /// </summary>
        /// <param name="strField">The string field.</param>
        /// <returns></returns>
        internal static string GetFormatEntityPrivateField(string strField)
        {
            return "_" + strField.ToLower().Trim();
        }
        #endregion

        #region For Performancce Source
        #region 
        /// <summary>
        /// Constructs the insert sql column.
        /// </summary>
        /// <param name="arrColumn">The array column.</param>
        /// <returns></returns>
        internal static string ConstructInsertSqlColumn(string[] arrColumn)
        {
            StringBuilder sbReturn = new StringBuilder();
            for (int i = 0; i < arrColumn.Length; i++)
            {
                sbReturn.Append(arrColumn[i].Trim() + ",");
            }

            return sbReturn.ToString().Trim().Trim(',');
        }

        /// <summary>
        /// Constructs the insert sql parameter values.
        /// </summary>
        /// <param name="arrColumn">The array column.</param>
        /// <returns></returns>
        internal static string ConstructInsertSqlParamValues(string[] arrColumn, DbCore dbCore)
        {
            StringBuilder sbReturn = new StringBuilder();
            for (int i = 0; i < arrColumn.Length; i++)
            {
                sbReturn.Append(dbCore.GetCurrentParameterToken + arrColumn[i].Trim() + ",");
            }

            return sbReturn.ToString().Trim().Trim(',');
        }
        #endregion

        #endregion        

        #region Pattern Util

        /// <summary>
        /// Replaces to json key.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns></returns>
        internal static string ReplaceToJsonKey(string source)
        {
            return source.Replace(",", "_x002C_")
                         .Replace(":", "_x003A_")
                         .Replace("'", "_x0027_");
        }

        /// <summary>
        /// Replaces from json key.
        /// </summary>
        /// <param name="json">The json.</param>
        /// <returns></returns>
        internal static string ReplaceFromJsonKey(string json)
        {
            return json.Replace("_x002C_", ",")
                       .Replace("_x003A_", ":")
                       .Replace("_x0027_", "'");
        }

        /// <summary>
        /// Replaces to json value.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns></returns>
        internal static string ReplaceToJsonValue(string source)
        {
            return source.Replace(",", "_x002C_")
                         .Replace("'", "_x0027_");
        }

        /// <summary>
        /// Replaces from json value.
        /// </summary>
        /// <param name="json">The json.</param>
        /// <returns></returns>
        internal static string ReplaceFromJsonValue(string json)
        {
            return json.Replace("_x002C_", ",")
                       .Replace("_x0027_", "'"); ;
        }
        #endregion

        #region Parse EntityColumn to Column
        /// <summary>
        /// Parses the entity column.
        /// </summary>
        /// <param name="entityColumn">The entity column.</param>
        /// <returns></returns>
        internal static string ParseEntityColumn(string entityColumn)
        {
            if (entityColumn != null && entityColumn.IndexOf('┋') > 0)
            {
                return entityColumn.Split('┋')[1];
            }
            else
            {
                return entityColumn;
            }
        }

        /// <summary>
        /// Parses the entity column.
        /// </summary>
        /// <param name="arrEntityColumn">The array of entity column.</param>
        /// <returns></returns>
        internal static string[] ParseEntityColumn(string[] arrEntityColumn)
        {
            string column = "";
            for (int i = 0; i < arrEntityColumn.Length; i++)
            {
                column = arrEntityColumn[i];
                if (column != null && column.IndexOf('┋') > 0)
                {
                    arrEntityColumn[i] = column.Split('┋')[1];
                }
            }

            return arrEntityColumn;
        }

        /// <summary>
        /// Parses the entity column.
        /// </summary>
        /// <param name="hashEntityColumn">The hash entity column.</param>
        /// <returns></returns>
        internal static Hashtable ParseEntityColumn(Hashtable hashEntityColumn)
        {
            string column = "";
            Hashtable hashRightColumn = new Hashtable();

            //Filter right column name
            foreach (DictionaryEntry dicEntry in hashEntityColumn)
            {
                column = dicEntry.Key.ToString();                
                if (column != null && column.IndexOf('┋') > 0)
                {
                    hashRightColumn.Add(dicEntry.Key, dicEntry.Value);
                }
            }

            //Remove error column cell
            foreach (DictionaryEntry dicEntry in hashRightColumn)
            {
                hashEntityColumn.Remove(dicEntry.Key);
                hashEntityColumn.Add(dicEntry.Key.ToString().Split('┋')[1], dicEntry.Value);
            }

            return hashEntityColumn;
        }

        /// <summary>
        /// Parses the entity column.
        /// </summary>
        /// <param name="listEntityColumn">The list of entity column.</param>
        /// <returns></returns>
        internal static ListDictionary ParseEntityColumn(ListDictionary listEntityColumn)
        {
            string column = "";
            ListDictionary lstRightColumn = new ListDictionary();

            //Filter right column name
            foreach (DictionaryEntry dicEntry in listEntityColumn)
            {
                column = dicEntry.Key.ToString();
                if (column != null && column.IndexOf('┋') > 0)
                {
                    lstRightColumn.Add(dicEntry.Key, dicEntry.Value);
                }
            }

            //Remove error column cell
            foreach (DictionaryEntry dicEntry in lstRightColumn)
            {
                listEntityColumn.Remove(dicEntry.Key);
                listEntityColumn.Add(dicEntry.Key.ToString().Split('┋')[1], dicEntry.Value);
            }

            return listEntityColumn;
        }
        #endregion

        #region  DLL Obfuscate Test1
        /// <summary>
        /// Runs the preparation chain for the specified value.
        /// </summary>
        /// <param name="s"></param>
        internal static void Prepared(String s)
        {
            region(s);
            PrepareNone(s);
            PrepareChain(s);
        }

        /// <summary>
        /// Regions the specified s.
        /// </summary>
        /// <param name="s">The s.</param>
        private static void region(String s) { }

        /// <summary>
        /// Continues the preparation chain for the specified s.
        /// </summary>
        /// <param name="s">The s.</param>
        private static void PrepareChain(String s) { PrepareProvider(s); }

        /// <summary>
        /// Invokes the provider and the region step for the specified s.
        /// </summary>
        /// <param name="s">The s.</param>
        private static void PrepareProvider(String s) { InvokeClassMethod(s);region(s); }
                
        /// <summary>
        /// Does nothing with the specified s.
        /// </summary>
        /// <param name="s">The s.</param>
        private static void PrepareNone(String s) { }

        private static void InvokeClassMethod(String s)
        {
            System.Database.Provider.SingletonProvider<Class1>.Instance.ClassMethod1(s);
        }      

        #endregion
    }

    /// <summary>
    /// Class1
    /// </summary>
    class Common1
    {
        internal static string str;

        #region DLL Obfuscate Test2
        /// <summary>
        /// Methods
        /// </summary>
        internal static void Method()
        {
            ORMap.Common.Prepared(str);
        }
        #endregion
    }
}
