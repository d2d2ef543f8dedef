/*
 * Maps rows of the T_AD_STATUS table to an entity with a key column C_XH and three text columns,
 * and to a CollectionBase list of those entities. Every database operation and every single-entity
 * serialization is handed to ORMap or ORMaps. Each member that uses a mapper builds a fresh one
 * per call, so no mapper state survives between calls; the only state is the entity's fields and
 * the list's contents. Constructors that take conditions run the query at construction, into the
 * object being built. The list composes its XML wrapper, JSON array and '┋┋'-separated string from
 * each entity's own output, and parses them back by splitting the text and giving each piece to a
 * new entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Specialized;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Management;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Net.Sockets;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Xml.Schema;

using System.Database;
using System.Database.Extend;
using System.Database.ORMap;

using System.Data.OleDb;
using System.Data.Common;
using System.Net.Mail;

namespace SelreVik.ECG.Entity
{
    /// <summary>
    /// 数据库表A_STATUS实体
    /// </summary>
    [Serializable]
    [Description("Primary:C_XH")]
	public class T_AD_STATUS : BaseEntity
	{
        /// <summary>
        /// Backing field for C_NAME; it stays null until assigned or filled through a mapper.
        /// </summary>
        private string _c_name = null;//类型名称

        /// <summary>
        /// Static so callers can use the table name without an instance; it matches the table part
        /// of each s_ column descriptor below.
        /// </summary>
        public static readonly string s_TableName = "T_AD_STATUS";//表名称
        public T_AD_STATUS() { }

        /// <summary>
        /// Loads by primary key: keyValue becomes the single condition C_XH, and this instance is
        /// passed to ORMap as both arguments. GetEntity's return value is discarded, so any loaded
        /// data has to reach this object through the references passed in.
        /// </summary>
        public T_AD_STATUS(object keyValue)
        {
            ListDictionary l = new ListDictionary();
            l.Add("C_XH", keyValue);
            
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this, this);
            orMap.GetEntity(l);
        }

        /// <summary>
        /// Same as the key constructor but for any one column; for example, ("C_NAME", "x") builds
        /// the single condition {C_NAME: x}.
        /// </summary>
        public T_AD_STATUS(string colName, object colValue)
        {
            ListDictionary l = new ListDictionary();
            l.Add(colName, colValue);

            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this, this);
            orMap.GetEntity(l);
        }

        /// <summary>
        /// Builds one condition per name/value pair by position. When the arrays differ in length
        /// no query runs and the object keeps its defaults (C_XH = int.MinValue, strings null).
        /// ListDictionary.Add throws on a null or repeated column name.
        /// </summary>
        public T_AD_STATUS(string[] colNames, object[] colValues)
        {
            if (colNames.Length == colValues.Length)
            {
                ListDictionary l = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    l.Add(colNames[i], colValues[i]);
                }

                ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this, this);
                orMap.GetEntity(l);
            }
        }

        /// <summary>
        /// The DbCore variants build the conditions the same way and pass dbCore to the GetEntity
        /// overload that accepts it.
        /// </summary>
        public T_AD_STATUS(DbCore dbCore, string colName, object colValue)
        {
            ListDictionary l = new ListDictionary();
            l.Add(colName, colValue);

            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this, this);
            orMap.GetEntity(dbCore, l);
        }

        public T_AD_STATUS(DbCore dbCore, string[] colNames, object[] colValues)
        {
            if (colNames.Length == colValues.Length)
            {
                ListDictionary l = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    l.Add(colNames[i], colValues[i]);
                }

                ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this, this);
                orMap.GetEntity(dbCore, l);
            }
        }

        /// <summary>
        /// Column descriptor made of table, column and CLR type joined by '┋'. C_XH is the key
        /// named in the class's Description attribute.
        /// </summary>
        public static readonly string s_C_XH = "T_AD_STATUS┋C_XH┋System.Int32";
        /// <summary>
        /// Starts at int.MinValue, so an instance that was never loaded or assigned reports
        /// int.MinValue rather than 0.
        /// </summary>
        private int _c_xh = int.MinValue;
        /// <summary>
        /// DataObjectField's first argument is isPrimaryKey, true only for this column; the other
        /// properties pass false.
        /// </summary>
        [DataObjectField(true)]
        public int C_XH
        {
            get { return this._c_xh; }
            set { this._c_xh = value; }
        }

        public static readonly string s_C_NAME = "T_AD_STATUS┋C_NAME┋System.String";
        [DataObjectField(false)]
        public string C_NAME
        {
            get { return this._c_name; }
            set { this._c_name = value; }
        }

        /// <summary>
        /// The remaining columns follow the same pattern: a null-initialised field, a '┋'-joined
        /// descriptor and DataObjectField(false).
        /// </summary>
        private string _c_url = null;//类型URL
        public static readonly string s_C_URL = "T_AD_STATUS┋C_URL┋System.String";
        [DataObjectField(false)]
        public string C_URL
        {
            get { return this._c_url; }
            set { this._c_url = value; }
        }

        private string _c_desc = null;//类型描述

        public static readonly string s_C_DESC = "T_AD_STATUS┋C_DESC┋System.String";
        [DataObjectField(false)]
        public string C_DESC
        {
            get { return this._c_desc; }
            set { this._c_desc = value; }
        }
	
        // 删除表，再添加实体对应的表
        public override int DelInsert()
        {
            // Each persistence method wraps this entity in a new ORMap and hands it a new blank
            // T_AD_STATUS; the int returned is whatever ORMap returns.
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this);
            return orMap.DelInsert(new T_AD_STATUS());
        }

        //删除表，再添加实体对应的表，含主键
        public override int DelInsertEx()
        {
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this);
            return orMap.DelInsertEx(new T_AD_STATUS());
        }

        //插入实体到表
        public override int Insert()
        {
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this);
            return orMap.Insert(new T_AD_STATUS());
        }


        //更新表
        public override int Update()
        {
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this);
            return orMap.Update(new T_AD_STATUS());
        }

        //存储/更新（有主键更新，无则插入）
        public override int Save()
        {
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this);
            // Delegates to ORMap.Save1, not to a method named Save.
            return orMap.Save1(new T_AD_STATUS());
        }

        //获取实体
        public T_AD_STATUS GetEntity()
        {
            // The GetEntity overloads return the mapper's result cast with 'as', so a result that
            // is not a T_AD_STATUS comes back as null. Here this instance is the first ORMap
            // argument and a blank entity the second.
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this,new T_AD_STATUS());
            return orMap.GetEntity() as T_AD_STATUS;
            
        }
        //获取实体
        public T_AD_STATUS GetEntity(DbCore dbCore)
        {
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this, new T_AD_STATUS());
            return orMap.GetEntity(dbCore) as T_AD_STATUS;
        }
        public T_AD_STATUS GetEntity(Hashtable hash)
        {
            // The Hashtable and ListDictionary overloads pass two new instances and never this, so
            // the current object's field values play no part; the conditions come only from the
            // argument.
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(new T_AD_STATUS(), new T_AD_STATUS());
            return orMap.GetEntity(hash) as T_AD_STATUS;
        }
        public T_AD_STATUS GetEntity(ListDictionary list)
        {
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(new T_AD_STATUS(), new T_AD_STATUS());
            return orMap.GetEntity(list) as T_AD_STATUS;
        }
        //按实体属性更新或添加表记录
        public int SaveByEntityCondition(T_AD_STATUS entityCondition)
        {
            // The same blank entityUpdate is given to the ORMap constructor and as SaveByAny's
            // first argument, with entityCondition second; this instance is the ORMap's first
            // argument.
            T_AD_STATUS entityUpdate = new T_AD_STATUS();
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this, entityUpdate);
            return orMap.SaveByAny(entityUpdate, entityCondition);
        }
        //按实体属性获取表记录至实体
        public T_AD_STATUS GetEntityByEntityCondition()
        {   
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this, new T_AD_STATUS());
            return orMap.GetEntityByAny() as T_AD_STATUS;
        }


        /// <summary>
        /// The From* methods parse text through the mapper and return the cast result. Callers use
        /// that return value, as the list's parsing loops do by reassigning entity.
        /// </summary>
        public T_AD_STATUS FromXml(string xmlString)
        {
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this, new T_AD_STATUS());
            return orMap.FromXml(xmlString) as T_AD_STATUS;
        }
        public T_AD_STATUS FromXmlFile(string filename)
        {
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this, new T_AD_STATUS());
            return orMap.FromXmlFile(filename) as T_AD_STATUS;
        }

        public T_AD_STATUS FromString(string entityString)
        {
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this, new T_AD_STATUS());
            return orMap.FromEntityString(entityString) as T_AD_STATUS;
        }

        public T_AD_STATUS FromJSON(string jsonString)
        {
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this, new T_AD_STATUS());
            return orMap.FromJSON(jsonString) as T_AD_STATUS;
        }
    }

    /// <summary>
    /// Typed list of T_AD_STATUS on CollectionBase. Its filtering constructors fill it from the
    /// database at construction through ORMaps, which receives a blank entity and this list.
    /// </summary>
    [Serializable]
    public class T_AD_STATUSS: System.Collections.CollectionBase
    {
        public T_AD_STATUSS()
        {
        }

        /// <summary>
        /// 构造函数，把数据库中的数据填充到实体列表的实例中
        /// </summary>
        public T_AD_STATUSS(bool blnRetrieveData)
        {
            // With false the list stays empty and no query runs; with true an empty condition
            // dictionary is passed, so no column filter is given.
            if (blnRetrieveData)
            {
                ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
                orMaps.GetEntitys(new ListDictionary());
            }
        }

        public T_AD_STATUSS(bool blnRetrieveData, string[] orderColumns, OrderDirection[] orderDirections)
        {
            if (blnRetrieveData)
            {
                ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
                // An empty Operation array goes with the empty condition dictionary, so only the
                // ordering is supplied.
                orMaps.GetEntitys(new ListDictionary(), new Operation[] { }, orderColumns, orderDirections);
            }
        }
        /// <summary>
        /// 构造函数，把数据库中的数据填充到实体列表的实例中
        /// </summary>
        /// <param name="colName">列名</param>
        /// <param name="colValue">列值</param>
        public T_AD_STATUSS(string colName, object colValue)
        {
            ListDictionary l = new ListDictionary();
            l.Add(colName, colValue);
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            orMaps.GetEntitys(l);
        }

        /// <summary>
        /// The single Operation goes with the lone condition; the ordered variants below wrap each
        /// single argument in a one-element array to reach the array overload.
        /// </summary>
        public T_AD_STATUSS(string colName, Operation operate, object colValue)
        {
            ListDictionary l = new ListDictionary();
            l.Add(colName, colValue);
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            orMaps.GetEntitys(l, operate);
        }

        public T_AD_STATUSS(string colName, Operation operate, object colValue, string orderColumn, OrderDirection orderDirection)
        {
            ListDictionary l = new ListDictionary();
            l.Add(colName, colValue);
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            orMaps.GetEntitys(l, new Operation[] { operate }, new string[] { orderColumn }, new OrderDirection[] { orderDirection });
        }

        public T_AD_STATUSS(string colName, Operation operate, object colValue, string[] orderColumns, OrderDirection[] orderDirections)
        {
            ListDictionary l = new ListDictionary();
            l.Add(colName, colValue);
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            orMaps.GetEntitys(l, new Operation[] { operate }, orderColumns, orderDirections);
        }

        /// <summary>
        /// 构造函数，把数据库中的数据填充到实体列表的实例中
        /// </summary>
        /// <param name="colNames">列名数组</param>
        /// <param name="colValues">列值数组</param>
        public T_AD_STATUSS(string[] colNames, object[] colValues)
        {
            // When the lengths differ, the query is skipped and the list stays empty instead of
            // throwing.
            if (colNames.Length == colValues.Length)
            {
                ListDictionary l = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    l.Add(colNames[i], colValues[i]);
                }

                ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
                orMaps.GetEntitys(l);
            }
        }

        /// <summary>
        /// Only names, operations and values are checked against each other; orderColumns is passed
        /// on as given.
        /// </summary>
        public T_AD_STATUSS(string[] colNames, Operation[] operates, object[] colValues, string[] orderColumns)
        {
            if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
            {
                ListDictionary l = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    l.Add(colNames[i], colValues[i]);
                }

                ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
                orMaps.GetEntitys(l, operates, orderColumns);
            }
        }

        public T_AD_STATUSS(string[] colNames, Operation[] operates, object[] colValues, string[] orderColumns, OrderDirection[] orderDirections)
        {
            if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
            {
                ListDictionary l = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    l.Add(colNames[i], colValues[i]);
                }

                ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
                orMaps.GetEntitys(l, operates, orderColumns, orderDirections);
            }
        }

        /// <summary>
        /// The caller's dictionary is passed through as is and unchecked; its entries are the
        /// conditions.
        /// </summary>
        public T_AD_STATUSS(ListDictionary listColAndValue)
        {
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            orMaps.GetEntitys(listColAndValue);
        }

        public T_AD_STATUSS(ListDictionary listColAndValue, Operation[] operates)
        {
            // The Count check requires one Operation per dictionary entry; otherwise no query runs
            // and the list stays empty.
            if (listColAndValue.Count == operates.Length)
            {
                ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
                orMaps.GetEntitys(listColAndValue, operates);
            }
        }

        public T_AD_STATUSS(ListDictionary listColAndValue, Operation[] operates, string[] orderColumns, OrderDirection[] orderDirections)
        {
            if (listColAndValue.Count == operates.Length)
            {
                ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
                orMaps.GetEntitys(listColAndValue, operates, orderColumns, orderDirections);
            }
        }

        /// <summary>
        /// The order-only constructors pass no conditions and an empty Operation array, so only the
        /// ordering is given.
        /// </summary>
        public T_AD_STATUSS(string orderColumn, OrderDirection orderDirection)
        {
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            orMaps.GetEntitys(new ListDictionary(), new Operation[] { }, new string[] { orderColumn }, new OrderDirection[] { orderDirection });
        }

        public T_AD_STATUSS(string[] orderColumns, OrderDirection[] orderDirections)
        {
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            orMaps.GetEntitys(new ListDictionary(), new Operation[] { }, orderColumns, orderDirections);
        }

        public T_AD_STATUSS(DbCore dbCore, ListDictionary listColAndValue, Operation[] operates, string[] orderColumns, OrderDirection[] orderDirections)
        {
            if (listColAndValue.Count == operates.Length)
            {
                ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
                orMaps.GetEntitys(dbCore, listColAndValue, operates, orderColumns, orderDirections);
            }
        }

        public T_AD_STATUSS(DbCore dbCore, string[] colNames, Operation[] operates, object[] colValues, string[] orderColumns, OrderDirection[] orderDirections)
        {
            if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
            {
                ListDictionary l = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    l.Add(colNames[i], colValues[i]);
                }

                ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
                orMaps.GetEntitys(dbCore, l, operates, orderColumns, orderDirections);
            }
        }


        /// <summary>
        /// Add and the indexer are typed wrappers over CollectionBase.List. The indexer's cast
        /// throws InvalidCastException if another type was put into the list through IList.
        /// </summary>
        public void Add(T_AD_STATUS entity)
        {
            List.Add(entity);
        }

        public T_AD_STATUS this[int index]
        {
            get { return (T_AD_STATUS)List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// ToDataTable and the save, delete and DelInsert members each wrap this list in a new
        /// ORMaps with a blank template entity and return its result.
        /// </summary>
        public DataTable ToDataTable()
        {
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);

            return orMaps.ToDataTable();
        }

        public int Save()
        {
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            return orMaps.Save();
        }

        public int SaveAll()
        {
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            return orMaps.SaveAll();
        }

        public int SaveEx()
        {
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            return orMaps.SaveEx();
        }

        public int Delete()
        {
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            return orMaps.Delete();
        }

        //删除所有记录再填充
        public int DelInsert()
        {
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            return orMaps.DelInsert();
        }
        //删除对应数据再填充
        public int DelInsert(string strConditionKey)
        {
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            // The condition-key overloads pass the key string or array straight to ORMaps.
            return orMaps.DelInsert(strConditionKey);
        }
        //删除对应数据再填充
        public int DelInsert(string[] arrConditionKey)
        {
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            return orMaps.DelInsert(arrConditionKey);
        }
        //删除所有记录再填充(带主键)
        public int DelInsertEx()
        {
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            return orMaps.DelInsertEx();
        }
        //删除对应数据再填充(带主键)
        public int DelInsertEx(string strConditionKey)
        {
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            return orMaps.DelInsertEx(strConditionKey);
        }
        //删除对应数据再填充(带主键)
        public int DelInsertEx(string[] arrConditionKey)
        {
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            return orMaps.DelInsertEx(arrConditionKey);
        }
        public int DelInsertAll()
        {
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            return orMaps.DelInsertAll();
        }
        public int DelInsertAll(string strConditionKey)
        {
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            return orMaps.DelInsertAll(strConditionKey);
        }
        public int DelInsertAll(string[] arrConditionKey)
        {
            ORMaps<BaseEntity, T_AD_STATUSS> orMaps = new ORMaps<BaseEntity, T_AD_STATUSS>(new T_AD_STATUS(), this);
            return orMaps.DelInsertAll(arrConditionKey);
        }


        public string ToXml()
        {
            // The parameterless form uses Formatting.None for every entity.
            return ToXml(Formatting.None);
        }

        public string ToXml(Formatting xmlFormatting)
        {
            // Wraps each entity's XML in a T_AD_STATUSS root element, one entry per line. For
            // example, two entities give the opening tag, two entity lines and the closing tag,
            // each ended by a newline. An empty list gives only the two tags, and xmlFormatting
            // affects only the entity parts.
            StringBuilder sb = new StringBuilder();
            string listName = "T_AD_STATUSS";
            sb.AppendLine("<" + listName + ">");
            foreach (T_AD_STATUS entity in this)
            {
                sb.AppendLine(entity.ToXml(xmlFormatting));
            }
            sb.AppendLine("</" + listName + ">");

            return sb.ToString();
        }

        public void ToXml(string filename, Encoding encoding, Formatting xmlFormatting)
        {
            string xml = ToXml(xmlFormatting);
            // File.WriteAllText creates the file or overwrites it, using the given encoding.
            File.WriteAllText(filename, xml, encoding);
        }

        public string ToXml_(Formatting xmlFormatting)
        {
            // Same wrapping as ToXml, but built from each entity's ToXml_ output.
            StringBuilder sb = new StringBuilder();
            string listName = "T_AD_STATUSS";
            sb.AppendLine("<" + listName + ">");
            foreach (T_AD_STATUS entity in this)
            {
                sb.AppendLine(entity.ToXml_(xmlFormatting));
            }
            sb.AppendLine("</" + listName + ">");

            return sb.ToString();
        }

        public void ToXml_(string filename, Encoding encoding, Formatting xmlFormatting)
        {
            string xml = ToXml_(xmlFormatting);
            File.WriteAllText(filename, xml, encoding);
        }
        /// <summary>
        /// 从xml文本段落解析列表实体
        /// </summary>
        /// <param name="xmlString"></param>
        /// <returns></returns>
        public T_AD_STATUSS FromXml(string xmlString)
        {
            // start carries the search position between calls to the GetSubXmlString string
            // extension, which returns the next position and outputs the fragment it found. The
            // loop ends when that position is -1 or the fragment is empty.
            int start = 0;
            string subString = string.Empty;
            // Clearing first makes parsing replace the list's contents instead of appending to
            // them.
            Clear();
            while (start!=-1)
            {
                start = xmlString.GetSubXmlString("T_AD_STATUS", start, out subString);
                if (subString != string.Empty)
                {
                    T_AD_STATUS entity = new T_AD_STATUS();
                    // FromXml's return value replaces the blank entity, so the parsed object is
                    // the one added.
                    entity = entity.FromXml(subString);
                    Add(entity);
                }
                else
                {
                    break;
                }
            }

            return this;
        }

        public T_AD_STATUSS FromXmlFile(string filename)
        {
            // Without an encoding argument, File.ReadAllText detects a byte order mark and
            // otherwise reads UTF-8.
            string xmlString = File.ReadAllText(filename);

            return FromXml(xmlString);
        }

        public T_AD_STATUSS FromXmlFile(string filename, Encoding encoding)
        {
            string xmlString = File.ReadAllText(filename, encoding);

            return FromXml(xmlString);
        }

        public string ToJSON()
        {
            StringBuilder sb = new StringBuilder();
            foreach (T_AD_STATUS entity in this)
            {
                // Each entity's JSON is followed by a comma and a newline, and TrimEnd then
                // removes the trailing newline characters and comma. For entities A and B,
                // "A,\r\nB,\r\n" becomes "A,\r\nB" and the result is "[A,\r\nB]". An empty list
                // gives "[]".
                sb.AppendLine(entity.ToJSON()+",");
            }

            return "["+sb.ToString().TrimEnd('\n','\r',',')+"]";
        }
        /// <summary>
        /// 从JSON文本段落解析列表实体
        /// </summary>
        /// <param name="jsonString"></param>
        /// <returns></returns>
        public T_AD_STATUSS FromJSON(string jsonString)
        {
            string trimString = jsonString.Trim('\n', '\r', ' ');//去除首尾换行回车空格
            // Brackets are stripped, a comma on the line after a closing brace is joined to it,
            // and the text is split on "},", which removes that delimiter from each piece. Tracing
            // "[{a},\r\n{b}]": stripping gives "{a},\r\n{b}", and splitting gives "{a" and
            // "\r\n{b}". Empty pieces are dropped, so "[]" yields no entities.
            string[] entitys = trimString.TrimStart('[').TrimEnd(']').Replace("}\r\n,", "},").Split(new string[]{"},"}, StringSplitOptions.RemoveEmptyEntries);
            
            // Clear runs only after the split, so a null jsonString fails in Trim and leaves the
            // list untouched.
            Clear();
            foreach(string entityJSON in entitys)
            {
                T_AD_STATUS entity = new T_AD_STATUS();
                entity = entity.FromJSON(entityJSON);
                Add(entity);
            }
            return this;
        }

        public override string ToString()
        {
            string entitysString = string.Empty;
            foreach (T_AD_STATUS entity in this)
            {
                // Entities are joined with the double separator "┋┋", and the trailing separator
                // is then trimmed. For example, A and B give "A┋┋B", and an empty list gives an
                // empty string. FromString reverses this by splitting on the same separator.
                entitysString += entity.ToString() + "┋┋";
            }

            return entitysString.TrimEnd('┋');
        }

        public T_AD_STATUSS FromString(string entitysString)
        {
            Clear();
            // RemoveEmptyEntries drops empty pieces, so an empty input leaves the list empty after
            // Clear.
            string[] entitiesString = entitysString.Split(new string[] { "┋┋" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string entityString in entitiesString)
            {
                T_AD_STATUS entity = new T_AD_STATUS();
                entity = entity.FromString(entityString);
                Add(entity);
            }
            return this;
        }
	}
}
