using System;
using System.Text;
using System.Database;
using System.Database.Extend;
using System.Database.ORMap;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Xml;
using System.Data.OleDb;
using System.Data.OracleClient;

namespace SelreVik.ECG.Entity
{
    /// <summary>
    /// 实体类的集合
    /// </summary>
    [Serializable]
    public class T_ADDRESSS : System.Collections.CollectionBase
    {
        #region Constructor
        /// <summary>
        /// 创建一个空的实体类的集合
        /// </summary>
        public T_ADDRESSS()
        {
        }

        /// <summary>
        /// 如果参数为false，则创建一个空的实体类的集合
        /// 如果参数为true，则创建一个包含所有数据表中数据的类的集合
        /// </summary>
        /// <param name="blnRetrieveData"></param>
        public T_ADDRESSS(bool blnRetrieveData)
        {
            if (blnRetrieveData)
            {
                //初始化数据
                ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
                // An empty condition list means no filter, so every row of the table is loaded.
                target.GetEntitys(new ListDictionary());
            }
        }

        /// <summary>
        /// 构造函数(指定排序字段排序)
        /// </summary>
        /// <param name="blnRetrieveData">true则加载所有数据</param>
        /// <param name="orderColumns">排序字段，多个以逗号隔开(可为NULL)</param>
        /// <param name="orderDirections">升降序(ASC|DESC)(可为NULL)</param>
        public T_ADDRESSS(bool blnRetrieveData, string[] orderColumns, OrderDirection[] orderDirections)
        {
            if (blnRetrieveData)
            {
                //初始化数据
                ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
                // An empty operator array goes with the empty condition list; the sort arrays may
                // be null.
                target.GetEntitys(new ListDictionary(), new Operation[] { }, orderColumns, orderDirections);
            }
        }

        #region Single
        /// <summary>
        /// 构造函数，单一条件构造:colName代表列名,colValue代表值
        /// </summary>
        /// <param name="colName">列名</param>
        /// <param name="colValue">列值</param>
        public T_ADDRESSS(string colName, object colValue)
        {
            ListDictionary lstAnd = new ListDictionary();
            lstAnd.Add(colName, colValue);

            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            target.GetEntitys(lstAnd);
        }

        /// <summary>
        /// 构造函数，单一条件构造:colName代表列名,operate代表逻辑运算符，colValue代表值
        /// </summary>
        /// <param name="colName">列名</param>
        /// <param name="operate">逻辑运算符</param>
        /// <param name="colValue">列值</param>
        public T_ADDRESSS(string colName, Operation operate, object colValue)
        {
            ListDictionary lstAnd = new ListDictionary();
            lstAnd.Add(colName, colValue);

            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            // The operator applies to the single condition, in place of plain equality.
            target.GetEntitys(lstAnd, operate);
        }

        /// <summary>
        /// 单一条件构造:colName代表列名,operate代表逻辑运算符,colValue代表值
        /// </summary>
        /// <param name="colName">列名</param>
        /// <param name="operate">逻辑运算符</param>
        /// <param name="colValue">列值</param>
        /// <param name="orderColumn">排序字段，多个以逗号隔开(可为NULL)</param>
        /// <param name="orderDirection">升降序(ASC|DESC)(可为NULL)</param>
        public T_ADDRESSS(string colName, Operation operate, object colValue
            , string orderColumn, OrderDirection orderDirection)
        {
            ListDictionary lstAnd = new ListDictionary();
            lstAnd.Add(colName, colValue);

            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            // The single sort column and single direction are wrapped into one-element arrays for
            // the array overload.
            target.GetEntitys(lstAnd, new Operation[] { operate }, new string[] { orderColumn }, new OrderDirection[] { orderDirection });
        }

