/*
 * Maps one row of table T_SYNCH_ECG, keyed by C_XH, to an object with an int key and a DateTime
 * column. The lookup constructors put column-name/value pairs into a ListDictionary and pass it,
 * with the instance itself, to ORMap<BaseEntity>.GetEntity. Every other operation builds a fresh
 * ORMap, usually with this instance and a new blank T_SYNCH_ECG, and returns or casts what ORMap
 * gives back. No ORMap is kept between calls, so the only state shared across methods is the two
 * backing fields.
 */
using System;
using System.ComponentModel;
using System.Collections.Specialized;

using System.Database;
using System.Database.Extend;
using System.Database.ORMap;

using SelreVik.ECG.Entity;

namespace SelreVik.ECG.Entity
{
    /// <summary>
    /// 表T_SYNCH_ECG的实体类
    /// Primary:C_XH
    /// </summary>
    [Serializable]
    [Description("Primary:C_XH")]
    public class T_SYNCH_ECG : BaseEntity
    {
        /// <summary>
        /// Starts at int.MinValue, not 0, so a C_XH that is never assigned or loaded keeps that
        /// value.
        /// </summary>
        private int _c_xh = int.MinValue;
        /// <summary>
        /// Starts at DateTime.MinValue until assigned or loaded.
        /// </summary>
        private DateTime _c_date = DateTime.MinValue;

        /// <summary>
        /// 构造函数
        /// </summary>
        public  T_SYNCH_ECG(){
		}

        /// <summary>
        /// 构造函数，查询数据
        /// </summary>
        public T_SYNCH_ECG(object keyValue)
        {
            ListDictionary list = new ListDictionary();
            // The key column name is fixed to C_XH, the column whose property carries
            // [DataObjectField(true)].
            list.Add("C_XH", keyValue);

            // This instance is passed as both ORMap arguments and the result of GetEntity is not
            // read, so anything the lookup loads can reach the caller only through this object's
            // fields.
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, this);
            map.GetEntity(list);
        }

