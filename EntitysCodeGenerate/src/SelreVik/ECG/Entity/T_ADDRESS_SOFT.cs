/*
 * Maps the T_ADDRESS_SOFT table onto an entity with an Int32 key column C_XH and three string
 * columns. Every constructor and operation builds a new ORMap<BaseEntity> for that single call and
 * forwards to it, often with a fresh empty T_ADDRESS_SOFT as an extra argument. No mapper is kept
 * between calls, so the only state the methods share is the four backing fields. Constructors that
 * take column values query a row while the object is being created.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data.SqlClient;

using System.Database;
using System.Database.ORMap;

namespace SelreVik.ECG.Entity
{
	/// <summary>
	/// 实体类：T_ADDRESS_SOFT(地址薄)。
	/// 
	/// SelreVik.ECG.Entity.T_ADDRESS_SOFT的摘要说明。
	/// </summary>
	[Serializable, Description("Primary:C_XH")]
	public class T_ADDRESS_SOFT : BaseEntity
	{
		/// <summary>
		/// Each column descriptor joins table name, column name and CLR type name with the ┋
		/// character, so C_XH reads as table T_ADDRESS_SOFT, column C_XH, type System.Int32.
		/// </summary>
		public static readonly string s_TableName="T_ADDRESS_SOFT";
		public static readonly string s_C_XH="T_ADDRESS_SOFT┋C_XH┋System.Int32";
		public static readonly string s_C_NAME="T_ADDRESS_SOFT┋C_NAME┋System.String";
		public static readonly string s_C_URL="T_ADDRESS_SOFT┋C_URL┋System.String";
		public static readonly string s_C_DESC="T_ADDRESS_SOFT┋C_DESC┋System.String";

		#region Model
		private System.String _c_name;
		private System.String _c_url;
		private System.String _c_desc;
		/// <summary>
		/// A new instance reports Int32.MinValue for C_XH, not 0, until the key is set or loaded.
		/// </summary>
		private System.Int32 _c_xh=Int32.MinValue;

		/// <summary>
		/// 序号
		/// </summary>
		[DataObjectField(true)]
		public Int32 C_XH
		{
            get { return _c_xh; }
            set { _c_xh = value; }
		}
		/// <summary>
		/// 名称
		/// </summary>
		[DataObjectField(false)]
		public System.String C_NAME
		{
            get { return _c_name; }
            set { _c_name = value; }
		}
		/// <summary>
		/// 网址
		/// </summary>
		[DataObjectField(false)]
		public System.String C_URL
		{
            get { return _c_url; }
            set { _c_url = value; }
		}
		/// <summary>
		/// 说明
		/// </summary>
		[DataObjectField(false)]
		public System.String C_DESC
		{
            get { return _c_desc; }
            set { _c_desc = value; }
		}
		#endregion

		#region Method
		public T_ADDRESS_SOFT()
		{
		}
		/// <summary>
		/// Constructor By Primary
		/// </summary>
        public T_ADDRESS_SOFT(System.Object keyValue)
		{
			// The single key value is wrapped in a one-entry column-to-value map under the fixed
			// name "C_XH", the shape the ORMap lookup takes.
			ListDictionary colValues = new ListDictionary();
			colValues.Add("C_XH",keyValue);
			// This instance is passed as both ORMap arguments, and the GetEntity result is
			// discarded. Any loaded values can therefore only reach the caller through this
			// object.
			ORMap<BaseEntity> orMap=new ORMap<BaseEntity>(this,this);
			orMap.GetEntity(colValues);
		}
		/// <summary>
		/// Constructor By Primary
		/// </summary>
        public T_ADDRESS_SOFT(string colName, System.Object colValue)
		{
            ListDictionary colValues = new ListDictionary();
            // The column name is not checked against the table here. A null colName makes
            // ListDictionary.Add throw ArgumentNullException before any query runs.
            colValues.Add(colName, colValue);
			ORMap<BaseEntity> orMap=new ORMap<BaseEntity>(this,this);
			orMap.GetEntity(colValues);
		}
        public T_ADDRESS_SOFT(string[] colNames, System.Object[] colValues)
		{
            // When the two arrays differ in length, nothing is queried and no error is raised. The
            // caller silently gets an empty entity with C_XH still at Int32.MinValue.
            if (colNames.Length == colValues.Length)
            {
                ListDictionary colValueList = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    // Pairs are matched by index, so {"C_NAME","C_URL"} with {"a","b"} becomes
                    // C_NAME="a", C_URL="b". A repeated column name makes ListDictionary.Add throw
                    // ArgumentException.
                    colValueList.Add(colNames[i], colValues[i]);
                }
                ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this, this);
                orMap.GetEntity(colValueList);
            }
		}
        /// <summary>
        /// Constructor By Primary
        /// </summary>
        /// <param name="dbCore"></param>
        /// <param name="colName"></param>
        /// <param name="colValue"></param>
        public T_ADDRESS_SOFT(DbCore dbCore, string colName, System.Object colValue)
        {
            ListDictionary colValues = new ListDictionary();
            colValues.Add(colName, colValue);
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this, this);
            // This does the same as the colName/colValue constructor, but the lookup runs through
            // the given DbCore instead of the overload without one.
            orMap.GetEntity(dbCore, colValues);
        }
        public T_ADDRESS_SOFT(DbCore dbCore, string[] colNames, System.Object[] colValues)
        {
            if (colNames.Length == colValues.Length)
            {
                ListDictionary colValueList = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    colValueList.Add(colNames[i], colValues[i]);
                }
                ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this, this);
                orMap.GetEntity(dbCore, colValueList);
            }
        }
		#endregion

		#region 操作

		/// <summary>
		/// 删除表内与本实体相同主键的记录，并插入新的记录，乘坐保存事务
		/// </summary>
		/// <returns>
		/// 1 = 插入成功，0 = 插入失败。
		/// </returns>
		public override int DelInsert()
		{
			// Each write operation wraps only this instance and passes a new empty T_ADDRESS_SOFT
			// to the mapper. The values written come from this object's current fields.
			ORMap<BaseEntity> orMap=new ORMap<BaseEntity>(this);	
			return orMap.DelInsert(new T_ADDRESS_SOFT());
		}

        /// <summary>
        /// 删除表内与本实体相同主键的记录，并插入新的记录，保存事务
        /// 1 = 插入成功，0 = 插入失败。
        /// </summary>
        public override int DelInsertEx()
        {
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this);
            return orMap.DelInsertEx(new T_ADDRESS_SOFT());
        }
		
		/// <summary>
		/// 插入一条记录，无数据库保存事务
		/// </summary>
		/// <returns>
		/// 1 = 插入成功，0 = 插入失败。
		/// </returns>
		public override int Insert()
		{
			ORMap<BaseEntity> orMap=new ORMap<BaseEntity>(this);
			return orMap.Insert(new T_ADDRESS_SOFT());
		}

		/// <summary>
		/// 更新一条记录，无数据库保存事务
		/// </summary>
		/// <returns>
		/// 1 = 更新成功，0 = 更新失败。
		/// </returns>
		public override int Update()
		{
			ORMap<BaseEntity> orMap=new ORMap<BaseEntity>(this);
			return orMap.Update(new T_ADDRESS_SOFT());
		}

		/// <summary>
		/// 保存实体，作Insert或者Update操作。
		/// </summary>
		/// <returns>
		/// 1 = 保存成功，0 = 保存失败。
		/// </returns>
		public override int Save()
		{
			ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this);
            // Save forwards to Save1, not to a method named Save. The choice between insert and
            // update is made inside ORMap.
            return orMap.Save1(new T_ADDRESS_SOFT());
		}

		/// <summary>
		/// 根据主键值获取实体对象。
		/// </summary>
		public T_ADDRESS_SOFT GetEntity()
		{
			// This instance supplies the key, and a fresh instance is passed as the second
			// argument. The result is cast with as, so a return that is not a T_ADDRESS_SOFT
			// becomes null rather than throwing.
			ORMap<BaseEntity> orMap=new ORMap<BaseEntity>(this,new T_ADDRESS_SOFT());
			return orMap.GetEntity() as T_ADDRESS_SOFT;
		}
        /// <summary>
        /// 根据主键值获取实体对象。
        /// </summary>
        public T_ADDRESS_SOFT GetEntity(DbCore dbCore)
        {
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this, new T_ADDRESS_SOFT());
            return orMap.GetEntity(dbCore) as T_ADDRESS_SOFT;
        }
		/// <summary>
		/// 根据实参数作属性过滤的查询
		/// </summary>
		/// <param name="hash">Hashtable</param>
		/// <returns>实体对象</returns>
		public T_ADDRESS_SOFT GetEntity(Hashtable hash)
		{
			// Both mapper arguments are new instances, so this object's field values take no part
			// in the query. Only the entries in hash act as filters.
			ORMap<BaseEntity> orMap=new ORMap<BaseEntity>(new T_ADDRESS_SOFT(),new T_ADDRESS_SOFT());
			return orMap.GetEntity(hash) as T_ADDRESS_SOFT;
		}
		/// <summary>
		/// 根据实参数作属性过滤的查询
		/// </summary>
		/// <param name="list">ListDictionary</param>
		/// <returns>实体对象</returns>
		public T_ADDRESS_SOFT GetEntity(ListDictionary list)
		{
			ORMap<BaseEntity> orMap=new ORMap<BaseEntity>(new T_ADDRESS_SOFT(),new T_ADDRESS_SOFT());
			return orMap.GetEntity(list) as T_ADDRESS_SOFT;
		}
		/// <summary>
		/// 保存实体，根据指定的条件对象，如果不存在则插入，存在就更新。
		/// ERP条件实体为空或包含属性为空时将被忽略。
		/// 条件对象的属性可以使用通配符"%……"开始匹配、"……%"结束匹配、"%……%"中间匹配、"%……%%……%"多段中间匹配
		/// 模糊匹配将使用like，多段以Or链接
		/// </summary>
		/// <param name="entityCondition">条件实体对象</param>
		/// <returns>
		/// 1 = 保存成功，0 = 保存失败。
		/// </returns>
		public int SaveByEntityCondition(T_ADDRESS_SOFT entityCondition)
		{
			T_ADDRESS_SOFT entity=new T_ADDRESS_SOFT();
			// The same fresh entity is given to the mapper constructor and to SaveByAny. The data
			// to save comes from this, and the match is decided by entityCondition.
			ORMap<BaseEntity> orMap=new ORMap<BaseEntity>(this,entity);
			return orMap.SaveByAny(entity,entityCondition);
		}

		/// <summary>
		/// 获取条件实体相一至的第一个实体对象，如果没有数据则返回实体对象为空
		/// 没有指定为条件的属性时将被忽略。
		/// 条件对象的属性可以使用通配符"%……"开始匹配、"……%"结束匹配、"%……%"中间匹配、"%……%%……%"多段中间匹配
		/// 模糊匹配将使用like，多段以Or链接
		/// </summary>
		/// <returns>实体对象</returns>
		public T_ADDRESS_SOFT GetEntityByEntityCondition()
		{
			// The fields currently set on this instance serve as the condition. A property left
			// unset, such as C_XH at Int32.MinValue, is meant to be ignored by the matching.
			ORMap<BaseEntity> orMap=new ORMap<BaseEntity>(this,new T_ADDRESS_SOFT());
			return orMap.GetEntityByAny() as T_ADDRESS_SOFT;
		}
		#endregion

		#region ToXml,FromXml

		/// <summary>
		/// 实体的Xml字符串
		/// </summary>
		/// <param name="xmlString">Xml的实例串</param>
		/// <returns>实体对象</returns>
		public T_ADDRESS_SOFT FromXml(string xmlString)
		{
			// Deserialisation goes through the mapper with a fresh target instance, and the as
			// cast returns null for a result of another type. The same pattern is used by
			// FromXmlFile, FromString and FromJSON.
			ORMap<BaseEntity> orMap=new ORMap<BaseEntity>(this,new T_ADDRESS_SOFT());
			return orMap.FromXml(xmlString) as T_ADDRESS_SOFT;
		}

		/// <summary>
		/// 实体的Xml文件读出，并实例成实体
		/// </summary>
		/// <param name="filename">xml文件名</param>
		/// <returns>实体对象</returns>
		public T_ADDRESS_SOFT FromXmlFile(string filename)
		{
			ORMap<BaseEntity> orMap=new ORMap<BaseEntity>(this,new T_ADDRESS_SOFT());
			return orMap.FromXmlFile(filename) as T_ADDRESS_SOFT;
		}

        /// <summary>
        /// 从字符串还原实体
        /// </summary>
        /// <param name="entityString"></param>
        /// <returns></returns>
        public T_ADDRESS_SOFT FromString(string entityString)
        {
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this, new T_ADDRESS_SOFT());
            // The string goes to FromEntityString, the mapper's counterpart for rebuilding an
            // entity from its string form.
            return orMap.FromEntityString(entityString) as T_ADDRESS_SOFT;
        }

        /// <summary>
        /// 从JSON字符串还原实体
        /// </summary>
        /// <param name="jsonString"></param>
        /// <returns></returns>
        public T_ADDRESS_SOFT FromJSON(string jsonString)
        {
            ORMap<BaseEntity> orMap = new ORMap<BaseEntity>(this, new T_ADDRESS_SOFT());
            return orMap.FromJSON(jsonString) as T_ADDRESS_SOFT;
        }
		#endregion
	}
}