        /// <summary>
        /// 单一条件构造:colName代表列名,operate代表逻辑运算符,colValue代表值
        /// </summary>
        /// <param name="colName">列名</param>
        /// <param name="operate">逻辑运算符</param>
        /// <param name="colValue">列值</param>
        /// <param name="orderColumns">排序字段,多个以逗号隔开(可为NULL)</param>
        /// <param name="orderDirections">升降序(ASC|DESC)(可为NULL)</param>
        public T_ADDRESSS(string colName, Operation operate, object colValue
            , string[] orderColumns, OrderDirection[] orderDirections)
        {
            ListDictionary lstAnd = new ListDictionary();
            lstAnd.Add(colName, colValue);

            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            target.GetEntitys(lstAnd, new Operation[] { operate }, orderColumns, orderDirections);
        }
        #endregion

        #region Arrays
        /// <summary>
        /// 构造函数，查询条件为And
        /// </summary>
        /// <param name="colNames">数组，列名</param>
        /// <param name="colValues">数组，列对应的值</param>
        public T_ADDRESSS(string[] colNames, object[] colValues)
        {
            // If the two arrays differ in length, the collection stays empty with no error raised.
            if (colNames.Length == colValues.Length)
            {
                //加条件
                ListDictionary lstAnd = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    // ListDictionary.Add throws ArgumentException if the same column name is given
                    // twice.
                    lstAnd.Add(colNames[i], colValues[i]);
                }

                ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
                target.GetEntitys(lstAnd);
            }
        }

