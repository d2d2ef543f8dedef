/*
 * Maps one row of the T_ADDRESS table: an integer key C_XH and three string columns, each held in
 * a private field and exposed as a property. Every constructor that takes search values gathers
 * column/value pairs into a ListDictionary and hands it to an ORMap<BaseEntity> lookup built
 * around this instance, optionally through a supplied DbCore. Each persistence, fetch and
 * serialization method builds a fresh ORMap<BaseEntity> per call and forwards to it, passing this
 * instance, a new blank T_ADDRESS, or both. No mapper is kept between calls; the only state is the
 * four column fields.
 */
using System;
using System.Database;
using System.Database.Extend;
using System.Database.ORMap;
using System.ComponentModel;
using System.Collections;
using System.Collections.Specialized;
using System.Data.OleDb;
using System.Data.OracleClient;

namespace SelreVik.ECG.Entity
{
    /// <summary>
    /// 类名： T_ADDRESS
    /// </summary>
    [Serializable]
	[Description("Primary:C_XH")]
	public class T_ADDRESS: BaseEntity
	{
		#region Public Constants

        /// <summary>
        /// These are static readonly, so they are set once by the type initializer; s_TableName is
        /// the bare table name, while the column entries below also carry column and type.
        /// </summary>
        public static readonly string s_TableName = "T_ADDRESS";
        /// <summary>
        /// Each column descriptor joins the table name, column name and CLR type name with '┋';
        /// this one evaluates to T_ADDRESS┋C_XH┋System.Int32, and the string columns end in
        /// System.String.
        /// </summary>
        public static readonly string s_C_XH = "T_ADDRESS┋C_XH┋" + typeof(System.Int32).ToString();
        public static readonly string s_C_NAME = "T_ADDRESS┋C_NAME┋" + typeof(System.String).ToString();
        public static readonly string s_C_URL = "T_ADDRESS┋C_URL┋" + typeof(System.String).ToString();
        public static readonly string s_C_DESC = "T_ADDRESS┋C_DESC┋" + typeof(System.String).ToString();

		#endregion Public Constants

		#region Public Attributes
		/// <summary>
		/// The string columns start as null until they are assigned or loaded.
		/// </summary>
		private string _c_name;
		private string _c_url;
		private string _c_desc;
		/// <summary>
		/// The key starts at int.MinValue rather than 0, so a new instance reports int.MinValue for
		/// C_XH until a value is set.
		/// </summary>
		private int _c_xh = int.MinValue;

		/// <summary>
		/// DataObjectField(true) flags C_XH as the primary key, matching the Primary:C_XH
		/// description on the class; the other three properties pass false.
		/// </summary>
		[DataObjectField(true)]
        public int C_XH
		{
			get{ return _c_xh; }
			set{ _c_xh = value; }
		}

		[DataObjectField(false)]
        public string C_NAME
		{
			get{ return _c_name; }
			set{ _c_name = value; }
		}

		[DataObjectField(false)]
        public string C_URL
		{
			get{ return _c_url; }
			set{ _c_url = value; }
		}

		[DataObjectField(false)]
        public string C_DESC
		{
			get{ return _c_desc; }
			set{ _c_desc = value; }
		}

		#endregion  Public Attributes

		#region Constructor
        /// <summary>
        /// Leaves every field at its default and touches no database; the blank instances passed to
        /// ORMap elsewhere in this class are made with this constructor.
        /// </summary>
        public T_ADDRESS()
        {
        }

        /// <summary>
        /// 主键为C_XH,Int32(,)的构造函数
        /// </summary>
        /// <param name="keyValue">单项值(Int32)</param>
        public T_ADDRESS(object keyValue)
        {
            // Keyed by the literal column name C_XH; keyValue is stored as given, with no cast to
            // Int32, so any conversion is left to the mapper.
            ListDictionary lstAnd = new ListDictionary();
            lstAnd.Add("C_XH", keyValue);

            // This instance is passed as both ORMap arguments, unlike the instance methods below,
            // which pair it with a new blank T_ADDRESS.
            ORMap<BaseEntity> target = new ORMap<BaseEntity>(this, this);
            target.GetEntity(lstAnd);
        }
        /// <summary>
        /// 单一条件构造:colName代表列名,colValue代表值
        /// </summary>
        /// <param name="colName">列名</param>
        /// <param name="colValue">列值</param>
        public T_ADDRESS(string colName, object colValue)
        {
            // colName goes in unchecked; a null name makes ListDictionary.Add throw
            // ArgumentNullException.
            ListDictionary lstAnd = new ListDictionary();
            lstAnd.Add(colName, colValue);

            ORMap<BaseEntity> target = new ORMap<BaseEntity>(this, this);
            target.GetEntity(lstAnd);
        }

