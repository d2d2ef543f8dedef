namespace SelreVik.ECG.Entity
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Data;
    using System.Text;
    using System.IO;
    using System.Xml;
    using System.Database;
    using System.Database.Extend;
    using System.Database.ORMap;

    /// <summary>
	/// 网站软件网址表 T_ADDRESS_SOFT 实体集合类
	/// 提供了实体集合操作、DataTable操作、Xml操作及数据库基本操作操作
    /// 创建日期:2015年10月12日 文件名:SelreVik.ECG.Entity/T_ADDRESS_SOFTS.cs
	/// </summary>
	[Serializable]
	public class T_ADDRESS_SOFTS : System.Collections.CollectionBase
	{
		/// <summary>
		/// 默认的构造函数
		/// </summary>
		public T_ADDRESS_SOFTS(){}
		
		/// <summary>
		/// 取得所有的实体数据集合
		/// </summary>
		/// <param name="blnRetrieveData"></param>
		public T_ADDRESS_SOFTS( bool blnRetrieveData )
		{
			// When false the collection is left empty and the database is not touched.
			if( blnRetrieveData )
			{
				ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = 
                    new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
				// An empty condition set loads every row of the table into this collection.
				ent.GetEntitys(new ListDictionary());
			}
		}
		
		/// <summary>
		/// 取得所有的实体数据集合
		/// </summary>
		/// <param name="blnRetrieveData"></param>
		/// <param name="orderColumns">排序字段名数组</param>
		/// <param name="orderDirections">排序方式数组</param>
		public T_ADDRESS_SOFTS( bool blnRetrieveData, string[] orderColumns, OrderDirection[] orderDirections)
		{
			if( blnRetrieveData )
			{
				ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = 
                    new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
                // No conditions, so all rows are loaded; the order arrays are passed straight
                // through, so pairing columns with directions is up to the caller.
                ent.GetEntitys(new ListDictionary(), new Operation[] { }, orderColumns, orderDirections);
			}
		}
				
	
		/// <summary>
		/// 依设定的条件取得实体数据集合并放置于当前的实体中(等于判断)
		/// </summary>
		/// <param name="colName"></param>
		/// <param name="colValue"></param>
		public T_ADDRESS_SOFTS(string colName, System.Object colValue)
		{
			ListDictionary condition = new ListDictionary();
			// Only one condition is added, so the equality lookup matches on this single column.
			condition.Add(colName, colValue);
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = 
                new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			ent.GetEntitys(condition);
		}
		
		/// <summary>
		/// 依设定的条件取得实体数据集合并放置于当前的实体中
		/// </summary>
		/// <param name="colName">字段名</param>
		/// <param name="operate">运算符</param> 
		/// <param name="colValue">字段值</param>
		public T_ADDRESS_SOFTS(string colName, Operation operate, System.Object colValue)
		{
			ListDictionary condition = new ListDictionary();
			condition.Add(colName, colValue);
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = 
                new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			// The single operator applies to the single condition added above.
			ent.GetEntitys(condition, operate);
		}
		
		
		/// <summary>
		/// 依设定的条件取得实体数据集合并放置于当前的实体中
		/// </summary>
		/// <param name="colName">字段名</param>
		/// <param name="operate">运算符</param> 
		/// <param name="colValue">字段值</param>
		/// <param name="orderColumn">排序字段名</param>
		/// <param name="orderDirection">排序方式</param>
		public T_ADDRESS_SOFTS(string colName, Operation operate, System.Object colValue, string orderColumn, OrderDirection orderDirection)
		{
			ListDictionary condition = new ListDictionary();
			condition.Add(colName, colValue);
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			// The scalar arguments are wrapped in one-element arrays to reuse the overload that
			// takes arrays.
			ent.GetEntitys(condition, new Operation[] { operate }, new string[] { orderColumn }, new OrderDirection[] { orderDirection });
		}
		
		/// <summary>
		/// 依设定的条件取得实体数据集合并放置于当前的实体中
		/// </summary>
		/// <param name="colName">字段名</param>
		/// <param name="operate">运算符</param> 
		/// <param name="colValue">字段值</param>
		/// <param name="orderColumns">排序字段名数组</param>
		/// <param name="orderDirections">排序方式数组</param>
		public T_ADDRESS_SOFTS(string colName, Operation operate, System.Object colValue, string[] orderColumns, OrderDirection[] orderDirections)
		{
			ListDictionary condition = new ListDictionary();
			condition.Add(colName, colValue);
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			ent.GetEntitys(condition, new Operation[] { operate }, orderColumns, orderDirections);
		}
		
		/// <summary>
		/// 依设定的条件取得实体数据集合并放置于当前的实体中(等于判断)
		/// </summary>
		/// <param name="colNames">字段名数组(不对该参数进行验证)</param>
		/// <param name="colValues">字段值数组(不对该参数进行验证)</param>
		public T_ADDRESS_SOFTS(string[] colNames, object[] colValues)
		{
			// When the arrays differ in length nothing is queried and the collection stays empty
			// without any error; the same silent skip applies to every constructor below that
			// compares lengths.
			if (colNames.Length == colValues.Length)
			{
				ListDictionary condition = new ListDictionary();
				for (int i = 0; i < colNames.Length; i++)
				{
					// ListDictionary.Add throws on a duplicate key, so the same column name cannot
					// appear twice in colNames; a range on one column has to go through a
					// constructor that takes a ListDictionary built by the caller.
					condition.Add(colNames[i], colValues[i]);
				}
				ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = 
                    new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
				ent.GetEntitys(condition);
			}
		}
		
		/// <summary>
		/// 依设定的条件取得实体数据集合并放置于当前的实体中
		/// </summary>
		/// <param name="colNames">字段名数组(不对该参数进行验证)</param>
		/// <param name="operates">运算符数组(不对该参数进行验证)</param> 
		/// <param name="colValues">字段值数组(不对该参数进行验证)</param>
		/// <param name="orderColumns">排序字段名数组</param>
		public T_ADDRESS_SOFTS(string[] colNames, Operation[] operates, 
            object[] colValues, string[] orderColumns)
		{
			// Only the condition arrays are compared; orderColumns is passed through unchecked and
			// no sort direction is given.
			if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
			{
				ListDictionary condition = new ListDictionary();
				for (int i = 0; i < colNames.Length; i++)
				{
					condition.Add(colNames[i], colValues[i]);
				}
				ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = 
                    new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
				ent.GetEntitys(condition, operates, orderColumns);
			}
		}
		
		/// <param name="colNames">字段名数组</param>
		/// <param name="operates">运算符数组</param>
		/// <param name="colValues">字段值数组</param>
		/// <param name="orderColumns">排序字段名数组</param>
		/// <param name="orderDirections">排序方式数组</param>
		public T_ADDRESS_SOFTS(string[] colNames, Operation[] operates, object[] colValues, string[] orderColumns, OrderDirection[] orderDirections)
		{
			if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
			{
				ListDictionary condition = new ListDictionary();
				for (int i = 0; i < colNames.Length; i++)
				{
					condition.Add(colNames[i], colValues[i]);
				}
				ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
				ent.GetEntitys(condition, operates, orderColumns, orderDirections);
			}
		}
		
		/// <summary>
		/// 依设定的条件取得实体数据集合并放置于当前的实体中(等于判断)
		/// </summary>
		/// <param name="listColAndValue">字段条件集合</param>
		public T_ADDRESS_SOFTS(ListDictionary listColAndValue)
		{
			// The dictionary's key/value pairs are passed through unchanged as equality
			// conditions.
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = 
                new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			ent.GetEntitys(listColAndValue);
		}
		
		/// <summary>
		/// 依设定的条件取得实体数据集合并放置于当前的实体中
		/// </summary>
		/// <param name="listColAndValue">字段条件集合</param>
		/// <param name="operates">运算符数组(不对该参数进行验证)</param>
		public T_ADDRESS_SOFTS(ListDictionary listColAndValue, Operation[] operates)
		{
			// Operators are matched to conditions by position, so the count of entries in the
			// dictionary must equal the number of operators or the query is skipped.
			if(listColAndValue.Count == operates.Length)
			{
				ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = 
                    new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
				ent.GetEntitys(listColAndValue, operates);
			}
		}
		
		/// <summary>
		/// 依设定的条件取得实体数据集合并放置于当前的实体中
		/// </summary>
		/// <param name="listColAndValue">字段条件集合</param>
		/// <param name="operates">运算符数组(不对该参数进行验证)</param>
		/// <param name="orderColumns">排序字段名数组(不对该参数进行验证)</param>
		/// <param name="orderDirections">排序方式数组(不对该参数进行验证)</param>
		public T_ADDRESS_SOFTS(ListDictionary listColAndValue, Operation[] operates, 
            string[] orderColumns, OrderDirection[] orderDirections)
		{
			if(listColAndValue.Count == operates.Length)
			{
				ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = 
                    new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
				ent.GetEntitys(listColAndValue, operates, orderColumns, orderDirections);
			}
		}
		
		/// <summary>
		/// 取得实体数据集合并放置于当前的实体中
		/// </summary>
		/// <param name="orderColumn">排序字段名</param>
		/// <param name="orderDirection">排序方式</param>
		public T_ADDRESS_SOFTS(string orderColumn, OrderDirection orderDirection)
		{
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			// An empty condition and an empty operator array load every row, ordered only by the
			// given column.
			ent.GetEntitys(new ListDictionary(), new Operation[]{}, new string[] { orderColumn }, 
                new OrderDirection[] { orderDirection });
		}
		
		/// <summary>
		/// 取得实体数据集合并放置于当前的实体中
		/// </summary>
		/// <param name="orderColumns">排序字段名集合数组</param>
		/// <param name="orderDirections">排序方式集合数组</param>
		public T_ADDRESS_SOFTS(string[] orderColumns, OrderDirection[] orderDirections)
		{
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			ent.GetEntitys(new ListDictionary(), new Operation[]{}, orderColumns, orderDirections);
		}
		
		/// <summary>
		/// 依设定的条件取得实体数据集合并放置于当前的实体中
		/// </summary>
		/// <remarks>
        ///	示例如下:
        ///	<code>
        /// //取得当前日期的三天的记录, db2表中的日期字段存储的是date类型的
        ///	DateTime datetime = DateTime.Now;
        /// start = datetime.AddDay(-3); //当前日期减去3天后的日期
        ///	ListDictionary listCol = new ListDictionary();
        ///	listCol.Add("FTIM", start);
        ///	listCol.Add("FTIM", datetime);
        ///	//生成数据库操作对象
        ///	IDBHelper.DbCore db2 = new DbCore(DbCore.Database.DB2, "server=DBSERVER;database=DBNAME;user id=USER;pwd=PASSWORD;");
        ///	//调用构造函数
        ///	T_ADDRESS_SOFTS entity = new T_ADDRESS_SOFTS(db, listCol, new Operation[] { Operation.大于等于, Operation.小于等于 }, 
        ///														   new string[] { "FTIM" }, 
        ///															new OrderDirection[] { OrderDirection.Asc });
        /// </code>
		/// </remarks>
		/// <param name="dbCore">数据库操作对象</param>
		/// <param name="listColAndValue">字段条件集合</param>
		/// <param name="operates">运算符数组(不对该参数进行验证)</param>
		/// <param name="orderColumns">排序字段名集合数组(不对该参数进行验证)</param>
		/// <param name="orderDirections">排序方式集合数组(不对该参数进行验证)</param>
		public T_ADDRESS_SOFTS(DbCore dbCore, ListDictionary listColAndValue, Operation[] operates, 
            string[] orderColumns, OrderDirection[] orderDirections)
		{
			if(listColAndValue.Count == operates.Length)
			{
				ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = 
                    new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
				// The caller's DbCore is used instead of the default connection, so the query can
				// run against another database.
				ent.GetEntitys(dbCore, listColAndValue, operates, orderColumns, orderDirections);
			}
		}
		
		/// <summary>
		/// 依设定的条件取得实体数据集合并放置于当前的实体中(等于判断)
		/// </summary>
		/// <remarks>
        ///	示例如下:
        ///	<code>
        ///	//生成数据库操作对象
        ///	IDBHelper.DbCore db2 = new DbCore(DbCore.Database.DB2, "server=DBSERVER;database=DBNAME;user id=USER;pwd=PASSWORD;");
        ///	//调用构造函数
        ///	T_ADDRESS_SOFTS entity = new T_ADDRESS_SOFTS(db2, 
        ///                                           new string[] { "FTIM", 
        ///                                                          "T_DEPARTMENT.FCODE"}, //等同于 "FTIM, T_DEPARTMENT.FCODE"，只是安照数组的方式进行分割而已
        ///														   new Operation[] { Operation.小于等于, Operation.等于 }, 
        ///                                                          DateTime.Now, "3", //值按对应的顺序进行排序好
        ///														   new string[] { "FTIM" }, 
        ///														   new OrderDirection[] { OrderDirection.Asc });
        /// </code>
		/// </remarks>
		/// <param name="dbCore">数据库操作对象</param>
		/// <param name="colNames">字段名数组(不对该参数进行验证)</param>
		/// <param name="operates">运算符数组(不对该参数进行验证)</param>
		/// <param name="colValues">字段值数组(不对该参数进行验证)</param>
		/// <param name="orderColumns">排序字段名集合数组(不对该参数进行验证)</param>
		/// <param name="orderDirections">排序方式集合数组(不对该参数进行验证)</param>
		public T_ADDRESS_SOFTS(DbCore dbCore, string[] colNames, Operation[] operates, 
            object[] colValues, string[] orderColumns, OrderDirection[] orderDirections)
		{
			if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
			{
				ListDictionary condition = new ListDictionary();
				for (int i = 0; i < colNames.Length; i++)
				{
					condition.Add(colNames[i], colValues[i]);
				}
				ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = 
                    new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
				ent.GetEntitys(dbCore, condition, operates, orderColumns, orderDirections);
			}
		}		
		
		//List基本接口
		
		public void Add(T_ADDRESS_SOFT entity)
		{
			List.Add(entity);
		}

		/// <summary>
		/// The cast throws InvalidCastException if something other than a T_ADDRESS_SOFT was put
		/// into the underlying list.
		/// </summary>
		public T_ADDRESS_SOFT this[int index]
		{
			get
			{
				return (T_ADDRESS_SOFT)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		#region DataTable相关
		/// <summary>
		/// 实体集转换为DataTable
		/// </summary>
		/// <returns>含实体数据的DataTable</returns>
		public DataTable ToDataTable()
		{
			// Every database and conversion operation builds a fresh ORMaps over this collection
			// with a blank T_ADDRESS_SOFT, which supplies the table and column mapping; no state
			// is kept between calls.
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			return ent.ToDataTable();
		}
		#endregion

		#region DbHelper基本操作
		/// <summary>
		/// 更新
		/// 当实体在数据库中存在时执行修改语句， 不存在则执行增加语句
		/// </summary>
		/// <returns>-1更新失败(已处理异常), 大于等于0更新成功</returns>
		public int Save()
		{
			// Per the return contract, -1 means the failure was already handled inside ORMaps and
			// no exception reaches the caller.
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			return ent.Save();
		}
		
		/// <summary>
		/// 更新并且执行列中不存在的字段，依实体中的字段结构，执行删除列中不存的字段
		/// 用于程序升级时的字段更新
		/// 也可以解决自由软件开发时，由于修改结构后数据问题
		/// 当实体在数据库中存在时执行修改语句， 不存在则执行增加语句
		/// </summary>
		/// <returns>-1更新失败(已处理异常)， 大于等于0更新成功</returns>
		public int SaveAll()
		{
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			return ent.SaveAll();
		}
		
        /// <summary>
		/// 更新
		/// 当实体在数据库中存在时执行修改语句， 不存在则执行增加语句
		/// </summary>
        /// <remarks>
		/// 该方法需要了解事务处理知识,目前对Access无事务处理
		/// </remarks> 
		/// <returns>-1表中没有触发器没有进行事务处理, 其他更新成功</returns>
		public int SaveEx()
		{
            ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
            return ent.SaveEx();
		}
		
		/// <summary>
		/// 删除符合当前实体的数据(依主键进行删除)
		/// </summary>
		/// <returns>返回删除的行数</returns>
		public int Delete()
		{
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			return ent.Delete();
		}
		
		/// <summary>
		/// 先更新实体集合，更新失则插入实体集合
		/// </summary>
		/// <returns>小于0操作失败(已处理异常),大于等于0操作成功</returns>
		public int DelInsert()
		{
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			return ent.DelInsert();
		}
		
		/// <summary>
		/// 依指定的字段删除相同的记录后插入实体集合数据集合
		/// 例如: strConditionKey 等于 FTYPE, 则插入实体集合前会依据实体集合的FTYPE进行查找, 
		///      并把所有FTYPE相同的数据进行删除，然后再插入实体集合数据
		///      如果没有找到相关的数据则直接插入
		/// </summary>
		/// <param name="strConditionKey">用于判断相同记录的字段名</param>
		/// <returns>小于0操作失败(已处理异常),大于等于0操作成功</returns>
		public int DelInsert(string strConditionKey)
		{
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity,T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			return ent.DelInsert(strConditionKey);
		}

		/// <summary>
		/// 依指定的字段删除相同的记录后插入实体集合数据集合
		/// 例如: arrConditionKey 等于 new string[]{"FTYPE","FCODE"}, 则插入实体集合前会依据实体集合的FTYPE和FCODE进行查找, 
		///      并把所有FTYPE和FCODE相同的数据进行删除，然后再插入实体集合数据
		///      如果没有找到相关的数据则直接插入数据
		/// </summary>
		/// <param name="arrConditionKey">用于判断相同记录的字段名列表，多个字段以","分开以数组形式传递</param>
		/// <returns>小于0操作失败(已处理异常),大于等于0操作成功</returns>
		public int DelInsert(string[] arrConditionKey)
		{
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity,T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			return ent.DelInsert(arrConditionKey);
		}
		
		/// <summary>
		/// 先删除实体，再插入实体
		/// </summary>
        /// <remarks>
		/// 该方法需要了解事务处理知识,目前对Access无事务处理
		/// </remarks> 
		/// <returns>-1表中没有触发器没有进行事务处理,其他删除插入成功</returns>
		public int DelInsertEx()
		{
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			return ent.DelInsertEx();
		}
		
		/// <summary>
		/// 依指定的字段删除相同的记录后插入新的记录
		/// 例如: strConditionKey 等于 FTYPE
		/// </summary>
        /// <remarks>
		/// 该方法需要了解事务处理知识,目前对Access无事务处理
		/// </remarks> 
		/// <param name="strConditionKey">用于判断相同记录的字段名</param>
		/// <returns>-1表中没有触发器没有进行事务处理,其他删除插入成功</returns>
		public int DelInsertEx(string strConditionKey)
		{
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity,T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			return ent.DelInsertEx(strConditionKey);
		}
		
		/// <summary>
		/// 依指定的字段删除相同的记录后插入新的记录
		/// 例如: arrConditionKey 等于 new string[]{"FTYPE","FCODE"}
		/// </summary>
        /// <remarks>
		/// 该方法需要了解事务处理知识,目前对Access无事务处理
		/// </remarks> 
		/// <param name="arrConditionKey">用于判断相同记录的字段名列表，多个字段以","分开以数组形式传递</param>
		/// <returns>-1表中没有触发器没有进行事务处理,其他删除插入成功</returns>
		public int DelInsertEx(string[] arrConditionKey)
		{
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity,T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			return ent.DelInsertEx(arrConditionKey);
		}
		
		/// <summary>
		/// 删除符合当前实体对应的所有数据，删除后插入新的数据
		/// </summary>
		/// <returns>删除插入成功</returns>
		public int DelInsertAll()
		{
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			return ent.DelInsertAll();
		}
		
		/// <summary>
		/// 依指定的字段删除相同的记录后插入新的记录
		/// 例如: strConditionKey 等于 FTYPE
		///      则删除符合当前实体对应的所有数据，并按FTYPE进行分组，删除后插入新的数据
		/// </summary>
		/// <param name="strConditionKey">用于判断相同记录的字段名</param>
		/// <returns>删除插入成功</returns>
		public int DelInsertAll(string strConditionKey)
		{
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity, T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			return ent.DelInsertAll(strConditionKey);
		}
		
		/// <summary>
		/// 依指定的字段删除相同的记录后插入新的记录
		/// 例如: arrConditionKey 等于 new string[]{"FTYPE","FCODE"}
		///      则删除符合当前实体对应的所有数据，并按FTYPE和FCODE进行分组，删除后插入新的数据
		/// </summary>
		/// <param name="arrConditionKey">用于判断相同记录的字段名列表，多个字段以","分开以数组形式传递</param>
		/// <returns>删除插入成功</returns>
		public int DelInsertAll(string[] arrConditionKey)
		{
			ORMaps<BaseEntity, T_ADDRESS_SOFTS> ent = new ORMaps<BaseEntity,T_ADDRESS_SOFTS>(new T_ADDRESS_SOFT(), this);
			return ent.DelInsertAll(arrConditionKey);
		}
		#endregion

		#region XML相关
        /// <summary>
		/// 转换为Xml
		/// </summary>
		/// <returns>Xml格式的完整字符串</returns>
		public string ToXml()
		{
			return ToXml(Formatting.None);
		}
		
		/// <summary>
		/// 转换为Xml
		/// </summary>
		/// <param name="xmlFormatting">枚举格式化选项</param>
		/// <returns>Xml格式的完整字符串</returns>
		public string ToXml(Formatting xmlFormatting)
		{
			StringBuilder xmlText = new StringBuilder();			
			string entitysName = "T_ADDRESS_SOFTS";
			// The root element wraps each entity's own XML; an empty collection still gives an
			// opening and a closing tag.
			xmlText.AppendLine("<" + entitysName + ">");
			foreach (T_ADDRESS_SOFT entity in this)
			{
				xmlText.AppendLine(entity.ToXml(xmlFormatting));
			}
			xmlText.AppendLine("</" + entitysName + ">");
			return xmlText.ToString();
		}
		
		/// <summary>
		/// 写入Xml文件
		/// </summary>
		/// <param name="filename">文件名</param>
		/// <param name="encoding">字符编码</param>
		/// <param name="xmlFormatting">枚举格式化选项</param>
		public void ToXml(string filename, Encoding encoding, Formatting xmlFormatting)
		{
			string xml = ToXml(xmlFormatting);
			// An existing file is overwritten.
			File.WriteAllText(filename, xml, encoding);
		}
		
		/// <summary>
		/// 转换为Xml(不封装节点)
		/// </summary>
		/// <param name="xmlFormatting">枚举格式化选项</param>
		/// <returns>Xml格式的完整字符串</returns>
		public string ToXml_(Formatting xmlFormatting)
		{
			StringBuilder xmlText = new StringBuilder();			
			string entitysName = "T_ADDRESS_SOFTS";
			xmlText.AppendLine("<" + entitysName + ">");
			foreach (T_ADDRESS_SOFT entity in this)
			{
				xmlText.AppendLine(entity.ToXml_(xmlFormatting));
			}
			xmlText.AppendLine("</" + entitysName + ">");
			return xmlText.ToString();
		}
		
		/// <summary>
		/// 写入Xml文件(不封装节点)
		/// </summary>
		/// <param name="filename">文件名</param>
		/// <param name="encoding">字符编码</param>
		/// <param name="xmlFormatting">枚举格式化选项</param>
		public void ToXml_(string filename, Encoding encoding, Formatting xmlFormatting)
		{
			string xml = ToXml_(xmlFormatting);
			File.WriteAllText(filename, xml, encoding);
		}
		
		/// <summary>
		/// 反序列化Xml
		/// </summary>
		/// <param name="xmlString">Xml格式的字符串</param>
		/// <returns>当前的实体集合数据</returns>
		public T_ADDRESS_SOFTS FromXml(string xmlString)
		{
			// Scanning resumes from the offset the helper returns; the loop ends on -1 or on an
			// empty fragment, so input with no T_ADDRESS_SOFT element leaves the collection empty
			// after Clear.
			int begin = 0;
			string entityXmlString = string.Empty;
			//清除已经存在的数据
			Clear();
			//进行XML的转换
			while (begin != -1)
			{
				// Each fragment found is parsed into a new entity and appended in document order,
				// so the result keeps the order of the elements in the string.
				begin = CommonHelp.GetSubXmlString(xmlString, "T_ADDRESS_SOFT", begin, out entityXmlString);
				if (entityXmlString != string.Empty)
				{
					T_ADDRESS_SOFT entity;
					entity = new T_ADDRESS_SOFT();
					// The value returned by the entity's FromXml is what gets added, not the
					// instance created just above it.
					entity = entity.FromXml(entityXmlString);
					Add(entity);
				}
				else break;
			}
			return this;
		}
		
		/// <summary>
		/// 反序列化Xml文件
		/// </summary>
		/// <param name="filename">文件名</param>
		/// <returns>当前的实体集合数据</returns>
		public T_ADDRESS_SOFTS FromXmlFile(string filename)
		{
			string xmlString = File.ReadAllText(filename);
			return FromXml(xmlString);
		}
		
		/// <summary>
		/// 反序列化Xml文件
		/// </summary>
		/// <param name="filename">文件名</param>
		/// <param name="encoding">字符编码</param>
		/// <returns>当前的实体集合数据</returns>
		public T_ADDRESS_SOFTS FromXmlFile(string filename, Encoding encoding)
		{
			string xmlString = File.ReadAllText(filename, encoding);
			return FromXml(xmlString);
		}
		#endregion

		#region JSON相关
        /// <summary>
		/// 转换为JSON
		/// </summary>
		/// <returns>JSON格式的完整字符串</returns>
		public string ToJSON()
		{
			StringBuilder jsonText = new StringBuilder();			
			foreach (T_ADDRESS_SOFT entity in this)
			{
				jsonText.AppendLine(entity.ToJSON() + ",");
			}
			// Every entity is written with a trailing comma and newline, and the trim removes the
			// last ones; with no entities the result is "[]".
			return "[" + jsonText.ToString().TrimEnd(new char[] { '\n', '\r', ',' }) + "]";
		}
		
		/// <summary>
		/// 反序列化JSON
		/// </summary>
		/// <param name="jsonString">JSON格式的字符串</param>
		/// <returns>当前的实体集合数据</returns>
		public T_ADDRESS_SOFTS FromJSON(string jsonString)
		{
			// Outer whitespace and brackets are stripped and "}\r\n," is folded into "}," so both
			// the output of ToJSON and compact input split the same way; for example
			// "[{a},\r\n{b}]" becomes the pieces "{a" and "{b}".
			string[] jsonStringArr = jsonString.Trim(new char[] { '\n', '\r', ' ' })
				.TrimStart(new char[] { '[' }).TrimEnd(new char[] { ']' }).Replace("}\r\n,", "},")
				.Split(new string[] { "}," }, StringSplitOptions.RemoveEmptyEntries);
			//清除已经存在的数据
			Clear();
			//进行JSON的转换
			foreach (string jsonName in jsonStringArr)
			{
				// Pieces lose their closing brace at the split except the last, so each entity's
				// FromJSON must accept a piece with or without it; empty pieces were dropped by
				// RemoveEmptyEntries, so "[]" yields an empty collection.
				T_ADDRESS_SOFT entity;
				entity = new T_ADDRESS_SOFT();
				entity = entity.FromJSON(jsonName);
				Add(entity);
			}
			return this;
		}
		#endregion

		#region 实体ToString和FromString
        /// <summary>
		/// 实体数据转换为字符串
		/// </summary>
		/// <returns>实体数据</returns>
		public override string ToString()
		{
			string entityString = string.Empty;
			foreach(T_ADDRESS_SOFT entity in this)
			{
				// Entities are joined with the double separator "┋┋"; FromString splits on the
				// same pair, so an entity string that itself contains "┋┋" would not round-trip.
				entityString +=  entity.ToString() + "┋┋";
			}
			// TrimEnd strips every trailing '┋', so a last entity whose own text ends in '┋' loses
			// those characters as well as the separator.
			return entityString.TrimEnd(new char[]{'┋'});
		}

		/// <summary>
		/// 实体数据转换为字符串
		/// </summary>
		/// <param name="entitysString">实体数据</param>
		/// <returns>实体数据</returns>
		public T_ADDRESS_SOFTS FromString(string entitysString)
		{
			this.Clear();
			// Empty pieces are skipped, so an empty string or one made only of separators leaves
			// the collection empty after Clear.
			string[] entitysArr = entitysString.Split(new string[]{"┋┋"}, StringSplitOptions.RemoveEmptyEntries);;
			foreach(string entityString in entitysArr)
			{
				T_ADDRESS_SOFT entity = new T_ADDRESS_SOFT();
				entity = entity.FromString(entityString);
				Add(entity);
			}
			return this;
		}
		#endregion

	}
}