        /// <summary>
        /// 
        /// 构造函数
        /// </summary>
        /// <param name="colNames">列名数组</param>
        /// <param name="operates">逻辑运算符数组</param>
        /// <param name="colValues">列对应的值数组</param>
        /// <param name="orderColumns">排序字段，多个列明组</param>
        public T_ADDRESSS(string[] colNames, Operation[] operates, object[] colValues, string[] orderColumns)
        {
            // operates[i] pairs with colNames[i], so all three arrays must be the same length;
            // otherwise nothing is loaded.
            if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
            {
                //查询条件
                ListDictionary lstAnd = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    lstAnd.Add(colNames[i], colValues[i]);
                }

                ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
                target.GetEntitys(lstAnd, operates, orderColumns);
            }
        }

        /// <summary>
        /// 
        /// 构造函数
        /// </summary>
        /// <param name="colNames">列名数组</param>
        /// <param name="operates">逻辑运算符数组</param>
        /// <param name="colValues">列对应的值数组</param>
        /// <param name="orderColumns">排序字段</param>
        /// <param name="orderDirections">升降序</param>
        public T_ADDRESSS(string[] colNames, Operation[] operates, object[] colValues
            , string[] orderColumns, OrderDirection[] orderDirections)
        {
            // All three arrays must be the same length; otherwise the collection stays empty.
            if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
            {
                //查询条件
                ListDictionary lstAnd = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    lstAnd.Add(colNames[i], colValues[i]);
                }

                ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
                target.GetEntitys(lstAnd, operates, orderColumns, orderDirections);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="listColAndValue">键值表，键为列名字符串,值为列对应的值</param>
        public T_ADDRESSS(ListDictionary listColAndValue)
        {
            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            target.GetEntitys(listColAndValue);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="listColAndValue">键值表，键为列名字符串,值为列对应的值</param>
        /// <param name="operates">逻辑运算符数组</param>
        public T_ADDRESSS(ListDictionary listColAndValue, Operation[] operates)
        {
            // There must be one operator per condition; otherwise nothing is loaded.
            if (listColAndValue.Count == operates.Length)
            {
                ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
                target.GetEntitys(listColAndValue, operates);
            }
        }

        /// <summary>
        /// 
        /// 构造函数
        /// </summary>
        /// <param name="listColAndValue">键值表，键为列名字符串,值为列对应的值</param>
        /// <param name="operates">逻辑运算符数组</param>
        /// <param name="orderColumns">排序字段</param>
        /// <param name="orderDirections">升降序</param>
        public T_ADDRESSS(ListDictionary listColAndValue, Operation[] operates, string[] orderColumns, OrderDirection[] orderDirections)
        {
            // There must be one operator per condition; otherwise nothing is loaded.
            if (listColAndValue.Count == operates.Length)
            {
                ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
                target.GetEntitys(listColAndValue, operates, orderColumns, orderDirections);
            }
        }

        /// <summary>
        /// 构造函数（排序）
        /// </summary>
        /// <param name="orderColumn">排序字段，多个以逗号隔开</param>
        /// <param name="orderDirection">升降序(ASC|DESC)</param>
        public T_ADDRESSS(string orderColumn, OrderDirection orderDirection)
        {
            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            // There are no conditions, so every row is loaded in the given order.
            target.GetEntitys(new ListDictionary(), new Operation[] { }, new string[] { orderColumn }, new OrderDirection[] { orderDirection });
        }

        /// <summary>
        /// 构造函数（排序数组）
        /// </summary>
        /// <param name="orderColumns">排序字段，多个数组元素以逗号隔开</param>
        /// <param name="orderDirections">升降序(ASC|DESC)数组</param>
        public T_ADDRESSS(string[] orderColumns, OrderDirection[] orderDirections)
        {
            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            target.GetEntitys(new ListDictionary(), new Operation[] { }, orderColumns, orderDirections);
        }
        #endregion
        #region Specify db core,use db provider 可以指定DbCore数据库操作核心的方式

        /// <summary>
        /// 可以指定DbCore数据库操作核心的方式
        /// </summary>
        /// <param name="dbCore">DbCore数据库操作核心(跨数据库核心)</param>
        /// <param name="listColAndValue">键值表，键为列名字符串,值为列对应的值</param>
        /// <param name="operates">逻辑运算符数组</param>
        /// <param name="orderColumns">排序字段</param>
        /// <param name="orderDirections">升降序</param>
        public T_ADDRESSS(DbCore dbCore, ListDictionary listColAndValue, Operation[] operates, string[] orderColumns, OrderDirection[] orderDirections)
        {
            // There must be one operator per condition; otherwise nothing is loaded, even with a
            // valid dbCore.
            if (listColAndValue.Count == operates.Length)
            {
                ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
                target.GetEntitys(dbCore,listColAndValue, operates, orderColumns, orderDirections);
            }
        }

        /// <summary>
        /// 可以指定DbCore数据库操作核心的方式
        /// 构造函数(查询操作|多条件查询)
        /// </summary>
        /// <param name="dbCore">DbCore数据库操作核心(跨数据库核心)</param>
        /// <param name="colNames">列名数组</param>
        /// <param name="operates">逻辑运算符数组</param>
        /// <param name="colValues">列对应的值数组</param>
        /// <param name="orderColumns">排序字段，多个以逗号隔开数组</param>
        /// <param name="orderDirections">升降序</param>
        public T_ADDRESSS(DbCore dbCore, string[] colNames, Operation[] operates, object[] colValues, string[] orderColumns, OrderDirection[] orderDirections)
        {
            // All three arrays must be the same length; otherwise the collection stays empty.
            if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
            {
                //查询条件
                ListDictionary lstAnd = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    lstAnd.Add(colNames[i], colValues[i]);
                }

                ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
                target.GetEntitys(dbCore , lstAnd, operates, orderColumns,orderDirections);
            }
        }
        #endregion Specify db core,use db provider
        #endregion

        #region Public Methods

        /// <summary>
        /// 添加一个类的实例
        /// </summary>
        /// <param name="entity">类的实例</param>
        public void Add(T_ADDRESS entity)
        {
            // CollectionBase.List accepts any object, but the indexer below casts to T_ADDRESS, so
            // add only through this method.
            List.Add(entity);
        }

        /// <summary>
        /// 通过索引值访问一个类的实例
        /// </summary>
        public T_ADDRESS this[int index]
        {
            // An index outside 0..Count-1 throws ArgumentOutOfRangeException.
            get { return (T_ADDRESS)List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// 把集合转化为DataTable
        /// </summary>
        /// <returns>DataTable</returns>
        public System.Data.DataTable ToDataTable()
        {
            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            return target.ToDataTable();
        }

        /// <summary>
        /// 保存这个集合中所有的实体类
        /// </summary>
        /// <returns></returns>
        public int Save()
        {
            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            return target.Save();
        }
        /// <summary>
        /// 保存这个集合中所有的实体类
        /// </summary>
        /// <returns></returns>
        public int SaveAll()
        {
            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            return target.SaveAll();
        }
        /// <summary>
        /// 保存这个集合中所有的实体类,不处理内部错误(如果一个实体类受影响行数为0则不返回报错)
        /// </summary>
        /// <returns></returns>
        public int SaveEx()
        {
            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            return target.SaveEx();
        }

        /// <summary>
        /// 删除这个集合中所有的实体类，返回受影响的行数
        /// </summary>
        /// <returns>受影响的行数</returns>
        public int Delete()
        {
            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            return target.Delete();
        }
        
        /// <summary>
        /// 执行删除全部符合条件的数据之后,添加实体到数据库,返回受影响的函数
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
        public int DelInsert()
        {
            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            return target.DelInsert();
        }

        /// <summary>
        /// 执行删除全部符合条件的数据之后,添加实体到数据库,返回受影响的函数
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
        /// <param name="strConditionKey">使用该属性实体的哪个属性的参数信息进行比较[{eXtendName}*TableName]</param>
        /// <returns>受影响的行数</returns>
        public int DelInsert(string strConditionKey)
        {
            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            return target.DelInsert(strConditionKey);
        }

        /// <summary>
        /// 执行删除全部符合条件的数据之后,添加实体到数据库,返回受影响的函数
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
        /// <param name="arrConditionKey">使用该属性实体的多个属性的参数信息进行比较数组</param>
        /// <returns>受影响的行数</returns>
        public int DelInsert(string[] arrConditionKey)
        {
            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            return target.DelInsert(arrConditionKey);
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
        public int DelInsertEx()
        {
            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            return target.DelInsertEx();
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
        /// <param name="strConditionKey">使用该属性实体的哪个属性的参数信息进行比较[{eXtendName}*TableName]</param>
        /// <returns>受影响的行数</returns>
        public int DelInsertEx(string strConditionKey)
        {
            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            return target.DelInsertEx(strConditionKey);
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
        /// <param name="arrConditionKey">使用该属性实体的多个属性的参数信息进行比较数组</param>
        /// <returns></returns>
        public int DelInsertEx(string[] arrConditionKey)
        {
            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            return target.DelInsertEx(arrConditionKey);
        }

        /// <summary>
        /// 执行删除所有数据之后在保存所有实体到数据库中(从集合以ECGTemp为后缀的表中插入)
        /// </summary>
        /// <returns>受影响的行数int</returns>
        public int DelInsertAll()
        {
            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            return target.DelInsertAll();
        }

        /// <summary>
        /// 执行删除所有数据之后在保存所有实体到数据库中(从集合以ECGTemp为后缀的表中插入)
        /// </summary>
        /// <param name="strConditionKey">使用该属性实体的哪个属性的参数信息进行比较[{eXtendName}*TableName]</param>
        /// <returns>受影响的行数int</returns>
        public int DelInsertAll(string strConditionKey)
        {
            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            return target.DelInsertAll(strConditionKey);
        }

        /// <summary>
        /// 执行删除所有数据之后在保存所有实体到数据库中(从集合以ECGTemp为后缀的表中插入)
        /// </summary>
        /// <param name="arrConditionKey">使用该属性实体的多个属性的参数信息进行比较数组</param>
        /// <returns>受影响的行数int</returns>
        public int DelInsertAll(string[] arrConditionKey)
        {
            ORMaps<BaseEntity, T_ADDRESSS> target = new ORMaps<BaseEntity, T_ADDRESSS>(new T_ADDRESS(), this);
            return target.DelInsertAll(arrConditionKey);
        }
        #endregion

        #region 辅助序列化|反序列化
        #region ToXml FromXml
        /// <summary>
        /// 把实体类集合中的属性转换为XML格式的一个字符串
        /// </summary>
        /// <returns>实体类集合中的属性串化为XML格式的一个字符串</returns>
        public string ToXml()
        {
            return ToXml(Formatting.None);
        }

        /// <summary>
        /// 把实体类集合中的属性转换为XML格式的一个字符串
        /// </summary>
        /// <param name="xmlFormatting">XML字符串的换行格式化选项</param>
        /// <returns>实体类集合中的属性串化为XML格式的一个字符串</returns>
        public string ToXml(Formatting xmlFormatting)
        {
            StringBuilder target = new StringBuilder();
            string className = "T_ADDRESSS";
            // The root tag is hard-coded to the collection class name, and each item's XML goes on
            // its own line inside it.
            target.AppendLine("<" + className + ">");
            foreach (T_ADDRESS item in this)
                target.AppendLine(item.ToXml(xmlFormatting));
            target.AppendLine("</" + className + ">");
            return target.ToString();
        }

        /// <summary>
        /// 转换为XML存储
        /// </summary>
        /// <param name="filename">存储的文件名</param>
        /// <param name="encoding">编码类型</param>
        /// <param name="xmlFormatting">XML字符串的换行格式化选项</param>
        public void ToXml(string filename, Encoding encoding, Formatting xmlFormatting)
        {
            string xmlString = ToXml(xmlFormatting);

            // WriteAllText overwrites any existing file of that name.
            System.IO.File.WriteAllText(filename, xmlString, encoding);
        }

        /// <summary>
        /// 把实体类集合中的属性转换为XML格式的一个字符串(即没有{eXtendName}_部分)
        /// </summary>
        /// <param name="xmlFormatting">XML字符串的换行格式化选项</param>
        /// <returns>实体类集合中的属性串化为XML格式的一个字符串</returns>
        public string ToXml_(Formatting xmlFormatting)
        {
            StringBuilder target = new StringBuilder();
            string className = "T_ADDRESSS";
            // The same wrapper is used as in ToXml, but each item goes through the entity's
            // ToXml_.
            target.AppendLine("<" + className + ">");
            foreach (T_ADDRESS item in this)
                target.AppendLine(item.ToXml_(xmlFormatting));
            target.AppendLine("</" + className + ">");
            return target.ToString();
        }

        /// <summary>
        /// 转换为XML存储(即没有{eXtendName}_部分)
        /// </summary>
        /// <param name="filename">存储的文件名</param>
        /// <param name="encoding">编码类型</param>
        /// <param name="xmlFormatting">XML字符串的换行格式化选项</param>
        public void ToXml_(string filename, Encoding encoding, Formatting xmlFormatting)
        {
            string xmlString = ToXml_(xmlFormatting);

            System.IO.File.WriteAllText(filename, xmlString, encoding);
        }

        /// <summary>
        /// 通过使用固定格式的XML字符串来给当前实体集合赋值
        /// </summary>
        /// <param name="xmlString">赋值的XML字符串(即可转换XML的集合或实体类)</param>
        /// <returns>返回赋值成功后的集合</returns>
        public T_ADDRESSS FromXml(string xmlString)
        {
            int last = 0;
            string temp = String.Empty;
            // Existing items are removed first, so the result holds only what the string contains,
            // even if parsing fails partway.
            Clear();
            while (last != -1)
            {
                // The returned position feeds the next search, and the loop ends when it comes
                // back as -1 or when no further "T_ADDRESS" fragment is found.
                last = CommonHelp.GetSubXmlString(xmlString, "T_ADDRESS", last, out temp);
                if (temp == String.Empty)
                    break;
                T_ADDRESS item = new T_ADDRESS();
                // The entity's FromXml returns the populated instance, and that result is what
                // gets added.
                item = item.FromXml(temp);
                Add(item);
            }
            return this;
        }

        /// <summary>
        /// 从指定文件读取XML字符串,转换为实体
        /// </summary>
        /// <param name="filename">指定文件名</param>
        /// <returns>赋值成功的实体</returns>
        public T_ADDRESSS FromXmlFile(string filename)
        {
            // ReadAllText with no encoding detects a byte-order mark and otherwise reads the file
            // as UTF-8.
            string xmlString = System.IO.File.ReadAllText(filename);
            return FromXml(xmlString);
        }

        /// <summary>
        /// 从指定文件读取XML字符串,转换为实体
        /// </summary>
        /// <param name="filename">指定文件名</param>
        /// <param name="encoding">读取XML的编码格式</param>
        /// <returns>赋值成功的实体</returns>
        public T_ADDRESSS FromXmlFile(string filename, Encoding encoding)
        {
            string xmlString = System.IO.File.ReadAllText(filename, encoding);
            return FromXml(xmlString);
        }
        #endregion
        #region FromJSON

        /// <summary>
        /// 把实体集合类中的属性转换为JSON格式的一个字符串
        /// </summary>
        /// <returns>实体类集合中的属性串化为JSON格式的一个字符串</returns>
        public string ToJSON()
        {
            StringBuilder target = new StringBuilder();
            foreach (T_ADDRESS item in this)
                target.AppendLine(item.ToJSON() + ",");
            // The trim strips the trailing comma and line break left after the last item, so two
            // items give "[a,\r\nb]"; with no items the result is "[]".
            return "[" + target.ToString().TrimEnd('\n', '\r', ',') + "]";
        }

        /// <summary>
        /// 使用JSON字符串给实体集合赋值
        /// </summary>
        /// <param name="jsonString">JSON字符串</param>
        /// <returns></returns>
        public T_ADDRESSS FromJSON(string jsonString)
        {
            // Items are split on "}," after folding "}\r\n," into "},", so this accepts the output
            // of ToJSON above; the split drops the closing brace of every item but the last, and
            // any "}," inside a value also splits there.
            string[] strs = jsonString.Trim('\n', '\r', ' ').TrimStart('[').TrimEnd(']').Replace("}\r\n,", "},").Split(new string[] { "}," }, StringSplitOptions.RemoveEmptyEntries);

            // Existing items are removed before parsing, so a failure partway leaves the
            // collection holding only the items parsed so far.
            Clear();
            foreach (string str in strs)
            {
                T_ADDRESS item = new T_ADDRESS();
                item = item.FromJSON(str);
                Add(item);
            }
            return this;
        }
        #endregion
        #region ToString FromString

        /// <summary>
        /// 把实体类中的属性转换为字符串
        /// </summary>
        /// <returns>实体类的属性转换为字符串</returns>
        public override string ToString()
        {
            string target = string.Empty;
            foreach (T_ADDRESS item in this)
                target = target + item.ToString() + "┋┋";
            // Each item is followed by "┋┋", and this trim drops that final separator; it also
            // drops any '┋' that ends the last item's own text.
            return target.TrimEnd('┋');
        }

        /// <summary>
        /// 使用字符串给实体集合赋值
        /// </summary>
        /// <param name="entitysString">取得的格式化的串</param>
        /// <returns>赋值成功后的集合</returns>
        public T_ADDRESSS FromString(string entitysString)
        {
            // Existing items are removed before parsing, so this replaces the collection's
            // contents rather than appending to them.
            Clear();
            // RemoveEmptyEntries means an empty string, or doubled separators, add no items; a
            // "┋┋" inside one item's text would split that item in two.
            string[] data = entitysString.Split(new string[] { "┋┋" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string temp in data)
            {
                T_ADDRESS item = new T_ADDRESS();
                item = item.FromString(temp);
                Add(item);
            }
            return this;
        }
        #endregion
        #endregion
    }
}