        /// <summary>
        /// 构造函数，查询数据
        /// </summary>
        public T_SYNCH_ECG(string colName, object colValue)
        {
            ListDictionary list = new ListDictionary();
            // ListDictionary.Add throws on a null colName, and nothing checks that the name is a
            // real column.
            list.Add(colName, colValue);

            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, this);
            map.GetEntity(list);
        }
        
        /// <summary>
        /// 构造函数，查询数据
        /// </summary>
        public T_SYNCH_ECG(string[] colNames, object[] colValues)
        {
            // If the arrays differ in length, nothing is queried and no exception is thrown; for
            // example, two names and one value leave C_XH at int.MinValue.
            if (colNames.Length == colValues.Length)
            {
                ListDictionary list = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    // A repeated column name makes ListDictionary.Add throw ArgumentException
                    // before any query runs.
                    list.Add(colNames[i], colValues[i]);
                }

                ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, this);
                map.GetEntity(list);
            }
        }
       
        /// <summary>
        /// 构造函数，查询数据,使用不同的数据库连接
        /// </summary>
        public T_SYNCH_ECG(DbCore dbCore, string colName, object colValue)
        {
            ListDictionary list = new ListDictionary();
            list.Add(colName, colValue);

            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, this);
            // dbCore is handed straight to GetEntity with no null check.
            map.GetEntity(dbCore, list);
        }
        
        /// <summary>
        /// 构造函数，查询数据,使用不同的数据库连接
        /// </summary>
        public T_SYNCH_ECG(DbCore dbCore, string[] colNames, object[] colValues)
        {
            if (colNames.Length == colValues.Length)
            {
                ListDictionary list = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    list.Add(colNames[i], colValues[i]);
                }

                ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, this);
                map.GetEntity(dbCore, list);
            }
        }
		
        #region 属性

        /// <summary>
        /// C_XH
        /// </summary>
        [DataObjectField(true)]
        public int C_XH
        {
            set { _c_xh = value; }
            get { return _c_xh; }
        }

        /// <summary>
        /// C_DATE
        /// </summary>
        [DataObjectField(false)]
        public DateTime C_DATE
        {
            set { _c_date = value; }
            get { return _c_date; }
        }

        #endregion

        #region 延伸操作

        /// <summary>
        /// 删除记录并增加记录
        /// </summary>
        public override int DelInsert()
        {
            // The write methods wrap only this instance in ORMap, pass a new blank T_SYNCH_ECG to
            // the ORMap call, and return ORMap's int unchanged.
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this);
            return map.DelInsert(new T_SYNCH_ECG());
        }
        
        /// <summary>
        /// 删除记录并增加记录
        /// </summary>
        public override int DelInsertEx()
        {
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this);
            return map.DelInsertEx(new T_SYNCH_ECG());
        }

        /// <summary>
        /// 增加记录
        /// </summary>
        public override int Insert()
        {
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this);
            return map.Insert(new T_SYNCH_ECG());
        }
        
        /// <summary>
        /// 更新记录
        /// </summary>
        public override int Update()
        {
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this);
            return map.Update(new T_SYNCH_ECG());
        }
        
        /// <summary>
        /// 保存记录
        /// </summary>
        public override int Save()
        {
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this);
            // Save routes to ORMap.Save1, not to a method named Save.
            return map.Save1(new T_SYNCH_ECG());
        }
        
        /// <summary>
        /// 查询对象
        /// </summary>
        public T_SYNCH_ECG GetEntity()
        {
            // The result is cast with as, so anything other than a T_SYNCH_ECG comes back as null
            // instead of throwing.
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, new T_SYNCH_ECG());
            return map.GetEntity() as T_SYNCH_ECG;
        }

        /// <summary>
        /// 查询对象,使用不同的数据库连接
        /// </summary>
        public T_SYNCH_ECG GetEntity(DbCore dbCore)
        {
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, new T_SYNCH_ECG());
            return map.GetEntity(dbCore) as T_SYNCH_ECG;
        }

        public T_SYNCH_ECG GetEntity(System.Collections.Hashtable hash)
        {
            // Unlike the parameterless GetEntity, this overload ignores this instance: both ORMap
            // arguments are new blank entities and only the hash drives the lookup.
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(new T_SYNCH_ECG(), new T_SYNCH_ECG());
            return map.GetEntity(hash) as T_SYNCH_ECG;
        }
        
        public T_SYNCH_ECG GetEntity(System.Collections.Specialized.ListDictionary list)
        {
            // As with the Hashtable overload, only the given list drives the lookup and this
            // instance is not passed to ORMap.
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(new T_SYNCH_ECG(), new T_SYNCH_ECG());
            return map.GetEntity(list) as T_SYNCH_ECG;
        }

        /// <summary>
        /// 做载入条件实体
        /// </summary>
        public int SaveByEntityCondition(T_SYNCH_ECG entityCondition)
        {
            T_SYNCH_ECG entity = new T_SYNCH_ECG();
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, entity);
            // The same new entity goes to the ORMap constructor and is SaveByAny's first argument,
            // with entityCondition as the second.
            return map.SaveByAny(entity, entityCondition);
        }

        /// <summary>
        /// 做载入条件实体
        /// </summary>
        public T_SYNCH_ECG GetEntityByEntityCondition()
        {
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, new T_SYNCH_ECG());
            return map.GetEntityByAny() as T_SYNCH_ECG;
        }

        #endregion

        #region xml

        /// <summary>
        /// 从XML串中读取实体
        /// </summary>
        public T_SYNCH_ECG FromXml(string xmlString)
        {
            // The returned object comes from ORMap and is cast with as, so it is null whenever
            // ORMap returns something else.
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, new T_SYNCH_ECG());
            return map.FromXml(xmlString) as T_SYNCH_ECG;
        }
        
        /// <summary>
        /// 从XML文件中读取实体
        /// </summary>
        public T_SYNCH_ECG FromXmlFile(string filename)
        {
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, new T_SYNCH_ECG());
            return map.FromXmlFile(filename) as T_SYNCH_ECG;
        }

        #endregion
        
        #region string
        
        /// <summary>
        /// 从字符串中读取实体
        /// </summary>
        public T_SYNCH_ECG FromString(string entityString)
        {
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, new T_SYNCH_ECG());
            return map.FromEntityString(entityString) as T_SYNCH_ECG;
        }

        #endregion

        #region json

        /// <summary>
        /// 从JSON串中读取实体
        /// </summary>
        public T_SYNCH_ECG FromJSON(string jsonString)
        {
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, new T_SYNCH_ECG());
            return map.FromJSON(jsonString) as T_SYNCH_ECG;
        }

        #endregion

        #region 名称信息

		/// <summary>
		/// 表名常量
		/// </summary>
		public static readonly string s_TableName = "T_SYNCH_ECG";
        
        /// <summary>
        /// Each descriptor joins table name, column name and .NET type name with '┋'; the type part
        /// matches the property types, Int32 for C_XH and DateTime for C_DATE.
        /// </summary>
        public static readonly string s_C_XH = "T_SYNCH_ECG┋C_XH┋System.Int32";
        public static readonly string s_C_DATE = "T_SYNCH_ECG┋C_DATE┋System.DateTime";

        #endregion
    }
}
