/*
 * Maps rows of the T_AD table to T_AD objects and sets of rows to a T_ADS collection, and both
 * classes pass their database work to the ORMap or ORMaps helpers. Those calls take the current
 * instance, often together with a freshly created T_AD. T_AD holds one property per column, and
 * C_XH is marked as the primary key by both the class Description attribute and
 * DataObjectField(true). T_ADS fills itself from lists of column conditions, operations and sort
 * orders. It converts its whole contents to and from XML, JSON and a ┋┋-delimited string by
 * calling the matching per-entity methods.
 */
using System;

namespace SelreVik.ECG.Entity
{
    /// <summary>
    /// T_AD:广告表
    /// </summary>
    [Serializable]
	[System.ComponentModel.Description("Primary:C_XH")]
	public class T_AD : BaseEntity
	{
		#region Contructor and Primary Key
		/// <summary>
        /// T_AD:广告表
		/// </summary>
		public T_AD()
		{
		}
        /// <summary>
        /// T_AD:广告表
        /// </summary>
        public T_AD(object keyValue)
        {
            // Loads by primary key: the value is paired with the column name C_XH. ORMap gets this
            // instance in both constructor slots, and the result of GetEntity is discarded, so any
            // loaded data can reach the caller only through the object being constructed.
            System.Collections.Specialized.ListDictionary list = new System.Collections.Specialized.ListDictionary();
            list.Add("C_XH", keyValue);
            System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(this, this);
            map.GetEntity(list);
        }
        /// <summary>
        /// T_AD:广告表
        /// </summary>
        public T_AD(string colName, object colValue)
        {
            // Same lookup as the key constructor but on a column the caller chooses;
            // ListDictionary.Add throws ArgumentNullException if colName is null.
            System.Collections.Specialized.ListDictionary list = new System.Collections.Specialized.ListDictionary();
            list.Add(colName, colValue);
            System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(this, this);
            map.GetEntity(list);
        }
        /// <summary>
        /// T_AD:广告表
        /// </summary>
        public T_AD(string[] colNames, object[] colValues)
        {
            // When the arrays differ in length, nothing is loaded and no error is raised: the
            // object keeps its defaults, with C_XH at int.MinValue and the strings null. A
            // repeated column name such as {"C_NAME","C_NAME"} makes ListDictionary.Add throw
            // ArgumentException before any lookup, and a null array throws NullReferenceException
            // here.
            if (colNames.Length == colValues.Length)
            {
                System.Collections.Specialized.ListDictionary list = new System.Collections.Specialized.ListDictionary();
                // Names and values are paired by position, so colNames[i] is matched with
                // colValues[i]; ListDictionary keeps them in insertion order.
                for (int i = 0; i < colNames.Length; i++)
                {
                    list.Add(colNames[i], colValues[i]);
                }
                System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(this, this);
                map.GetEntity(list);
            }
        }
        /// <summary>
        /// T_AD:广告表
        /// </summary>
        public T_AD(System.Database.DbCore dbCore, string colName, object colValue)
        {
            // Same as the single-column constructor, except the caller's dbCore is passed through
            // to GetEntity, which the constructors without it do not supply.
            System.Collections.Specialized.ListDictionary list = new System.Collections.Specialized.ListDictionary();
            list.Add(colName, colValue);
            System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(this, this);
            map.GetEntity(dbCore, list);
        }
        /// <summary>
        /// T_AD:广告表
        /// </summary>
        public T_AD(System.Database.DbCore dbCore, string[] colNames, object[] colValues)
        {
            // Follows the same length rule as the array constructor above: mismatched arrays
            // silently leave the object unloaded.
            if (colNames.Length == colValues.Length)
            {
                System.Collections.Specialized.ListDictionary list = new System.Collections.Specialized.ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    list.Add(colNames[i], colValues[i]);
                }
                System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(this, this);
                map.GetEntity(dbCore, list);
            }
        }
		#endregion

		#region Attributes
        /// <summary>
        /// Column descriptors: each string joins table name, column name and .NET type name with
        /// the ┋ character, so s_C_XH names table T_AD, column C_XH and type System.Int32.
        /// </summary>
        public static readonly string s_TableName = "T_AD";
        public static readonly string s_C_XH = "T_AD┋C_XH┋System.Int32";
        public static readonly string s_C_NAME = "T_AD┋C_NAME┋System.String";
        public static readonly string s_C_URL = "T_AD┋C_URL┋System.String";
        public static readonly string s_C_DESC = "T_AD┋C_DESC┋System.String";

