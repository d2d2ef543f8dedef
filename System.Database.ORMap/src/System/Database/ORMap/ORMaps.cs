/*
 * Maps a collection of entity objects to database rows and back, using reflection on the Entity
 * type. Public property names serve as column names, and the class name, prefixed by an optional
 * schema, is the table. Values live in private fields whose names
 * Common.GetFormatEntityPrivateField derives from each column. The constructor stores a template
 * entity and the target collection, then asks static methods on Entity for the database type and
 * connection string. Queries build a parameterized SELECT and append one new Entity per row to
 * that same collection; each write method opens one connection and one transaction per call and
 * passes every collection item to DbCore. _entity is the shared template for the table name, the
 * columns and the Save and DelInsert calls, and ToDataTable reassigns it to each item in turn,
 * leaving it set to the last one.
 */
namespace System.Database.ORMap{using System;using System.Collections;using System.Collections.Generic;using System.Reflection;using System.Diagnostics;using System.Data;using System.Data.Common;using System.Database.Extend;using System.Database;using System.Xml;using System.Collections.Specialized;public class ORMaps<Entity,Entitys> where Entitys: IList, ICollection, IEnumerable{
private Entity _entity;private Entitys _entitys;private string _namespace;internal DatabaseType CurrentDatabaseType;internal string CurrentConnectionString;
public ORMaps(Entity entity,Entitys entitys){_entity=entity;_entitys=entitys;this.InitDatabaseParams();}
/// <summary>
/// Calls GetDatabaseType on the Entity type itself with a null target, so the entity class must
/// declare it as a static method; the result is cast straight to DatabaseType.
/// </summary>
internal DatabaseType GetCurrentDatabaseType() {Type entityType=typeof(Entity);return (DatabaseType)entityType.InvokeMember("GetDatabaseType",BindingFlags.InvokeMethod,null,null,null);}
/// <summary>
/// Same static-call pattern as above, with the returned object turned into the connection string by
/// ToString; a null return would fail here.
/// </summary>
internal string GetCurrentConnectionString(){Type entityType=typeof(Entity);return entityType.InvokeMember("GetConnectionString",BindingFlags.InvokeMethod,null,null,null).ToString();}
/// <summary>
/// GetSchema is optional: if the entity type has no member by that name, or the call throws for any
/// reason, the result is null and the table name carries no prefix.
/// </summary>
internal string GetCurrentSchema(){Type entityType=typeof(Entity);string schema=null;try{if (entityType.GetMember("GetSchema").Length>0){schema=entityType.InvokeMember("GetSchema",BindingFlags.InvokeMethod,null,null,null).ToString();}}catch{}return schema;}
/// <summary>
/// Frame 0 is this method, frame 1 the constructor and frame 2 the code that constructed ORMaps.
/// The full name of that caller's type is stored in _namespace and handed to every DbCore created
/// later.
/// </summary>
internal void InitDatabaseParams(){CurrentDatabaseType=GetCurrentDatabaseType();CurrentConnectionString=GetCurrentConnectionString();_namespace=new StackTrace().GetFrame(2).GetMethod().DeclaringType.FullName;}
/// <summary>
/// Delegates the type-name-to-DbType mapping to a static method on the entity type; AddInParameter
/// treats DbType.Object from it as "no specific type".
/// </summary>
internal DbType GetDBTypeByFullName(string strTypeFullName){Type entityType=typeof(Entity);return (DbType)entityType.InvokeMember("GetDBTypeByFullName",BindingFlags.InvokeMethod,null,null,new object[]{strTypeFullName});}
public Entitys GetEntitys(ListDictionary list){return GetEntitys(list,Operation.Equal);}
/// <summary>
/// Applies one operator to every entry, e.g. three entries with Operation.Equal give an array of
/// three Equal values, then continues with no ordering.
/// </summary>
public Entitys GetEntitys(ListDictionary list,Operation operate){Operation[] arrOperate=new Operation[list.Count];for (int i=0;i<list.Count;i++){arrOperate[i]=operate;}return GetEntitys(list,arrOperate);}
public Entitys GetEntitys(ListDictionary list,Operation[] arrOperate){return GetEntitys(list,arrOperate,new string[0],new OrderDirection[0]);}
/// <summary>
/// Every order column gets ascending direction; with orderColumns empty, both order arrays are
/// empty and no ORDER BY clause is produced by this path.
/// </summary>
public Entitys GetEntitys(ListDictionary listColAndValue,Operation[] arrOperate,string[] orderColumns){OrderDirection[] arrOrderDirection=new OrderDirection[orderColumns.Length];for (int i=0;i<orderColumns.Length;i++){arrOrderDirection[i]=OrderDirection.Asc;}return GetEntitys(listColAndValue,arrOperate,orderColumns,arrOrderDirection);}
/// <summary>
/// Resolves the table, all entity columns, the filter columns that match a property, their CLR type
/// names and their values from the dictionary, then runs the query on a connection this class opens
/// and disposes itself.
/// </summary>
public Entitys GetEntitys(ListDictionary listColAndValue,Operation[] arrOperate,string[] arrOrderColumn,OrderDirection[] arrOrder){string strTableName=this.GetTableName();string[] arrAllColumn=this.GetColumnsName();string[] arrColumn=this.GetColumnsName(listColAndValue);string[] arrColumnCSharpType=this.GetColumnsTypeFullName(arrColumn);object[] objColumnValue=this.GetColumnsAllValue(listColAndValue,arrColumn);return this.GetEntitys(strTableName,arrColumn,arrColumnCSharpType,objColumnValue,arrAllColumn,arrOperate,arrOrderColumn,arrOrder);}
/// <summary>
/// Only converts the SortDirection array to OrderDirection and reuses the overload above.
/// </summary>
public Entitys GetEntitys(ListDictionary listColAndValue,Operation[] arrOperate,string[] arrSortColumn,SortDirection[] arrSort){OrderDirection[] arrOrderDirection=EnumHelper.SortDirectionToOrder(arrSort);return GetEntitys(listColAndValue,arrOperate,arrSortColumn,arrOrderDirection);}
/// <summary>
/// Same preparation as the overload without a DbCore, but runs on the caller's DbCore; the private
/// overload it calls never opens, closes or disposes it, so the caller owns its lifetime.
/// </summary>
public Entitys GetEntitys(DbCore dbCore,ListDictionary listColAndValue,Operation[] arrOperate,string[] arrOrderColumn,OrderDirection[] arrOrder) {string strTableName=this.GetTableName();string[] arrAllColumn=this.GetColumnsName();string[] arrColumn=this.GetColumnsName(listColAndValue);string[] arrColumnCSharpType=this.GetColumnsTypeFullName(arrColumn);object[] objColumnValue=this.GetColumnsAllValue(listColAndValue,arrColumn);return this.GetEntitys(dbCore,strTableName,arrColumn,arrColumnCSharpType,objColumnValue,arrAllColumn,arrOperate,arrOrderColumn,arrOrder);}
public Entitys GetEntitys(DbCore dbCore,ListDictionary listColAndValue,Operation[] arrOperate,string[] arrSortColumn,SortDirection[] arrSort){OrderDirection[] arrOrderDirection=EnumHelper.SortDirectionToOrder(arrSort);return GetEntitys(dbCore,listColAndValue,arrOperate,arrSortColumn,arrOrderDirection);}
/// <summary>
/// Builds one column per public property, typed by Type.GetType on the property's full type name;
/// when that lookup returns null the column keeps DataColumn's default type. AcceptChanges runs
/// before any rows exist, so every row added afterwards keeps the Added row state. Each cell is
/// read from the entity's private field rather than the property.
/// </summary>
public DataTable ToDataTable(){string strTableName=this.GetTableName();string[] arrAllColumn=this.GetColumnsName();string[] arrAllColumnCSharpType=this.GetColumnsTypeFullName(arrAllColumn);DataTable dataTable=new DataTable(strTableName);for (int i=0;i<arrAllColumn.Length;i++){string columnName=arrAllColumn[i];Type columnCSharpType=System.Type.GetType(arrAllColumnCSharpType[i]);DataColumn dataColumn;if (columnCSharpType!=null){dataColumn=new DataColumn(columnName,columnCSharpType);}else{dataColumn=new DataColumn(columnName);}dataTable.Columns.Add(dataColumn);}dataTable.AcceptChanges();for (int j=0;j<this._entitys.Count;j++){DataRow dataRow=dataTable.NewRow();_entity=(Entity)this._entitys[j];for (int i=0;i<arrAllColumn.Length;i++){Type entityType=_entity.GetType();FieldInfo fieldInfo=entityType.GetField(Common.GetFormatEntityPrivateField(arrAllColumn[i]),BindingFlags.NonPublic|BindingFlags.Instance);dataRow[arrAllColumn[i]]=fieldInfo.GetValue(_entity);}dataTable.Rows.Add(dataRow);}return dataTable;}
public int Save(){return this.Save1();}
public int SaveAll(){return SaveAll1();}
public int SaveEx(){return SaveEx1();}
/// <summary>
/// Every item is deleted on one connection inside one transaction, and the per-item counts are
/// summed. With an empty collection it still opens and commits an empty transaction and returns 0.
/// </summary>
public int Delete(){DbCore dbCore=null;int nReturn=0;try{nReturn=0;
dbCore=SelreVik.ORMapHelp.DbHelper.GetNewDbCore(CurrentDatabaseType,CurrentConnectionString,_namespace);dbCore.Open();dbCore.BeginTransaction();
foreach (Entity entity in _entitys){nReturn+=dbCore.Delete(entity);}
// On any exception the transaction is rolled back only if one is active, the connection is closed
// and the exception rethrown; Dispose runs in every case.
dbCore.CommitTransaction();dbCore.Close();return nReturn;}catch (Exception Ex){if (dbCore!=null){if (dbCore.IsTransaction){dbCore.RollbackTransaction();}dbCore.Close();}throw Ex;}finally{if (dbCore!=null){dbCore.Dispose();}}}
/// <summary>
/// The DbCore is created outside the try block, so a failure while creating it leaves nothing to
/// clean up.
/// </summary>
public int DelInsert(){DbCore dbCore=SelreVik.ORMapHelp.DbHelper.GetNewDbCore(CurrentDatabaseType,CurrentConnectionString,_namespace);int nReturn=0;try{
dbCore.Open();dbCore.BeginTransaction();
// Each call passes the template _entity plus the item. nReturn is overwritten rather than summed,
// so the result is the value for the last item, or 0 for an empty collection.
foreach (Entity entity in _entitys){nReturn=dbCore.DelInsert(this._entity,entity);}dbCore.CommitTransaction();dbCore.Close();}catch (Exception Ex){if (dbCore!=null){if (dbCore.IsTransaction){dbCore.RollbackTransaction();}dbCore.Close();}throw Ex;}finally{if (dbCore!=null){dbCore.Dispose();}}return nReturn;}
public int DelInsert(string strConditionKey){DbCore dbCore=SelreVik.ORMapHelp.DbHelper.GetNewDbCore(CurrentDatabaseType,CurrentConnectionString,_namespace);int nReturn=0;try{dbCore.Open();dbCore.BeginTransaction();
// Uses a single named condition key instead of the template entity; the result is again the value
// from the last item only.
foreach (Entity entity in _entitys){nReturn=dbCore.DelInsert(entity,strConditionKey);}dbCore.CommitTransaction();dbCore.Close();}catch (Exception Ex){if (dbCore!=null){if (dbCore.IsTransaction){dbCore.RollbackTransaction();}dbCore.Close();}throw Ex;}finally{if (dbCore!=null){dbCore.Dispose();}}return nReturn;}
public int DelInsert(string[] arrConditionKey){DbCore dbCore=SelreVik.ORMapHelp.DbHelper.GetNewDbCore(CurrentDatabaseType,CurrentConnectionString,_namespace);int nReturn=0;try{dbCore.Open();dbCore.BeginTransaction();
// Same as the single-key form with several condition keys passed together to DbCore.
foreach (Entity entity in _entitys){nReturn=dbCore.DelInsert(entity,arrConditionKey);}dbCore.CommitTransaction();dbCore.Close();}catch (Exception Ex){if (dbCore!=null){if (dbCore.IsTransaction){dbCore.RollbackTransaction();}dbCore.Close();}throw Ex;}finally{if (dbCore!=null){dbCore.Dispose();}}return nReturn;}
public int DelInsertEx(){DbCore dbCore=SelreVik.ORMapHelp.DbHelper.GetNewDbCore(CurrentDatabaseType,CurrentConnectionString,_namespace);int nReturn=0;try{dbCore.Open();dbCore.BeginTransaction();
// Template-plus-item variant of DelInsertEx; rollback, close and dispose follow the same pattern
// as DelInsert.
foreach (Entity entity in _entitys){nReturn=dbCore.DelInsertEx(this._entity,entity);}dbCore.CommitTransaction();dbCore.Close();}catch (Exception Ex){if (dbCore!=null){if (dbCore.IsTransaction){dbCore.RollbackTransaction();}dbCore.Close();}throw Ex;}finally{if (dbCore!=null){dbCore.Dispose();}}return nReturn;}
public int DelInsertEx(string strConditionKey){DbCore dbCore=SelreVik.ORMapHelp.DbHelper.GetNewDbCore(CurrentDatabaseType,CurrentConnectionString,_namespace);int nReturn=0;try{dbCore.Open();dbCore.BeginTransaction();
// Single condition key variant; returns the last item's value.
foreach (Entity entity in _entitys){nReturn=dbCore.DelInsertEx(entity,strConditionKey);}dbCore.CommitTransaction();dbCore.Close();}catch (Exception Ex){if (dbCore!=null){if (dbCore.IsTransaction){dbCore.RollbackTransaction();}dbCore.Close();}throw Ex;}finally{if (dbCore!=null){dbCore.Dispose();}}return nReturn;}
public int DelInsertEx(string[] arrConditionKey){DbCore dbCore=SelreVik.ORMapHelp.DbHelper.GetNewDbCore(CurrentDatabaseType,CurrentConnectionString,_namespace);int nReturn=0;try{dbCore.Open();dbCore.BeginTransaction();
// Array of condition keys variant; returns the last item's value.
foreach (Entity entity in _entitys){nReturn=dbCore.DelInsertEx(entity,arrConditionKey);}dbCore.CommitTransaction();dbCore.Close();}catch (Exception Ex){if (dbCore!=null){if (dbCore.IsTransaction){dbCore.RollbackTransaction();}dbCore.Close();}throw Ex;}finally{if (dbCore!=null){dbCore.Dispose();}}return nReturn;}
public int DelInsertAll(){DbCore dbCore=SelreVik.ORMapHelp.DbHelper.GetNewDbCore(CurrentDatabaseType,CurrentConnectionString,_namespace);int nReturn=0;try{dbCore.Open();dbCore.BeginTransaction();
// Passes only the item, with no template or key; the returned value is the last item's.
foreach (Entity entity in _entitys){nReturn=dbCore.DelInsertAll(entity);}dbCore.CommitTransaction();dbCore.Close();}catch (Exception Ex){if (dbCore!=null){if (dbCore.IsTransaction){dbCore.RollbackTransaction();}dbCore.Close();}throw Ex;}finally{if (dbCore!=null){dbCore.Dispose();}}return nReturn;}
public int DelInsertAll(string strConditionKey){DbCore dbCore=SelreVik.ORMapHelp.DbHelper.GetNewDbCore(CurrentDatabaseType,CurrentConnectionString,_namespace);int nReturn=0;try{dbCore.Open();dbCore.BeginTransaction();
// Single condition key variant of DelInsertAll.
foreach (Entity entity in _entitys){nReturn=dbCore.DelInsertAll(entity,strConditionKey);}dbCore.CommitTransaction();dbCore.Close();}catch (Exception Ex){if (dbCore!=null){if (dbCore.IsTransaction){dbCore.RollbackTransaction();}dbCore.Close();}throw Ex;}finally{if (dbCore!=null){dbCore.Dispose();}}return nReturn;}
public int DelInsertAll(string[] arrConditionKey){DbCore dbCore=SelreVik.ORMapHelp.DbHelper.GetNewDbCore(CurrentDatabaseType,CurrentConnectionString,_namespace);int nReturn=0;try{dbCore.Open();dbCore.BeginTransaction();
// Array of condition keys variant of DelInsertAll.
foreach (Entity entity in _entitys){nReturn=dbCore.DelInsertAll(entity,arrConditionKey);}dbCore.CommitTransaction();dbCore.Close();}catch (Exception Ex){if (dbCore!=null){if (dbCore.IsTransaction){dbCore.RollbackTransaction();}dbCore.Close();}throw Ex;}finally{if (dbCore!=null){dbCore.Dispose();}}return nReturn;}
/// <summary>
/// When the mapped type is DbType.Object, the parameter is added without a DbType and the
/// provider's own inference applies; any other mapping is set explicitly.
/// </summary>
internal void AddInParameter(DbCore dbCore,DBCommandWrapper cmd,string strColumnName,object objValue,string strColumnCSharpType){DbType columnDbType=GetDBTypeByFullName(strColumnCSharpType);if (columnDbType!=DbType.Object){cmd.AddInParameter(strColumnName,columnDbType,objValue);}else{cmd.AddInParameter(strColumnName,objValue);}}
/// <summary>
/// String concatenation treats a null schema as empty, so with GetSchema returning "sales." and
/// entity class Order the table is "sales.Order"; without GetSchema it is "Order". Any separator
/// must be inside the schema string.
/// </summary>
private string GetTableName() {return GetCurrentSchema() + _entity.GetType().Name;}
/// <summary>
/// Same names as GetColumnsName, in the order GetProperties returns them, collected into a trimmed
/// ArrayList.
/// </summary>
private ArrayList GetColumnsNameReturnArrayList(){ArrayList arrColumnsNameList=new ArrayList();PropertyInfo[] propertiesArr=_entity.GetType().GetProperties();for (int i=0,length=propertiesArr.Length;i<length;i++){arrColumnsNameList.Add(propertiesArr[i].Name);}arrColumnsNameList.TrimToSize();return arrColumnsNameList;}
/// <summary>
/// Every public property, including inherited ones, becomes a column name.
/// </summary>
private string[] GetColumnsName(){PropertyInfo[] propertiesArr=_entity.GetType().GetProperties();int nColumnCount=propertiesArr.Length;string[] arrColumnsName=new string[nColumnCount];for (int i=0;i<nColumnCount;i++){arrColumnsName[i]=propertiesArr[i].Name;}return arrColumnsName;}
/// <summary>
/// Keeps only keys, after Common.ParseEntityColumn, that equal a property name exactly
/// (case-sensitive). Output follows the dictionary's enumeration order, and unmatched keys are
/// dropped.
/// </summary>
private string[] GetColumnsName(Hashtable hash){int nColumnCount=hash.Count;ArrayList arrColumnsNameList=new ArrayList();string[] arrColumnsName=this.GetColumnsName();hash=Common.ParseEntityColumn(hash);int index;foreach (DictionaryEntry de in hash){for (index=0;index<arrColumnsName.Length;index++){if (arrColumnsName[index]==de.Key.ToString()){arrColumnsNameList.Add(arrColumnsName[index]);break;}}}arrColumnsNameList.TrimToSize();string[] arrColumnNameSortValue=new string[arrColumnsNameList.Count];arrColumnsNameList.CopyTo(arrColumnNameSortValue,0);return arrColumnNameSortValue;}
/// <summary>
/// ListDictionary form of the filter above. For example, keys Name, Foo and Age against properties
/// Id, Name and Age give ["Name","Age"], provided ParseEntityColumn keeps those keys.
/// </summary>
private string[] GetColumnsName(ListDictionary list){int nColumnCount=list.Count;ArrayList arrColumnsNameList=new ArrayList();string[] arrColumnsName=this.GetColumnsName();list=Common.ParseEntityColumn(list);int index;foreach (DictionaryEntry de in list){for (index=0;index<arrColumnsName.Length;index++){if (arrColumnsName[index]==de.Key.ToString()){arrColumnsNameList.Add(arrColumnsName[index]);break;}}}arrColumnsNameList.TrimToSize();string[] arrColumnNameSortValue=new string[arrColumnsNameList.Count];arrColumnsNameList.CopyTo(arrColumnNameSortValue,0);return arrColumnNameSortValue;}
private string[] GetColumnsTypeFullName(){PropertyInfo[] propertiesArr=_entity.GetType().GetProperties();int nColumnCount=propertiesArr.Length;string[] arrColumnsTypeFullName=new string[nColumnCount];for (int i=0;i<nColumnCount;i++){arrColumnsTypeFullName[i]=propertiesArr[i].PropertyType.FullName;}return arrColumnsTypeFullName;}
/// <summary>
/// Matches names case-insensitively; a column with no matching property leaves null in its slot,
/// which later reaches GetDBTypeByFullName.
/// </summary>
private string[] GetColumnsTypeFullName(string[] arrColumn){PropertyInfo[] propertiesArr=_entity.GetType().GetProperties();int nColumnCount=arrColumn.Length;string[] arrColumnsTypeFullName=new string[nColumnCount];int nPropertieArrCount=propertiesArr.Length;for (int i=0;i<nColumnCount;i++){for (int j=0;j<nPropertieArrCount;j++){if (arrColumn[i].ToLower()==propertiesArr[j].Name.ToLower()){arrColumnsTypeFullName[i]=propertiesArr[j].PropertyType.FullName;break;}}}return arrColumnsTypeFullName;}
/// <summary>
/// Reads each column's value from the private field, not the property getter. The field names must
/// follow GetFormatEntityPrivateField's format or GetField returns null.
/// </summary>
private object[] GetColumnsAllValue(){Type entityType=_entity.GetType();PropertyInfo[] propertiesArr=_entity.GetType().GetProperties();int nColumnCount=propertiesArr.Length;string[] arrColumnsName=this.GetColumnsName();object[] arrColumnsValue=new object[nColumnCount];for (int i=0;i<nColumnCount;i++){string strFormatEntityPrivateField=Common.GetFormatEntityPrivateField(arrColumnsName[i]);FieldInfo oFieldInfo=entityType.GetField(strFormatEntityPrivateField,BindingFlags.Instance|BindingFlags.NonPublic);arrColumnsValue[i]=oFieldInfo.GetValue(_entity);}return arrColumnsValue;}
private object[] GetColumnsAllValue(Hashtable hash,string[] arrColumn){int nColumnCount=arrColumn.Length;object[] arrColumnsValue=new object[nColumnCount];for (int i=0;i<nColumnCount;i++){arrColumnsValue[i]=hash[arrColumn[i]];}return arrColumnsValue;}
/// <summary>
/// Values are looked up in the dictionary as passed by the caller; the ListDictionary indexer gives
/// null for a missing key, and such nulls become DBNull.Value at parameter time.
/// </summary>
private object[] GetColumnsAllValue(ListDictionary list,string[] arrColumn){int nColumnCount=arrColumn.Length;object[] arrColumnsValue=new object[nColumnCount];for (int i=0;i<nColumnCount;i++){arrColumnsValue[i]=list[arrColumn[i]];}return arrColumnsValue;}

/// <summary>
/// Opens its own connection, runs SELECT * with the built WHERE and ORDER BY, turns each row into a
/// new Entity, appends it to the collection given to the constructor and returns that collection,
/// so earlier contents stay in it.
/// </summary>
private Entitys GetEntitys(string strTableName,string[] arrColumn,string[] arrColumnCSharpType,object[] objColumnValue,string[] arrAllColumn,Operation[] arrOperate,string[] arrSortColumn,OrderDirection[] arrSort) {
            // ConstructWhereCondition takes arrColumn, the values and their types by ref and may
            // replace them. The parameter loop below must run after it so the parameters match the
            // ones that end up in the WHERE text.
            DbCore dbCore=SelreVik.ORMapHelp.DbHelper.GetNewDbCore(CurrentDatabaseType,CurrentConnectionString,_namespace);string constSelectSql="SELECT * FROM "+strTableName;string constWhereCondition=Common.ConstructWhereCondition(ref arrColumn,dbCore,arrOperate,ref objColumnValue,ref arrColumnCSharpType);string constOrderBySql=Common.ConstructOrderBySql(arrSortColumn,arrSort);string strSql=constSelectSql+((constWhereCondition.Length>0)?" WHERE "+constWhereCondition:"")+constOrderBySql;
// Only Oracle, MySql and PostgreSQL connections pass the SQL through StandardSqlWithParameters;
// other database types run the text as built.
if (dbCore.GetCurrentDatabaseType()==DatabaseType.Oracle||dbCore.GetCurrentDatabaseType()==DatabaseType.MySql||dbCore.GetCurrentDatabaseType()==DatabaseType.PostgreSQL||dbCore.GetCurrentDatabaseType()==DatabaseType.PostgreSQL) {
                strSql=dbCore.StandardSqlWithParameters(strSql);}
// Each parameter name is the provider token plus the trimmed column name, e.g. token "@" and
// column "Name " give "@Name"; null values are sent as DBNull.Value.
DBCommandWrapper cmd=dbCore.GetSqlStringCommandWrapper(strSql);for (int i=0;i<arrColumn.Length;i++){string parameterToken=dbCore.GetCurrentParameterToken+arrColumn[i].Trim();object valueOfColumn=(objColumnValue[i]==null)?DBNull.Value:objColumnValue[i];string columnCSharpType=arrColumnCSharpType[i];AddInParameter(dbCore,cmd,parameterToken,valueOfColumn,columnCSharpType);}

// The reader is disposed by the using block before Close runs.
try{dbCore.Open();using(IDataReader dr=dbCore.ExecuteReader(cmd)){
// Every row gets a fresh instance created by full type name from the entity's assembly, which
// needs a public parameterless constructor. A DBNull column leaves the field at its default.
// Double fields are parsed from the value's string form; other types go through
// ConvertColumnValue. Any failure for one column, such as a missing column or a failed conversion,
// is written to the event log under the source "Application". That field is then skipped and the
// row is still added.
while (dr.Read()){Entity entitySchema=(Entity)System.Reflection.Assembly.Load(_entity.GetType().Assembly.FullName).CreateInstance(this._entity.GetType().FullName);for (int i=0;i<arrAllColumn.Length;i++){Type entityType=_entity.GetType();FieldInfo fieldInfo=entityType.GetField(Common.GetFormatEntityPrivateField(arrAllColumn[i]),BindingFlags.Instance|BindingFlags.NonPublic);try{if (dr[arrAllColumn[i]]!=DBNull.Value){if(fieldInfo.FieldType.FullName=="System.Double"){fieldInfo.SetValue(entitySchema,double.Parse(dr[arrAllColumn[i]].ToString()));}else{fieldInfo.SetValue(entitySchema,ConvertColumnValue(dr[arrAllColumn[i]],fieldInfo.FieldType));}}}catch (Exception err){try{EventLog.WriteEntry("Application",err.Message);}catch{}}}_entitys.Add(entitySchema);}}dbCore.Close();}catch (Exception Ex){if (dbCore!=null){dbCore.Close();}throw Ex;}finally{if (dbCore!=null){dbCore.Dispose();}}
// Returns the very collection instance passed to the constructor, now holding the appended rows.
return (Entitys)this._entitys;}
/// <summary>
/// Same query and row mapping as the overload above, but on the caller's DbCore: it is not opened,
/// closed or disposed here, so it must already be open.
/// </summary>
private Entitys GetEntitys(DbCore dbCore,string strTableName,string[] arrColumn,string[] arrColumnCSharpType,object[] objColumnValue,string[] arrAllColumn,Operation[] arrOperate,string[] arrSortColumn,OrderDirection[] arrSort) {string constSelectSql="SELECT * FROM "+strTableName;string constWhereCondition=Common.ConstructWhereCondition(ref arrColumn,dbCore,arrOperate,ref objColumnValue,ref arrColumnCSharpType);string constOrderBySql=Common.ConstructOrderBySql(arrSortColumn,arrSort);string strSql=constSelectSql+((constWhereCondition.Length>0)?" WHERE "+constWhereCondition:"")+constOrderBySql;
if (dbCore.GetCurrentDatabaseType()==DatabaseType.Oracle||dbCore.GetCurrentDatabaseType()==DatabaseType.MySql||dbCore.GetCurrentDatabaseType()==DatabaseType.PostgreSQL||dbCore.GetCurrentDatabaseType()==DatabaseType.PostgreSQL) {
                strSql=dbCore.StandardSqlWithParameters(strSql);}
DBCommandWrapper cmd=dbCore.GetSqlStringCommandWrapper(strSql);for (int i=0;i<arrColumn.Length;i++){string parameterToken=dbCore.GetCurrentParameterToken+arrColumn[i].Trim();object valueOfColumn=(objColumnValue[i]==null)?DBNull.Value:objColumnValue[i];string columnCSharpType=arrColumnCSharpType[i];AddInParameter(dbCore,cmd,parameterToken,valueOfColumn,columnCSharpType);}
try{using(IDataReader dr=dbCore.ExecuteReader(cmd)){
while (dr.Read()){Entity entitySchema=(Entity)System.Reflection.Assembly.Load(_entity.GetType().Assembly.FullName).CreateInstance(this._entity.GetType().FullName);for (int i=0;i<arrAllColumn.Length;i++){Type entityType=_entity.GetType();FieldInfo fieldInfo=entityType.GetField(Common.GetFormatEntityPrivateField(arrAllColumn[i]),BindingFlags.Instance|BindingFlags.NonPublic);try{if (dr[arrAllColumn[i]]!=DBNull.Value){if(fieldInfo.FieldType.FullName=="System.Double"){fieldInfo.SetValue(entitySchema,double.Parse(dr[arrAllColumn[i]].ToString()));}else{fieldInfo.SetValue(entitySchema,ConvertColumnValue(dr[arrAllColumn[i]],fieldInfo.FieldType));}}}catch (Exception err){try{EventLog.WriteEntry("Application",err.Message);}catch{}}}_entitys.Add(entitySchema);}}}catch (Exception Ex){throw Ex;}
return (Entitys)this._entitys;}
/// <summary>
/// Unwraps Nullable types first, so an int? field receives an int. Enums are parsed by name from
/// strings (e.g. "Active") or built from numbers with Enum.ToObject. Everything else goes through
/// Convert.ChangeType.
/// </summary>
private static object ConvertColumnValue(object value,Type fieldType){Type targetType=Nullable.GetUnderlyingType(fieldType)??fieldType;if (targetType.IsEnum){return (value is string)?Enum.Parse(targetType,(string)value):Enum.ToObject(targetType,value);}return Convert.ChangeType(value,targetType);}
/// <summary>
/// Sums DbCore.Save results for every item within one transaction, passing the template _entity
/// alongside each item.
/// </summary>
private int Save1(){DbCore dbCore=null;int nReturn=0;try{nReturn=0;dbCore=SelreVik.ORMapHelp.DbHelper.GetNewDbCore(CurrentDatabaseType,CurrentConnectionString,_namespace);dbCore.Open();dbCore.BeginTransaction();
foreach (Entity entity in _entitys){nReturn+=dbCore.Save(this._entity,entity);}dbCore.CommitTransaction();dbCore.Close();return nReturn;}catch (Exception Ex){if (dbCore!=null){if (dbCore.IsTransaction){dbCore.RollbackTransaction();}dbCore.Close();}throw Ex;}finally{if (dbCore!=null){dbCore.Dispose();}}}
/// <summary>
/// Like Save1, but passes only the item to DbCore.SaveAll; the results are summed.
/// </summary>
private int SaveAll1(){DbCore dbCore=null;int nReturn=0;try{nReturn=0;dbCore=SelreVik.ORMapHelp.DbHelper.GetNewDbCore(CurrentDatabaseType,CurrentConnectionString,_namespace);dbCore.Open();dbCore.BeginTransaction();
foreach (Entity entity in _entitys){nReturn+=dbCore.SaveAll(entity);}dbCore.CommitTransaction();dbCore.Close();return nReturn;}catch (Exception Ex){if (dbCore!=null){if (dbCore.IsTransaction){dbCore.RollbackTransaction();}dbCore.Close();}throw Ex;}finally{if (dbCore!=null){dbCore.Dispose();}}}
/// <summary>
/// Like Save1, with DbCore.SaveEx receiving the template and each item; the results are summed.
/// </summary>
private int SaveEx1(){DbCore dbCore=null;int nReturn=0;try{nReturn=0;dbCore=SelreVik.ORMapHelp.DbHelper.GetNewDbCore(CurrentDatabaseType,CurrentConnectionString,_namespace);dbCore.Open();dbCore.BeginTransaction();
foreach (Entity entity in _entitys){nReturn+=dbCore.SaveEx(this._entity,entity);}dbCore.CommitTransaction();dbCore.Close();return nReturn;}catch (Exception Ex){if (dbCore!=null){if (dbCore.IsTransaction){dbCore.RollbackTransaction();}dbCore.Close();}throw Ex;}finally{if (dbCore!=null){dbCore.Dispose();}}}
}}
