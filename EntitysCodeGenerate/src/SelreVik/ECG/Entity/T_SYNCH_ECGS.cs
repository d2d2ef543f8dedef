/*
 * Holds a list of T_SYNCH_ECG rows on top of CollectionBase and moves it between the database and
 * several text forms. Every query constructor turns its arguments into a ListDictionary of
 * column/value conditions, optionally with per-condition Operation values and order columns and
 * directions. It then hands these, together with a blank template entity and this collection, to
 * ORMaps.GetEntitys. The persistence methods pass the same pair to ORMaps and return its int
 * result. The XML, JSON and '┋┋' string forms are built here by joining each entity's own output,
 * and are read back by cutting the text into per-entity pieces after the collection has been
 * cleared.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml;
using System.IO;

using System.Database;
using System.Database.Extend;
using System.Database.ORMap;

using SelreVik.ECG.Entity;

namespace SelreVik.ECG.Entity
{
    /// <summary>
    /// 表T_SYNCH_ECG的多实体类
    /// </summary>
    [Serializable]
    public class T_SYNCH_ECGS : CollectionBase
    {
		/// <summary>
		/// 构造函数
		/// </summary>
		public T_SYNCH_ECGS()
        {
		}

        /// <summary>
        /// 构造函数，查询数据
        /// </summary>
        public T_SYNCH_ECGS(bool blnRetrieveData)
        {
            // With false nothing is queried and the collection starts empty, the same as with the
            // parameterless constructor.
            if (blnRetrieveData)
            {
                // An empty condition list places no filter on the query.
                ListDictionary list = new ListDictionary();

                ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
                map.GetEntitys(list);
            }
        }
        
        /// <summary>
        /// 构造函数，查询数据
        /// </summary>
        public T_SYNCH_ECGS(bool blnRetrieveData, string[] orderColumns, OrderDirection[] orderDirections)
        {
            if (blnRetrieveData)
            {
                ListDictionary list = new ListDictionary();

                ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
                // An empty Operation array pairs with the empty condition list, and the order
                // arrays are forwarded without a length check.
                map.GetEntitys(list, new Operation[] { }, orderColumns, orderDirections);
            }
        }

        /// <summary>
        /// 构造函数，查询数据
        /// </summary>
        public T_SYNCH_ECGS(string colName, object colValue)
        {
            ListDictionary list = new ListDictionary();
            list.Add(colName, colValue);

            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            map.GetEntitys(list);
        }

        /// <summary>
        /// 构造函数，查询数据
        /// </summary>
        public T_SYNCH_ECGS(string colName, Operation operate, object colValue)
        {
            ListDictionary list = new ListDictionary();
            list.Add(colName, colValue);

            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            // The single operate goes with the one condition through the non-array GetEntitys
            // overload.
            map.GetEntitys(list, operate);
        }

        /// <summary>
        /// 构造函数，查询数据
        /// </summary>
        public T_SYNCH_ECGS(string colName, Operation operate, object colValue, string orderColumn, OrderDirection orderDirection)
        {
            ListDictionary list = new ListDictionary();
            list.Add(colName, colValue);

            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            // The one order column and direction are wrapped in one-element arrays so the same
            // array overload as the multi-column constructor can be used.
            map.GetEntitys(list, new Operation[] { operate }, new string[] { orderColumn }, new OrderDirection[] { orderDirection });
        }

        /// <summary>
        /// 构造函数，查询数据
        /// </summary>
        public T_SYNCH_ECGS(string colName, Operation operate, object colValue, string[] orderColumns, OrderDirection[] orderDirections)
        {
            ListDictionary list = new ListDictionary();
            list.Add(colName, colValue);

            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            map.GetEntitys(list, new Operation[] { operate }, orderColumns, orderDirections);
        }
        
        /// <summary>
        /// 构造函数，查询数据
        /// </summary>
        public T_SYNCH_ECGS(string[] colNames, object[] colValues)
        {
            // Mismatched lengths skip the query silently and leave an empty collection.
            if (colNames.Length == colValues.Length)
            {
                ListDictionary list = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    list.Add(colNames[i], colValues[i]);
                }

                ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
                map.GetEntitys(list);
            }
        }

        /// <summary>
        /// 构造函数，查询数据
        /// </summary>
        public T_SYNCH_ECGS(string[] colNames, Operation[] operates, object[] colValues, string[] orderColumns)
        {
            // Names, operations and values must line up one-to-one: 2 names, 2 operations and 3
            // values fail the check and the collection stays empty. orderColumns is not checked
            // against anything.
            if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
            {
                ListDictionary list = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    // Operations are not stored in the dictionary; operates[i] sits at the same
                    // index as the i-th condition added here, since ListDictionary keeps insertion
                    // order.
                    list.Add(colNames[i], colValues[i]);
                }

                ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
                map.GetEntitys(list, operates, orderColumns);
            }
        }

        /// <summary>
        /// 构造函数，查询数据
        /// </summary>
        public T_SYNCH_ECGS(string[] colNames, Operation[] operates, object[] colValues, string[] orderColumns, OrderDirection[] orderDirections)
        {
            if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
            {
                ListDictionary list = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    list.Add(colNames[i], colValues[i]);
                }

                ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
                map.GetEntitys(list, operates, orderColumns, orderDirections);
            }
        }

        /// <summary>
        /// 构造函数，查询数据
        /// </summary>
        public T_SYNCH_ECGS(ListDictionary listColAndValue)
        {
            // The dictionary is forwarded as given, with no count or null check in this
            // constructor.
            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            map.GetEntitys(listColAndValue);
        }

        /// <summary>
        /// 构造函数，查询数据
        /// </summary>
        public T_SYNCH_ECGS(ListDictionary listColAndValue, Operation[] operates)
        {
            // A count mismatch, such as 3 conditions with 2 operations, leaves the collection
            // empty without an error, while a null listColAndValue or operates throws
            // NullReferenceException here.
            if (listColAndValue.Count == operates.Length)
            {
                ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
                map.GetEntitys(listColAndValue, operates);
            }
        }

        /// <summary>
        /// 构造函数，查询数据
        /// </summary>
        public T_SYNCH_ECGS(ListDictionary listColAndValue, Operation[] operates, string[] orderColumns, OrderDirection[] orderDirections)
        {
            if (listColAndValue.Count == operates.Length)
            {
                ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
                map.GetEntitys(listColAndValue, operates, orderColumns, orderDirections);
            }
        }

        /// <summary>
        /// 构造函数，查询数据
        /// </summary>
        public T_SYNCH_ECGS(string orderColumn, OrderDirection orderDirection)
        {
            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            // Queries with no conditions at all, so every row is requested and sorted by the one
            // given column.
            map.GetEntitys(new ListDictionary(), new Operation[] { }, new string[] { orderColumn }, new OrderDirection[] { orderDirection });
        }

        /// <summary>
        /// 构造函数，查询数据
        /// </summary>
        public T_SYNCH_ECGS(string[] orderColumns, OrderDirection[] orderDirections)
        {
            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            map.GetEntitys(new ListDictionary(), new Operation[] { }, orderColumns, orderDirections);
        }

        /// <summary>
        /// 构造函数，查询数据,使用不同的数据库连接
        /// </summary>
        public T_SYNCH_ECGS(DbCore dbCore, ListDictionary listColAndValue, Operation[] operates, string[] orderColumns, OrderDirection[] orderDirections)
        {
            // Same count check as the overload without DbCore, and dbCore is forwarded unchecked.
            if (listColAndValue.Count == operates.Length)
            {
                ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
                map.GetEntitys(dbCore, listColAndValue, operates, orderColumns, orderDirections);
            }
        }

        /// <summary>
        /// 构造函数，查询数据,使用不同的数据库连接
        /// </summary>
        public T_SYNCH_ECGS(DbCore dbCore, string[] colNames, Operation[] operates, object[] colValues, string[] orderColumns, OrderDirection[] orderDirections)
        {
            if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
            {
                ListDictionary list = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    list.Add(colNames[i], colValues[i]);
                }

                ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
                map.GetEntitys(dbCore, list, operates, orderColumns, orderDirections);
            }
        }

        /// <summary>
        /// 增加对象
        /// </summary>
		public void Add(T_SYNCH_ECG entity)
		{
			// The entity goes through CollectionBase.List, whose default validation rejects null
			// with ArgumentNullException.
			List.Add(entity);
		}
        
        /// <summary>
        /// 使用索引设置和访问集合中的元素
        /// </summary>
        public T_SYNCH_ECG this[int index]
        {
            // Casts the stored object back; an index outside 0..Count-1 throws
            // ArgumentOutOfRangeException from CollectionBase.
            get { return (T_SYNCH_ECG)List[index]; }
            set { List[index] = value; }
        }

        #region 转换辅助

        /// <summary>
        /// 转换为内存表数据集
        /// </summary>
        public DataTable ToDataTable()
        {
            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            return map.ToDataTable();
        }

        #endregion

        #region 延伸操作

        /// <summary>
        /// 保存集合
        /// </summary>
        public int Save()
        {
            // Every save, delete and DelInsert variant below builds a new ORMaps from a blank
            // T_SYNCH_ECG and this collection, calls the same-named ORMaps method and returns its
            // int unchanged. Nothing is cached, so each call sees the collection's contents at
            // that moment.
            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            return map.Save();
        }
        
        /// <summary>
        /// 保存集合,全部保存
        /// </summary>
        public int SaveAll()
        {
            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            return map.SaveAll();
        }
        
        /// <summary>
        /// 保存集合
        /// </summary>
        public int SaveEx()
        {
            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            return map.SaveEx();
        }
        
        /// <summary>
        /// 删除集合
        /// </summary>
        public int Delete()
        {
            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            return map.Delete();
        }

        /// <summary>
        /// 删除集合并重新保存
        /// </summary>
        public int DelInsert()
        {
            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            return map.DelInsert();
        }

        /// <summary>
        /// 删除集合并重新保存
        /// </summary>
        public int DelInsert(string strConditionKey)
        {
            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            return map.DelInsert(strConditionKey);
        }

        /// <summary>
        /// 删除集合并重新保存
        /// </summary>
        public int DelInsert(string[] arrConditionKey)
        {
            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            return map.DelInsert(arrConditionKey);
        }

        /// <summary>
        /// 删除集合并重新保存
        /// </summary>
        public int DelInsertEx()
        {
            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            return map.DelInsertEx();
        }

        /// <summary>
        /// 删除集合并重新保存
        /// </summary>
        public int DelInsertEx(string strConditionKey)
        {
            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            return map.DelInsertEx(strConditionKey);
        }

        /// <summary>
        /// 删除集合并重新保存
        /// </summary>
        public int DelInsertEx(string[] arrConditionKey)
        {
            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            return map.DelInsertEx(arrConditionKey);
        }

        /// <summary>
        /// 删除集合并重新保存,全部保存
        /// </summary>
        public int DelInsertAll()
        {
            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            return map.DelInsertAll();
        }
        
        /// <summary>
        /// 删除集合并重新保存,全部保存
        /// </summary>
        public int DelInsertAll(string strConditionKey)
        {
            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            return map.DelInsertAll(strConditionKey);
        }
        
        /// <summary>
        /// 删除集合并重新保存,全部保存
        /// </summary>
        public int DelInsertAll(string[] arrConditionKey)
        {
            ORMaps<BaseEntity, T_SYNCH_ECGS> map = new ORMaps<BaseEntity, T_SYNCH_ECGS>(new T_SYNCH_ECG(), this);
            return map.DelInsertAll(arrConditionKey);
        }

        #endregion

        #region xml

		/// <summary>
		/// 类转为XML
		/// </summary>
		public string ToXml()
		{
            // Formatting.None comes from System.Xml, and the wrapper tags and line breaks added by
            // the other overload are still written.
            return ToXml(Formatting.None);
		}

		/// <summary>
		/// 类转为XML
		/// </summary>
		public string ToXml(Formatting xmlFormatting)
		{
            // The wrapper is built by hand: an opening <T_SYNCH_ECGS> line, one line per entity
            // from the entity's own ToXml, and a closing line. Two entities give four lines, an
            // empty collection gives only the two tag lines, and the entity text is appended
            // as-is.
            StringBuilder sb = new StringBuilder();
            string EntitysTag = "T_SYNCH_ECGS";
            sb.AppendLine("<" + EntitysTag + ">");
            foreach (T_SYNCH_ECG entity in this)
            {
                sb.AppendLine(entity.ToXml(xmlFormatting));
            }
            sb.AppendLine("</" + EntitysTag + ">");
            return sb.ToString();
		}

		/// <summary>
		/// 类转为XML，并保存成为文件
		/// </summary>
		public void ToXml(string filename, Encoding encoding, Formatting xmlFormatting)
		{
            string strXml = ToXml(xmlFormatting);
            // File.WriteAllText creates the file or overwrites it, using the given encoding.
            System.IO.File.WriteAllText(filename, strXml, encoding);
		}

		/// <summary>
		/// 类转为XML
		/// </summary>
		public string ToXml_(Formatting xmlFormatting)
		{
            // Same layout as ToXml(Formatting), but each entity is rendered by its ToXml_ method.
            StringBuilder sb = new StringBuilder();
            string EntitysTag = "T_SYNCH_ECGS";
            sb.AppendLine("<" + EntitysTag + ">");
            foreach (T_SYNCH_ECG entity in this)
            {
                sb.AppendLine(entity.ToXml_(xmlFormatting));
            }
            sb.AppendLine("</" + EntitysTag + ">");
            return sb.ToString();
		}

		/// <summary>
		/// 类转为XML，并保存成为文件
		/// </summary>
		public void ToXml_(string filename, Encoding encoding, Formatting xmlFormatting)
		{
            string strXml = ToXml_(xmlFormatting);
            System.IO.File.WriteAllText(filename, strXml, encoding);
		}

		/// <summary>
		/// 从XML串中读取实体
		/// </summary>
		public T_SYNCH_ECGS FromXml(string xmlString)
		{
            // The search through xmlString starts at position 0.
            int index = 0;
            string strEntityXml = string.Empty;
            // Existing items are removed first, so the call replaces the contents instead of
            // appending.
            this.Clear();
            while (index != -1)
            {
                // GetSubXmlString gets the table name and current index, returns the index to
                // continue from, and puts the found piece of text in strEntityXml.
                index = CommonHelp.GetSubXmlString(xmlString, T_SYNCH_ECG.s_TableName, index, out strEntityXml);
                // An empty piece ends the loop; a piece returned together with index -1 is still
                // added, and the while test then stops.
                if (strEntityXml != string.Empty)
                {
                    T_SYNCH_ECG entity = new T_SYNCH_ECG();
                    // The new entity is replaced by whatever FromXml returns, which is null when
                    // its as-cast fails, and Add then throws ArgumentNullException.
                    entity = entity.FromXml(strEntityXml);
                    this.Add(entity);
                }
                else
                {
                    break;
                }
            }
            // Returns this same collection, not a copy.
            return this;
		}

		/// <summary>
		/// 从XML文件中读取实体
		/// </summary>
		public T_SYNCH_ECGS FromXmlFile(string filename)
		{
            // File.ReadAllText detects a byte-order mark and otherwise reads UTF-8; the overload
            // below takes an explicit encoding.
            string xml = System.IO.File.ReadAllText(filename);
            return FromXml(xml);
		}

        /// <summary>
        /// 从XML文件中读取实体
        /// </summary>
        public T_SYNCH_ECGS FromXmlFile(string filename, Encoding encoding)
        {
            string xml = System.IO.File.ReadAllText(filename, encoding);
            return FromXml(xml);
        }

        #endregion

        #region json

        /// <summary>
        /// 类转为JSON
        /// </summary>
		public string ToJSON()
        {
            // Each entity's JSON is followed by a comma and a line break.
            StringBuilder sb = new StringBuilder();
            foreach (T_SYNCH_ECG entity in this)
            {
                sb.AppendLine(entity.ToJSON() + ",");
            }
            // TrimEnd strips every trailing CR, LF and comma, so only the last separator goes:
            // entities A and B give "A," newline "B," newline, which becomes "[A," newline "B]".
            // An empty collection gives "[]".
            return "[" + sb.ToString().TrimEnd('\n', '\r', ',') + "]";
        }

        /// <summary>
        /// 从JSON串中读取实体
        /// </summary>
        public T_SYNCH_ECGS FromJSON(string jsonString)
        {
            // Strips surrounding line breaks and spaces, all leading '[' and trailing ']', folds a
            // '}' CRLF ',' run into '},', then splits on '},'. The separator's brace is consumed,
            // so each piece but the last reaches FromJSON without its closing '}': '[{a},' CRLF
            // '{b}]' splits into '{a' and CRLF '{b}'. Empty pieces are dropped, so '[]' yields an
            // empty collection.
            string[] entitys = jsonString.Trim('\n', '\r', ' ').TrimStart('[').TrimEnd(']').Replace("}\r\n,", "},").Split(new string[] { "}," }, StringSplitOptions.RemoveEmptyEntries);
            // Clear runs after splitting, so a null jsonString throws before the existing items
            // are lost.
            this.Clear();
            foreach (string strText in entitys)
            {
                T_SYNCH_ECG entity = new T_SYNCH_ECG();
                entity = entity.FromJSON(strText);
                this.Add(entity);
            }
            return this;
        }

        #endregion

        #region string

        /// <summary>
        /// 类转换为字符串
        /// </summary>
        public override string ToString()
        {
            string strResult = string.Empty;
            foreach (T_SYNCH_ECG entity in this)
            {
                // Entities are separated by '┋┋'.
                strResult += entity.ToString() + "┋┋";
            }
            // TrimEnd removes every trailing '┋', not just the last separator: A and B give
            // 'A┋┋B┋┋', then 'A┋┋B'. Any '┋' that ends the last entity's own text is removed as
            // well.
            return strResult.TrimEnd('┋');
        }

        /// <summary>
        /// 从字符串中读取实体
        /// </summary>
        public T_SYNCH_ECGS FromString(string entitysString)
        {
            // Clear runs before Split, so a null entitysString throws NullReferenceException only
            // after the collection has been emptied.
            this.Clear();
            // RemoveEmptyEntries drops empty pieces, so an empty string gives an empty collection
            // and a run like '┋┋┋┋' adds no blank entities.
            string[] entitys = entitysString.Split(new string[] { "┋┋" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string strText in entitys)
            {
                T_SYNCH_ECG entity = new T_SYNCH_ECG();
                entity = entity.FromString(strText);
                this.Add(entity);
            }
            return this;
        }

        #endregion
    }
}
