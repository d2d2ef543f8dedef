/*
 * Maps the T_SYNCH table, keyed on C_XH, onto an entity class T_SYNCH and a collection class
 * T_SYNCHS. Every load, save and per-entity parse call builds a short-lived ORMap or ORMaps helper
 * around the current instance and forwards to it, so the behaviour of each operation lives in that
 * helper. Constructors that take column/value pairs copy them into a ListDictionary that serves as
 * the query condition. T_SYNCHS does its own collection-level text handling: it wraps or splits
 * XML, JSON and "┋┋"-joined strings and hands each single-entity piece to a fresh T_SYNCH.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.IO;
using System.Text;
using System.Xml; 
using System.Xml.Serialization; 
using System.Security.Cryptography;
using System.Database;
using System.Database.ORMap;
using System.Database.Extend;

#pragma warning disable 1591

namespace SelreVik.ECG.Entity
{
    /// <summary>
    /// Primary:C_XH
    /// T_SYNCH
    /// </summary>
    [Serializable]
    [DescriptionAttribute("Primary:C_XH")]
    public class T_SYNCH : BaseEntity
    {
        
        /// <summary>
        /// Table name for this entity; the two column descriptors below begin with the same text.
        /// </summary>
        public static readonly string s_TableName = "T_SYNCH";
        /// <summary>
        /// Column descriptor of three parts separated by "┋": table name, column name and CLR type
        /// name, here T_SYNCH, C_XH and System.Int32.
        /// </summary>
        public static readonly string s_C_XH = "T_SYNCH┋C_XH┋System.Int32";
        public static readonly string s_C_DATE = "T_SYNCH┋C_DATE┋System.DateTime";
        
        #region Private Fields
        /// <summary>
        /// Both backing fields start at their type's MinValue, so a freshly built instance that
        /// nothing has filled still reports Int32.MinValue and DateTime.MinValue.
        /// </summary>
        private int _c_xh = System.Int32.MinValue;
        private DateTime _c_date = System.DateTime.MinValue;
        #endregion
        #region Constructor
        public T_SYNCH() 
        {
        }
        
        /// <summary>
        /// Treats keyValue as the value of the key column C_XH and passes that single-pair
        /// condition to ORMap.GetEntity. The instance is given as both ORMap arguments, so the
        /// result is expected to land in this object rather than in a separate return value.
        /// </summary>
        public T_SYNCH(object keyValue)
        { 
            ListDictionary listColAndValue = new ListDictionary();
            listColAndValue.Add("C_XH", keyValue);
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, this);
            map.GetEntity(listColAndValue);
        }
        
        /// <summary>
        /// Same as the key constructor, but the one condition column is chosen by the caller
        /// instead of being fixed to C_XH.
        /// </summary>
        public T_SYNCH(string colName, object colValue)
        { 
            ListDictionary listColAndValue = new ListDictionary();
            listColAndValue.Add(colName, colValue);
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, this);
            map.GetEntity(listColAndValue);
        }
        ///<param name="colNames">Like "ID,UserName,Pass"</param>
        ///<param name="colValues">Like Object["6","demo",""]</param>
        public T_SYNCH(string[] colNames, object[] colValues)
        { 
            // When the two arrays differ in length nothing is queried, and the instance keeps its
            // MinValue defaults. Arrays are paired by index: colNames[i] goes with colValues[i]. A
            // repeated column name makes ListDictionary.Add throw ArgumentException.
            if (colNames.Length == colValues.Length)
            { 
                ListDictionary listColAndValue = new ListDictionary();
                for (int i=0;i<colNames.Length;i++)
                { 
                    listColAndValue.Add(colNames[i], colValues[i]);
                }
                ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, this);
                map.GetEntity(listColAndValue);
            }
        }
        
        /// <summary>
        /// Same as the single-column constructor, but the given DbCore is passed to GetEntity, so
        /// the call goes through that database object instead of whatever the plain overload uses.
        /// </summary>
        public T_SYNCH(DbCore dbCore, string colName, object colValue)
        { 
            ListDictionary listColAndValue = new ListDictionary();
            listColAndValue.Add(colName, colValue);
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, this);
            map.GetEntity(dbCore, listColAndValue);
        }
        ///<param name="colNames">Like "ID,UserName,Pass"</param>
        ///<param name="colValues">Like Object["6","demo",""]</param>
        public T_SYNCH(DbCore dbCore, string[] colNames, object[] colValues)
        { 
            // The lengths must match, exactly as in the constructor without DbCore; otherwise no
            // call is made. Matched pairs are sent through the supplied DbCore.
            if (colNames.Length == colValues.Length)
            { 
                ListDictionary listColAndValue = new ListDictionary();
                for (int i=0;i<colNames.Length;i++)
                { 
                    listColAndValue.Add(colNames[i], colValues[i]);
                }
                ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, this);
                map.GetEntity(dbCore, listColAndValue);
            }
        }
        #endregion
        #region Public Attributes
        
        /// <summary>
        /// DataObjectField(true) marks C_XH as the primary key for System.ComponentModel data
        /// binding, which agrees with the Primary:C_XH description on the class.
        /// </summary>
        [DataObjectField(true)]   
        public int C_XH
        { 
            get { return _c_xh; }
            set { _c_xh = value; }
        }
        
        /// <summary>
        /// DataObjectField(false) marks C_DATE as an ordinary, non-key field.
        /// </summary>
        [DataObjectField(false)]   
        public DateTime C_DATE
        { 
            get { return _c_date; }
            set { _c_date = value; }
        }
        #endregion
        #region ORMap Methods
        /// <summary>
        /// Each write method wraps this instance in ORMap and passes a fresh T_SYNCH along with it.
        /// The int that ORMap returns is handed back unchanged.
        /// </summary>
        public override int DelInsert()
        {
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this);
            return map.DelInsert(new T_SYNCH());
        }
        
        public override int DelInsertEx()
        {
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this);
            return map.DelInsertEx(new T_SYNCH());
        }
        
        public override int Insert()
        {
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this);
            return map.Insert(new T_SYNCH());
        }
        
        public override int Update()
        {
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this);
            return map.Update(new T_SYNCH());
        }
        
        public override int Save()
        {
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this);
            // Save forwards to ORMap.Save1, not to a method named Save.
            return map.Save1(new T_SYNCH());
        }
        #endregion
        #region ORMaps Methods
        ///<summary>
        ///Get entity from database,by where search condition
        ///</summary>
        public  T_SYNCH GetEntity()
        {
            // The current instance is ORMap's first argument and a fresh T_SYNCH its second. The
            // loaded entity comes back as the return value and is cast with "as", so any other
            // result type gives null instead of an exception.
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, new T_SYNCH());
            return map.GetEntity() as T_SYNCH;
        }
        
        public  T_SYNCH GetEntity(DbCore dbCore)
        {
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, new T_SYNCH());
            return map.GetEntity(dbCore) as T_SYNCH;
        }
        
        /// <summary>
        /// Both ORMap arguments are fresh instances, so the values held by this object play no
        /// part. Only the hash passed in, forwarded to GetEntity, decides the result.
        /// </summary>
        public  T_SYNCH GetEntity(Hashtable hash)
        {
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(new T_SYNCH(), new T_SYNCH());
            return map.GetEntity(hash) as T_SYNCH;
        }
        
        /// <summary>
        /// Works like the Hashtable overload, with an ordered ListDictionary of column/value pairs
        /// as the condition.
        /// </summary>
        public T_SYNCH GetEntity(ListDictionary list)
        {
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(new T_SYNCH(), new T_SYNCH());
            return map.GetEntity(list) as T_SYNCH;
        }

        ///<summary>
        ///save entity to database,by entity's search condition
        ///</summary>
        public int SaveByEntityCondition(T_SYNCH entityCondition)
        { 
            // The same new entity is given both to ORMap's constructor and as SaveByAny's first
            // argument. The caller's entityCondition is the second argument.
            T_SYNCH entity = new T_SYNCH();
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, entity);
            return map.SaveByAny(entity, entityCondition);
        }
        ///<summary>
        ///get entity from database,by entity's search condition
        ///</summary>
        public T_SYNCH GetEntityByEntityCondition()
        {
            // Passes this instance with a fresh T_SYNCH to GetEntityByAny. The result is cast with
            // "as", so a non-T_SYNCH result becomes null.
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, new T_SYNCH());
            return map.GetEntityByAny() as T_SYNCH;
        }
        #endregion
        #region Serializer Methods
        
        /// <summary>
        /// Each parse method forwards its input to the matching ORMap method, for example
        /// FromEntityString for FromString. It returns the result cast to T_SYNCH, which is null
        /// when the cast fails.
        /// </summary>
        public T_SYNCH FromXml(String xmlString)
        { 
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, new T_SYNCH());
            return map.FromXml(xmlString) as T_SYNCH;
        }
        
        public T_SYNCH FromXmlFile(String filename)
        { 
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, new T_SYNCH());
            return map.FromXmlFile(filename) as T_SYNCH;
        }
        
        public T_SYNCH FromString(String entityString)
        { 
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, new T_SYNCH());
            return map.FromEntityString(entityString) as T_SYNCH;
        }
        
        public T_SYNCH FromJSON(String jsonString)
        { 
            ORMap<BaseEntity> map = new ORMap<BaseEntity>(this, new T_SYNCH());
            return map.FromJSON(jsonString) as T_SYNCH;
        }
        #endregion
    }//end

    /// <summary>
    /// Entity Collection 实体集
    /// T_SYNCH
    /// </summary>
    [Serializable]
    public class T_SYNCHS : CollectionBase
    {
        /// <summary>
        /// Empty collection; no ORMaps call is made.
        /// </summary>
        public T_SYNCHS() 
        { 
        }
        #region OverLoad GetEntitys Methods
        
        /// <summary>
        /// With false the collection stays empty and nothing is queried. With true an empty
        /// ListDictionary is passed as the condition, meaning no column filter is supplied.
        /// </summary>
        public T_SYNCHS(bool blnRetrieveData)
        { 
            if (blnRetrieveData)
            { 
                ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
                map.GetEntitys(new ListDictionary());
            }
        }
        
        /// <summary>
        /// Loads with no condition and an empty Operation array, so the condition count (0) and
        /// operator count (0) agree. The order columns and directions are passed through unchecked.
        /// </summary>
        public T_SYNCHS(bool blnRetrieveData, string[] orderColumns, OrderDirection[] orderDirections)
        { 
            if (blnRetrieveData)
            { 
                ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
                map.GetEntitys(new ListDictionary(),new Operation[]{},orderColumns, orderDirections);
            }
        }

        /// <summary>
        /// Builds a one-pair condition and lets ORMaps.GetEntitys fill this collection, since the
        /// collection itself is ORMaps' second argument.
        /// </summary>
        public T_SYNCHS(string colName, object colValue)
        { 
            ListDictionary listColAndValue = new ListDictionary();
            listColAndValue.Add(colName,colValue);
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            map.GetEntitys(listColAndValue);
        }
        
        /// <summary>
        /// Adds the comparison operator for the single condition column. It is passed as a single
        /// value, not as an array.
        /// </summary>
        public T_SYNCHS(string colName, Operation operate, object colValue)
        { 
            ListDictionary listColAndValue = new ListDictionary();
            listColAndValue.Add(colName,colValue);
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            map.GetEntitys(listColAndValue,operate);
        }
        
        /// <summary>
        /// The single operator, order column and direction are each wrapped in one-element arrays
        /// to fit the array-based GetEntitys overload.
        /// </summary>
        public T_SYNCHS(string colName, Operation operate, object colValue, string orderColumn, OrderDirection orderDirection)
        { 
            ListDictionary listColAndValue = new ListDictionary();
            listColAndValue.Add(colName,colValue);
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            map.GetEntitys(listColAndValue,new Operation[]{operate}, new string[]{orderColumn}, new OrderDirection[]{orderDirection});
        }

        public T_SYNCHS(string colName, Operation operate, object colValue, string[] orderColumns, OrderDirection[] orderDirections)
        { 
            ListDictionary listColAndValue = new ListDictionary();
            listColAndValue.Add(colName,colValue);
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            map.GetEntitys(listColAndValue,new Operation[]{operate}, orderColumns, orderDirections);
        }

        /// <summary>
        /// Loads only when colNames and colValues are the same length; otherwise the collection
        /// stays empty. Pairs are matched by index, and a duplicate column name makes
        /// ListDictionary.Add throw.
        /// </summary>
        public T_SYNCHS(string[] colNames, object[] colValues)
        { 
            if (colNames.Length == colValues.Length)
            { 
                ListDictionary listColAndValue = new ListDictionary();
                for (int i=0;i<colNames.Length;i++)
                { 
                    listColAndValue.Add(colNames[i], colValues[i]);
                }
                ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
                map.GetEntitys(listColAndValue);
            }
        }
        
        /// <summary>
        /// All three condition arrays must share one length, checked before any query. Example:
        /// colNames {"C_XH","C_DATE"}, two operators and two values pass; three values leave the
        /// collection empty. orderColumns is passed without directions and is not checked against
        /// the other arrays.
        /// </summary>
        public T_SYNCHS(string[] colNames, Operation[] operates, object[] colValues, string[] orderColumns)
        { 
            if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
            { 
                ListDictionary listColAndValue = new ListDictionary();
                for (int i=0;i<colNames.Length;i++)
                { 
                    listColAndValue.Add(colNames[i], colValues[i]);
                }
                ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
                map.GetEntitys(listColAndValue, operates, orderColumns);
            }
        }

        /// <summary>
        /// Checks lengths as in the overload above and adds a direction array that is not compared
        /// with orderColumns.
        /// </summary>
        public T_SYNCHS(string[] colNames, Operation[] operates, object[] colValues, string[] orderColumns, OrderDirection[] orderDirections)
        { 
            if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
            { 
                ListDictionary listColAndValue = new ListDictionary();
                for (int i=0;i<colNames.Length;i++)
                { 
                    listColAndValue.Add(colNames[i], colValues[i]);
                }
                ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
                map.GetEntitys(listColAndValue,operates, orderColumns, orderDirections);
            }
        }
        
        /// <summary>
        /// Uses the caller's ListDictionary directly as the condition, with no length checks.
        /// </summary>
        public T_SYNCHS(ListDictionary listColAndValue)
        { 
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            map.GetEntitys(listColAndValue);
        }
        
        public T_SYNCHS(ListDictionary listColAndValue, Operation[] operates)
        { 
            // The operator array must have exactly one entry per condition pair. Otherwise no
            // query runs and the collection stays empty.
            if (listColAndValue.Count == operates.Length)
            { 
                ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
                map.GetEntitys(listColAndValue, operates);
            }
        }
        
        public T_SYNCHS(ListDictionary listColAndValue, Operation[] operates, string[] orderColumns, OrderDirection[] orderDirections)
        { 
            if (listColAndValue.Count == operates.Length)
            { 
                ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
                map.GetEntitys(listColAndValue, operates, orderColumns, orderDirections);
            }
        }
        
        /// <summary>
        /// Orders by one column with no condition, using an empty ListDictionary and an empty
        /// Operation array.
        /// </summary>
        public T_SYNCHS(string orderColumn, OrderDirection orderDirection)
        { 
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            map.GetEntitys(new ListDictionary(),new Operation[]{}, new string[]{orderColumn}, new OrderDirection[]{orderDirection});
        }
        
        public T_SYNCHS(string[] orderColumns, OrderDirection[] orderDirections)
        { 
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            map.GetEntitys(new ListDictionary(),new Operation[]{}, orderColumns, orderDirections);
        }
        
        /// <summary>
        /// Same count check as the ListDictionary overloads, with the query sent through the
        /// supplied DbCore.
        /// </summary>
        public T_SYNCHS(DbCore dbCore, ListDictionary listColAndValue, Operation[] operates, string[] orderColumns, OrderDirection[] orderDirections)
        { 
            if (listColAndValue.Count == operates.Length)
            { 
                ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
                map.GetEntitys(dbCore, listColAndValue, operates, orderColumns, orderDirections);
            }
        }
        
        public T_SYNCHS(DbCore dbCore, string[] colNames, Operation[] operates, object[] colValues, string[] orderColumns, OrderDirection[] orderDirections)
        { 
            // Same three-way length check as the array overloads, with the query sent through the
            // supplied DbCore.
            if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
            { 
                ListDictionary listColAndValue = new ListDictionary();
                for (int i=0;i<colNames.Length;i++)
                { 
                    listColAndValue.Add(colNames[i], colValues[i]);
                }
                ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
                map.GetEntitys(dbCore, listColAndValue, operates, orderColumns, orderDirections);
            }
        }
        #endregion
        #region Add Methods
        /// <summary>
        /// Add 增加
        /// </summary>
        public void Add(T_SYNCH entity) 
        { 
           // Goes through CollectionBase's List, so items arrive in insertion order. Nothing here
           // rejects null.
           List.Add(entity);
        }
        #endregion
        #region Default Attribute
        /// <summary>
        /// The getter casts the stored item to T_SYNCH. An item of another type placed through the
        /// untyped IList interface would make the getter throw InvalidCastException.
        /// </summary>
        public T_SYNCH this[int index] 
        { 
            get{ return (T_SYNCH)List[index]; }
            set{ List[index] = value; }
        }
        #endregion
        #region ORMap
        ///<summary>
        /// Converts the <see cref="T_SYNCHS">T_SYNCHS</see> object to System.Data.DataTable.
        ///</summary>
        ///<returns>System.Data.DataTable
        /// <para>返回 System.Data.DataTable 类型结果</para>
        ///</returns>
        public DataTable ToDataTable()
        { 
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            return map.ToDataTable();
        }
        
        public int Save()
        { 
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            return map.Save();
        }
        
        public int SaveAll()
        { 
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            return map.SaveAll();
        }
        
        public int SaveEx()
        { 
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            return map.SaveEx();
        }
        
        public int Delete()
        { 
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            return map.Delete();
        }
        
        public int DelInsert()
        { 
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            return map.DelInsert();
        }
        
        public int DelInsert(string strConditionKey)
        { 
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            return map.DelInsert(strConditionKey);
        }
        
        public int DelInsert(string[] arrConditionKey)
        { 
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            return map.DelInsert(arrConditionKey);
        }
        
        public int DelInsertEx()
        { 
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            return map.DelInsertEx();
        }

        public int DelInsertEx(string strConditionKey)
        { 
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            return map.DelInsertEx(strConditionKey);
        }

        public int DelInsertEx(string[] arrConditionKey)
        { 
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            return map.DelInsertEx(arrConditionKey);
        }

        public int DelInsertAll()
        { 
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            return map.DelInsertAll();
        }
        
        public int DelInsertAll(string strConditionKey)
        { 
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            return map.DelInsertAll(strConditionKey);
        }

        public int DelInsertAll(string[] arrConditionKey)
        { 
            ORMaps<BaseEntity,T_SYNCHS> map = new ORMaps<BaseEntity,T_SYNCHS>(new T_SYNCH(), this);
            return map.DelInsertAll(arrConditionKey);
        }
        #endregion
        #region Serializer Methods
        
        public string ToXml()
        { 
            return ToXml(Formatting.None);
        }
        
        public string ToXml(Formatting xmlFormatting)
        { 
            // Writes a T_SYNCHS root element with each entity's own ToXml output on its own line.
            // An empty collection gives just the opening and closing root lines.
            StringBuilder strb = new StringBuilder();
            string xmlRootName = "T_SYNCHS";
            strb.AppendLine("<" + xmlRootName + ">");
            foreach (T_SYNCH entity in this)
            { 
                strb.AppendLine(entity.ToXml(xmlFormatting));
            }
            strb.AppendLine("</" + xmlRootName + ">");
            return strb.ToString();
        }
        
        public void ToXml(string filename, Encoding encoding, Formatting xmlFormatting)
        { 
            string xmlString = this.ToXml(xmlFormatting);
            // File.WriteAllText replaces any existing file with the given encoding.
            File.WriteAllText(filename, xmlString, encoding);
        }
        
        /// <summary>
        /// Mirrors ToXml but calls each entity's ToXml_, so the only difference lies in the
        /// per-entity form.
        /// </summary>
        public string ToXml_(Formatting xmlFormatting)
        { 
            StringBuilder strb = new StringBuilder();
            string xmlRootName = "T_SYNCHS";
            strb.AppendLine("<" + xmlRootName + ">");
            foreach (T_SYNCH entity in this)
            { 
                strb.AppendLine(entity.ToXml_(xmlFormatting));
            }
            strb.AppendLine("</" + xmlRootName + ">");
            return strb.ToString();
        }
        
        public void ToXml_(string filename, Encoding encoding, Formatting xmlFormatting)
        { 
            string xmlString = this.ToXml_(xmlFormatting);
            File.WriteAllText(filename, xmlString, encoding);
        }
        
        public T_SYNCHS FromXml(string xmlString)
        { 
            int xmlIndex = 0;
            string outValue = string.Empty;
            // Clearing first means the parsed items replace the current contents instead of being
            // added to them.
            this.Clear();
            // Each pass asks CommonHelp.GetSubXmlString for the next T_SYNCH fragment, starting
            // from the index returned by the previous pass. The loop ends when that index is -1 or
            // when no fragment text comes back.
            while (xmlIndex != -1)
            { 
                xmlIndex = CommonHelp.GetSubXmlString(xmlString, "T_SYNCH",  xmlIndex, out outValue);
                if (outValue == string.Empty) break;
                T_SYNCH entity = new T_SYNCH();
                // The fresh instance is replaced by what its FromXml returns, so a failed cast
                // there adds null to the collection.
                entity = entity.FromXml(outValue);
                this.Add(entity);
            }
            // Returns this same collection, which lets calls be chained.
            return this;
        }
        
        public T_SYNCHS FromXmlFile(string filename)
        { 
            // Without an encoding argument, File.ReadAllText detects the encoding from a
            // byte-order mark and otherwise reads the file as UTF-8.
            string xmlString = File.ReadAllText(filename);
            return FromXml(xmlString);
        }
        
        public T_SYNCHS FromXmlFile(string filename, Encoding encoding)
        { 
            string xmlString = File.ReadAllText(filename, encoding);
            return FromXml(xmlString);
        }
        
        public string ToJSON()
        { 
            StringBuilder sb = new StringBuilder();
            foreach (T_SYNCH entity in this)
            { 
                // Every entity is followed by a comma and a line break. The trim below then strips
                // trailing \n, \r and ',' characters, so for two entities the result is
                // "[{..},\r\n{..}]". An empty collection gives "[]".
                sb.AppendLine(entity.ToJSON() + ",");
            }
            return "[" + sb.ToString().TrimEnd('\n', '\r', ',') + "]";
        }
        
        public T_SYNCHS FromJSON(string jsonString)
        { 
            // Strips surrounding line breaks and spaces, then every leading '[' and trailing ']'.
            // The remaining text is split on "},".
            jsonString = jsonString.Trim('\n', '\r', ' ');
            // The "}," separator is consumed by the split, so every piece except the last is
            // passed on without its closing brace. Example: "[{a},{b}]" becomes "{a" and "{b}".
            // Empty pieces are dropped, so "[]" yields no entities.
            string[] multiEntity = jsonString.TrimStart('[').TrimEnd(']').Replace("}\r\n,", "},").Split(new string[] { "}," }, StringSplitOptions.RemoveEmptyEntries);
            // Clears only after splitting, so the existing contents are replaced by the parsed
            // entities.
            this.Clear();
            foreach (string u in multiEntity)
            { 
                T_SYNCH entity = new T_SYNCH();
                entity = entity.FromJSON(u);
                this.Add(entity);
            }
            return this;
        }
        #endregion
        #region EntityString Methods
        public override string ToString()
        { 
            string entitysString = string.Empty;
            foreach (T_SYNCH entity in this)
            { 
                // Entity strings are joined with "┋┋" as the separator. The final TrimEnd removes
                // every trailing '┋', so entities "A" and "B" give "A┋┋B".
                entitysString = entitysString + entity.ToString() + "┋┋";
            }
            return entitysString.TrimEnd('┋');
        }
        
        public T_SYNCHS FromString(string entitysString)
        { 
            this.Clear();
            // Splits on the same "┋┋" separator that ToString uses and drops empty pieces, so an
            // empty string leaves the collection empty.
            string[] multiEntity = entitysString.Split(new string[] { "┋┋" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string u in multiEntity)
            { 
                T_SYNCH entity = new T_SYNCH();
                entity = entity.FromString(u);
                this.Add(entity);
            }
            return this;
        }
        #endregion
    }//end
}//end namespace

#pragma warning restore 1591