        /// <summary>
        /// 构造函数，查询条件为And
        /// </summary>
        /// <param name="colNames">数组，列名</param>
        /// <param name="colValues">数组，列对应的值</param>
        public T_ADDRESS(string[] colNames, object[] colValues)
        {
            // If the arrays differ in length, no query runs and the object silently keeps its
            // default values; a null array throws NullReferenceException here.
            if (colNames.Length == colValues.Length)
            {
                //加条件

                ListDictionary lstAnd = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    // Pairs are matched by position, e.g. {"C_NAME","C_URL"} with {"a","b"} gives
                    // C_NAME=a and C_URL=b; a repeated column name makes Add throw
                    // ArgumentException.
                    lstAnd.Add(colNames[i], colValues[i]);
                }

                ORMap<BaseEntity> target = new ORMap<BaseEntity>(this, this);
                target.GetEntity(lstAnd);
            }
        }

        /// <summary>
        /// 可以指定DbCore数据库操作核心的方式
        /// </summary>
        /// <param name="dbCore">DbCore数据库操作核心(跨数据库核心)</param>
        /// <param name="colName">列名</param>
        /// <param name="colValue">列值</param>
        public T_ADDRESS(DbCore dbCore, string colName, object colValue)
        {
            ListDictionary lstAnd = new ListDictionary();
            lstAnd.Add(colName, colValue);

            ORMap<BaseEntity> target = new ORMap<BaseEntity>(this, this);
            // Same single-column lookup as above, but the supplied DbCore is handed to GetEntity
            // so the query goes through that database core.
            target.GetEntity(dbCore,lstAnd);
        }