		private string _c_name;
        /// <summary>
        /// 图片名称
        ///</summary>
		[System.ComponentModel.DataObjectField(false)]
		public string C_NAME
		{
			set{_c_name = value;}
			get{return _c_name;}
		}
		private string _c_url;
        /// <summary>
        /// 图片URL
        ///</summary>
		[System.ComponentModel.DataObjectField(false)]
		public string C_URL
		{
			set{_c_url = value;}
			get{return _c_url;}
		}
		private string _c_desc;
        /// <summary>
        /// 图片描述
        ///</summary>
		[System.ComponentModel.DataObjectField(false)]
		public string C_DESC
		{
			set{_c_desc = value;}
			get{return _c_desc;}
		}
		/// <summary>
		/// Starts at int.MinValue rather than 0, so a new or unloaded entity reports int.MinValue
		/// for C_XH until it is set or filled from data.
		/// </summary>
		private int _c_xh = int.MinValue;
        /// <summary>
        /// 顺序号
        ///</summary>
		[System.ComponentModel.DataObjectField(true)]
		public int C_XH
		{
			set{_c_xh = value;}
			get{return _c_xh;}
		}
		#endregion

		#region ORMap

        /// <summary>
        /// These five write methods build ORMap from this instance alone and pass a new, empty T_AD
        /// as the argument; the int returned is whatever the ORMap method reports.
        /// </summary>
        public override int DelInsert()
        {
            System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(this);
            return map.DelInsert(new T_AD());
        }
        public override int DelInsertEx()
        {
            System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(this);
            return map.DelInsertEx(new T_AD());
        }
        public override int Insert()
        {
            System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(this);
            return map.Insert(new T_AD());
        }
        public override int Update()
        {
            System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(this);
            return map.Update(new T_AD());
        }
        public override int Save()
        {
            System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(this);
            // Routes to ORMap.Save1, not to a method named Save.
            return map.Save1(new T_AD());
        }
        /// <summary>
        /// 根据主鍵检索本对象.
        /// </summary>
        /// <returns>返回自己,如果没有数据则返回为null.</returns>
        public T_AD GetEntity()
        {
            // ORMap gets this instance first and a fresh T_AD second. The as cast turns a null
            // result or one of another type into null, so check the return value before using it.
            System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(this, new T_AD());
            return map.GetEntity() as T_AD;
        }
        /// <summary>
        /// 根据主鍵检索本对象.
        /// </summary>
        /// <returns>返回自己,如果没有数据则返回为null.</returns>
        public T_AD GetEntity(System.Database.DbCore dbCore)
        {
            // Same as GetEntity() but with the caller's dbCore forwarded.
            System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(this, new T_AD());
            return map.GetEntity(dbCore) as T_AD;
        }
        /// <summary>
        /// 根据属性列名和值获得一个T_AD对象.
        /// </summary>
        /// <returns>如果没有数据则返回为null.</returns>
        public T_AD GetEntity(System.Collections.Hashtable hash)
        {
            // Both ORMap arguments are new objects, so the property values of the instance this is
            // called on play no part in the call; only the hash entries are passed on.
            System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(new T_AD(), new T_AD());
            return map.GetEntity(hash) as T_AD;
        }
        /// <summary>
        /// 根据属性列名和值获得一个T_AD对象.
        /// </summary>
        /// <returns>如果没有数据则返回为null.</returns>
        public T_AD GetEntity(System.Collections.Specialized.ListDictionary list)
        {
            // Same as the Hashtable overload but with an ordered ListDictionary of column
            // conditions.
            System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(new T_AD(), new T_AD());
            return map.GetEntity(list) as T_AD;
        }
        /// <summary>
        /// 用条件Entity对象, 属性不为Null作为条件. entityCondition属性不为Null的作为条件, 保存本对象(拷贝至entityCondition同路径下,并用entityCondition做条件).
        /// </summary>
        public int SaveByEntityCondition(T_AD entityCondition)
        {
            // One new empty T_AD is the second ORMap argument and also the first argument of
            // SaveByAny, with entityCondition as the second; this instance is the first ORMap
            // argument.
            T_AD entity = new T_AD();
            System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(this, entity);
            return map.SaveByAny(entity, entityCondition);
        }
        /// <summary>
        /// 用本实体对象, 属性不为Null作为条件. 来获得一个唯一值的Entity对象
        /// </summary>
        public T_AD GetEntityByEntityCondition()
        {
            // No explicit conditions are passed, so only this instance, as the first ORMap
            // argument, carries the values the lookup can use; the as cast maps a null or non-T_AD
            // result to null.
            System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(this, new T_AD());
            return map.GetEntityByAny() as T_AD;
        }
        /// <summary>
        /// 从一个xml字符串中读入.
        /// </summary>
        /// <returns>返回自己,如果失败则返回null.</returns>
        public T_AD FromXml(string xmlString)
        {
            // Same shape as GetEntity(): this instance and a fresh T_AD go to ORMap, and a failed
            // or non-T_AD result comes back as null.
            System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(this, new T_AD());
            return map.FromXml(xmlString) as T_AD;
        }
        /// <summary>
        /// 从一个xml文件中读入.
        /// </summary>
        /// <returns>返回自己,如果失败则返回null.</returns>
        public T_AD FromXmlFile(string filename)
        {
            // Takes a file path instead of XML text; the path is handed to ORMap unchanged.
            System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(this, new T_AD());
            return map.FromXmlFile(filename) as T_AD;
        }
        /// <summary>
        /// 从Entity类的输出string构造对象, 头前不能有任何字符
        /// </summary>
        public T_AD FromString(string entityString)
        {
            System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(this, new T_AD());
            // T_ADS.FromString calls this for each piece it splits out of a string built by
            // T_ADS.ToString from entity.ToString results.
            return map.FromEntityString(entityString) as T_AD;
        }
        /// <summary>
        /// 从JSON字符串赋值给本对象
        /// </summary>
        /// <returns>返回自己,如果失败则返回null.</returns>
        public T_AD FromJSON(string jsonString)
        {
            System.Database.ORMap.ORMap<BaseEntity> map = new System.Database.ORMap.ORMap<BaseEntity>(this, new T_AD());
            // T_ADS.FromJSON calls this for each piece it splits out, and all pieces except the
            // last arrive without their closing brace.
            return map.FromJSON(jsonString) as T_AD;
        }
        #endregion
	}

    /// <summary>
    /// T_ADS:广告表
    /// </summary>
    [Serializable]
	public class T_ADS : System.Collections.CollectionBase
	{
		#region Contructor
        /// <summary>
        /// T_ADS:广告表
        /// </summary>
		public T_ADS()
		{
		}
        /// <summary>
        /// T_ADS:广告表
        /// </summary>
		public T_ADS(bool blnRetrieveData)
		{
            // With false the collection stays empty and nothing is queried; with true ORMaps
            // receives an empty ListDictionary, so no column conditions are given.
            if (blnRetrieveData)
            {
                System.Database.ORMap.ORMaps<BaseEntity, T_ADS> maps = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
	            maps.GetEntitys(new System.Collections.Specialized.ListDictionary());
            }
		}
        /// <summary>
        /// T_ADS:广告表
        /// </summary>
		public T_ADS(bool blnRetrieveData, string[] orderColumns, System.Database.Extend.OrderDirection[] orderDirections)
		{
            if (blnRetrieveData)
            {
                System.Database.ORMap.ORMaps<BaseEntity, T_ADS> maps = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
                // Zero conditions are paired with zero operations, the same one-to-one count the
                // filtered constructors check, and only the sort columns and directions carry
                // information.
                maps.GetEntitys(new System.Collections.Specialized.ListDictionary(), new System.Database.Extend.Operation[]{}, orderColumns, orderDirections);
            }
		}
        /// <summary>
        /// T_ADS:广告表
        /// </summary>
        public T_ADS(string colName, object colValue)
		{
            System.Collections.Specialized.ListDictionary list = new System.Collections.Specialized.ListDictionary();
            list.Add(colName, colValue);
            // One condition with no operation array; the comparison used is left to the GetEntitys
            // overload that takes only the list.
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> maps = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            maps.GetEntitys(list);
		}
        /// <summary>
        /// T_ADS:广告表
        /// </summary>
        public T_ADS(string colName, System.Database.Extend.Operation operate, object colValue)
		{
            System.Collections.Specialized.ListDictionary list = new System.Collections.Specialized.ListDictionary();
            list.Add(colName, colValue);
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> maps = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            // The single operate applies to the single colName and colValue pair.
            maps.GetEntitys(list, operate);
		}
        /// <summary>
        /// T_ADS:广告表
        /// </summary>
        public T_ADS(string colName, System.Database.Extend.Operation operate, object colValue, string orderColumn, System.Database.Extend.OrderDirection orderDirection)
		{
            System.Collections.Specialized.ListDictionary list = new System.Collections.Specialized.ListDictionary();
            list.Add(colName, colValue);
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> maps = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            // Each scalar is wrapped in a one-element array to fit the array-based GetEntitys
            // overload; for example, ("C_XH", op, 5, "C_NAME", dir) becomes one condition on C_XH
            // and one sort key on C_NAME.
            maps.GetEntitys(list, new System.Database.Extend.Operation[] { operate }, new string[] { orderColumn }, new System.Database.Extend.OrderDirection[] { orderDirection });
		}
        /// <summary>
        /// T_ADS:广告表
        /// </summary>
        public T_ADS(string colName, System.Database.Extend.Operation operate, object colValue, string[] orderColumns, System.Database.Extend.OrderDirection[] orderDirections)
		{
            System.Collections.Specialized.ListDictionary list = new System.Collections.Specialized.ListDictionary();
            list.Add(colName, colValue);
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> maps = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            // Sort columns and directions are passed as given; their lengths are not compared with
            // each other here.
            maps.GetEntitys(list, new System.Database.Extend.Operation[] { operate }, orderColumns, orderDirections);
		}
        /// <summary>
        /// T_ADS:广告表
        /// </summary>
		public T_ADS(string[] colNames, object[] colValues)
		{
            // Mismatched lengths leave the collection empty without any error, and a repeated name
            // throws ArgumentException from ListDictionary.Add.
            if (colNames.Length == colValues.Length)
            {
                System.Collections.Specialized.ListDictionary list = new System.Collections.Specialized.ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    list.Add(colNames[i], colValues[i]);
                }
                System.Database.ORMap.ORMaps<BaseEntity, T_ADS> maps = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
                maps.GetEntitys(list);
            }
		}
        /// <summary>
        /// T_ADS:广告表
        /// </summary>
		public T_ADS(string[] colNames, System.Database.Extend.Operation[] operates, object[] colValues, string[] orderColumns)
		{
            // Names, operations and values must share one length, while orderColumns is not
            // checked; no directions are passed, so the GetEntitys overload without OrderDirection
            // is used.
            if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
            {
                System.Collections.Specialized.ListDictionary list = new System.Collections.Specialized.ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    list.Add(colNames[i], colValues[i]);
                }
                System.Database.ORMap.ORMaps<BaseEntity, T_ADS> maps = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
                maps.GetEntitys(list, operates, orderColumns);
            }
		}
        /// <summary>
        /// T_ADS:广告表
        /// </summary>
        public T_ADS(string[] colNames, System.Database.Extend.Operation[] operates, object[] colValues, string[] orderColumns, System.Database.Extend.OrderDirection[] orderDirections)
		{
            // Same length rule as above, with directions forwarded as well; neither order array is
            // checked against the other.
            if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
            {
                System.Collections.Specialized.ListDictionary list = new System.Collections.Specialized.ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    list.Add(colNames[i], colValues[i]);
                }
                System.Database.ORMap.ORMaps<BaseEntity, T_ADS> maps = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
                maps.GetEntitys(list, operates, orderColumns, orderDirections);
            }
        }
        /// <summary>
        /// T_ADS:广告表
        /// </summary>
        public T_ADS(System.Collections.Specialized.ListDictionary listColAndValue)
        {
            // No count check here: the caller's list is used as given, and no operation array is
            // passed with it.
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> maps = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            maps.GetEntitys(listColAndValue);
        }
        /// <summary>
        /// T_ADS:广告表
        /// </summary>
        public T_ADS(System.Collections.Specialized.ListDictionary listColAndValue, System.Database.Extend.Operation[] operates)
		{
            // Each list entry needs one operation, matched by position; when Count and
            // operates.Length differ, the collection silently stays empty, and a null list or
            // array throws NullReferenceException.
            if (listColAndValue.Count == operates.Length)
            {
                System.Database.ORMap.ORMaps<BaseEntity, T_ADS> maps = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
                maps.GetEntitys(listColAndValue, operates);
            }
		}
        /// <summary>
        /// T_ADS:广告表
        /// </summary>
        public T_ADS(System.Collections.Specialized.ListDictionary listColAndValue, System.Database.Extend.Operation[] operates, string[] orderColumns, System.Database.Extend.OrderDirection[] orderDirections)
		{
            if (listColAndValue.Count == operates.Length)
            {
                System.Database.ORMap.ORMaps<BaseEntity, T_ADS> maps = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
                maps.GetEntitys(listColAndValue, operates, orderColumns, orderDirections);
            }
        }
        /// <summary>
        /// T_ADS:广告表
        /// </summary>
        public T_ADS(string orderColumn,System.Database.Extend.OrderDirection orderDirection)
        {
            // Loads without conditions, sorted by one column; the empty list and empty Operation
            // array keep both counts at zero.
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> maps = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this); 
            maps.GetEntitys(new System.Collections.Specialized.ListDictionary(), new System.Database.Extend.Operation[] { }, new string[] { orderColumn }, new System.Database.Extend.OrderDirection[] { orderDirection });
        }
        /// <summary>
        /// T_ADS:广告表
        /// </summary>
        public T_ADS(string[] orderColumns, System.Database.Extend.OrderDirection[] orderDirections)
		{
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> maps = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            maps.GetEntitys(new System.Collections.Specialized.ListDictionary(), new System.Database.Extend.Operation[] { }, orderColumns, orderDirections);
        }
        /// <summary>
        /// T_ADS:广告表
        /// </summary>
        public T_ADS(System.Database.DbCore dbCore, System.Collections.Specialized.ListDictionary listColAndValue, System.Database.Extend.Operation[] operates, string[] orderColumns, System.Database.Extend.OrderDirection[] orderDirections)
        {
            // Same count rule as the list-based constructor without dbCore, with dbCore forwarded
            // to GetEntitys.
            if (listColAndValue.Count == operates.Length)
            {
                System.Database.ORMap.ORMaps<BaseEntity, T_ADS> maps = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
                maps.GetEntitys(dbCore, listColAndValue, operates, orderColumns, orderDirections);
            }
        }
        /// <summary>
        /// T_ADS:广告表
        /// </summary>
        public T_ADS(System.Database.DbCore dbCore, string[] colNames, System.Database.Extend.Operation[] operates, object[] colValues, string[] orderColumns, System.Database.Extend.OrderDirection[] orderDirections)
        {
            // Array form of the dbCore constructor: names, operations and values must have one
            // length, then they are paired into a ListDictionary by index.
            if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
            {
                System.Collections.Specialized.ListDictionary list = new System.Collections.Specialized.ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    list.Add(colNames[i], colValues[i]);
                }
                System.Database.ORMap.ORMaps<BaseEntity, T_ADS> maps = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
                maps.GetEntitys(dbCore, list, operates, orderColumns, orderDirections);
            }
        }
		#endregion

		#region Add and Indexer
        /// <summary>
        /// Typed wrappers over CollectionBase.List, so callers add and read T_AD items without
        /// casts; the getter casts, so an item of another type put in through the untyped IList
        /// throws InvalidCastException when read.
        /// </summary>
        public void Add(T_AD entity)
		{
			List.Add(entity);
		}

		public T_AD this[int index]
		{
			get{ return (T_AD)List[index];}
			set{ List[index]=value;}
		}
		#endregion

		#region ORMap

        public System.Data.DataTable ToDataTable()
		{
            // Each method in this region builds a new ORMaps from a fresh T_AD and this collection
            // and returns its result; no ORMaps object is kept between calls.
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> map = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            return map.ToDataTable();
		}

        public int Save()
        {
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> map = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            return map.Save();
        }
        public int SaveAll()
        {
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> map = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            return map.SaveAll();
        }
        public int SaveEx()
        {
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> map = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            return map.SaveEx();
        }
        public int Delete()
        {
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> map = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            return map.Delete();
        }
        public int DelInsert()
        {
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> map = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            return map.DelInsert();
        }
        public int DelInsert(string strConditionKey)
        {
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> map = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            // The condition-key overloads pass one or several key names straight through to the
            // ORMaps method of the same name.
            return map.DelInsert(strConditionKey);
        }
        public int DelInsert(string[] arrConditionKey)
        {
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> map = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            return map.DelInsert(arrConditionKey);
        }
        public int DelInsertEx()
        {
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> map = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            return map.DelInsertEx();
        }
        public int DelInsertEx(string strConditionKey)
        {
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> map = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            return map.DelInsertEx(strConditionKey);
        }
        public int DelInsertEx(string[] arrConditionKey)
        {
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> map = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            return map.DelInsertEx(arrConditionKey);
        }
        public int DelInsertAll()
        {
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> map = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            return map.DelInsertAll();
        }
        public int DelInsertAll(string strConditionKey)
        {
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> map = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            return map.DelInsertAll(strConditionKey);
        }
        public int DelInsertAll(string[] arrConditionKey)
        {
            System.Database.ORMap.ORMaps<BaseEntity, T_ADS> map = new System.Database.ORMap.ORMaps<BaseEntity, T_ADS>(new T_AD(), this);
            return map.DelInsertAll(arrConditionKey);
        }
        /// <summary>
        /// 整个实体类对象转换成XML格式, 和FromXml(string xmlString)相匹配, 实际也为对象的序列化
        /// </summary>
        public string ToXml()
        {
            // Uses Formatting.None, the same as passing it explicitly to the overload below.
            return this.ToXml(System.Xml.Formatting.None);
        }
        /// <summary>
        /// 整个实体类对象转换成XML格式, 和FromXml(string xmlString)相匹配, 实际也为对象的序列化
        /// </summary>
        public string ToXml(System.Xml.Formatting xmlFormatting)
        {
            // Writes <T_ADS>, then each entity's own ToXml on a separate line, then </T_ADS>; an
            // empty collection yields just the opening and closing tags, each followed by
            // Environment.NewLine.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string className = "T_ADS";
            sb.AppendLine("<" + className + ">");
            foreach (T_AD entity in this)
            {
                sb.AppendLine(entity.ToXml(xmlFormatting));
            }
            sb.AppendLine("</" + className + ">");
            return sb.ToString();
        }
        /// <summary>
        /// 整个实体类对象转换成XML格式, 和FromXml(string xmlString)相匹配, 实际也为对象的序列化
        /// </summary>
        public void ToXml(string filename, System.Text.Encoding encoding, System.Xml.Formatting xmlFormatting)
        {
            string xmlString = ToXml(xmlFormatting);
            // File.WriteAllText creates the file or overwrites an existing one, using the chosen
            // encoding.
            System.IO.File.WriteAllText(filename, xmlString, encoding);
        }
        /// <summary>
        /// 整个实体类对象转换成XML格式, 和FromXml(string xmlString)相匹配, 实际也为对象的序列化.不根据对象各字段的默认值判断
        /// </summary>
        public string ToXml_(System.Xml.Formatting xmlFormatting)
        {
            // Same wrapper as ToXml, but calls entity.ToXml_ for each item.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string className = "T_ADS";
            sb.AppendLine("<" + className + ">");
            foreach (T_AD entity in this)
            {
                sb.AppendLine(entity.ToXml_(xmlFormatting));
            }
            sb.AppendLine("</" + className + ">");
            return sb.ToString();
        }
        /// <summary>
        /// 整个实体类对象转换成XML格式, 和FromXml(string xmlString)相匹配, 实际也为对象的序列化.不根据对象各字段的默认值判断
        /// </summary>
        public void ToXml_(string filename, System.Text.Encoding encoding, System.Xml.Formatting xmlFormatting)
        {
            string xmlString = ToXml_(xmlFormatting);
            System.IO.File.WriteAllText(filename, xmlString, encoding);
        }
        /// <summary>
        /// 从一个XmlString的属性中读到本对象属性中来
        /// 与ToXml()相对应
        /// </summary>
        public T_ADS FromXml(string xmlString)
        {
            // The collection is cleared first, so parsing replaces the current items instead of
            // appending to them.
            int intPos = 0;
            string subXmlString = string.Empty;
            this.Clear();
            #region 解析串

            while (intPos != -1)
            {
                // GetSubXmlString returns the next position and outputs the next T_AD fragment;
                // intPos from the previous call is passed back as the start, and the loop ends at
                // -1 or on an empty fragment.
                intPos = System.Database.Extend.CommonHelp.GetSubXmlString(xmlString, "T_AD", intPos, out subXmlString);
                
                // An empty fragment stops the loop before any entity is made, so text with no T_AD
                // element gives an empty collection.
                if (subXmlString == string.Empty) 
                {
                    break;
                }
                T_AD entity = new T_AD();
                // The object returned by FromXml replaces the new one, so what is added is that
                // return value.
                entity = entity.FromXml(subXmlString);
                this.Add(entity);
            }

            #endregion
            return this;
        }
        /// <summary>
        /// 从一个XML文件中读到本对象属性中来
        /// 与ToXml()相对应
        /// </summary>
        public T_ADS FromXmlFile(string filename)
        {
            // Without an encoding argument, File.ReadAllText detects UTF-8, UTF-16 or UTF-32 byte
            // order marks and otherwise reads the file as UTF-8.
            string xmlString = System.IO.File.ReadAllText(filename);
            return this.FromXml(xmlString);
        }
        /// <summary>
        /// 从一个XML文件中读到本对象属性中来
        /// 与ToXml()相对应
        /// </summary>
        public T_ADS FromXmlFile(string filename, System.Text.Encoding encoding)
        {
            // Use this overload when the file was written by ToXml in another encoding and has no
            // byte order mark.
            string xmlString = System.IO.File.ReadAllText(filename, encoding);
            return this.FromXml(xmlString);
        }
        #region JSON 转换
        public string ToJSON()
        {
            // Each entity's JSON is followed by a comma and a line break, and TrimEnd strips the
            // final line break and comma. For two entities A and B, "A,\r\nB,\r\n" becomes
            // "A,\r\nB" and the result is "[A,\r\nB]"; with no entities the result is "[]".
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (T_AD entity in this)
            {
                sb.AppendLine(entity.ToJSON() + ",");
            }
            return "[" + sb.ToString().TrimEnd('\n', '\r', ',') + "]";
        }
        public T_ADS FromJSON(string jsonString)
        {
            // Trims surrounding line breaks and spaces, then removes all leading '[' and trailing
            // ']' characters.
            jsonString = jsonString.Trim('\n', '\r', ' ');
            // "}\r\n," is folded to "}," so either form separates items, and empty pieces are
            // dropped. The split removes the delimiter, so "{a},\r\n{b}" yields "{a" and
            // "\r\n{b}": later pieces keep their leading line breaks.
            string[] jsonStrings = jsonString.TrimStart('[').TrimEnd(']').Replace("}\r\n,", "},").Split(new string[] { "}," }, StringSplitOptions.RemoveEmptyEntries);
            // Clearing happens after parsing has begun, so a null jsonString throws at the Trim
            // above and the current items stay in place.
            this.Clear();
            foreach (string str in jsonStrings)
            {
                T_AD entity = new T_AD();
                entity = entity.FromJSON(str);
                this.Add(entity);
            }
            return this;
        }
        #endregion
        /// <summary>
        /// 输出所有数据组织成可解析的字符串
        /// </summary>
        public override string ToString()
        {
            // Each entity string is followed by "┋┋", then all trailing ┋ characters are trimmed:
            // "x┋┋y┋┋" becomes "x┋┋y". An empty collection returns an empty string.
            string strEntitys = string.Empty;
            foreach (T_AD entity in this)
            {
                strEntitys += entity.ToString() + "┋┋";
            }
            return strEntitys.TrimEnd('┋');
        }
        /// <summary>
        /// 从Entity类的输出string构造对象, 头前不能有任何字符
        /// </summary>
        public T_ADS FromString(string entitysString)
        {
            Clear();
            // Splits on the same "┋┋" pair that ToString inserts; with RemoveEmptyEntries, an
            // empty input leaves the collection empty and a doubled separator creates no blank
            // entity.
            string[] entityStrings = entitysString.Split(new string[] { "┋┋" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string str in entityStrings)
            {
                T_AD entity = new T_AD();
                // As in FromXml, the object returned by FromString is what gets added.
                entity = entity.FromString(str);
                this.Add(entity);
            }
            return this;
        }
		#endregion
	}
}