        /// <summary>
        /// 可以指定DbCore数据库操作核心的方式
        /// </summary>
        /// <param name="dbCore">DbCore数据库操作核心(跨数据库核心)</param>
        /// <param name="colNames">数组，列名</param>
        /// <param name="colValues">数组，列对应的值</param>
        public T_ADDRESS(DbCore dbCore, string[] colNames, object[] colValues)
        {
            // Same length guard as the array constructor without DbCore: mismatched arrays skip
            // the lookup entirely.
            if (colNames.Length == colValues.Length)
            {
                //加条件

                ListDictionary lstAnd = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    lstAnd.Add(colNames[i], colValues[i]);
                }
                
                ORMap<BaseEntity> target = new ORMap<BaseEntity>(this, this);
                target.GetEntity(dbCore,lstAnd);
            }
        }

		#endregion Constructor

		#region Public Methods

        #region Instance Save Delete Get
        /// <summary>
        /// 执行删除全部符合条件的数据之后,添加实体到数据库,返回受影响的函数(不推荐使用)
        /// 
        /// 也可以拼接成下面这样的SQL执行(目的何在？见代码块)：
        /// 
        /// {
        ///     当前数据库类型为Sql2000时:
        ///     DELETE t1 OUTPUT DELETED.* INTO T_BaseInfo
        ///     FROM T_BaseInfo_Temp  AS t1 INNER JOIN T_BaseInfo AS t2 ON (t1.C_SpeWood=t2.C_SpeWood AND t1.C_IDCID=t2.C_IDCID)
        ///
        ///
        ///
        ///     当前数据库类型不是Sql2000时:
        ///     DECLARE @tmp TABLE(...是列和列类型...)
        ///     DELETE OUTPUT DELETED.C_SpeWood,DELETED.C_IDCID,DELETED.C_RegDate.... INTO @tmp FROM T_BaseInfo WHERE ...(条件所在之处)...;
        ///     INSERT INTO T_BaseInfo (C_SpeWood,C_IDCID,C_RegDate....) SELECT * FROM @tmp WHERE ...(条件所在之处)...;
        /// }
        /// </summary>
        /// <returns>受影响的行数</returns>
        public override int DelInsert()
        {
            // The mapper gets only this instance here, and a new blank T_ADDRESS is passed to
            // DelInsert itself; the count returned is whatever ORMap reports.
            ORMap<BaseEntity> target = new ORMap<BaseEntity>(this);
            return target.DelInsert(new T_ADDRESS());
        }

        /// <summary>
        /// 执行删除全部符合条件的数据之后,添加实体到数据库,返回是否成功
        /// 
        /// 也可以拼接成下面这样的SQL执行(目的何在？见代码块)：
        /// 
        /// {
        ///     当前数据库类型为Sql2000时:
        ///     DELETE t1 OUTPUT DELETED.* INTO T_BaseInfo
        ///     FROM T_BaseInfo_Temp  AS t1 INNER JOIN T_BaseInfo AS t2 ON (t1.C_SpeWood=t2.C_SpeWood AND t1.C_IDCID=t2.C_IDCID)
        ///
        ///
        ///
        ///     当前数据库类型不是Sql2000时:
        ///     DECLARE @tmp TABLE(...是列和列类型...)
        ///     DELETE OUTPUT DELETED.C_SpeWood,DELETED.C_IDCID,DELETED.C_RegDate.... INTO @tmp FROM T_BaseInfo WHERE ...(条件所在之处)...;
        ///     INSERT INTO T_BaseInfo (C_SpeWood,C_IDCID,C_RegDate....) SELECT * FROM @tmp WHERE ...(条件所在之处)...;
        /// }
        /// </summary>
        /// <returns>受影响的行数</returns>
        public override int DelInsertEx()
        {
            ORMap<BaseEntity> target = new ORMap<BaseEntity>(this);
            return target.DelInsertEx(new T_ADDRESS());
        }

        /// <summary>
        /// 添加实体到数据库,返回添加的行数
        /// </summary>
        /// <returns>受影响的行数</returns>
        public override int Insert()
        {
            // Each call builds its own ORMap, so no mapper state carries over between Insert,
            // Update and Save.
            ORMap<BaseEntity> target = new ORMap<BaseEntity>(this);
            return target.Insert(new T_ADDRESS());
        }

        /// <summary>
        /// 更新实体到数据库(也就是保存实体属性值),返回操作行数
        /// </summary>
        /// <returns>受影响的行数</returns>
        public override int Update()
        {
            ORMap<BaseEntity> target = new ORMap<BaseEntity>(this);
            return target.Update(new T_ADDRESS());
        }

        /// <summary>
        /// 先检查数据是否存在,不存在则添加实体到数据库,存在则保存实体属性值到数据库,返回受影响的行数
        /// </summary>
        /// <returns>受影响的行数</returns>
		public override int Save()
		{
            ORMap<BaseEntity> target = new ORMap<BaseEntity>(this);
            // Save forwards to the mapper's Save1, not to a method named Save.
            return target.Save1(new T_ADDRESS());
		}

        /// <summary>
        /// 从数据库获取一个实体,使用当前实体的ID属性(主键值)
        /// </summary>
        /// <returns>实体类</returns>
        public T_ADDRESS GetEntity()
        {
            // Here this instance comes first and a fresh T_ADDRESS second; the result is cast with
            // as, so a null or non-T_ADDRESS result from ORMap comes back as null.
            ORMap<BaseEntity> target = new ORMap<BaseEntity>(this, new T_ADDRESS());
            return target.GetEntity() as T_ADDRESS;
        }

        /// <summary>
        /// 从数据库获取一个实体,使用当前实体的ID属性(主键值)
        /// </summary>
        /// <param name="dbCore">DbCore数据库操作核心(跨数据库核心)</param>
        /// <returns>实体类</returns>
        public T_ADDRESS GetEntity(DbCore dbCore)
        {
            ORMap<BaseEntity> target = new ORMap<BaseEntity>(this, new T_ADDRESS());
            // Same as the overload above, but the lookup runs through the given DbCore.
            return target.GetEntity(dbCore) as T_ADDRESS;
        }

        /// <summary>
        /// 获取新实体，根据指定键值数组
        /// </summary>
        /// <param name="hash">键值表</param>
        /// <returns>实体类</returns>
        public T_ADDRESS GetEntity(Hashtable hash)
        {
            // Neither mapper argument is this instance, so the outcome depends only on hash;
            // calling it on any T_ADDRESS gives the same lookup.
            ORMap<BaseEntity> target = new ORMap<BaseEntity>(new T_ADDRESS(), new T_ADDRESS());
            return target.GetEntity(hash) as T_ADDRESS;
        }
        /// <summary>
        /// 获取新实体，根据指定键值数组
        /// </summary>
        /// <param name="list">自己拼接字典类型【区分大小写】</param>
        /// <returns>实体类</returns>
        public T_ADDRESS GetEntity(ListDictionary list)
        {
            // Same as the Hashtable overload but takes a ListDictionary, whose default key
            // comparison treats string keys case-sensitively.
            ORMap<BaseEntity> target = new ORMap<BaseEntity>(new T_ADDRESS(), new T_ADDRESS());
            return target.GetEntity(list) as T_ADDRESS;
        }
        #endregion

		#region Extend Methods

        /// <summary>
        /// 数据访问条件实体类（与当前实体逻辑组合：分别做And,Or组合访问条件然后做Or组合）：方便传递访问条件
        ///  主要用于：分页显示程序；BLL；程序关联表数据读取
        /// </summary>
        /// <param name="entityCondition">数据访问条件实体类</param>
        /// <returns>执行SaveByCondition函数影响的行数</returns>
        public int SaveByEntityCondition(T_ADDRESS entityCondition)
        {
            // The same new instance lssi is both the mapper's second argument and SaveByAny's
            // first, with entityCondition passed as the condition source.
            T_ADDRESS lssi = new T_ADDRESS();
            ORMap<BaseEntity> target = new ORMap<BaseEntity>(this, lssi);
            return target.SaveByAny(lssi, entityCondition);
        }

        /// <summary>
        /// 当前实体充当访问条件获取实体
        /// </summary>
        /// <returns>T_ADDRESS</returns>
        public T_ADDRESS GetEntityByEntityCondition()
        {
            ORMap<BaseEntity> target = new ORMap<BaseEntity>(this, new T_ADDRESS());
            // This instance's property values act as the condition; the match comes back through
            // as, so it is null if ORMap returns nothing of this type.
            return target.GetEntityByAny() as T_ADDRESS;
        }

        #endregion
        #region 辅助序列化|反序列化

        /// <summary>
        /// 通过使用固定格式的XML字符串来给当前实体赋值
        /// </summary>
        /// <param name="xmlString">赋值的XML字符串</param>
        /// <returns>返回赋值成功后的类</returns>
        public T_ADDRESS FromXml(string xmlString)
        {
            ORMap<BaseEntity> target = new ORMap<BaseEntity>(this, new T_ADDRESS());
            // The XML text is handed to ORMap unparsed; the result comes back through as and can
            // be null.
            return target.FromXml(xmlString) as T_ADDRESS;
        }

        /// <summary>
        /// 从指定文件读取XML字符串,转换为实体
        /// </summary>
        /// <param name="filename">指定文件名</param>
        /// <returns>赋值成功的实体</returns>
        public T_ADDRESS FromXmlFile(string filename)
        {
            ORMap<BaseEntity> target = new ORMap<BaseEntity>(this, new T_ADDRESS());
            // The file is read by ORMap, not here; filename is passed through unchanged.
            return target.FromXmlFile(filename) as T_ADDRESS;
        }

        /// <summary>
        /// 使用字符串赋值
        /// </summary>
        /// <param name="entityString">字符串</param>
        /// <returns></returns>
        public T_ADDRESS FromString(string entityString)
        {
            ORMap<BaseEntity> target = new ORMap<BaseEntity>(this, new T_ADDRESS());
            // FromString forwards to the mapper's FromEntityString.
            return target.FromEntityString(entityString) as T_ADDRESS;
        }

        /// <summary>
        /// 使用JSON字符串给实体属性赋值
        /// </summary>
        /// <param name="jsonString">JSON字符串</param>
        /// <returns></returns>
        public T_ADDRESS FromJSON(string jsonString)
        {
            ORMap<BaseEntity> target = new ORMap<BaseEntity>(this, new T_ADDRESS());
            return target.FromJSON(jsonString) as T_ADDRESS;
        }

        #endregion

		#endregion Public Methods
	}
}
