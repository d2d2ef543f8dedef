/*
 * Generates one C# entity source file per database table from a Windows Forms window, using an XML
 * file that maps each database column type to a C# type. lbtnGenerateCode_Click loads that mapping
 * into dstDBTypeSet and resets the static unmapped-type log. A generate method then lists the
 * tables and, for each one, reads its columns and joins text from the header, field, property,
 * ORMap, collection and Column builders into a file. GenerateCodeEndSet then writes support files
 * and the log. The builders read checkbox states while they assemble, so they must agree on
 * chkORMap. Other handlers write a default mapping file, fill sample connection text and open help
 * files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace EntitysCodeGenerate {
    public partial class EntitysCodeGenerate3_5:System.Windows.Forms.Form {
        #region 全局变量
        /// <summary>
        /// 实体描述列(EntityColumn)分隔字符
        /// </summary>
        private char chrEntityColumnSplit='┋';
        /// <summary>
        /// 当前版本作者
        /// </summary>
        private string p_strAuthor="张三";
        /// <summary>
        /// 记录每次生成_没有配置的数据类型映射信息
        /// </summary>
        internal static System.Text.StringBuilder sbLogCSharpTypeFromDbType=new System.Text.StringBuilder(500);

        /// <summary>
        /// 当前版本号
        /// </summary>
        private string p_strECGVersion="v3.5";

        /// <summary>
        /// 数据类型映射数据集
        /// </summary>
        private System.Data.DataSet dstDBTypeSet;
        #endregion

        #region 加载、生成实体代码、组装代码、辅助方法

        /// <summary>
        /// 构造函数
        /// </summary>
        public EntitysCodeGenerate3_5() {
            // This call must come first. It creates every control that the statements below read
            // or set, including cmbDbType, txtAnnex and the path boxes, and it attaches the
            // handlers that the index change relies on.
            InitializeComponent();

            // Setting the index fires cmbDbType_SelectedIndexChanged, which fills txtDbConnect
            // with the Oracle sample. This must follow InitializeComponent, which connects that
            // handler.
            cmbDbType.SelectedIndex=0;

            // The Windows user name replaces the field's default value. It is shown in txtAnnex,
            // and radAuthor_CheckedChanged restores it there later.
            p_strAuthor=System.Environment.UserName;
            this.txtAnnex.Text=this.p_strAuthor;
            //加载数据类型文件路径
            string dbTypeXmlFilePath=System.IO.Directory.GetCurrentDirectory()+"\\DbTypeToCSharpType.xml";
            // Both paths are built from the current directory, not the program's folder, and they
            // replace the designer's text. The mapping file is not read until generation.
            txtXmlDocFilePath.Text=dbTypeXmlFilePath;

            //加载默认目录
            txtFilePath.Text=System.IO.Directory.GetCurrentDirectory()+"\\TestEntity";

            //加入事件处理
            HelpClass.OtherClass.region(this.lbtnGenerateCode);
            // The button that opens the table picker gets the same helper treatment as the
            // full-generation button above it, after the path boxes have been filled.
            HelpClass.OtherClass.region(this.lbtnGenerateCodePartSelect);
        }

        /// <summary>
        /// 根据下拉框选择的名称获取数据库类型
        /// </summary>
        /// <param name="strDbType">数据库类型名称</param>
        /// <returns></returns>
        private SelreVik.HelpClass.DataBaseType GetCurrentDbType(string strDbType) {
            // Names that match no case fall back to Oracle. Each string must match a cmbDbType
            // item exactly; note that MySQL maps to MySql.
            SelreVik.HelpClass.DataBaseType dbType=SelreVik.HelpClass.DataBaseType.Oracle;
            // The strings tested here are the cmbDbType item texts, and
            // cmbDbType_SelectedIndexChanged tests the same texts. A new database choice needs an
            // item, a branch in both methods, a section in GetCSharpTypeFromDbType and a case in
            // GetBaseEntityFile. Without the branch here it is generated as Oracle.
            if(strDbType=="Oracle") {
                dbType=SelreVik.HelpClass.DataBaseType.Oracle;
            }
            else if(strDbType=="SqlServer") {
                // The two SqlServer choices return different enum values here but are merged
                // later. GetCSharpTypeFromDbType reads the SQLSERVER section for either, and
                // GetBaseEntityFile writes DatabaseType.SqlServer for either.
                dbType=SelreVik.HelpClass.DataBaseType.SqlServer;
            }
            else if(strDbType=="SqlServer2005_2008") {
                dbType=SelreVik.HelpClass.DataBaseType.SqlServer2005_2008;
            }
            else if(strDbType=="Access") {
                // Access reads its own mapping section, ACCESS. GetBaseEntityFile, however, writes
                // DatabaseType.OleDb for it into the generated BaseEntity class.
                dbType=SelreVik.HelpClass.DataBaseType.Access;
            }
            else if(strDbType=="MySQL") {
                dbType=SelreVik.HelpClass.DataBaseType.MySql;
            }
            else if(strDbType=="Sybase") {
                dbType=SelreVik.HelpClass.DataBaseType.Sybase;
            }
            else if(strDbType=="SQLite") {
                // SQLite changes how columns are found. The generate loops parse them from each
                // table's CREATE TABLE text instead of running a column query, and
                // GenerateCodeEndSet copies a SQLite driver file when ORMap is on.
                dbType=SelreVik.HelpClass.DataBaseType.SQLite;
            }
            else if(strDbType=="DB2") {
                dbType=SelreVik.HelpClass.DataBaseType.DB2;
            }
            else if(strDbType=="OleDb") {
                // OleDb is the only choice whose table list is read for a table_schema column. The
                // generate loops use that column to place files in schema subfolders.
                dbType=SelreVik.HelpClass.DataBaseType.OleDb;
            }
            // The selected item text decides the result on its own. The connection text in
            // txtDbConnect is not looked at here.
            return dbType;
        }

        /// <summary>
        /// 产生全部表的实体代码
        /// </summary>
        /// <param name="strFilePath">生成目录</param>
        /// <param name="strConnect">数据库连接字符串</param>
        /// <param name="strEntityNamespace">实体命名空间</param>
        /// <param name="strEntityPrefix">实体类名前缀</param>
        /// <param name="strEntityPostfix">实体类名后缀</param>        
        /// <param name="dbType">数据库类型</param>        
        private void GenerateAllEntitysCode(string strFilePath,string strConnect,string strEntityNamespace,string strAuthorName,string strEntityPrefix,string strEntityPostfix,SelreVik.HelpClass.DataBaseType dbType) {
            // The try covers the whole run, from the table-list query to the last file write, so
            // no partial state is cleaned up on failure.
            try {
                // The author name is used only by GetHeader, which writes it into the developer
                // line of the generated banner.
                string strUserName=strAuthorName;
                string strNamesapce=strEntityNamespace;
                string strHeader="";
                string strFile=strFilePath;
                // Despite its name, strSql holds the connection string from txtDbConnect. It is
                // passed unchanged to every PublicDatabaseAccess call below.
                string strSql=strConnect;

                // A single PublicDatabaseAccess instance serves the table list and every column
                // query of this run.
                SelreVik.HelpClass.PublicDatabaseAccess pda=new SelreVik.HelpClass.PublicDatabaseAccess();
                // Only the first DataTable of the result is used. The loop reads its table_name
                // and comments columns for every database, sql for SQLite and table_schema for
                // OleDb. DataRow throws if a named column is absent, which ends the run at the
                // first table.
                DataSet ds=pda.GetAllTabAndComment(strSql,dbType);
                DataTable dt=ds.Tables[0];
                progressBar1.Minimum=0;
                // Maximum is the table count. An empty table list skips the loop and writes no
                // entity files, but GenerateCodeEndSet still runs afterwards.
                progressBar1.Maximum=dt.Rows.Count;
                // Value is reset on every run, so a second generation in the same window starts
                // the bar from zero rather than from the previous run's end.
                progressBar1.Value=0;

                // Each pass builds and writes one complete file. The only state carried from one
                // pass to the next is pda, the static unmapped-type log and the progress bar.
                for(int ii=0;ii<dt.Rows.Count;ii++) {

                    // drInfo is this table's row in the table list. It supplies the name and
                    // comment, and for some databases the CREATE TABLE text or the schema.
                    DataRow drInfo=dt.Rows[ii];
                    // The class name and the file name are prefix + table name + postfix. Prefix
                    // T_, table USER and postfix Info give class T_USERInfo in T_USERInfo.cs. The
                    // table name is used as is, so it must already be a valid C# identifier for
                    // the output to compile.
                    string strEntityTableName=strEntityPrefix+drInfo["table_name"].ToString()+strEntityPostfix; //根据TableName形成类名

                    // A table without a comment uses the class name as its doc text.
                    string strEntityComment=drInfo["comments"].ToString();
                    if(string.IsNullOrEmpty(strEntityComment)) {
                        strEntityComment=strEntityTableName;
                    }

                    // Every branch below replaces this empty DataTable; it only gives the variable
                    // a value before the branches run.
                    DataTable dtTableColumn=new DataTable();
                    // strTableSchema stays empty for every database except OleDb. Later it decides
                    // between the root output folder and a schema subfolder.
                    string strTableSchema=string.Empty;
                    // SQLite columns are parsed from the CREATE TABLE text in the table list's sql
                    // column rather than queried from the database.
                    if(dbType==SelreVik.HelpClass.DataBaseType.SQLite) {
                        // Unlike the other two column queries, this call takes no log builder.
                        // Unmapped SQLite types are still logged, because GetCSharpTypeFromDbType
                        // writes to the static log itself.
                        dtTableColumn=pda.GetSQLiteColumnInfoFromCreateTableSQL(drInfo["table_name"].ToString(),drInfo["sql"].ToString());
                    }
                    else if(dbType==SelreVik.HelpClass.DataBaseType.OleDb) {
                        strTableSchema=drInfo["table_schema"].ToString();
                        // An OleDb schema is kept only when it is non-empty and more than one
                        // listed table shares it. A schema holding a single table is cleared. That
                        // table's columns are then read without the schema, and its file goes to
                        // the root output folder.
                        if(string.IsNullOrEmpty(strTableSchema)==false&&dt.Select(" table_schema='"+strTableSchema+"'").Length>1) {
                            // The schema-aware query takes the schema as well as the connection
                            // string and table name. It reports unmapped types into the shared log
                            // through the ref argument.
                            dtTableColumn=pda.GetOleDbColAndCommentFromTab(dbType,strSql,strTableSchema,drInfo["table_name"].ToString(),ref sbLogCSharpTypeFromDbType).Tables[0];
                        }
                        else {
                            strTableSchema=string.Empty;
                            // Once the schema is cleared, this OleDb table is queried the same way
                            // as every database other than SQLite.
                            dtTableColumn=pda.GetAllColAndCommentFromTab(strSql,drInfo["table_name"].ToString(),dbType,ref sbLogCSharpTypeFromDbType).Tables[0];
                        }
                    }
                    else {
                        // Every other database uses this query. The first table of the returned
                        // DataSet must contain column_name, comments, data_type, constraint_type
                        // and data_scale, because the loops below read each of them by name.
                        dtTableColumn=pda.GetAllColAndCommentFromTab(strSql,drInfo["table_name"].ToString(),dbType,ref sbLogCSharpTypeFromDbType).Tables[0];
                    }

                    //--获取主键字段集
                    string strClassFields="";
                    // Primary key names are joined with a trailing comma, e.g. ID and CODE give
                    // "ID,CODE,". The Trim(',') below strips the last comma, giving
                    // Description("Primary:ID,CODE"). A table without a key still gets
                    // Description("Primary:"), which GetEntityConstructWithKey reads as no key.
                    foreach(DataRow drCol in dtTableColumn.Rows) {
                        string strConstraintType=drCol["constraint_type"].ToString();
                        // The comparison is exact, so a lower-case p or a padded value does not
                        // count as a key. The same test sets the DataObjectField flag further
                        // down, which keeps the Description key list and the per-property flags in
                        // agreement.
                        if(strConstraintType=="P") {
                            strClassFields+=drCol["column_name"].ToString()+",";
                        }
                    }

                    //类前面"["内容"]"标签默认输出
                    string strClassPrimaryFields="Description(\"Primary:"+strClassFields.Trim(',')+"\")";

                    // strHead and strTableValues are picked together in one branch, so the entity
                    // class and the Column class use the same header style.
                    string strHead="";
                    string strTableValues="";
                    if(strHeader==null||strHeader.Trim()==string.Empty) {
                        // GetHeader returns everything from the file banner and usings to the end
                        // of the constructors region, and leaves the namespace and class open.
                        // GetTableColumnHeader returns only the opening of the Column class.
                        strHead=GetHeader(strEntityTableName,strEntityComment,strUserName,strNamesapce,strClassPrimaryFields);                        
                        strTableValues=GetTableColumnHeader(strEntityTableName,strEntityComment,strUserName,strNamesapce,strClassPrimaryFields);
                    }
                    else {
                        // The custom pair takes a header template instead of an author name.
                        // GetCustomHeader writes the template in place of the generated banner.
                        strHead=GetCustomHeader(strEntityTableName,strEntityComment,strNamesapce,strHeader,strClassPrimaryFields);
                        strTableValues=GetTableColumnCustomHeader(strEntityTableName,strEntityComment,strNamesapce,strHeader,strClassPrimaryFields);
                    }

                    // Three strings grow side by side through the column loop: private fields,
                    // public properties and Column-class constants. Each opens its region here and
                    // closes it right after the loop, so each region holds one entry per column,
                    // in column order.
                    string strPrivate="\t\t#region 私有变量\r\n";
                    string strPublic="\r\n        #region 公共属性\r\n";
                    string strTableValuesStaticReadOnly="        #region 公共静态只读属性\r\n";
                    // The TableName constant is written before the loop, so it is always the first
                    // member of the Column class, ahead of the per-column constants.
                    strTableValuesStaticReadOnly+=GetTableNameStaticReadOnly(strEntityTableName,strEntityComment);
                    // Fields, properties and constants are built in one pass over the columns, so
                    // all three appear in the same column order.
                    foreach(DataRow drCol in dtTableColumn.Rows) {
                        // The column name is used unchanged for the property and the Column
                        // constant, and lower-cased for the field. It must therefore already be a
                        // valid C# identifier for the file to compile.
                        string strColumnName=drCol["column_name"].ToString();
                        string strColumnComments=drCol["comments"].ToString();
                        // data_type is the key into the mapping section, possibly with a _scale
                        // suffix added below. Its case is not changed, so it must match the
                        // element name in the mapping file exactly.
                        string strDataType=drCol["data_type"].ToString();
                        // A column without a comment uses its own name as the doc text.
                        if(string.IsNullOrEmpty(strColumnComments)) {
                            strColumnComments=strColumnName;
                        }

                        string constraintType=drCol["constraint_type"].ToString();
                        // Only a constraint_type of exactly "P" marks a key; any other value,
                        // including empty, gives false.
                        string strIsIsPrimary=constraintType=="P"?"true":"false";
                        // The attribute text is built for every column, but GetPublic writes it
                        // only when ORMap is checked. GetPublic also compares this exact text to
                        // decide the primary-key label.
                        string strAttribute="[DataObjectField("+strIsIsPrimary+")]";

                        //数据类型：专为Oracle数据类型是NUMBER加精度加小数点设计
                        if(dbType==SelreVik.HelpClass.DataBaseType.Oracle&&strDataType=="NUMBER"&&drCol["data_scale"]!=null&&drCol["data_scale"].ToString().Trim()!=""&&Convert.ToInt32(drCol["data_scale"].ToString())>=0) {
                            // Example: NUMBER with data_scale 2 becomes NUMBER_2, which the
                            // default mapping maps to decimal, while scale 0 gives NUMBER_0 and
                            // int. A DBNull or blank scale keeps plain NUMBER because its text is
                            // empty. A negative scale is ignored. A scale that is not an integer
                            // makes Convert.ToInt32 throw and ends the run.
                            strDataType=strDataType+"_"+drCol["data_scale"].ToString();
                        }
                        //数据类型：专为SqlServer数据类型是numeric加精度加小数点设计
                        if((dbType==SelreVik.HelpClass.DataBaseType.SqlServer||dbType==SelreVik.HelpClass.DataBaseType.SqlServer2005_2008)&&strDataType.ToLower()=="numeric"&&drCol["data_scale"]!=null&&drCol["data_scale"].ToString().Trim()!=""&&Convert.ToInt32(drCol["data_scale"].ToString())>=0) {
                            // The type test ignores case, but the suffix is added to the type text
                            // as reported. So numeric with scale 2 becomes numeric_2, NUMERIC with
                            // scale 2 becomes NUMERIC_2, and only a mapping key in the same case
                            // is found.
                            strDataType=strDataType+"_"+drCol["data_scale"].ToString();
                        }
                        //数据类型：专为OleDb数据类型//加精度加小数点设计
                        if((dbType==SelreVik.HelpClass.DataBaseType.OleDb)&&drCol["data_scale"]!=null&&drCol["data_scale"].ToString().Trim()!=""&&Convert.ToInt32(drCol["data_scale"].ToString())>=0) {
                            // This test does not look at the type name. Every OleDb column with a
                            // non-negative scale gets the suffix, e.g. Decimal with scale 2 gives
                            // Decimal_2. The OLEDB section therefore needs a suffixed element for
                            // each type that reports a scale.
                            strDataType=strDataType+"_"+drCol["data_scale"].ToString();
                        }

                        // Each of the three builders maps the type on its own. One column
                        // therefore causes three lookups, and an unmapped type adds three lines to
                        // the log for that column.
                        strPrivate+=GetPrivate(strColumnName,strDataType,dbType);
                        strPublic+=GetPublic(strColumnName,strColumnComments,strDataType,strAttribute,dbType);
                        // The Column constant receives the already suffixed type, so its full type
                        // name comes from the same mapping result as the field and the property.
                        strTableValuesStaticReadOnly+=GetTableColumnStaticReadOnly(strEntityTableName,strEntityComment,strColumnName,strColumnComments,strDataType,dbType);
                    }

                    strPrivate+="\t\t#endregion\r\n";
                    strPublic+="\t\t#endregion\r\n";
                    // The regions are closed only after every column, so an exception inside the
                    // loop abandons this table before anything is written for it.
                    strTableValuesStaticReadOnly+="\t\t#endregion\r\n";

                    // The ORMap methods name the class in their new expressions, so they are built
                    // from the final class name, including prefix and postfix.
                    string strORMap=GetEntityORMap(strEntityTableName);

                    string strTail=GetTail();
                    // The two calls give identical text. One closes the entity class and the other
                    // closes the Column class.
                    string strTailTable=GetTail();

                    // The order of assembly matters. The header opens the namespace and the entity
                    // class, GetTail closes the class, and the ORMap methods must come before that
                    // close. The optional collection and Column classes follow as sibling classes,
                    // and GetTailLast, appended last, closes the namespace.
                    string strCode=strHead+strPrivate+strPublic+strORMap+strTail;
                    // strShiTi holds the collection class text. It is built for every table but
                    // appended only when chkEntitys is checked.
                    string strShiTi="";
                    // strTableValues opens the Column class and strTailTable closes it; both tails
                    // are the same "\t}" text.
                    string strShiTiColumn=strTableValues+strTableValuesStaticReadOnly+strTailTable;
                    // This test mirrors the header test above, so the collection class uses the
                    // same comment style as the entity.
                    if(strHeader==null||strHeader.Trim()==string.Empty) {
                        strShiTi=GetEntitys(strEntityTableName,strEntityComment,strUserName,strNamesapce);
                    }
                    else {
                        strShiTi=GetCustomEntitys(strEntityTableName,strEntityComment,strNamesapce,strHeader);
                    }

                    // The collection and Column classes are added only when their boxes are
                    // checked. Each is a complete class, so leaving either out keeps the braces
                    // balanced.
                    if(this.chkEntitys.Checked) {
                        // The collection comes after the entity class has closed, and before the
                        // Column class when both boxes are checked.
                        strCode+=strShiTi;
                    }
                    if(this.chkEntityColumn.Checked) {
                        strCode+=strShiTiColumn;
                    }
                    // This is appended in every case, even with both boxes unchecked, because the
                    // header always opens the namespace.
                    strCode+=GetTailLast();

                    // Files for a kept OleDb schema go to a subfolder named after the schema.
                    // Output "D:\Out\" with schema dbo gives "D:\Out\dbo", because Trim removes
                    // backslashes at both ends before the join.
                    if(string.IsNullOrEmpty(strTableSchema)) {
                        // The root folder is passed exactly as typed in txtFilePath. Only the
                        // schema branch trims backslashes.
                        HelpClass.OtherClass.WriteEntityFile(strFile,strEntityTableName+".cs",strCode);
                    }
                    else {
                        HelpClass.OtherClass.WriteEntityFile(strFile.Trim('\\')+"\\"+strTableSchema,strEntityTableName+".cs",strCode);
                    }

                    // The bar moves forward only after each file is written, so it reaches Maximum
                    // when the last table is done.
                    this.progressBar1.Value=ii+1;
                }
            }
            catch(Exception ex) {
                // Passed up to lbtnGenerateCode_Click, which shows the message. Files already
                // written for earlier tables stay on disk.
                throw ex;
            }
        }

        /// <summary>
        /// 产生全部表的实体代码
        /// </summary>
        /// <param name="strFilePath">生成目录</param>
        /// <param name="strConnect">数据库连接字符串</param>
        /// <param name="strEntityNamespace">实体命名空间</param>
        /// <param name="strCustomCodeComment">自定义代码头注释</param>
        /// <param name="strEntityPrefix">实体类名前缀</param>
        /// <param name="strEntityPostfix">实体类名后缀</param>        
        /// <param name="dbType">数据库类型</param>        
        private void GenerateAllEntitysCode1(string strFilePath,string strConnect,string strEntityNamespace,string strCustomCodeComment,string strEntityPrefix,string strEntityPostfix,SelreVik.HelpClass.DataBaseType dbType) {
            // This variant is used with the custom-comment radio. The author is always empty and
            // strCustomCodeComment is the header template. A blank template falls back to the
            // default banner, with an empty developer line.
            string strUserName="";
            // These are plain copies of the parameters, and strSql again holds the connection
            // string rather than a statement.
            string strNamesapce=strEntityNamespace;
            string strCustomCodeCommentHeader=strCustomCodeComment;
            string strFile=strFilePath;
            string strSql=strConnect;

            SelreVik.HelpClass.PublicDatabaseAccess pda=new SelreVik.HelpClass.PublicDatabaseAccess();
            // This method has no try block. A failure while listing tables, reading columns or
            // writing any file goes straight to lbtnGenerateCode_Click, which shows the message.
            DataSet ds=pda.GetAllTabAndComment(strSql,dbType);
            DataTable dt=ds.Tables[0];
            progressBar1.Minimum=0;
            // As in the author-mode method, an empty table list leaves the bar at zero and writes
            // no entity files, yet GenerateCodeEndSet still runs afterwards.
            progressBar1.Maximum=dt.Rows.Count;
            progressBar1.Value=0;

            // The per-table steps match GenerateAllEntitysCode apart from where the header comes
            // from. A change to column handling must be made in both methods, or the two radio
            // modes produce different entities.
            for(int ii=0;ii<dt.Rows.Count;ii++) {

                DataRow drInfo=dt.Rows[ii];
                string strEntityTableName=strEntityPrefix+drInfo["table_name"].ToString()+strEntityPostfix; //根据TableName形成类名

                string strEntityComment=drInfo["comments"].ToString();
                if(string.IsNullOrEmpty(strEntityComment)) {
                    strEntityComment=strEntityTableName;
                }

                DataTable dtTableColumn=new DataTable();
                string strTableSchema=string.Empty;
                if(dbType==SelreVik.HelpClass.DataBaseType.SQLite) {
                    // SQLite columns come from the table list's sql column, the CREATE TABLE text,
                    // just as in the author-mode method.
                    dtTableColumn=pda.GetSQLiteColumnInfoFromCreateTableSQL(drInfo["table_name"].ToString(),drInfo["sql"].ToString());
                }
                else if(dbType==SelreVik.HelpClass.DataBaseType.OleDb) {
                    strTableSchema=drInfo["table_schema"].ToString();
                    // Example: with two listed tables in schema dbo and one in sales, dbo is kept
                    // for both dbo tables, while sales is cleared and that table's file goes to
                    // the root folder.
                    if(string.IsNullOrEmpty(strTableSchema)==false&&dt.Select(" table_schema='"+strTableSchema+"'").Length>1) {
                        dtTableColumn=pda.GetOleDbColAndCommentFromTab(dbType,strSql,strTableSchema,drInfo["table_name"].ToString(),ref sbLogCSharpTypeFromDbType).Tables[0];
                    }
                    else {
                        strTableSchema=string.Empty;
                        dtTableColumn=pda.GetAllColAndCommentFromTab(strSql,drInfo["table_name"].ToString(),dbType,ref sbLogCSharpTypeFromDbType).Tables[0];
                    }
                }
                else {
                    dtTableColumn=pda.GetAllColAndCommentFromTab(strSql,drInfo["table_name"].ToString(),dbType,ref sbLogCSharpTypeFromDbType).Tables[0];
                }

                //--获取主键字段集
                string strClassFields="";
                // Key names are collected in column order. The Description text built from them
                // later decides whether the single-key constructor is generated.
                foreach(DataRow drCol in dtTableColumn.Rows) {
                    string strConstraintType=drCol["constraint_type"].ToString();
                    if(strConstraintType=="P") {
                        strClassFields+=drCol["column_name"].ToString()+",";
                    }
                }
                //类前面"["内容"]"标签默认输出
                string strClassPrimaryFields="Description(\"Primary:"+strClassFields.Trim(',')+"\")";

                string strHead="";
                string strTableValues="";
                // A non-blank template replaces the generated banner. Its <%EntityComment%> marker
                // is filled in for each table in GetCustomHeader.
                if(strCustomCodeCommentHeader==null||strCustomCodeCommentHeader.Trim()==string.Empty) {
                    strHead=GetHeader(strEntityTableName,strEntityComment,strUserName,strNamesapce,strClassPrimaryFields);
                    strTableValues=GetTableColumnHeader(strEntityTableName,strEntityComment,strUserName,strNamesapce,strClassPrimaryFields);
                }
                else {
                    // The template goes to both custom builders, but GetTableColumnCustomHeader
                    // does not write it. The template therefore appears once per file, at the top.
                    strHead=GetCustomHeader(strEntityTableName,strEntityComment,strNamesapce,strCustomCodeCommentHeader,strClassPrimaryFields);
                    strTableValues=GetTableColumnCustomHeader(strEntityTableName,strEntityComment,strNamesapce,strCustomCodeCommentHeader,strClassPrimaryFields);
                }

                // Same region layout as in the author-mode method. The three region strings stay
                // balanced only if each gets its #endregion after the loop.
                string strPrivate="\t\t#region 私有变量\r\n";
                string strPublic="\r\n        #region 公共属性\r\n";
                string strTableValuesStaticReadOnly="        #region 公共静态只读属性\r\n";
                strTableValuesStaticReadOnly+=GetTableNameStaticReadOnly(strEntityTableName,strEntityComment);
                // The column loop is the same as in GenerateAllEntitysCode, including the three
                // scale rules and the three separate type lookups per column.
                foreach(DataRow drCol in dtTableColumn.Rows) {
                    string strColumnName=drCol["column_name"].ToString();
                    string strColumnComments=drCol["comments"].ToString();
                    string strDataType=drCol["data_type"].ToString();
                    if(string.IsNullOrEmpty(strColumnComments)) {
                        strColumnComments=strColumnName;
                    }

                    string constraintType=drCol["constraint_type"].ToString();
                    string strIsIsPrimary=constraintType=="P"?"true":"false";
                    string strAttribute="[DataObjectField("+strIsIsPrimary+")]";

                    //数据类型：专为Oracle数据类型是NUMBER加精度加小数点设计
                    if(dbType==SelreVik.HelpClass.DataBaseType.Oracle&&strDataType=="NUMBER"&&drCol["data_scale"]!=null&&drCol["data_scale"].ToString().Trim()!=""&&Convert.ToInt32(drCol["data_scale"].ToString())>=0) {
                        strDataType=strDataType+"_"+drCol["data_scale"].ToString();
                    }
                    //数据类型：专为SqlServer数据类型是numeric加精度加小数点设计
                    if((dbType==SelreVik.HelpClass.DataBaseType.SqlServer||dbType==SelreVik.HelpClass.DataBaseType.SqlServer2005_2008)&&strDataType.ToLower()=="numeric"&&drCol["data_scale"]!=null&&drCol["data_scale"].ToString().Trim()!=""&&Convert.ToInt32(drCol["data_scale"].ToString())>=0) {
                        strDataType=strDataType+"_"+drCol["data_scale"].ToString();
                    }
                    //数据类型：专为OleDb数据类型//加精度加小数点设计
                    if((dbType==SelreVik.HelpClass.DataBaseType.OleDb)&&drCol["data_scale"]!=null&&drCol["data_scale"].ToString().Trim()!=""&&Convert.ToInt32(drCol["data_scale"].ToString())>=0) {
                        strDataType=strDataType+"_"+drCol["data_scale"].ToString();
                    }

                    strPrivate+=GetPrivate(strColumnName,strDataType,dbType);
                    strPublic+=GetPublic(strColumnName,strColumnComments,strDataType,strAttribute,dbType);
                    strTableValuesStaticReadOnly+=GetTableColumnStaticReadOnly(strEntityTableName,strEntityComment,strColumnName,strColumnComments,strDataType,dbType);
                }

                strPrivate+="\t\t#endregion\r\n";
                strPublic+="\t\t#endregion\r\n";
                strTableValuesStaticReadOnly+="\t\t#endregion\r\n";

                // An empty string with ORMap off, so the entity then has only fields and
                // properties between the constructors and the closing brace.
                string strORMap=GetEntityORMap(strEntityTableName);

                string strTail=GetTail();
                string strTailTable=GetTail();

                // Same assembly order as in GenerateAllEntitysCode: the entity class is closed
                // before the optional sibling classes, and the namespace is closed last.
                string strCode=strHead+strPrivate+strPublic+strORMap+strTail;
                // This is the same Column class text as strShiTiColumn in the author-mode method,
                // under another name.
                string strTableValuesClass=strTableValues+strTableValuesStaticReadOnly+strTailTable;
                string strShiTi="";
                // A blank template selects the default collection comments, matching the header
                // choice made above.
                if(strCustomCodeCommentHeader==null||strCustomCodeCommentHeader.Trim()==string.Empty) {
                    strShiTi=GetEntitys(strEntityTableName,strEntityComment,strUserName,strNamesapce);
                }
                else {
                    strShiTi=GetCustomEntitys(strEntityTableName,strEntityComment,strNamesapce,strCustomCodeCommentHeader);
                }

                if(this.chkEntitys.Checked) {
                    strCode+=strShiTi;
                }
                if(this.chkEntityColumn.Checked) {
                    strCode+=strTableValuesClass;
                }
                // Appended whatever the checkboxes say, because GetHeader or GetCustomHeader
                // always opened the namespace.
                strCode+=GetTailLast();

                // Files of a kept OleDb schema go to a subfolder named after it. Every other table
                // goes to strFile as typed.
                if(string.IsNullOrEmpty(strTableSchema)) {
                    HelpClass.OtherClass.WriteEntityFile(strFile,strEntityTableName+".cs",strCode);
                }
                else {
                    HelpClass.OtherClass.WriteEntityFile(strFile.Trim('\\')+"\\"+strTableSchema,strEntityTableName+".cs",strCode);
                }
                // The bar advances only after the write, so after a failure it shows how many
                // files were written.
                this.progressBar1.Value=ii+1;
            }
        }

        /// <summary>
        /// Builds the top of an entity file: banner, usings, namespace opening, class doc and
        /// attributes, the class declaration with an optional base class, and the constructors
        /// region. The class and namespace braces are left open for GetTail and GetTailLast. The
        /// completion line uses DateTime.Today in the current culture's short date format, so the
        /// banner changes from day to day and machine to machine.
        /// </summary>
        private string GetHeader(string strEntityTableName,string strTableComment,string strUserName,string strNamespace,string strClassPrimaryFields) {
            // An empty or blank namespace becomes "Entity".
            if(strNamespace==null||strNamespace.Trim()==string.Empty) {
                strNamespace="Entity";
            }
            //--组合类名--

            string strHeader="";
            // The table comment is written three times. In the banner, newlines become spaces so
            // the comment stays on one line of the block comment. In the two doc comments, each
            // newline gets "    /// " so later lines stay inside the comment. Tabs are removed in
            // all three places.
            strHeader="/******************************************\r\n"
            +"* \r\n"
            +"* 模块名称：实体 "+strTableComment.Replace("\n"," ").Replace("\t","")+"\r\n"
            +"* 当前版本：1.0\r\n"
            +"* 开发人员："+strUserName+"\r\n"
            +"* 完成时间："+DateTime.Today.ToShortDateString()+"\r\n"
            +"* 版本历史：此代码由 C#.Net实体代码生成工具(EntitysCodeGenerate "+this.p_strECGVersion+") 自动生成。\r\n"
            +"* \r\n"
            +"******************************************/\r\n"
            +"using System;\r\nusing System.Data;\r\nusing System.Collections;\r\nusing System.Collections.Specialized;\r\nusing System.ComponentModel;"+GetORMapUsing()+"\r\n"
            +"\r\nnamespace "+strNamespace+"\r\n"
            +"{\r\n"
            +"\t/// <summary>\r\n"
            +"\t/// 实体 "+strTableComment.Replace("\n","\n    /// ").Replace("\t","")+"\r\n"
            +"\t/// </summary>\r\n"
            +"\t[Serializable(),"+strClassPrimaryFields+"]\r\n"
            +"\tpublic class "+strEntityTableName+GetBaseEntityUsing()+"\r\n"
            +"\t{"
            +"\r\n"
            +"\t\t#region 构造函数\r\n"
            +"\t    /// <summary>\r\n"
            +"\t    /// 实体 "+strTableComment.Replace("\n","\n    /// ").Replace("\t","")+"\r\n"
            +"\t    /// </summary>\r\n"
            +"\t\tpublic "+strEntityTableName+"(){}"
            +GetEntityConstructWithKey(strTableComment,strEntityTableName,strClassPrimaryFields)
            +GetEntityConstructWithPama(strTableComment,strEntityTableName)
            +"\r\n\t\t#endregion\r\n\r\n";

            // Example: for table USER with comment Users, key ID, a blank namespace and ORMap off,
            // the text declares namespace Entity and a Serializable class USER with
            // Description("Primary:ID"). The class then has only the parameterless constructor,
            // because the key and parameter constructors need ORMap.
            return strHeader;
        }

        /// <summary>
        /// Builds the same text as GetHeader, except that the user's template replaces the
        /// generated banner and is followed by a one-line // comment naming the generator version.
        /// The template is written verbatim, so it must itself be valid C# text, such as a closed
        /// block comment, for the file to compile.
        /// </summary>
        private string GetCustomHeader(string strEntityTableName,string strTableComment,string strNamespace,string strCustomCodeCommentHeader,string strClassPrimaryFields) {
            if(strNamespace==null||strNamespace.Trim()==string.Empty) {
                strNamespace="Entity";
            }
            //--组合类名--

            string strHeader="";
            // String.Replace changes every occurrence of the marker, so a template may use it more
            // than once, and a template without it is written unchanged. Line breaks in the
            // comment get a /// prefix even inside a block comment, where that prefix is just
            // text.
            strHeader=strCustomCodeCommentHeader.Replace("<%EntityComment%>","实体 "+strTableComment.Replace("\n","\n    /// ").Replace("\t",""))+"\r\n"
            +"//此代码由 C#.Net实体代码生成工具(EntitysCodeGenerate "+this.p_strECGVersion+")自动生成。\r\n"
            +"\r\nusing System;\r\nusing System.Data;\r\nusing System.Collections;\r\nusing System.Collections.Specialized;\r\nusing System.ComponentModel;"+GetORMapUsing()+"\r\n"
            +"\r\nnamespace "+strNamespace+"\r\n"
            +"{\r\n"
            +"\t/// <summary>\r\n"
            +"\t/// 实体 "+strTableComment.Replace("\n","\n    /// ").Replace("\t","")+"\r\n"
            +"\t/// </summary>\r\n"
            +"\t[Serializable(),"+strClassPrimaryFields+"]\r\n"
            +"\tpublic class "+strEntityTableName+GetBaseEntityUsing()+"\r\n"
            +"\t{"
            +"\r\n"
            +"\t\t#region 构造函数\r\n"
            +"\t    /// <summary>\r\n"
            +"\t    /// 实体 "+strTableComment.Replace("\n","\n    /// ").Replace("\t","")+"\r\n"
            +"\t    /// </summary>\r\n"
            +"\t\tpublic "+strEntityTableName+"(){}"
            +GetEntityConstructWithKey(strTableComment,strEntityTableName,strClassPrimaryFields)
            +GetEntityConstructWithPama(strTableComment,strEntityTableName)
            +"\r\n\t\t#endregion\r\n\r\n";
            // Like GetHeader, the result leaves the class and namespace open for the fields,
            // properties and tails appended by the caller.
            return strHeader;
        }

        /// <summary>
        /// The returned text has no line break before or after the brace. GetEntitys and
        /// GetTableColumnHeader both start with two line breaks, so the class that follows starts
        /// on a new line.
        /// </summary>
        private string GetTail() {
            // Closes the entity class; the Column class reuses the same text.
            string strTail="\t}";
            return strTail;
        }

        private string GetTailLast() {
            // Closes the namespace opened in the header, so it must be appended after every class.
            string strTail="\r\n}";
            return strTail;
        }

        /// <summary>
        /// Returns one line made of two tabs, the word private, the mapped C# type and the field
        /// name. The mapped text is inserted verbatim, so whatever the mapping element holds, such
        /// as int or byte[], becomes the field type.
        /// </summary>
        private string GetPrivate(string strColName,string strColType,SelreVik.HelpClass.DataBaseType dbType) {
            // The backing field is "_" plus the lower-cased column name, so USER_ID gives
            // _user_id. Two columns whose names differ only by case would get the same field name.
            string strPrivate="\t\tprivate "+this.GetCSharpTypeByDbType(strColType,dbType)+" _"+strColName.ToLower()+";\r\n";
            return strPrivate;
        }

        /// <summary>
        /// Builds the doc summary, the optional DataObjectField attribute and a read-write property
        /// over the field from GetPrivate. The type is looked up again here and matches
        /// GetPrivate's, because the mapping does not change during a run.
        /// </summary>
        private string GetPublic(string strColName,string strColComments,string strColType,string strAttribute,SelreVik.HelpClass.DataBaseType dbType) {
            string strIsPrimaryKey="";
            // Spaces are removed before the comparison, so the key label depends only on the
            // true/false inside the attribute text built in the generate loops.
            if(strAttribute.Replace(" ","")==("[DataObjectField(true)]")) {
                // The label is a prefix of the summary text. A key column ID with comment
                // Identifier gets the summary 主键 Identifier.
                strIsPrimaryKey="主键 ";
            }
            string strnAttribute=string.Empty;
            // The DataObjectField attribute is written only with ORMap on. The key label in the
            // summary appears either way.
            if(chkORMap.Checked) {
                // The attribute goes on its own line between the summary and the property
                // declaration.
                strnAttribute="\n        "+strAttribute;
            }
            // The property keeps the column name unchanged, while the field is lower case. The
            // getter and setter find the field only through the ToLower calls here and in
            // GetPrivate.
            string strPublic="\t\t/// <summary>\r\n\t\t/// "+strIsPrimaryKey+strColComments.Replace("\n","\n        /// ")+"\r\n\t\t/// </summary>"+strnAttribute+"\r\n\t\tpublic "+this.GetCSharpTypeByDbType(strColType,dbType)+" "+strColName
            +"\r\n\t\t{\r\n"
            +"\t\t\tset{ _"+strColName.ToLower()+"=value;}\r\n"
            +"\t\t\tget{return _"+strColName.ToLower()+";}\r\n"
            +"\t\t}\r\n";
            // Multi-line column comments keep their later lines inside the summary, because each
            // \n is followed by an indented /// in the Replace above.
            return strPublic;
        }

        /// <summary>
        /// 获取C#对应的类型
        /// </summary>
        /// <param name="strDbColType">数据库对应的类型</param>
        /// <param name="dbType">数据类型</param>
        /// <returns></returns>
        private string GetCSharpTypeByDbType(string strDbColType,SelreVik.HelpClass.DataBaseType dbType) {
            // Only forwards to the public method. Every type lookup made by the builders passes
            // through here.
            return GetCSharpTypeFromDbType(strDbColType,dbType);
        }

        /// <summary>
        /// 根据数据类型获取数据库链接类型字符串
        /// </summary>
        /// <param name="strDbColumnType">数据库列类型</param>
        /// <param name="dbType">数据库类型</param>
        /// <returns></returns>
        public string GetCSharpTypeFromDbType(string strDbColumnType,SelreVik.HelpClass.DataBaseType dbType) {
            // strDataType stays empty unless a section column matches, which leads to the string
            // fallback at the end.
            string strDataType=string.Empty;
            // Null becomes empty and surrounding spaces are removed, so " NUMBER " and "NUMBER"
            // find the same element.
            strDbColumnType=(strDbColumnType+"").Trim();
            // There is one branch per mapping section. The two SqlServer choices share SQLSERVER,
            // and every other choice has its own section.
            if(dbType==SelreVik.HelpClass.DataBaseType.Oracle) {
                // The mapping DataSet has one table per XML section, named after the section
                // element (ORACLE, SQLSERVER and so on). That table has a single row whose columns
                // are the type elements. dstDBTypeSet must be loaded before any call. A section
                // missing from the file makes dt null, and the lookup throws.
                DataTable dt=this.dstDBTypeSet.Tables["ORACLE"];
                int intCols=dt.Columns.Count;
                // Rows[0] holds the values of the single section element. ReadXml decodes element
                // names, so LONG_x0020_RAW becomes the column name LONG RAW and matches a reported
                // type of LONG RAW.
                DataRow dr=dt.Rows[0];
                for(int idx=0;idx<intCols;idx++) {
                    // Column names are compared case-sensitively with ==, and every column is
                    // checked. If no column matches, strDataType stays empty and the fallback
                    // below applies.
                    if(dt.Columns[idx].ColumnName==strDbColumnType) {
                        // There is no break, so the loop checks every column. The comparison is
                        // case-sensitive, which is why the OLEDB section lists many types in both
                        // upper and lower case; each spelling matches only itself.
                        strDataType=dr[idx].ToString();
                    }
                }

            }
            else if(dbType==SelreVik.HelpClass.DataBaseType.SqlServer||dbType==SelreVik.HelpClass.DataBaseType.SqlServer2005_2008) {

                // This section is shared by SqlServer and SqlServer2005_2008. The scale suffix
                // from the generate loops, e.g. numeric_2, is part of the key.
                DataTable dt=this.dstDBTypeSet.Tables["SQLSERVER"];
                int intCols=dt.Columns.Count;
                DataRow dr=dt.Rows[0];
                for(int idx=0;idx<intCols;idx++) {

                    if(dt.Columns[idx].ColumnName==strDbColumnType) {
                        strDataType=dr[idx].ToString();
                    }
                }
            }
            else if(dbType==SelreVik.HelpClass.DataBaseType.Access) {
                // ACCESS keys use the mixed-case names of the mapping file, such as VarChar and
                // LongText, so the reported type must use the same case.
                DataTable dt=this.dstDBTypeSet.Tables["ACCESS"];
                int intCols=dt.Columns.Count;
                DataRow dr=dt.Rows[0];
                for(int idx=0;idx<intCols;idx++) {

                    if(dt.Columns[idx].ColumnName==strDbColumnType) {
                        strDataType=dr[idx].ToString();
                    }
                }
            }
            else if(dbType==SelreVik.HelpClass.DataBaseType.MySql) {
                DataTable dt=this.dstDBTypeSet.Tables["MYSQL"];
                int intCols=dt.Columns.Count;
                DataRow dr=dt.Rows[0];
                for(int idx=0;idx<intCols;idx++) {
                    if(dt.Columns[idx].ColumnName==strDbColumnType) {
                        strDataType=dr[idx].ToString();
                    }
                }
            }
            else if(dbType==SelreVik.HelpClass.DataBaseType.Sybase) {
                DataTable dt=this.dstDBTypeSet.Tables["SYBASE"];
                int intCols=dt.Columns.Count;
                DataRow dr=dt.Rows[0];
                for(int idx=0;idx<intCols;idx++) {
                    if(dt.Columns[idx].ColumnName==strDbColumnType) {
                        strDataType=dr[idx].ToString();
                    }
                }
            }
            else if(dbType==SelreVik.HelpClass.DataBaseType.SQLite) {
                // SQLite types come from the parsed CREATE TABLE text, so the key is whatever type
                // word that parsing reports for the column.
                DataTable dt=this.dstDBTypeSet.Tables["SQLITE"];
                int intCols=dt.Columns.Count;
                DataRow dr=dt.Rows[0];
                for(int idx=0;idx<intCols;idx++) {
                    if(dt.Columns[idx].ColumnName==strDbColumnType) {
                        strDataType=dr[idx].ToString();
                    }
                }
            }
            else if(dbType==SelreVik.HelpClass.DataBaseType.DB2) {
                // DB2 keys are upper case in the default file. Elements there that are left empty,
                // such as REFERENCE, give empty text and fall through to string.
                DataTable dt=this.dstDBTypeSet.Tables["DB2"];
                int intCols=dt.Columns.Count;
                DataRow dr=dt.Rows[0];
                for(int idx=0;idx<intCols;idx++) {
                    if(dt.Columns[idx].ColumnName==strDbColumnType) {
                        strDataType=dr[idx].ToString();
                    }
                }
            }
            else if(dbType==SelreVik.HelpClass.DataBaseType.OleDb) {
                // OLEDB keys include suffixed forms such as Decimal_2, because every OleDb column
                // with a scale arrives suffixed.
                DataTable dt=this.dstDBTypeSet.Tables["OLEDB"];
                int intCols=dt.Columns.Count;
                DataRow dr=dt.Rows[0];
                for(int idx=0;idx<intCols;idx++) {
                    if(dt.Columns[idx].ColumnName==strDbColumnType) {
                        strDataType=dr[idx].ToString();
                    }
                }
            }
            // An empty result becomes string, whether no element matched or the matching element
            // was empty. Each such column adds one log line, so a table with three unmapped
            // columns of one type adds three lines.
            if(!string.IsNullOrEmpty(strDataType)) {
                // The mapped text is returned exactly as written in the XML, so it must be a type
                // name that C# accepts, such as int, decimal or byte[].
                // GetCSharpTypeFullNameBySimpeName later turns it into a full name for the Column
                // constants.
                return strDataType;
            }
            else {
                // The log is static. lbtnGenerateCode_Click starts it before generation, and
                // GenerateCodeEndSet writes it to a text file.
                sbLogCSharpTypeFromDbType.AppendLine("该数据库数据类型映射文件中：\""+strDbColumnType+"\"类型没有配置对应的映射类型，工具默认为string类型！");
                // The log line quotes the trimmed key, suffix included, e.g. NUMBER_16. That is
                // the exact element name to add to the mapping section.
                return "string";
            }
        }

        /// <summary>
        /// The collection class is the entity name plus S, derived from CollectionBase; USER gives
        /// USERS. A table already named USERS next to a table named USER would produce two classes
        /// with the same name.
        /// </summary>
        private string GetEntitys(string strEntityTableName,string strTableComment,string strUserName,string strNamespace) {
            if(strNamespace==null||strNamespace.Trim()==string.Empty) {
                strNamespace="Entity";
            }
            string strHeader="";
            // This text is appended after the entity class is closed and before the namespace is
            // closed, so it becomes a sibling class in the same namespace.
            strHeader="\r\n\r\n    /// <summary>\r\n    /// "+strTableComment.Replace("\n","\n    /// ").Replace("\t","")+"实体集\r\n    /// </summary>\r\n"
            +"    [Serializable]\r\n    public class "+strEntityTableName+"S : CollectionBase"
            +"\r\n    {"
            +"\r\n        #region 构造函数\r\n        /// <summary>\r\n        /// "+strTableComment.Replace("\n","\n    /// ").Replace("\t","")+'实'+"体集\r\n        /// </summary>\r\n        public "+strEntityTableName+"S(){}"
            +GetEntitysConstructWithPama(strEntityTableName,strTableComment)
            +"\r\n        #endregion\r\n"
            +"\r\n        #region 属性方法\r\n        /// <summary>\r\n        /// "+strTableComment.Replace("\n","\n        /// ").Replace("\t","")+"集合 增加方法\r\n        /// </summary>\r\n"
            +"        public void Add("+strEntityTableName+" entity)\r\n        {\r\n            this.List.Add(entity);\r\n        }"
            +"\r\n        /// <summary>\r\n        /// "+strTableComment.Replace("\n","\n        /// ").Replace("\t","")+"集合 索引\r\n        /// </summary>"
            +"\r\n        public "+strEntityTableName+" this[int index]"
            +"\r\n        {"
            +"\r\n            get { return ("+strEntityTableName+")this.List[index]; }"
            +"\r\n            set { this.List[index] = value; }"
            +"\r\n        }"+GetEntitysMethodWithPama(strEntityTableName,strTableComment)
            +"\r\n        #endregion\r\n    }";
            // The collection stores items in the inherited List of CollectionBase. Add and the
            // indexer are typed, but the indexer casts on every read, so an item of another type
            // placed through the untyped list throws InvalidCastException when read back. The text
            // ends with the collection's closing brace, and GetTailLast still closes the namespace
            // after it.
            return strHeader;
        }

        /// <summary>
        /// Same as GetEntitys apart from the wording of the first summary.
        /// </summary>
        private string GetCustomEntitys(string strEntityTableName,string strTableComment,string strNamespace,string strCustomCodeCommentHeader) {
            if(strNamespace==null||strNamespace.Trim()==string.Empty) {
                strNamespace="Entity";
            }
            string strHeader="";
            strHeader="\r\n\r\n    /// <summary>\r\n    /// 实体集 "+strTableComment.Replace("\n","\n    /// ").Replace("\t","")+"\r\n    /// </summary>\r\n"
            +"    [Serializable]\r\n    public class "+strEntityTableName+"S : CollectionBase"
            +"\r\n    {"
            +"\r\n        #region 构造函数\r\n        /// <summary>\r\n        /// "+strTableComment.Replace("\n","\n    /// ").Replace("\t","")+"实体集\r\n        /// </summary>\r\n        public "+strEntityTableName+"S(){}"
            +GetEntitysConstructWithPama(strEntityTableName,strTableComment)
            +"\r\n        #endregion\r\n"
            +"\r\n        #region 属性方法\r\n        /// <summary>\r\n        /// "+strTableComment.Replace("\n","\n        /// ").Replace("\t","")+"集合 增加方法\r\n        /// </summary>\r\n"
            +"        public void Add("+strEntityTableName+" entity)\r\n        {\r\n            this.List.Add(entity);\r\n        }"
            +"\r\n        /// <summary>\r\n        /// "+strTableComment.Replace("\n","\n        /// ").Replace("\t","")+"集合 索引\r\n        /// </summary>"
            +"\r\n        public "+strEntityTableName+" this[int index]"
            +"\r\n        {"
            +"\r\n            get { return ("+strEntityTableName+")this.List[index]; }"
            +"\r\n            set { this.List[index] = value; }"
            +"\r\n        }"+GetEntitysMethodWithPama(strEntityTableName,strTableComment)
            +"\r\n        #endregion\r\n    }";
            return strHeader;
        }

        /// <summary>
        /// 获取实体常用数据库操作 一般为插、删、改、查、table方法
        /// </summary>
        /// <param name="strEntityTableName">实体对应表名</param>
        /// <returns></returns>
        private string GetEntityORMap(string strEntityTableName) {
            // Empty unless ORMap is checked. The generated methods need the BaseEntity base from
            // GetBaseEntityUsing and the usings from GetORMapUsing, so all three must follow the
            // same checkbox.
            string strORMap="";
            if(chkORMap.Checked) {
                // The generated Insert and Update pass a fresh instance as the baseline of initial
                // values. The generated text says fields still equal to those initial values are
                // not written. Save first reads the current row by key through GetEntity.
                // SaveByEntityCondition matches on the non-default fields of its argument.
                strORMap=""
                    +"\r\n        #region 常用 增、删、改、查 操作(注：.Net下数值型字段初始值默认为0;带?的数值型字段值默认为null.)"
                    +"\r\n"
                    +"\r\n        #region public int Insert 增加"
                    +"\r\n        /// <summary>"
                    +"\r\n        /// 通过实体映射插入表中一条数据，插入与初始值不同的字段"
                    +"\r\n        /// </summary>"
                    +"\r\n        /// <returns>执行插入数据并返回受影响的行数</returns>"
                    +"\r\n        public int Insert()"
                    +"\r\n        {"
                    +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
                    +"\r\n            return ormap.Insert(new "+strEntityTableName+"());"
                    +"\r\n        }"
                    +"\r\n        #endregion"
                    +"\r\n"
                    +"\r\n        #region public int Update 更新"
                    +"\r\n        /// <summary>"
                    +"\r\n        /// 通过实体映射及主键约束更新表中一条数据，并与比较实体初始值比较，若内容不同则更新之，否则不更新(并与实体默认初始值比较确定更新哪些字段,与默认初始值一样的字段将不更新)"
                    +"\r\n        /// </summary>"
                    +"\r\n        /// <returns>执行更新并返回受影响的行数</returns>"
                    +"\r\n        public int Update()"
                    +"\r\n        {"
                    +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
                    +"\r\n            return ormap.Update(new "+strEntityTableName+"());"
                    +"\r\n        }"
                    +"\r\n        #endregion"
                    +"\r\n"
                    +"\r\n        #region public "+strEntityTableName+" GetEntity 获取实体信息"
                    +"\r\n        /// <summary>"
                    +"\r\n        /// 通过实体映射及主键值获取表中一条数据信息"
                    +"\r\n        /// </summary>"
                    +"\r\n        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>"
                    +"\r\n        public "+strEntityTableName+" GetEntity()"
                    +"\r\n        {"
                    +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new "+strEntityTableName+"());"
                    +"\r\n            return ormap.GetEntity() as "+strEntityTableName+";"
                    +"\r\n        }"
                    +"\r\n        /// <summary>"
                    +"\r\n        /// 通过实体映射及主键值获取表中一条数据信息"
                    +"\r\n        /// </summary>"
                    +"\r\n        /// <param name=\"dbCore\">数据库访问核心类DbCore实例</param>"
                    +"\r\n        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>"
                    +"\r\n        public "+strEntityTableName+" GetEntity(System.Database.DbCore dbCore)"
                    +"\r\n        {"
                    +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new "+strEntityTableName+"());"
                    +"\r\n            return ormap.GetEntity(dbCore) as "+strEntityTableName+";"
                    +"\r\n        }"
                    +"\r\n        /// <summary>"
                    +"\r\n        /// 通过Hashtable键值实体条件获取表中一条数据信息"
                    +"\r\n        /// </summary>"
                    +"\r\n        /// <param name=\"hash\">获取实体信息的条件值</param>"
                    +"\r\n        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>"
                    +"\r\n        public "+strEntityTableName+" GetEntity(Hashtable hash)"
                    +"\r\n        {"
                    +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(new "+strEntityTableName+"(), new "+strEntityTableName+"());"
                    +"\r\n            return ormap.GetEntity(hash) as "+strEntityTableName+";"
                    +"\r\n        }"
                    +"\r\n        /// <summary>"
                    +"\r\n        /// 根据ListDictitionary键值实体条件值获取实体信息,通常包含 10 个或 10 个以下项的集合,建议这时使用"
                    +"\r\n        /// </summary>"
                    +"\r\n        /// <param name=\"list\">获取实体信息的条件值</param>"
                    +"\r\n        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>"
                    +"\r\n        public "+strEntityTableName+" GetEntity(ListDictionary list)"
                    +"\r\n        {;"
                    +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(new "+strEntityTableName+"(), new "+strEntityTableName+"());"
                    +"\r\n            return ormap.GetEntity(list) as "+strEntityTableName+";"
                    +"\r\n        }"
                    +"\r\n        #endregion"
                    +"\r\n"
                    +"\r\n        #region public int Save 保存 规则：按主键判断有就更新，没有就插入，且不保存与实体初始值相同的字段值"
                    +"\r\n        /// <summary>"
                    +"\r\n        /// 保存 比较实体前后的值，若有与主键记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值"
                    +"\r\n        /// </summary>"
                    +"\r\n        /// <returns>执行更新或插入数据操作并返回受影响的行数</returns>"
                    +"\r\n        public int Save()"
                    +"\r\n        {"
                    +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
                    +"\r\n            "+strEntityTableName+" entityOld = GetEntity();"
                    +"\r\n            return ormap.Save(new "+strEntityTableName+"(), entityOld);"
                    +"\r\n        }"
                    +"\r\n        #endregion"
                    +"\r\n"
                    +"\r\n        #region public int SaveAll 保存 规则：按主键判断有就更新，没有就插入，保存全部字段"
                    +"\r\n        /// <summary>"
                    +"\r\n        /// 保存 比较实体前后的值，若有与主键记录相同的就更新，没有就插入，保存全部字段"
                    +"\r\n        /// </summary>"
                    +"\r\n        /// <returns>执行更新或插入数据操作并返回受影响的行数</returns>"
                    +"\r\n        public int SaveAll()"
                    +"\r\n        {"
                    +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
                    +"\r\n            "+strEntityTableName+" entityOld = GetEntity();"
                    +"\r\n            return ormap.Save(entityOld);"
                    +"\r\n        }"
                    +"\r\n        #endregion"
                    +"\r\n"
                    +"\r\n        #region public int SaveByEntityCondition 保存 规则：按当前实体唯一条件值判断有就更新，没有就插入，且不保存与实体初始值相同的字段值"
                    +"\r\n        /// <summary>"
                    +"\r\n        /// 用于没有主键表的辅助方法，有主键表的建议使用Save()"
                    +"\r\n        /// 保存 比较实体前后的值，若有与现在实体唯一记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值"
                    +"\r\n        /// 前提条件当前实体字段所赋值必须唯一，否则获取记录为多条返回多条更新将会产生不正确的结果，更新多条记录等问题"
                    +"\r\n        /// </summary>"
                    +"\r\n        /// <param name=\"entity\">更新或插入的实体唯一条件</param>"
                    +"\r\n        /// <returns>执行更新或插入数据操作并返回受影响的行数</returns>"
                    +"\r\n        public int SaveByEntityCondition("+strEntityTableName+" entityCondition)"
                    +"\r\n        {"
                    +"\r\n            "+strEntityTableName+" entity = new "+strEntityTableName+"();"
                    +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, entity);"
                    +"\r\n            "+strEntityTableName+" entityOld = entityCondition.GetEntityByEntityCondition();"
                    +"\r\n            return ormap.SaveByAny(entity, entityCondition, entityOld);"
                    +"\r\n        }"
                    +"\r\n        #endregion"
                    +"\r\n"
                    +"\r\n        #region public "+strEntityTableName+" GetEntityByEntityCondition 通过实体值获取一条实体信息"
                    +"\r\n        /// <summary>"
                    +"\r\n        /// 用于没有主键表的辅助方法，有主键表的建议使用GetEntity()"
                    +"\r\n        /// 通过实体信息并与实体初始值的比较，凡与初始值比较不同的值作为实体的获取条件，返回相应的一条实体信息"
                    +"\r\n        /// </summary>"
                    +"\r\n        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条),没有返回为null</returns>"
                    +"\r\n        public "+strEntityTableName+" GetEntityByEntityCondition()"
                    +"\r\n        {"
                    +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new "+strEntityTableName+"());"
                    +"\r\n            return ormap.GetEntityByAny() as "+strEntityTableName+";"
                    +"\r\n        }"
                    +"\r\n        #endregion"
                    +"\r\n"
                    +"\r\n        #endregion"
                    +"\r\n";
            }
            // The text starts with a line break and an opening region and ends with that region
            // closed, so it fits between the properties region and GetTail without unbalancing
            // regions. Each generated method creates a new ORMap<BaseEntity> per call, so
            // generated entities keep no mapper state between calls.
            return strORMap;
        }

        /// <summary>
        /// Works together with GetBaseEntityUsing and GetEntityORMap. Turning one on without the
        /// others leaves the entity using types it cannot see.
        /// </summary>
        private string GetORMapUsing() {
            if(chkORMap.Checked) {
                // Starts with a line break so the two usings follow System.ComponentModel on lines
                // of their own.
                return "\r\nusing ORMap;\r\nusing System.Database.Extend;";
            }
            return "";
        }

        private string GetBaseEntityUsing() {
            if(chkORMap.Checked) {
                // The base class is added on the class declaration line, e.g. public class USER :
                // BaseEntity. The generated methods pass this to ORMap<BaseEntity>, which needs
                // that base.
                return " : BaseEntity";
            }
            return "";
        }

        /// <summary>
        /// 生成实体通用方法辅助扩展类BaseEntity.cs代码文件
        /// </summary>
        /// <param name="dbType">数据库类型</param>
        /// <returns></returns>
        private string GetBaseEntityFile(SelreVik.HelpClass.DataBaseType dbType) {
            // The BaseEntity file takes the connection string and namespace straight from the
            // form. Whatever the boxes hold at generation time is compiled into the generated
            // code.
            string strBaseEntity;
            // BaseEntity is declared in this namespace, and the entities refer to it without
            // qualification, so the name is read from the same box that the header builders use.
            string strNamespace=txtNamespace.Text;
            string strDatabaseType="";
            // Trim removes surrounding spaces before the text is embedded, so the generated
            // literal holds the box content without padding.
            string strConnect=txtDbConnect.Text.Trim();
            string strIsshow=string.Empty;
            // A backslash in the connection string, as in the SqlServer2005_2008 sample's
            // host-name\SQL2005, makes the literal a verbatim @"..." string. Otherwise the
            // backslash would be read as an escape sequence.
            if(strConnect.Contains("\\")) {
                // Example: a connection text containing host\SQL2005 is emitted as a verbatim @
                // literal, so the backslash stays one character in the compiled string.
                strIsshow="@";
            }

            // Each of the nine database choices has a branch here. The chosen name becomes the
            // return value of the generated GetDatabaseType method.
            if(dbType==SelreVik.HelpClass.DataBaseType.Oracle) {
                strDatabaseType="DatabaseType.Oracle";
            }
            else if(dbType==SelreVik.HelpClass.DataBaseType.SqlServer) {
                strDatabaseType="DatabaseType.SqlServer";
            }
            else if(dbType==SelreVik.HelpClass.DataBaseType.SqlServer2005_2008) {
                strDatabaseType="DatabaseType.SqlServer";
            }
            else if(dbType==SelreVik.HelpClass.DataBaseType.Access) {
                // Access uses the OleDb database type in the generated code, and both SQL Server
                // choices map to DatabaseType.SqlServer.
                strDatabaseType="DatabaseType.OleDb";
            }
            else if(dbType==SelreVik.HelpClass.DataBaseType.MySql) {
                strDatabaseType="DatabaseType.MySql";
            }
            else if(dbType==SelreVik.HelpClass.DataBaseType.Sybase) {
                strDatabaseType="DatabaseType.Sybase";
            }
            else if(dbType==SelreVik.HelpClass.DataBaseType.SQLite) {
                strDatabaseType="DatabaseType.SQLite";
            }
            else if(dbType==SelreVik.HelpClass.DataBaseType.DB2) {
                strDatabaseType="DatabaseType.DB2";
            }
            else if(dbType==SelreVik.HelpClass.DataBaseType.OleDb) {
                strDatabaseType="DatabaseType.OleDb";
            }

            // The generated GetDBTypeByFullName switches on full names such as System.Int32, the
            // same form the Column constants carry. System.String maps to AnsiString, System.Char
            // to Byte, and any other name to Object.
            strBaseEntity="/**********************************************************\r\n"
            +"*\r\n* 模块名称：实体简单常用数据操作辅助扩展基类\r\n* 当前版本：1.0\r\n* 开发人员：张三\r\n"
            +"* 开发时间："+DateTime.Today.ToShortDateString()
            +"\r\n* 版本历史：此代码由 C#.Net实体代码生成工具(EntitysCodeGenerate "+this.p_strECGVersion+") 自动生成。\r\n*\r\n***********************************************************/"
            +"\r\nusing System;\r\nusing System.Collections;\r\nusing System.Collections.Specialized;\r\nusing System.Collections.Generic;\r\nusing System.Text;\r\nusing System.Data;\r\nusing ORMap;\r\nusing System.Database;"
            +"\r\nusing System.Database.Extend;\r\n"
            +"\r\nnamespace "+strNamespace
            +"\r\n{"
            +"\r\n    public class BaseEntity"
            +"\r\n    {"
            +"\r\n        #region 实体类数据库连接配置 数据库连接类型及连接字符串中间获取类,可扩展修改从其他地方读取"
            +"\r\n        /// <summary>"
            +"\r\n        /// 数据库连接字符串中间获取类,可扩展修改从其他地方读取"
            +"\r\n        /// </summary>"
            +"\r\n        /// <returns>数据库连接字符串</returns>"
            +"\r\n        public static string GetConnectionString()"
            +"\r\n        {"
            +"\r\n            return "+strIsshow+"\""+strConnect+"\";//修改后记得重新生成\r\n\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 获取数据库连接类型,可扩展修改从其他地方读取"
            +"\r\n        /// </summary>"
            +"\r\n        /// <returns>数据库连接类型</returns>"
            +"\r\n        public static DatabaseType GetDatabaseType()"
            +"\r\n        {"
            +"\r\n            return "+strDatabaseType+";//修改后记得重新生成\r\n\r\n        }"
            +"\r\n        #endregion"
            +"\r\n"
            +"\r\n        #region 常用 增、删、改、查 操作(注：.Net下数值型字段初始值默认为0;带?的数值型字段值默认为null.)"
            +"\r\n"
            +"\r\n        #region public int Insert 增加"
            +"\r\n        /// <summary>"
            +"\r\n        /// 通过实体映射插入表中一条数据，插入全部字段"
            +"\r\n        /// </summary>"
            +"\r\n        /// <returns>执行插入数据并返回受影响的行数</returns>"
            +"\r\n        public int InsertAll()"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.Insert();"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 通过HashTable表的键值数据信息映射插入表中一条数据，插入数据为HashTable中的数据"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"hash\">Hashtable</param>"
            +"\r\n        /// <returns>执行插入数据并返回受影响的行数</returns>"
            +"\r\n        public int Insert(Hashtable hash)"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.Insert(hash);"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 通过ListDictionary表的键值数据信息映射插入表中一条数据，插入数据为ListDictionary中的数据，通常包含 10 个或 10 个以下项的集合,建议这时使用"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"list\">ListDictionary</param>"
            +"\r\n        /// <returns>执行插入数据并返回受影响的行数</returns>"
            +"\r\n        public int Insert(ListDictionary list)"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.Insert(list);"
            +"\r\n        }"
            +"\r\n        #endregion"
            +"\r\n"
            +"\r\n        #region public int Update 更新"
            +"\r\n        /// <summary>"
            +"\r\n        /// 通过实体映射及主键条件更新表中一条数据，更新全部字段"
            +"\r\n        /// </summary>"
            +"\r\n        /// <returns>执行更新数据并返回受影响的行数</returns>"
            +"\r\n        public int UpdateAll()"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.Update();"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 根据HashTable更新条件更新实体映射表对应的记录"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"hashCondition\">更新条件</param>"
            +"\r\n        /// <param name=\"hashFieldValue\">更新字段</param>"
            +"\r\n        /// <returns>执行更新并返回受影响的行数</returns>"
            +"\r\n        public int Update(Hashtable hashCondition, Hashtable hashFieldValue)"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.Update(hashCondition, hashFieldValue);"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 根据ListDictionary更新条件更新实体映射表对应的记录"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"listColAndValue\">更新条件</param>"
            +"\r\n        /// <param name=\"listFieldValue\">更新字段</param>"
            +"\r\n        /// <returns>执行更新并返回受影响的行数</returns>"
            +"\r\n        public int Update(ListDictionary listColAndValue, ListDictionary listFieldValue)"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.Update(listColAndValue, listFieldValue);"
            +"\r\n        }"
            +"\r\n        #endregion"
            +"\r\n"
            +"\r\n        #region public int Delete 删除"
            +"\r\n        /// <summary>"
            +"\r\n        /// 通过实体映射及主键约束删除主键字段对应的信息值"
            +"\r\n\r\n        /// </summary>"
            +"\r\n        /// <returns></returns>"
            +"\r\n        public int Delete()"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.Delete();"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 根据条件信息值删除指定符合条件的信息值"
            +"\r\n\r\n        /// </summary>"
            +"\r\n        /// <param name=\"hash\">删除条件Hashtable</param>"
            +"\r\n        /// <returns>执行删除数据并返回受影响的行数</returns>"
            +"\r\n        public int Delete(Hashtable hash)"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.Delete(hash);"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 根据条件信息值删除指定符合条件的信息值,通常包含 10 个或 10 个以下项的集合,建议这时使用"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"list\">删除条件ListDictionary</param>"
            +"\r\n        /// <returns>执行删除数据并返回受影响的行数</returns>"
            +"\r\n        public int Delete(ListDictionary list)"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.Delete(list);"
            +"\r\n        }"
            +"\r\n        #endregion"
            +"\r\n"
            +"\r\n        #region public int Save 保存 规则：按主键判断有就更新，没有就插入，且不保存与实体初始值相同的字段值"
            +"\r\n"
            +"\r\n        /// <summary>"
            +"\r\n        /// 根据HashTable更新条件更新实体映射表对应的记录"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"hashCondition\">更新条件</param>"
            +"\r\n        /// <param name=\"hashFieldValue\">更新字段</param>"
            +"\r\n        /// <returns>执行更新并返回受影响的行数</returns>"
            +"\r\n        public int Save(Hashtable hashCondition, Hashtable hashFieldValue)"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.Save(hashCondition, hashFieldValue);"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 根据ListDictionary更新条件更新实体映射表对应的记录"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"listColAndValue\">更新条件</param>"
            +"\r\n        /// <param name=\"listFieldValue\">更新字段</param>"
            +"\r\n        /// <returns>执行更新并返回受影响的行数</returns>"
            +"\r\n        public int Save(ListDictionary listColAndValue, ListDictionary listFieldValue)"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.Save(listColAndValue, listFieldValue);"
            +"\r\n        }"
            +"\r\n        #endregion"
            +"\r\n"
            +"\r\n        #region public int GetInt?MaxID 获取实体对应表字段的最大值ID+1"
            +"\r\n        /// <summary>"
            +"\r\n        /// 获取实体对应表字段默认第一个主键的最大值ID+1"
            +"\r\n        /// </summary>"
            +"\r\n        /// <returns>获取实体对应表字段默认第一个主键的最大值ID+1，没有主键或类型不为数值型返回-1</returns>"
            +"\r\n        public int GetInt32MaxID()"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.GetInt32MaxID();"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 获取实体对应表字段默认第一个主键的最大值ID+1"
            +"\r\n        /// </summary>"
            +"\r\n        /// <returns>获取实体对应表字段默认第一个主键的最大值ID+1，没有主键或类型不为数值型返回-1</returns>"
            +"\r\n        public long GetInt64MaxID()"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.GetInt64MaxID();"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 获取实体对应表指定字段的最大值ID+1"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"strField\">指定字段名</param>"
            +"\r\n        /// <returns>获取实体对应表指定字段最大值ID+1，没有对应字段或类型不为数值型返回-1</returns>"
            +"\r\n        public int GetInt32MaxID(string strField)"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.GetInt32MaxID(strField);"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 获取实体对应表指定字段的最大值ID+1"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"strField\">指定字段名</param>"
            +"\r\n        /// <returns>获取实体对应表指定字段最大值ID+1，没有对应字段或类型不为数值型返回-1</returns>"
            +"\r\n        public long GetInt64MaxID(string strField)"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.GetInt64MaxID(strField);"
            +"\r\n        }"
            +"\r\n        #endregion"
            +"\r\n"
            +"\r\n        #region public DataTable GetDataTable 获取实体对应表的信息集，并以数据表的信息形式返回"
            +"\r\n        /// <summary>"
            +"\r\n        ///  获取实体对应表的所有信息集合，并以数据表的信息形式返回"
            +"\r\n        /// </summary>"
            +"\r\n        /// <returns>返回数据表的所有信息</returns>"
            +"\r\n        public DataTable GetDataTable()"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.GetDataTable(new Hashtable());"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 获取实体对应表的信息集，并以数据表的信息形式返回"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"hashCondition\">获取数据表信息的条件值(=)</param>"
            +"\r\n        /// <returns>返回符合并条件数据表的信息</returns>"
            +"\r\n        public DataTable GetDataTable(Hashtable hashCondition)"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.GetDataTable(hashCondition);"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 获取实体对应表的信息集，并以数据表的信息形式返回"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"listColAndValue\">获取数据表信息的条件值(=)</param>"
            +"\r\n        /// <returns>返回符合并条件数据表的信息</returns>"
            +"\r\n        public DataTable GetDataTable(ListDictionary listColAndValue)"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.GetDataTable(listColAndValue);"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 获取实体对应表指定排序的信息集，并以数据表的信息形式返回"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"strColumn\">排序字段(默认升序排序)</param>"
            +"\r\n        /// <returns>返回符合排序条件数据表的信息</returns>"
            +"\r\n        public DataTable GetDataTable(string strColumn)"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.GetDataTable(strColumn,SortDirection.Asc);"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 获取实体对应表指定排序的信息集，并以数据表的信息形式返回"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"strColumn\">排序字段</param>"
            +"\r\n        /// <param name=\"sort\">排序方向</param>"
            +"\r\n        /// <returns>返回符合排序条件数据表的信息</returns>"
            +"\r\n        public DataTable GetDataTable(string strColumn,SortDirection sort)"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.GetDataTable(strColumn, sort);"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 获取实体对应表指定排序的信息集，并以数据表的信息形式返回"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"strColumn1\">排序字段1</param>"
            +"\r\n        /// <param name=\"sort1\">排序方向1</param>"
            +"\r\n        /// <param name=\"strColumn2\">排序字段2</param>"
            +"\r\n        /// <param name=\"sort2\">排序方向2</param>"
            +"\r\n        /// <returns>返回符合排序条件数据表的信息</returns>"
            +"\r\n        public DataTable GetDataTable(string strColumn1,SortDirection sort1, string strColumn2,SortDirection sort2)"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.GetDataTable(strColumn1, sort1, strColumn2, sort2);"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 获取实体对应表指定排序的信息集，并以数据表的信息形式返回"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"arrColumn\">排序字段数组</param>"
            +"\r\n        /// <param name=\"sort\">排序方向</param>"
            +"\r\n        /// <returns>返回符合排序条件数据表的信息</returns>"
            +"\r\n        public DataTable GetDataTable(string[] arrColumn,SortDirection sort)"
            +"\r\n        {"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n            return ormap.GetDataTable(arrColumn, sort);"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 获取实体对应表指定排序的信息集，并以数据表的信息形式返回"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"listColAndValue\">获取数据表信息的条件值</param>"
            +"\r\n        /// <param name=\"arrOperate\">条件字段名对应比较操作符</param>"
            +"\r\n        /// <param name=\"arrSortColumn\">排序字段数组</param>"
            +"\r\n        /// <param name=\"arrSort\">排序字段对应排序方向</param>"
            +"\r\n        /// <returns>返回符合排序条件数据表的信息</returns>"
            +"\r\n        public DataTable GetDataTable(ListDictionary listColAndValue, Operation[] arrOperate, string[] arrSortColumn,SortDirection[] arrSort)"
            +"\r\n        {"
            +"\r\n            if (listColAndValue.Count == arrOperate.Length)"
            +"\r\n            {"
            +"\r\n                ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);"
            +"\r\n                return ormap.GetDataTable(listColAndValue, arrOperate, arrSortColumn, arrSort);"
            +"\r\n            }"
            +"\r\n            else"
            +"\r\n            {"
            +"\r\n                return null;"
            +"\r\n            }"
            +"\r\n        }"
            +"\r\n        #endregion"
            +"\r\n"
            +"\r\n        #endregion"
            +"\r\n"
            +"\r\n        #region 类型映射，考虑兼容扩展的需要公开类型映射代码，对实体自定义类型数据库操作添加于此"
            +"\r\n        /// <summary>"
            +"\r\n        ///  获取 System.Type 的完全限定名，包括 System.Type 的命名空间，但不包括程序集"
            +"\r\n\r\n        /// </summary>"
            +"\r\n        /// <param name=\"strTypeFullName\">System.Type 的完全限定名(区分大小写)，包括 System.Type 的命名空间，但不包括程序集</param>"
            +"\r\n        /// <returns>System.Data.DbType</returns>"
            +"\r\n        public static System.Data.DbType GetDBTypeByFullName(string strTypeFullName)"
            +"\r\n        {"
            +"\r\n            switch (strTypeFullName)"
            +"\r\n            {"
            +"\r\n                case \"System.Byte\":"
            +"\r\n                    return System.Data.DbType.Byte;"
            +"\r\n                case \"System.Byte[]\":"
            +"\r\n                    return System.Data.DbType.Binary;"
            +"\r\n                case \"System.Boolean\":"
            +"\r\n                    return System.Data.DbType.Boolean;"
            +"\r\n                case \"System.Char\":"
            +"\r\n                    return System.Data.DbType.Byte;"
            +"\r\n                case \"System.DateTime\":"
            +"\r\n                    return System.Data.DbType.DateTime;"
            +"\r\n                case \"System.Decimal\":"
            +"\r\n                    return System.Data.DbType.Decimal;"
            +"\r\n                case \"System.Double\":"
            +"\r\n                    return System.Data.DbType.Double;"
            +"\r\n                case \"System.Guid\":"
            +"\r\n                    return System.Data.DbType.Guid;"
            +"\r\n                case \"System.Int16\":"
            +"\r\n                    return System.Data.DbType.Int16;"
            +"\r\n                case \"System.Int32\":"
            +"\r\n                    return System.Data.DbType.Int32;"
            +"\r\n                case \"System.Int64\":"
            +"\r\n                    return System.Data.DbType.Int64;"
            +"\r\n                case \"System.UInt16\":"
            +"\r\n                    return System.Data.DbType.UInt16;"
            +"\r\n                case \"System.UInt32\":"
            +"\r\n                    return System.Data.DbType.UInt32;"
            +"\r\n                case \"System.UInt64\":"
            +"\r\n                    return System.Data.DbType.UInt64;"
            +"\r\n                case \"System.SByte\":"
            +"\r\n                    return System.Data.DbType.SByte;"
            +"\r\n                case \"System.String\":"
            +"\r\n                    return System.Data.DbType.AnsiString;"
            +"\r\n                case \"System.Object\":"
            +"\r\n                    return System.Data.DbType.Object;"
            +"\r\n                case \"System.Single\":"
            +"\r\n                    return System.Data.DbType.Single;"
            +"\r\n                case \"System.TimeSpan\":"
            +"\r\n                    return System.Data.DbType.Time;"
            +"\r\n"
            +"\r\n                //System.Data.DbType.AnsiStringFixedLength;"
            +"\r\n                //System.Data.DbType.Date;"
            +"\r\n                //System.Data.DbType.String;"
            +"\r\n                //System.Data.DbType.StringFixedLength;"
            +"\r\n                //System.Data.DbType.VarNumeric;"
            +"\r\n                //System.Data.DbType.Xml;"
            +"\r\n                //System.Data.DbType.Currency;"
            +"\r\n                //...其他类型添加至此"
            +"\r\n                default:"
            +"\r\n                    return System.Data.DbType.Object;"
            +"\r\n            }"
            +"\r\n        }"
            +"\r\n        #endregion"
            +"\r\n    }"
            +"\r\n}";
            // The returned text is a complete file with its own namespace and class braces, unlike
            // the entity parts. In it, the GetDataTable overload that takes operators returns null
            // when the condition count and the operator count differ. The connection string and
            // database type are fixed when the file is generated, so changing them means
            // generating the file again.
            return strBaseEntity;
        }

        /// <summary>
        /// 组装实体列属性字符串
        /// </summary>
        /// <param name="strEntityTableName">实体类名</param>
        /// <param name="strTableComment">实体注释</param>
        /// <param name="strUserName">作者</param>
        /// <param name="strNamespace">命名空间</param>
        /// <returns></returns>
        private string GetTableColumnHeader(string strEntityTableName,string strTableComment,string strUserName,string strNamespace,string strPrimaryFields) {
            if(strNamespace==null||strNamespace.Trim()==string.Empty) {
                strNamespace="Entity";
            }
            //--组合类名--
            string strHeader="";
            // Opens the Column class, named entity name plus Column (e.g. USERColumn);
            // strTailTable closes it.
            strHeader="\r\n\r\n\t/// <summary>"
            +"\r\n\t/// 实体原表描述信息:\r\n\t/// "+strTableComment.Replace("\n","\n    /// ").Replace("\t","")+"\r\n\t/// </summary>"
            +"\r\n\tpublic class "+strEntityTableName+"Column"
            +"\r\n\t{\r\n";
            // The Column class has no base class and no constructor, only the static readonly
            // strings added by the loops, so it compiles the same way with ORMap on or off.
            return strHeader;
        }

        /// <summary>
        /// 组装实体列属性字符串
        /// </summary>
        /// <param name="strEntityTableName">实体类名</param>
        /// <param name="strTableComment">实体注释</param>
        /// <param name="strNamespace">命名空间</param>
        /// <param name="strCustomCodeCommentHeader">自定义代码头注释</param>
        /// <returns></returns>
        private string GetTableColumnCustomHeader(string strEntityTableName,string strTableComment,string strNamespace,string strCustomCodeCommentHeader,string strPrimaryFields) {
            if(strNamespace==null||strNamespace.Trim()==string.Empty) {
                strNamespace="Entity";
            }
            //--组合类名--

            string strHeader="";
            // Same text as GetTableColumnHeader apart from a space after the colon in the summary.
            // The template argument is not written into the Column class.
            strHeader="\r\n\r\n\t/// <summary>"
            +"\r\n\t/// 实体原表描述信息: \r\n\t/// "+strTableComment.Replace("\n","\n    /// ").Replace("\t","")+"\r\n\t/// </summary>"
            +"\r\n\tpublic class "+strEntityTableName+"Column"
            +"\r\n\t{\r\n";
            return strHeader;
        }

        /// <summary>
        /// 获取.net类型完全类型名
        /// </summary>
        /// <param name="strTypeSimpleName">类型简写名字</param>
        /// <returns></returns>
        private string GetCSharpTypeFullNameBySimpeName(string strTypeSimpleName) {
            // Null becomes empty and surrounding spaces are removed before matching, so " int "
            // and "int" give the same result.
            strTypeSimpleName=(strTypeSimpleName+"").Trim();
            // Matching ignores case and accepts both C# keywords and CLR names, so int and Int32
            // both give System.Int32.
            switch(strTypeSimpleName.ToLower()) {
                case "byte":
                    return "System.Byte";
                // byte[] is matched as written, brackets included. A mapped value written as byte
                // [] with a space finds no case and takes the default branch.
                case "byte[]":
                    return "System.Byte[]";
                case "boolean":
                    return "System.Boolean";
                case "bool":
                    return "System.Boolean";
                case "char":
                    return "System.Char";
                // Mapped names in mixed case, such as DateTime, Guid or TimeSpan, match these
                // lower-case labels because the switch lowers the input first.
                case "datetime":
                    return "System.DateTime";
                case "decimal":
                    return "System.Decimal";
                case "double":
                    return "System.Double";
                case "single":
                    return "System.Single";
                // C# float is System.Single, so float and single both give the same full name.
                case "float":
                    return "System.Single";
                case "guid":
                    return "System.Guid";
                // C# keywords and CLR names lead to the same result. short and int16 both give
                // System.Int16, just as int and int32 give System.Int32 below.
                case "short":
                    return "System.Int16";
                case "int16":
                    return "System.Int16";
                case "int32":
                    return "System.Int32";
                case "int":
                    return "System.Int32";
                case "long":
                    return "System.Int64";
                case "int64":
                    return "System.Int64";
                case "ushort":
                    return "System.UInt16";
                case "uint16":
                    return "System.UInt16";
                case "uint32":
                    return "System.UInt32";
                case "uint":
                    return "System.UInt32";
                case "uint64":
                    return "System.UInt64";
                case "ulong":
                    return "System.UInt64";
                case "sbyte":
                    return "System.SByte";
                case "string":
                    return "System.String";
                case "object":
                    return "System.Object";
                // timespan covers the TimeSpan values that the mapping uses for time and interval
                // types.
                case "timespan":
                    return "System.TimeSpan";
                default:
                    // Any other name gets "System." in front and keeps its case, so Foo gives
                    // System.Foo and an empty name gives "System.".
                    return "System."+strTypeSimpleName;
            }
        }

        /// <summary>
        /// 检测并组装实体列静态属性的字符串
        /// </summary>
        /// <param name="strEntityTableName">实体类名</param>
        /// <param name="strTableComments">实体注释</param>
        /// <param name="strColumnName">列名</param>
        /// <param name="strColComments">实体列注释</param>
        /// <param name="strColDbType">列的数据库类型</param>
        /// <param name="dbType">数据库类型</param>
        /// <returns></returns>
        private string GetTableColumnStaticReadOnly(string strEntityTableName,string strTableComments,string strColumnName,string strColComments,string strColDbType,SelreVik.HelpClass.DataBaseType dbType) {
            // The type is mapped once more here, from the suffixed database type, to get the full
            // type name for the constant.
            string strColType=GetCSharpTypeByDbType(strColDbType,dbType);
            // The full name comes from the mapped simple name, e.g. int gives System.Int32. This
            // is the same form that GetDBTypeByFullName in the generated BaseEntity switches on.
            string strColTypeFullName=GetCSharpTypeFullNameBySimpeName(strColType);
            // The separator comes from the chrEntityColumnSplit field, so changing that field
            // changes every constant written afterwards.
            string strSplit=chrEntityColumnSplit.ToString();
            // Each column constant joins the class name, column name and full .NET type with the ┋
            // separator, e.g. USER┋NAME┋System.String. A table or column name containing that
            // character would make the three parts impossible to tell apart.
            string strColInfo=strEntityTableName+strSplit+strColumnName+strSplit+strColTypeFullName;

            // Each constant is named exactly as its column. A column named TableName would
            // therefore duplicate the TableName constant written before the loop, and the Column
            // class would not compile.
            string strStaticReadOnly="\t\t/// <summary>\r\n        /// 信息描述: "+strColComments.Replace("\n","\n        /// ").Replace("\t","")+"\r\n\t\t/// </summary>"
            +"\r\n\t\tpublic static readonly string "+strColumnName+"=\""+strColInfo+"\";\r\n";
            return strStaticReadOnly;
        }

        /// <summary>
        /// 检测并组装实体表静态属性的字符串
        /// </summary>
        /// <param name="strEntityTableName">实体类名</param>
        /// <param name="strTableComments">实体注释</param>
        /// <returns></returns>
        private string GetTableNameStaticReadOnly(string strEntityTableName,string strTableComments) {
            // TableName holds the class name, including prefix and postfix, not the raw table
            // name. With prefix T_ and table USER it is "T_USER". With ORMap checked,
            // chkORMap_Click blanks both boxes, so the class name and the table name are the same.
            string strTableName=strEntityTableName;
            // Line breaks in the table comment get a /// prefix here too, so a multi-line comment
            // stays inside the summary.
            string strStaticReadOnly="\t\t/// <summary>\r\n        /// 表名 表的原信息描述: "+strTableComments.Replace("\n","\n    /// ").Replace("\t","")+"\r\n\t\t/// </summary>"
            +"\r\n\t\tpublic static readonly string TableName=\""+strTableName+"\";\r\n";
            return strStaticReadOnly;
        }

        /// <summary>
        /// 组装实体主键构造的字符,无主键表或主键为联合主键的不支持
        /// </summary>
        /// <param name="strTableComment">表信息描述</param>
        /// <param name="strEntityTableName">实体表名</param>
        /// <param name="strEntityKey">实体主键字段聚集</param>
        /// <returns></returns>
        private string GetEntityConstructWithKey(string strTableComment,string strEntityTableName,string strEntityKey) {
            string returnString=string.Empty;
            // Nothing is written with ORMap off, because the constructor uses ORMap and
            // BaseEntity.
            if(!chkORMap.Checked||string.IsNullOrEmpty(strEntityKey)) {
                // Returns an empty string, so the header simply has no key constructor.
                return returnString;
            }
            string[] strArr=strEntityKey.Split(':');
            // Handles text without a colon, which would have no key part to read.
            if(strArr.Length<2) {
                return returnString;
            }

            // strEntityKey arrives as the whole attribute text, e.g. Description("Primary:ID").
            // Splitting on ':' gives ID") and cutting at the first quote gives ID. A composite key
            // "Primary:ID,CODE" yields two names, so no key constructor is emitted. A keyless
            // table gives "Primary:", which cuts down to an empty string and also emits nothing.
            strEntityKey=strArr[1];
            // The caller always builds the text with a closing quote after the key list, so
            // IndexOf finds a position and the substring keeps only the names.
            int intIndex=strEntityKey.IndexOf('\"');
            strEntityKey=strEntityKey.Substring(0,intIndex);
            if(!string.IsNullOrEmpty(strEntityKey)) {
                // Trim(',') removes stray commas at both ends, so the count below sees only the
                // separators between names.
                strEntityKey=strEntityKey.Trim().Trim(',');
                // Only a single-column key gets the objKeyValue constructor. The key column name
                // becomes the ListDictionary key used for the lookup.
                if(strEntityKey.Split(',').Length==1) {
                    // Example: for key ID on class USER, the constructor USER(object objKeyValue)
                    // puts "ID" and the value into a ListDictionary, builds a mapper from this
                    // twice, and calls GetEntity(list). The lookup therefore runs during
                    // construction.
                    returnString="\r\n        /// <summary>"
                    +"\r\n        /// 实体 "+strTableComment.Replace("\n","\n\t    /// ").Replace("\t","")
                    +"\r\n        /// </summary>"
                    +"\r\n        /// <param name=\"objKeyValue\">主键"+strEntityKey+"对应的值</param>"
                    +"\r\n        public "+strEntityTableName+"(object objKeyValue)"
                    +"\r\n        {"
                    +"\r\n            ListDictionary list = new ListDictionary();"
                    +"\r\n            list.Add(\""+strEntityKey+"\", objKeyValue);"
                    +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, this);"
                    +"\r\n            ormap.GetEntity(list);"
                    +"\r\n        }";
                }
            }
            return returnString;
        }

        /// <summary>
        /// 组装带参数实体构造的字符
        /// </summary>
        /// <param name="strTableComment">表信息描述</param>
        /// <param name="strEntityTableName">实体表名</param>
        /// <returns></returns>
        private string GetEntityConstructWithPama(string strTableComment,string strEntityTableName) {
            string returnString=string.Empty;
            // Written only with ORMap on, for the same reason as the key constructor.
            if(!chkORMap.Checked) {
                return returnString;
            }
            // The array constructor loads nothing when the two arrays differ in length, so the
            // entity keeps its default values.
            returnString="\r\n        /// <summary>"
            +"\r\n        /// 实体 "+strTableComment.Replace("\n","\n\t    /// ").Replace("\t","")
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"strColumn\">实体字段名</param>"
            +"\r\n        /// <param name=\"objColValue\">实体字段名(strColumn)匹配相等的值</param>"
            +"\r\n        public "+strEntityTableName+"(string strColumn, object objColValue)"
            +"\r\n        {"
            +"\r\n            ListDictionary list = new ListDictionary();"
            +"\r\n            list.Add(strColumn, objColValue);"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, this);"
            +"\r\n            ormap.GetEntity(list);"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 实体 "+strTableComment.Replace("\n","\n\t    /// ").Replace("\t","")
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"dbCore\">数据库访问核心类DbCore实例(用于DbCore事务)</param>"
            +"\r\n        /// <param name=\"strColumn\">实体字段名</param>"
            +"\r\n        /// <param name=\"objColValue\">实体字段名(strColumn)匹配相等的值</param>"
            +"\r\n        public "+strEntityTableName+"(System.Database.DbCore dbCore, string strColumn, object objColValue)"
            +"\r\n        {"
            +"\r\n            ListDictionary list = new ListDictionary();"
            +"\r\n            list.Add(strColumn, objColValue);"
            +"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, this);"
            +"\r\n            ormap.GetEntity(dbCore, list);"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// 实体 "+strTableComment.Replace("\n","\n\t    /// ").Replace("\t","")
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"arrColumn\">实体字段名数组</param>"
            +"\r\n        /// <param name=\"objColValue\">实体字段名数组(arrColumn)匹配相等的值</param>"
            +"\r\n        public "+strEntityTableName+"(string[] arrColumn, object[] objColValue)"
            +"\r\n        {"
            +"\r\n            if (arrColumn.Length == objColValue.Length)"
            +"\r\n            {"
            +"\r\n                ListDictionary list = new ListDictionary();"
            +"\r\n                for (int i = 0; i < arrColumn.Length; i++)"
            +"\r\n                {"
            +"\r\n                    list.Add(arrColumn[i], objColValue[i]);"
            +"\r\n                }"
            +"\r\n                ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, this);"
            +"\r\n                ormap.GetEntity(list);"
            +"\r\n            }"
            +"\r\n        }";
            // Three constructors are produced: column and value, the same with a DbCore, and
            // parallel arrays. Each builds a ListDictionary of conditions and calls GetEntity
            // while the object is being constructed. The DbCore overload passes the given DbCore
            // on to GetEntity.
            return returnString;
        }

        /// <summary>
        /// 组装带参数实体集构造的字符
        /// </summary>
        /// <param name="strTableComment">表信息描述</param>
        /// <param name="strEntityTableName">实体表名</param>
        /// <returns></returns>
        private string GetEntitysConstructWithPama(string strEntityTableName,string strTableComment) {
            string returnString=string.Empty;
            // Written only with ORMap on, because every constructor below uses ORMaps.
            if(!chkORMap.Checked) {
                return returnString;
            }
            // The bool constructor loads all rows only when passed true. The array overload, and
            // every overload with an Operation[] array, loads nothing when the lengths differ,
            // which leaves the collection empty.
            returnString="\r\n        /// <summary>"
            +"\r\n        /// "+strTableComment.Replace("\n","\n\t    /// ").Replace("\t","")+"实体集"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"blnRetrieveData\">是否获取所有数据到实体集对象的标示</param>"
            +"\r\n        public "+strEntityTableName+"S(bool blnRetrieveData)"
            +"\r\n        {"
            +"\r\n            if (blnRetrieveData)"
            +"\r\n            {"
            +"\r\n                ListDictionary listColAndValue = new ListDictionary();"
            +"\r\n                ORMaps<BaseEntity, "+strEntityTableName+"S> ormaps = new ORMaps<BaseEntity, "+strEntityTableName+"S>(new "+strEntityTableName+"(), this);"
            +"\r\n                ormaps.GetEntitys(listColAndValue);"
            +"\r\n            }"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// "+strTableComment.Replace("\n","\n    /// ").Replace("\t","")+"实体集"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"strColumn\">实体字段名</param>"
            +"\r\n        /// <param name=\"objValue\">实体字段名匹配相等的值</param>"
            +"\r\n        public "+strEntityTableName+"S(string strColumn,object objValue)"
            +"\r\n        {"
            +"\r\n            ListDictionary listColAndValue = new ListDictionary();"
            +"\r\n            listColAndValue.Add(strColumn, objValue);"
            +"\r\n            ORMaps<BaseEntity, "+strEntityTableName+"S> ormaps = new ORMaps<BaseEntity, "+strEntityTableName+"S>(new "+strEntityTableName+"(),this);"
            +"\r\n            ormaps.GetEntitys(listColAndValue);"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// "+strTableComment.Replace("\n","\n    /// ").Replace("\t","")+"实体集"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"strColumn\">实体字段名</param>"
            +"\r\n        /// <param name=\"operate\">比较操作符</param>"
            +"\r\n        /// <param name=\"objValue\">实体字段名对应的值</param>"
            +"\r\n        public "+strEntityTableName+"S(string strColumn, Operation operate,object objValue)"
            +"\r\n        {"
            +"\r\n            ListDictionary listColAndValue = new ListDictionary();"
            +"\r\n            listColAndValue.Add(strColumn, objValue);"
            +"\r\n            ORMaps<BaseEntity, "+strEntityTableName+"S> ormaps = new ORMaps<BaseEntity, "+strEntityTableName+"S>(new "+strEntityTableName+"(),this);"
            +"\r\n            ormaps.GetEntitys(listColAndValue, operate);"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// "+strTableComment.Replace("\n","\n    /// ").Replace("\t","")+"实体集"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"strColumn\">实体字段名</param>"
            +"\r\n        /// <param name=\"operate\">比较操作符</param>"
            +"\r\n        /// <param name=\"objValue\">实体字段名对应的值</param>"
            +"\r\n        /// <param name=\"arrColumn\">排序字段数组</param>"
            +"\r\n        /// <param name=\"arrSort\">对应排序方向</param>"
            +"\r\n        public "+strEntityTableName+"S(string strColumn, Operation operate, object objValue, string[] arrColumn,SortDirection[] arrSort)"
            +"\r\n        {"
            +"\r\n            ListDictionary listColAndValue = new ListDictionary();"
            +"\r\n            listColAndValue.Add(strColumn, objValue);"
            +"\r\n            ORMaps<BaseEntity, "+strEntityTableName+"S> ormaps = new ORMaps<BaseEntity, "+strEntityTableName+"S>(new "+strEntityTableName+"(), this);"
            +"\r\n            ormaps.GetEntitys(listColAndValue, new Operation[] { operate }, arrColumn, arrSort);"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// "+strTableComment.Replace("\n","\n    /// ").Replace("\t","")+"实体集"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"arrColumn\">实体字段名数组</param>"
            +"\r\n        /// <param name=\"objColValue\">实体字段名数组匹配相等的值</param>"
            +"\r\n        public "+strEntityTableName+"S(string[] arrColumn, object[] objColValue)"
            +"\r\n        {"
            +"\r\n            if (arrColumn.Length == objColValue.Length)"
            +"\r\n            {"
            +"\r\n                ListDictionary listColAndValue = new ListDictionary();"
            +"\r\n                for (int i = 0; i < arrColumn.Length; i++)"
            +"\r\n                {"
            +"\r\n                    listColAndValue.Add(arrColumn[i], objColValue[i]);"
            +"\r\n                }"
            +"\r\n                ORMaps<BaseEntity, "+strEntityTableName+"S> ormaps = new ORMaps<BaseEntity, "+strEntityTableName+"S>(new "+strEntityTableName+"(), this);"
            +"\r\n                ormaps.GetEntitys(listColAndValue);"
            +"\r\n            }"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// "+strTableComment.Replace("\n","\n    /// ").Replace("\t","")+"实体集"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"listColAndValue\">实体字段名及对应匹配相等的值</param>"
            +"\r\n        public "+strEntityTableName+"S(ListDictionary listColAndValue)"
            +"\r\n        {"
            +"\r\n            ORMaps<BaseEntity, "+strEntityTableName+"S> ormaps = new ORMaps<BaseEntity, "+strEntityTableName+"S>(new "+strEntityTableName+"(), this);"
            +"\r\n            ormaps.GetEntitys(listColAndValue);"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// "+strTableComment.Replace("\n","\n    /// ").Replace("\t","")+"实体集"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"listColAndValue\">实体字段名及对应匹配的值</param>"
            +"\r\n        /// <param name=\"arrOperate\">实体字段名对应比较操作符</param>"
            +"\r\n        public "+strEntityTableName+"S(ListDictionary listColAndValue, Operation[] arrOperate)"
            +"\r\n        {"
            +"\r\n            if (listColAndValue.Count == arrOperate.Length)"
            +"\r\n            {"
            +"\r\n                ORMaps<BaseEntity, "+strEntityTableName+"S> ormaps = new ORMaps<BaseEntity, "+strEntityTableName+"S>(new "+strEntityTableName+"(), this);"
            +"\r\n                ormaps.GetEntitys(listColAndValue, arrOperate);"
            +"\r\n            }"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// "+strTableComment.Replace("\n","\n    /// ").Replace("\t","")+"实体集"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"listColAndValue\">实体字段名及对应匹配的值</param>"
            +"\r\n        /// <param name=\"arrOperate\">实体字段名对应比较操作符</param>"
            +"\r\n        /// <param name=\"arrColumn\">排序字段数组</param>"
            +"\r\n        /// <param name=\"arrSort\">对应排序方向</param>"
            +"\r\n        public "+strEntityTableName+"S(ListDictionary listColAndValue, Operation[] arrOperate, string[] arrColumn,SortDirection[] arrSort)"
            +"\r\n        {"
            +"\r\n            if (listColAndValue.Count == arrOperate.Length)"
            +"\r\n            {"
            +"\r\n                ORMaps<BaseEntity, "+strEntityTableName+"S> ormaps = new ORMaps<BaseEntity, "+strEntityTableName+"S>(new "+strEntityTableName+"(), this);"
            +"\r\n                ormaps.GetEntitys(listColAndValue, arrOperate, arrColumn, arrSort);"
            +"\r\n            }"
            +"\r\n        }"
            +"\r\n        /// <summary>"
            +"\r\n        /// "+strTableComment.Replace("\n","\n    /// ").Replace("\t","")+"实体集"
            +"\r\n        /// </summary>"
            +"\r\n        /// <param name=\"dbCore\">数据库访问核心类DbCore实例(用于DbCore事务)</param>"
            +"\r\n        /// <param name=\"listColAndValue\">实体字段名及对应匹配的值</param>"
            +"\r\n        /// <param name=\"arrOperate\">实体字段名对应比较操作符</param>"
            +"\r\n        /// <param name=\"arrColumn\">排序字段数组</param>"
            +"\r\n        /// <param name=\"arrSort\">对应排序方向</param>"
            +"\r\n        public "+strEntityTableName+"S(System.Database.DbCore dbCore, ListDictionary listColAndValue, Operation[] arrOperate, string[] arrColumn,SortDirection[] arrSort)"
            +"\r\n        {"
            +"\r\n            if (listColAndValue.Count == arrOperate.Length)"
            +"\r\n            {"
            +"\r\n                ORMaps<BaseEntity, "+strEntityTableName+"S> ormaps = new ORMaps<BaseEntity, "+strEntityTableName+"S>(new "+strEntityTableName+"(), this);"
            +"\r\n                ormaps.GetEntitys(dbCore, listColAndValue, arrOperate, arrColumn, arrSort);"
            +"\r\n            }"
            +"\r\n        }";
            // Every constructor creates a new entity as the template for ORMaps and passes this
            // collection as the target. The overload with strColumn, operate, objValue and sort
            // arrays wraps its single operator in a one-element array. The three-argument overload
            // passes the operator on as a single value.
            return returnString;
        }

        /// <summary>
        /// Adds ToDataTable to the collection class, only with ORMap on.
        /// </summary>
        private string GetEntitysMethodWithPama(string strEntityTableName,string strTableComment) {
            string returnString=string.Empty;
            if(!chkORMap.Checked) {
                return returnString;
            }
            returnString="\r\n        /// <summary>"
            +"\r\n        /// 将"+strTableComment.Replace("\n","\n        /// ").Replace("\t","")+"实体集转化到内存中一个数据表"
            +"\r\n        /// </summary>"
            +"\r\n        /// <returns>与实体集数据对等的内存中一个数据表</returns>"
            +"\r\n        public DataTable ToDataTable()"
            +"\r\n        {"
            +"\r\n            ORMaps<BaseEntity, "+strEntityTableName+"S> ormaps = new ORMaps<BaseEntity, "+strEntityTableName+"S>(new "+strEntityTableName+"(), this);"
            +"\r\n            return ormaps.ToDataTable();"
            +"\r\n        }";
            // ToDataTable passes a new entity and this collection to ORMaps and returns the
            // result. It is appended right after the indexer, inside the property-methods region.
            return returnString;
        }

        /// <summary>
        /// 生成结束部分辅助工作
        /// </summary>
        /// <param name="dbType"></param>
        private void GenerateCodeEndSet(SelreVik.HelpClass.DataBaseType dbType) {
            // Support files go to a 相关配置 folder under the output path, which is created if
            // missing. Output D:\Out gives D:\Out\相关配置.
            string outputDic=txtFilePath.Text.Trim('\\')+"\\相关配置";
            // The folder is created even with ORMap off, because the unmapped-type log may still
            // need it.
            if(!System.IO.Directory.Exists(outputDic)) {
                System.IO.Directory.CreateDirectory(outputDic);
            }

            // With ORMap on, BaseEntity.cs and the runtime libraries are placed beside the
            // entities. The source files are read from the current directory. If one is missing,
            // File.Copy throws after all entity files have already been written.
            if(chkORMap.Checked) {
                //生成实体通用方法辅助扩展类BaseEntity.cs代码文件
                HelpClass.OtherClass.WriteFile(outputDic,"BaseEntity.cs",GetBaseEntityFile(dbType),System.Text.Encoding.UTF8);

                //复制Dll文件
                System.IO.File.Copy(System.IO.Directory.GetCurrentDirectory()+"\\System.Database.dll",outputDic+"\\System.Database.dll",true);
                // Each copy passes true, so files left from an earlier run are overwritten instead
                // of raising an error.
                System.IO.File.Copy(System.IO.Directory.GetCurrentDirectory()+"\\System.Database.xml",outputDic+"\\System.Database.xml",true);
                System.IO.File.Copy(System.IO.Directory.GetCurrentDirectory()+"\\ORMap.dll",outputDic+"\\ORMap.dll",true);
                System.IO.File.Copy(System.IO.Directory.GetCurrentDirectory()+"\\System.Database.ORMap.dll",outputDic+"\\System.Database.ORMap.dll",true);
                System.IO.File.Copy(System.IO.Directory.GetCurrentDirectory()+"\\System.Database.Provider.dll",outputDic+"\\System.Database.Provider.dll",true);
                // The instructions file comes from the AppendFiles3 subfolder of the current
                // directory, the same file that the operating-instructions menu item opens.
                System.IO.File.Copy(System.IO.Directory.GetCurrentDirectory()+"\\AppendFiles3\\配置说明3.txt",outputDic+"\\配置说明3.txt",true);

                // Only the driver for the chosen database is copied. Oracle, SQL Server, Access,
                // OleDb and Sybase (reached through ODBC) get no extra file here.
                if(dbType==SelreVik.HelpClass.DataBaseType.MySql) {
                    // MySql needs one extra driver file, copied from the current directory like
                    // the libraries above.
                    System.IO.File.Copy(System.IO.Directory.GetCurrentDirectory()+"\\MySql.Data.dll",outputDic+"\\MySql.Data.dll",true);
                }
                else if(dbType==SelreVik.HelpClass.DataBaseType.SQLite) {
                    System.IO.File.Copy(System.IO.Directory.GetCurrentDirectory()+"\\Mono.Data.Sqlite.dll",outputDic+"\\Mono.Data.Sqlite.dll",true);
                }
                else if(dbType==SelreVik.HelpClass.DataBaseType.DB2) {
                    System.IO.File.Copy(System.IO.Directory.GetCurrentDirectory()+"\\IBM.Data.DB2.dll",outputDic+"\\IBM.Data.DB2.dll",true);
                }
            }
            // The unmapped-type log is written only when it has content, then replaced with a new
            // builder so the next run starts empty.
            if(sbLogCSharpTypeFromDbType.Length>0) {
                // The log is written through WriteEntityFile, like the entity files, but into the
                // support folder rather than the entity folder.
                HelpClass.OtherClass.WriteEntityFile(outputDic,"没有配置的数据类型映射信息.txt",sbLogCSharpTypeFromDbType.ToString());
                sbLogCSharpTypeFromDbType=new System.Text.StringBuilder(500);
            }
        }
        #endregion

        #region 各种事件处理

        private void lbtnGenerateCode_Click(object sender,EventArgs e) {
            try {
                // Every input is read once before any work starts. The run executes on the
                // window's thread, so the form does not respond until it ends.
                string filepath=txtFilePath.Text;
                string strConnect=txtDbConnect.Text;
                string strEntityNamespace=txtNamespace.Text;
                string strEntityPrefix=txtEntityPrefix.Text;
                string strEntityPostfix=txtEntityPostfix.Text;
                // The selected item's text, not its index, decides the database.
                SelreVik.HelpClass.DataBaseType dbType=this.GetCurrentDbType(this.cmbDbType.SelectedItem.ToString());

                // The mapping file must be loaded before generation, because every column lookup
                // reads dstDBTypeSet. A missing or malformed file throws here, before any file is
                // written.
                this.dstDBTypeSet=new DataSet();
                this.dstDBTypeSet.ReadXml(txtXmlDocFilePath.Text);
                // Created again for every run, because the previous run's finally sets it to null.
                sbLogCSharpTypeFromDbType=new StringBuilder(500);

                // The bar is shown for the run and hidden again in finally, whatever the outcome.
                this.progressBar1.Visible=true;
                // With radAuthor, txtAnnex is passed as the author name. With radCodeComment, the
                // same box is passed as the header template. With neither checked, the default
                // banner gets an empty author.
                if(radAuthor.Checked) {
                    // In author mode the box text ends up on GetHeader's developer line.
                    GenerateAllEntitysCode(filepath,strConnect,strEntityNamespace,this.txtAnnex.Text,strEntityPrefix,strEntityPostfix,dbType);
                }
                else if(radCodeComment.Checked) {
                    // GenerateAllEntitysCode1 treats the same text as a header template and always
                    // leaves the author empty.
                    GenerateAllEntitysCode1(filepath,strConnect,strEntityNamespace,this.txtAnnex.Text,strEntityPrefix,strEntityPostfix,dbType);
                }
                else {
                    GenerateAllEntitysCode(filepath,strConnect,strEntityNamespace,"",strEntityPrefix,strEntityPostfix,dbType);
                }

                // Released before GenerateCodeEndSet, which does not read the mapping.
                this.dstDBTypeSet=null;
                // Runs only after every table file has been written. It adds BaseEntity.cs and the
                // libraries when ORMap is checked, and the log when it has lines.
                GenerateCodeEndSet(dbType);
                // The message points to 配置说明3.txt, which GenerateCodeEndSet copies only when ORMap
                // is checked.
                MessageBox.Show("实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明3.txt”文档！\n谢谢使用，欢迎交流并提出你的宝贵建议！");
                // Opens the output folder with the shell.
                Process.Start(filepath);
            }
            catch(Exception ex) {
                // An error from any table stops the run; files already written stay.
                MessageBox.Show("错误："+ex.Message);
                progressBar1.Visible=false;
            }
            finally {
                // Runs on success and on failure. It hides the bar and drops the mapping and the
                // log.
                progressBar1.Visible=false;
                this.dstDBTypeSet=null;
                // Between runs both the mapping and the log are null, so the public
                // GetCSharpTypeFromDbType works only while a generation run is in progress.
                sbLogCSharpTypeFromDbType=null;
            }
        }

        /// <summary>
        /// Reads the table list here and passes it, with every current option, to ECGPartSelect,
        /// which is shown as a modal dialog.
        /// </summary>
        private void lbtnGenerateCodePartSelect_Click(object sender,System.EventArgs e) {
            try {
                // Uses the same database selector as the full-generation handler, so both paths
                // pick the same database for a given item.
                SelreVik.HelpClass.DataBaseType dbType=this.GetCurrentDbType(this.cmbDbType.SelectedItem.ToString());
                string strSql=this.txtDbConnect.Text;
                string strxmlDbTypeFileFullPath=this.txtXmlDocFilePath.Text;
                string strFilePath=txtFilePath.Text;
                string strEntityNamespace=txtNamespace.Text;
                // Checkbox states and texts are taken as values now and passed to the dialog's
                // constructor.
                bool blnChkORMap=chkORMap.Checked;
                bool blnChkEntitys=this.chkEntitys.Checked;
                bool blnEntityColumn=chkEntityColumn.Checked;
                string strEntityPrefix=txtEntityPrefix.Text;
                string strEntityPostfix=txtEntityPostfix.Text;
                bool blnCodeComment=radCodeComment.Checked;
                // author and strCustomCodeComment both carry the same txtAnnex text;
                // blnCodeComment is passed along with them.
                string author=txtAnnex.Text;
                string strCustomCodeComment=txtAnnex.Text;

                // Listing the tables connects to the database now, so connection errors show in
                // the message box below before the dialog opens.
                DataSet ds=new SelreVik.HelpClass.PublicDatabaseAccess().GetAllTabAndComment(strSql,dbType);
                DataTable dtAllTableInfo=ds.Tables[0];
                // The dialog receives the table list and the mapping file path, not a loaded
                // mapping, along with the version and language settings. This form's dstDBTypeSet
                // and log are not involved.
                ECGPartSelect4 frmPartSelect=new ECGPartSelect4(dtAllTableInfo,dbType,strSql,strxmlDbTypeFileFullPath,strFilePath,strEntityNamespace,
                blnChkORMap,blnChkEntitys,blnEntityColumn,strEntityPrefix,strEntityPostfix,blnCodeComment,author,strCustomCodeComment,p_strECGVersion,SelreVik.HelpClass.LanguageType.CSharp,"C#.Net实体代码生成工具");
                // ShowDialog with this window as owner blocks the window until the picker closes.
                frmPartSelect.ShowDialog(this);
            }
            catch(Exception ee) {
                MessageBox.Show("错误："+ee.Message);
                // This handler never shows the bar, so hiding it here only restores the normal
                // look after an error.
                progressBar1.Visible=false;
            }
        }

        /// <summary>
        /// 生成系统默认设置的数据类型映射文件
        /// </summary>
        private void btnGenerateXmlDocFile_Click(object sender,EventArgs e) {
            #region 数据类型映射xml文件

            #region xml数据
            string xmlContent="";
            // Each element name is a lookup key, compared exactly with the type text the database
            // reports after any _scale suffix. The element content is the C# type written into the
            // entity. Names with spaces or brackets use _x0020_, _x0028_ and _x0029_, as the notes
            // inside the file say. Suffixed keys cover scales 0 to 15 for NUMBER and numeric, and
            // 0 to 10 for OleDb Decimal. An Oracle NUMBER with scale 16 therefore finds no element
            // and becomes string. Empty elements such as DB2SECURITYLABEL also end up as string.
            xmlContent="<?xml version=\"1.0\" encoding=\"utf-8\" ?>\r\n"+
            "<DbTypeToCSharpType>\r\n"+
            "  <!-- 这里只需写Oracle数据库列的基类型即可，代码生成以基类型为准,没提供的默认string类型 -->\r\n"+
            "  <ORACLE>\r\n"+
            "    <!-- 代表字段为数值型，没有小数数位的数值类型，等价于 NUMBER_0 -->\r\n"+
            "    <NUMBER>int</NUMBER>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 0 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_0>int</NUMBER_0>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_1>decimal</NUMBER_1>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 2 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_2>decimal</NUMBER_2>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 3 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_3>decimal</NUMBER_3>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 4 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_4>decimal</NUMBER_4>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_5>decimal</NUMBER_5>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_6>decimal</NUMBER_6>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_7>decimal</NUMBER_7>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_8>decimal</NUMBER_8>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_9>decimal</NUMBER_9>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->\r\n"+
            "    <NUMBER_10>decimal</NUMBER_10>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 11 的数值类型，依次类推... -->\r\n"+
            "    <NUMBER_11>decimal</NUMBER_11>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... -->\r\n"+
            "    <NUMBER_12>decimal</NUMBER_12>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->\r\n"+
            "    <NUMBER_13>decimal</NUMBER_13>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->\r\n"+
            "    <NUMBER_14>decimal</NUMBER_14>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->\r\n"+
            "    <NUMBER_15>decimal</NUMBER_15>\r\n"+
            "    <VARCHAR>string</VARCHAR>\r\n"+
            "    <VARCHAR2>string</VARCHAR2>\r\n"+
            "    <NVARCHAR>string</NVARCHAR>\r\n"+
            "    <NVARCHAR2>string</NVARCHAR2>\r\n"+
            "    <CHAR>string</CHAR>\r\n"+
            "    <NCHAR>string</NCHAR>\r\n"+
            "    <DATE>DateTime</DATE>\r\n"+
            "    <TIMESTAMP>DateTime</TIMESTAMP>\r\n"+
            "    <FLOAT>double</FLOAT>\r\n"+
            "    <BOOLEAN>bool</BOOLEAN>\r\n"+
            "    <BLOB>byte[]</BLOB>\r\n"+
            "    <CLOB>byte[]</CLOB>\r\n"+
            "    <LONG>byte[]</LONG>\r\n"+
            "    <NCLOB>byte[]</NCLOB>\r\n"+
            "    <RAW>byte[]</RAW>\r\n"+
            "    <LONG_x0020_RAW>byte[]</LONG_x0020_RAW>\r\n"+
            "    <!-- LONG_x0020_RAW=LONG RAW -->\r\n"+
            "    <INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>TimeSpan</INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>\r\n"+
            "    <INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>TimeSpan</INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>\r\n"+
            "    <!-- LONG_x0020_RAW=LONG RAW -->\r\n"+
            "    <!-- “_x0020_” 标志空格-->\r\n"+
            "    <!-- “_x0028_” 标志左括号-->\r\n"+
            "    <!-- “_x0029_” 标志右括号-->\r\n"+
            "    <!-- 其他类型映射添加至此... -->\r\n"+
            "  </ORACLE>\r\n"+
            "  <!-- 这里只需写SQLSERVER数据库列的基类型即可，代码生成以基类型为准 -->\r\n"+
            "  <SQLSERVER>\r\n"+
            "    <!--定长二进制数据-->\r\n"+
            "    <binary>byte[]</binary>\r\n"+
            "    <!--变长二进制数据-->\r\n"+
            "    <varbinary>byte[]</varbinary>\r\n"+
            "    <!--变长二进制数据2^31 - 1-->\r\n"+
            "    <image>byte[]</image>\r\n"+
            "    <!--定长字符串类型-->\r\n"+
            "    <char>string</char>\r\n"+
            "    <!--变长字符串类型-->\r\n"+
            "    <varchar>string</varchar>\r\n"+
            "    <!--文本类型数据-->\r\n"+
            "    <text>string</text>\r\n"+
            "    <!--定长字符型-->\r\n"+
            "    <nchar>string</nchar>\r\n"+
            "    <!--变长字符型-->\r\n"+
            "    <nvarchar>string</nvarchar>\r\n"+
            "    <!--文本类型数据-->\r\n"+
            "    <ntext>string</ntext>\r\n"+
            "    <!--日期时间类型，精确到0.001s-->\r\n"+
            "    <datetime>DateTime</datetime>\r\n"+
            "    <!--日期时间类型，精确到分-->\r\n"+
            "    <smalldatetime>DateTime</smalldatetime>\r\n"+
            "    <!--整数型数据,-2^63-2^63-1-->\r\n"+
            "    <bigint>long</bigint>\r\n"+
            "    <!--整数型数据,-2^31-2^31-1-->\r\n"+
            "    <int>int</int>\r\n"+
            "    <!--整数型数据,-2^15-2^15-1-->\r\n"+
            "    <smallint>short</smallint>\r\n"+
            "    <!--整数型数据,0-255-->\r\n"+
            "    <tinyint>byte</tinyint>\r\n"+
            "    <!--精确小数型数据-10^38-10^38-1-->\r\n"+
            "    <decimal>decimal</decimal>\r\n"+
            "    <!-- 代表字段为整数型，没有小数数位的数值类型，等价于 numeric_0 -->\r\n"+
            "    <numeric>int</numeric>\r\n"+
            "    <!-- 精确小数数据类型，小数数位为 0 的数值类型，依次类推 -->\r\n"+
            "    <numeric_0>int</numeric_0>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->\r\n"+
            "    <numeric_1>decimal</numeric_1>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 2 的数值类型，依次类推 -->\r\n"+
            "    <numeric_2>decimal</numeric_2>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 3 的数值类型，依次类推 -->\r\n"+
            "    <numeric_3>decimal</numeric_3>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 4 的数值类型，依次类推 -->\r\n"+
            "    <numeric_4>decimal</numeric_4>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推 -->\r\n"+
            "    <numeric_5>decimal</numeric_5>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->\r\n"+
            "    <numeric_6>decimal</numeric_6>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->\r\n"+
            "    <numeric_7>decimal</numeric_7>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->\r\n"+
            "    <numeric_8>decimal</numeric_8>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->\r\n"+
            "    <numeric_9>decimal</numeric_9>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->\r\n"+
            "    <numeric_10>decimal</numeric_10>\r\n"+
            "    <numeric_11>decimal</numeric_11>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... -->\r\n"+
            "    <numeric_12>decimal</numeric_12>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->\r\n"+
            "    <numeric_13>decimal</numeric_13>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->\r\n"+
            "    <numeric_14>decimal</numeric_14>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->\r\n"+
            "    <numeric_15>decimal</numeric_15>\r\n"+
            "    <!--近似数值型数据，-1.79E+308-1.79E+308-->\r\n"+
            "    <float>double</float>\r\n"+
            "    <!--近似数值型数据，-3.40E+38-3.40E+38-->\r\n"+
            "    <real>float</real>\r\n"+
            "    <!--货币型数据，-922 337 203 685 477.580 8-922 337 203 685 477.580 7-->\r\n"+
            "    <money>decimal</money>\r\n"+
            "    <!--货币型数据，-214 748.364 8-214 748.364 7-->\r\n"+
            "    <smallmoney>decimal</smallmoney>\r\n"+
            "    <!--位类型数据，0、1、或NULL-->\r\n"+
            "    <bit>byte</bit>\r\n"+
            "    <!-- 其他类型映射添加至此... -->\r\n"+
            "  </SQLSERVER>\r\n"+
            "  <!-- 这里填写ACCESS数据库列内部提供的基本数据类型 -->\r\n"+
            "  <ACCESS>\r\n"+
            "    <!-- 数字整型 -->\r\n"+
            "    <Short>int</Short>\r\n"+
            "    <!-- 数字长整型/自动编号-->\r\n"+
            "    <Long>long</Long>\r\n"+
            "    <!-- 数字单精度型 -->\r\n"+
            "    <Single>float</Single>\r\n"+
            "    <!-- 数字双精度型 -->\r\n"+
            "    <Double>double</Double>\r\n"+
            "    <!-- 数字货币 -->\r\n"+
            "    <Currency>decimal</Currency>\r\n"+
            "    <!-- 日期/时间 -->\r\n"+
            "    <DateTime>DateTime</DateTime>\r\n"+
            "    <!-- 是/否 -->\r\n"+
            "    <Bit>bool</Bit>\r\n"+
            "    <!-- 数字字节 -->\r\n"+
            "    <Byte>decimal</Byte>\r\n"+
            "    <!-- 数字同步复制 ID -->\r\n"+
            "    <GUID>Guid</GUID>\r\n"+
            "    <!-- BigBinary ? 暂未使用 -->\r\n"+
            "    <BigBinary>byte[]</BigBinary>\r\n"+
            "    <!-- OLE 对象 -->\r\n"+
            "    <LongBinary>byte[]</LongBinary>\r\n"+
            "    <!-- 二进制[1,510]  -->\r\n"+
            "    <VarBinary>byte[]</VarBinary>\r\n"+
            "    <!-- 备注、超链接 -->\r\n"+
            "    <LongText>string</LongText>\r\n"+
            "    <!-- 文本、查阅向导等[1,255] -->\r\n"+
            "    <VarChar>string</VarChar>\r\n"+
            "    <!-- 数字小数 -->\r\n"+
            "    <Decimal>decimal</Decimal>\r\n"+
            "  </ACCESS>\r\n"+
            "  <!-- 这里只需写MySQL数据库列的基类型即可，代码生成以基类型为准 -->\r\n"+
            "  <MYSQL>\r\n"+
            "    <!-- 较大整数 有符号值：-9223372036854775808 到9223373036854775807 无符号值：0到18446744073709551615 -->\r\n"+
            "    <bigint>long</bigint>\r\n"+
            "    <!-- 从5.0.3版开始，bit变成了一个可以存储多达64位二进制数值的新数据类型 -->\r\n"+
            "    <bit>byte[]</bit>\r\n"+
            "    <!-- 小BLOB -->\r\n"+
            "    <blob>byte[]</blob>\r\n"+
            "    <!-- 定长字符串 -->\r\n"+
            "    <char>string</char>\r\n"+
            "    <!-- “YYYY-MM-DD”格式表示的日期值 -->\r\n"+
            "    <date>DateTime</date>\r\n"+
            "    <!-- “YYYY-MM-DD hh:mm:ss”格式 -->\r\n"+
            "    <datetime>DateTime</datetime>\r\n"+
            "    <!-- 一个串的浮点数 DECIMAL (M, D)可变；其值的范围依赖于M 和D -->\r\n"+
            "    <decimal>decimal</decimal>\r\n"+
            "    <!-- 双精度浮点数 最小非零值：±2.2250738585072014E - 308 -->\r\n"+
            "    <double>double</double>\r\n"+
            "    <!-- 枚举；列可赋予某个枚举成员 -->\r\n"+
            "    <enum>string</enum>\r\n"+
            "    <!-- 单精度浮点数 最小非零值：±1.175494351E - 38 -->\r\n"+
            "    <float>float</float>\r\n"+
            "    <!-- 标准整数 有符号值：-2147683648 到2147683647 无符号值：0到4294967295 -->\r\n"+
            "    <int>int</int>\r\n"+
            "    <!-- 大BLOB -->\r\n"+
            "    <longblob>byte[]</longblob>\r\n"+
            "    <!-- 大文本串 -->\r\n"+
            "    <longtext>string</longtext>\r\n"+
            "    <!-- 中等的BLOB -->\r\n"+
            "    <mediumblob>byte[]</mediumblob>\r\n"+
            "    <!-- 中等大小整数 有符号值：-8388608 到8388607 无符号值：0到16777215 -->\r\n"+
            "    <mediumint>int</mediumint>\r\n"+
            "    <!-- 中等文本串 -->\r\n"+
            "    <mediumtext>string</mediumtext>\r\n"+
            "    <!-- 集合；列可赋予多个集合成员 -->\r\n"+
            "    <set>string</set>\r\n"+
            "    <!-- 较小整数 有符号值：-32768 到32767 无符号值：0到65535 -->\r\n"+
            "    <smallint>short</smallint>\r\n"+
            "    <!-- 小文本串 -->\r\n"+
            "    <text>string</text>\r\n"+
            "    <!-- “hh:mm:ss”格式表示的时间值 -->\r\n"+
            "    <time>TimeSpan</time>\r\n"+
            "    <!-- “YYYYMMDDhhmmss”格式表示的时间戳值 -->\r\n"+
            "    <timestamp>DateTime</timestamp>\r\n"+
            "    <!-- 非常小的BLOB（二进制大对象） -->\r\n"+
            "    <tinyblob>byte[]</tinyblob>\r\n"+
            "    <!-- 非常小的整数 有符号值：-128 到127 无符号值：0到255 -->\r\n"+
            "    <tinyint>byte</tinyint>\r\n"+
            "    <!-- 非常小的文本串 -->\r\n"+
            "    <tinytext>string</tinytext>\r\n"+
            "    <!-- 可变长字符串 -->\r\n"+
            "    <varchar>string</varchar>\r\n"+
            "    <!-- “YYYY”格式的年份值 -->\r\n"+
            "    <year>int</year>\r\n"+
            "    <!-- 其他类型映射添加至此... -->\r\n"+
            "  </MYSQL>\r\n"+
            "  <!-- 这里填写Sybase数据库列的类型，代码生成以这里配置类型为准 -->\r\n"+
            "  <SYBASE>\r\n"+
            "    <varchar>string</varchar>\r\n"+
            "    <!-- 可变长度的长度的二进制字符串。每行长度可变，最大长度为255字节。数据长度缺省为1-->\r\n"+
            "    <varbinary>string</varbinary>\r\n"+
            "    <univarchar>string</univarchar>\r\n"+
            "    <unichar>string</unichar>\r\n"+
            "    <!-- 保存整型数据，范围为0到255。最大长度为1字节。-->\r\n"+
            "    <tinyint>byte</tinyint>\r\n"+
            "    <!-- 用于改变管理的二进制值。字节数为16-->\r\n"+
            "    <timestamp>byte[]</timestamp>\r\n"+
            "    <time>TimeSpan</time>\r\n"+
            "    <!-- 保存大于255字节的栏或大于2KB页长度的文本数据。最大长度为2G。-->\r\n"+
            "    <text>string</text>\r\n"+
            "    <!-- 保存货币值数据类型，范围为-214748.3647到+214748.3647 最大长度为4字节。-->\r\n"+
            "    <smallmoney>decimal</smallmoney>\r\n"+
            "    <!-- 保存整型数据，范围为-32767到+32767 -->\r\n"+
            "    <smallint>short</smallint>\r\n"+
            "    <!-- 保存定长的日期时间数据，范围为1990年1月1日到公元2079年6月6日，精度为分钟间隔。每行固定为4字节长度。-->\r\n"+
            "    <smalldatetime>DateTime</smalldatetime>\r\n"+
            "    <!-- 保存浮点数据类型，范围为-1.18E-38到+1.18E-38。最大长度为4字节。-->\r\n"+
            "    <real>float</real>\r\n"+
            "    <nvarchar>string</nvarchar>\r\n"+
            "    <!-- 保存精确数值数据类型，范围为-10E-38到+10E-38 最大长度为2~17字节。-->\r\n"+
            "    <numeric>decimal</numeric>\r\n"+
            "    <nchar>string</nchar>\r\n"+
            "    <!-- 保存货币值数据类型，范围为-922337203685477.5808到+922337203685477.5808 最大长度为8字节。-->\r\n"+
            "    <money>decimal</money>\r\n"+
            "    <!-- 保存整型数据，范围为-2147483647到+2147483647。-->\r\n"+
            "    <int>int</int>\r\n"+
            "    <!-- 保存大于255字节的栏或大于2KB页长度的二进制数据。最大长度为2G。-->\r\n"+
            "    <image>byte[]</image>\r\n"+
            "    <!-- 保存浮点数据类型，范围为-2.23E-308到+2.23E-308。-->\r\n"+
            "    <float>float</float>\r\n"+
            "    <!-- 保存精确数值数据类型，范围为-10E-38到+10E-38 最大长度为2~17字节。-->\r\n"+
            "    <decimal>decimal</decimal>\r\n"+
            "    <!-- 保存定长的日期时间数据，范围为1753年1月1日到公元9999年12月21日，精度为3微秒间隔。每行固定为8字节长度。-->\r\n"+
            "    <datetime>DateTime</datetime>\r\n"+
            "    <date>DateTime</date>\r\n"+
            "    <char>string</char>\r\n"+
            "    <bit>byte</bit>\r\n"+
            "    <!-- 固定长度的二进制字符串。每行定长（不足部分补为空格）；最大长度为255字节，缺省值为每行1字节。-->\r\n"+
            "    <binary>string</binary>\r\n"+
            "    <timen>TimeSpan</timen>\r\n"+
            "    <sysname>string</sysname>\r\n"+
            "    <numericn>decimal</numericn>\r\n"+
            "    <moneyn>decimal</moneyn>\r\n"+
            "    <intn>int</intn>\r\n"+
            "    <floatn>float</floatn>\r\n"+
            "    <decimaln>decimal</decimaln>\r\n"+
            "    <datetimn>DateTime</datetimn>\r\n"+
            "    <daten>DateTime</daten>\r\n"+
            "    <extended_x0020_type>string</extended_x0020_type>\r\n"+
            "    <!-- “_x0020_” 标志空格 | extended type -->\r\n"+
            "    <!-- “_x0028_” 标志左括号-->\r\n"+
            "    <!-- “_x0029_” 标志右括号-->\r\n"+
            "    <!-- 其他类型映射添加至此... -->\r\n"+
            "  </SYBASE>\r\n"+
            "  <!-- 这里填写SQLite数据库列的类型，代码生成以这里配置类型为准 提示：一般数据库采用的固定的静态数据类型，而SQLite采用的是动态数据类型，会根据存入值自动判断；但仍建议使用指定数据类型。 -->\r\n"+
            "  <SQLITE>\r\n"+
            "    <integer>int</integer>\r\n"+
            "    <bigint>long</bigint>\r\n"+
            "    <binary>byte[]</binary>\r\n"+
            "    <bit>byte</bit>\r\n"+
            "    <blob>byte[]</blob>\r\n"+
            "    <char>string</char>\r\n"+
            "    <datetime>DateTime</datetime>\r\n"+
            "    <decimal>decimal</decimal>\r\n"+
            "    <float>double</float>\r\n"+
            "    <image>byte[]</image>\r\n"+
            "    <int>int</int>\r\n"+
            "    <money>decimal</money>\r\n"+
            "    <nchar>string</nchar>\r\n"+
            "    <ntext>string</ntext>\r\n"+
            "    <null>string</null>\r\n"+
            "    <numeric>decimal</numeric>\r\n"+
            "    <nvarchar>string</nvarchar>\r\n"+
            "    <real>float</real>\r\n"+
            "    <smalldatetime>DateTime</smalldatetime>\r\n"+
            "    <smallint>short</smallint>\r\n"+
            "    <smallmoney>decimal</smallmoney>\r\n"+
            "    <text>string</text>\r\n"+
            "    <timestamp>DateTime</timestamp>\r\n"+
            "    <tinyint>byte</tinyint>\r\n"+
            "    <varchar>string</varchar>\r\n"+
            "    <!-- “_x0020_” 标志空格 -->\r\n"+
            "    <!-- “_x0028_” 标志左括号 -->\r\n"+
            "    <!-- “_x0029_” 标志右括号 -->\r\n"+
            "    <!-- 其他类型映射添加至此... -->\r\n"+
            "  </SQLITE>\r\n"+
            "  <!-- 这里填写IBM DB2数据库列内部提供的基本数据类型,没提供的默认string类型 -->\r\n"+
            "  <DB2>\r\n"+
            "    <BIGINT>long</BIGINT>\r\n"+
            "    <BLOB>byte[]</BLOB>\r\n"+
            "    <BOOLEAN>bool</BOOLEAN>\r\n"+
            "    <CHARACTER>string</CHARACTER>\r\n"+
            "    <CLOB>byte[]</CLOB>\r\n"+
            "    <DATE>DateTime</DATE>\r\n"+
            "    <DBCLOB>byte[]</DBCLOB>\r\n"+
            "    <DECIMAL>decimal</DECIMAL>\r\n"+
            "    <DOUBLE>double</DOUBLE>\r\n"+
            "    <GRAPHIC>string</GRAPHIC>\r\n"+
            "    <INTEGER>int</INTEGER>\r\n"+
            "    <LONG_x0020_VARCHAR>string</LONG_x0020_VARCHAR>\r\n"+
            "    <LONG_x0020_VARGRAPHIC>string</LONG_x0020_VARGRAPHIC>\r\n"+
            "    <REAL>float</REAL>\r\n"+
            "    <SMALLINT>short</SMALLINT>\r\n"+
            "    <TIME>TimeSpan</TIME>\r\n"+
            "    <TIMESTAMP>DateTime</TIMESTAMP>\r\n"+
            "    <VARBINARY>byte[]</VARBINARY>\r\n"+
            "    <VARCHAR>string</VARCHAR>\r\n"+
            "    <VARGRAPHIC>string</VARGRAPHIC>\r\n"+
            "    <XML>string</XML>\r\n"+
            "    <!-- 其它类型 -->\r\n"+
            "    <BINARY>byte[]</BINARY>\r\n"+
            "    <DECFLOAT>decimal</DECFLOAT>\r\n"+
            "    <!-- 未对应默认string类型 -->\r\n"+
            "    <DB2SECURITYLABEL></DB2SECURITYLABEL>\r\n"+
            "    <REFERENCE></REFERENCE>\r\n"+
            "    <!-- “_x0020_” 标志空格 -->\r\n"+
            "    <!-- “_x0028_” 标志左括号-->\r\n"+
            "    <!-- “_x0029_” 标志右括号-->\r\n"+
            "    <!-- 其他类型映射添加至此... -->\r\n"+
            "  </DB2>\r\n"+
            "  <!-- OleDb 提供的数据类型 -->\r\n"+
            "  <OLEDB>\r\n"+
            "    <!-- 数字整型 -->\r\n"+
            "    <Short>int</Short>\r\n"+
            "    <!-- 数字长整型/自动编号-->\r\n"+
            "    <Long>long</Long>\r\n"+
            "    <!-- 数字单精度型 -->\r\n"+
            "    <Single>float</Single>\r\n"+
            "    <!-- 数字双精度型 -->\r\n"+
            "    <Double>double</Double>\r\n"+
            "    <!-- 数字货币 -->\r\n"+
            "    <Currency>decimal</Currency>\r\n"+
            "    <!-- 日期/时间 -->\r\n"+
            "    <DateTime>DateTime</DateTime>\r\n"+
            "    <!-- 是/否 -->\r\n"+
            "    <Bit>bool</Bit>\r\n"+
            "    <!-- 数字字节 -->\r\n"+
            "    <Byte>decimal</Byte>\r\n"+
            "    <!-- 数字同步复制 ID -->\r\n"+
            "    <GUID>Guid</GUID>\r\n"+
            "    <!-- BigBinary ? 暂未使用 -->\r\n"+
            "    <BigBinary>byte[]</BigBinary>\r\n"+
            "    <!-- OLE 对象 -->\r\n"+
            "    <LongBinary>byte[]</LongBinary>\r\n"+
            "    <!-- 二进制[1,510]  -->\r\n"+
            "    <VarBinary>byte[]</VarBinary>\r\n"+
            "    <!-- 备注、超链接 -->\r\n"+
            "    <LongText>string</LongText>\r\n"+
            "    <!-- 文本、查阅向导等[1,255] -->\r\n"+
            "    <VarChar>string</VarChar>\r\n"+
            "    <!-- 数字小数 -->\r\n"+
            "    <Decimal_0>decimal</Decimal_0>\r\n"+
            "    <Decimal_1>decimal</Decimal_1>\r\n"+
            "    <Decimal_2>decimal</Decimal_2>\r\n"+
            "    <Decimal_3>decimal</Decimal_3>\r\n"+
            "    <Decimal_4>decimal</Decimal_4>\r\n"+
            "    <Decimal_5>decimal</Decimal_5>\r\n"+
            "    <Decimal_6>decimal</Decimal_6>\r\n"+
            "    <Decimal_7>decimal</Decimal_7>\r\n"+
            "    <Decimal_8>decimal</Decimal_8>\r\n"+
            "    <Decimal_9>decimal</Decimal_9>\r\n"+
            "    <Decimal_10>decimal</Decimal_10>\r\n"+
            "    <NUMBER>int</NUMBER>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 0 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_0>int</NUMBER_0>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_1>decimal</NUMBER_1>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 2 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_2>decimal</NUMBER_2>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 3 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_3>decimal</NUMBER_3>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 4 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_4>decimal</NUMBER_4>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_5>decimal</NUMBER_5>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_6>decimal</NUMBER_6>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_7>decimal</NUMBER_7>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_8>decimal</NUMBER_8>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->\r\n"+
            "    <NUMBER_9>decimal</NUMBER_9>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->\r\n"+
            "    <NUMBER_10>decimal</NUMBER_10>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 11 的数值类型，依次类推... -->\r\n"+
            "    <NUMBER_11>decimal</NUMBER_11>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... -->\r\n"+
            "    <NUMBER_12>decimal</NUMBER_12>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->\r\n"+
            "    <NUMBER_13>decimal</NUMBER_13>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->\r\n"+
            "    <NUMBER_14>decimal</NUMBER_14>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->\r\n"+
            "    <NUMBER_15>decimal</NUMBER_15>\r\n"+
            "    <!-- 代表字段为整数型，没有小数数位的数值类型，等价于 numeric_0 -->\r\n"+
            "    <numeric>int</numeric>\r\n"+
            "    <!-- 精确小数数据类型，小数数位为 0 的数值类型，依次类推 -->\r\n"+
            "    <numeric_0>int</numeric_0>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->\r\n"+
            "    <numeric_1>decimal</numeric_1>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 2 的数值类型，依次类推 -->\r\n"+
            "    <numeric_2>decimal</numeric_2>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 3 的数值类型，依次类推 -->\r\n"+
            "    <numeric_3>decimal</numeric_3>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 4 的数值类型，依次类推 -->\r\n"+
            "    <numeric_4>decimal</numeric_4>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推 -->\r\n"+
            "    <numeric_5>decimal</numeric_5>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->\r\n"+
            "    <numeric_6>decimal</numeric_6>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->\r\n"+
            "    <numeric_7>decimal</numeric_7>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->\r\n"+
            "    <numeric_8>decimal</numeric_8>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->\r\n"+
            "    <numeric_9>decimal</numeric_9>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->\r\n"+
            "    <numeric_10>decimal</numeric_10>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 11 的数值类型，依次类推... -->\r\n"+
            "    <numeric_11>decimal</numeric_11>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... -->\r\n"+
            "    <numeric_12>decimal</numeric_12>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->\r\n"+
            "    <numeric_13>decimal</numeric_13>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->\r\n"+
            "    <numeric_14>decimal</numeric_14>\r\n"+
            "    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->\r\n"+
            "    <numeric_15>decimal</numeric_15>\r\n"+
            "    <VARCHAR2>string</VARCHAR2>\r\n"+
            "    <NVARCHAR2>string</NVARCHAR2>\r\n"+
            "    <BOOLEAN>bool</BOOLEAN>\r\n"+
            "    <CLOB>byte[]</CLOB>\r\n"+
            "    <LONG>byte[]</LONG>\r\n"+
            "    <NCLOB>byte[]</NCLOB>\r\n"+
            "    <RAW>byte[]</RAW>\r\n"+
            "    <LONG_x0020_RAW>byte[]</LONG_x0020_RAW>\r\n"+
            "    <INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>TimeSpan</INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>\r\n"+
            "    <INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>TimeSpan</INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>\r\n"+
            "    <image>byte[]</image>\r\n"+
            "    <text>string</text>\r\n"+
            "    <ntext>string</ntext>\r\n"+
            "    <datetime>DateTime</datetime>\r\n"+
            "    <smalldatetime>DateTime</smalldatetime>\r\n"+
            "    <int>int</int>\r\n"+
            "    <tinyint>byte</tinyint>\r\n"+
            "    <money>decimal</money>\r\n"+
            "    <smallmoney>decimal</smallmoney>\r\n"+
            "    <bit>byte</bit>\r\n"+
            "    <enum>string</enum>\r\n"+
            "    <longblob>byte[]</longblob>\r\n"+
            "    <longtext>string</longtext>\r\n"+
            "    <mediumblob>byte[]</mediumblob>\r\n"+
            "    <mediumint>int</mediumint>\r\n"+
            "    <mediumtext>string</mediumtext>\r\n"+
            "    <set>string</set>\r\n"+
            "    <tinyblob>byte[]</tinyblob>\r\n"+
            "    <tinytext>string</tinytext>\r\n"+
            "    <year>int</year>\r\n"+
            "    <univarchar>string</univarchar>\r\n"+
            "    <unichar>string</unichar>\r\n"+
            "    <null>string</null>\r\n"+
            "    <CHARACTER>string</CHARACTER>\r\n"+
            "    <DBCLOB>byte[]</DBCLOB>\r\n"+
            "    <GRAPHIC>string</GRAPHIC>\r\n"+
            "    <LONG_x0020_VARCHAR>string</LONG_x0020_VARCHAR>\r\n"+
            "    <LONG_x0020_VARGRAPHIC>string</LONG_x0020_VARGRAPHIC>\r\n"+
            "    <VARGRAPHIC>string</VARGRAPHIC>\r\n"+
            "    <XML>string</XML>\r\n"+
            "    <DECFLOAT>decimal</DECFLOAT>\r\n"+
            "    <BINARY>byte[]</BINARY>\r\n"+
            "    <VARBINARY>byte[]</VARBINARY>\r\n"+
            "    <NVARCHAR>string</NVARCHAR>\r\n"+
            "    <nvarchar>string</nvarchar>\r\n"+
            "    <TIMESTAMP>DateTime</TIMESTAMP>\r\n"+
            "    <DATE>DateTime</DATE>\r\n"+
            "    <date>DateTime</date>\r\n"+
            "    <TIME>TimeSpan</TIME>\r\n"+
            "    <time>TimeSpan</time>\r\n"+
            "    <VARCHAR>string</VARCHAR>\r\n"+
            "    <varchar>string</varchar>\r\n"+
            "    <CHAR>string</CHAR>\r\n"+
            "    <char>string</char>\r\n"+
            "    <NCHAR>string</NCHAR>\r\n"+
            "    <nchar>string</nchar>\r\n"+
            "    <FLOAT>double</FLOAT>\r\n"+
            "    <float>double</float>\r\n"+
            "    <BIGINT>long</BIGINT>\r\n"+
            "    <bigint>long</bigint>\r\n"+
            "    <SMALLINT>short</SMALLINT>\r\n"+
            "    <smallint>short</smallint>\r\n"+
            "    <DECIMAL>decimal</DECIMAL>\r\n"+
            "    <decimal>decimal</decimal>\r\n"+
            "    <REAL>float</REAL>\r\n"+
            "    <real>float</real>\r\n"+
            "    <BLOB>byte[]</BLOB>\r\n"+
            "    <blob>byte[]</blob>\r\n"+
            "    <DOUBLE>double</DOUBLE>\r\n"+
            "    <double>double</double>\r\n"+
            "    <INTEGER>int</INTEGER>\r\n"+
            "    <integer>int</integer>\r\n"+
            "    <!-- \r\n"+
            "    <binary>string</binary>\r\n"+
            "    <binary>byte[]</binary>\r\n"+
            "    <varbinary>string</varbinary>\r\n"+
            "    <varbinary>byte[]</varbinary>\r\n"+
            "    <timestamp>DateTime</timestamp>\r\n"+
            "    <timestamp>byte[]</timestamp>\r\n"+
            "    -->\r\n"+
            "    <!-- OleDb 对应的 .NET Framework 数据提供程序支持的基本数据类型的 其他数据类型映射添加至此 -->\r\n"+
            "    <!-- 没有配置的数据类型映射请参见：代码生成输出目录->相关配置文件夹下->没有配置的数据类型映射信息.txt -->\r\n"+
            "    <Provider_Types></Provider_Types>\r\n"+
            "  </OLEDB>\r\n"+
            "</DbTypeToCSharpType>\r\n";


            #endregion
            try {
                // Writes the file to the current directory under the name the constructor points
                // at, then points the path box to it.
                HelpClass.OtherClass.WriteFile(System.IO.Directory.GetCurrentDirectory(),"DbTypeToCSharpType.xml",xmlContent,System.Text.Encoding.UTF8);
                // This is the same path the constructor builds, so afterwards the box points at
                // the file just written.
                string dbTypeXmlFilePath=System.IO.Directory.GetCurrentDirectory()+"\\DbTypeToCSharpType.xml";
                txtXmlDocFilePath.Text=dbTypeXmlFilePath;
                // Reached only if WriteFile did not throw. A write failure shows the exception
                // message instead.
                MessageBox.Show("生成系统默认设置的数据类型映射文件成功");
            }
            catch(Exception ex) {
                MessageBox.Show("异常错误："+ex.Message);
            }
            #endregion
        }

        private void btnViewXmlDocFile_Click(object sender,EventArgs e) {
            // The trimmed text is both tested and opened, so a path with surrounding spaces still
            // works.
            if(!string.IsNullOrEmpty(txtXmlDocFilePath.Text.Trim())) {
                try {
                    // Opened through the shell's file association.
                    Process.Start(txtXmlDocFilePath.Text.Trim());
                } catch(Exception ex) {
                    MessageBox.Show("查看发生错误"+ex.Message,"ECG温馨提示");
                }
            }
            else {
                MessageBox.Show("数据类型映射文件路径不能为空！","ECG温馨提示");
            }
        }

        private void cmbDbType_SelectedIndexChanged(object sender,EventArgs e) {
            // Every change replaces the connection box with a sample for the chosen database, so
            // any typed text is lost.
            if(this.cmbDbType.SelectedItem.ToString()=="Oracle") {
                this.txtDbConnect.Text="User ID=scott;Password=tiger;Data Source=oracle92";
            }
            else if(this.cmbDbType.SelectedItem.ToString()=="SqlServer") {
                this.txtDbConnect.Text="Server=(local);User id=sa;Pwd=sa;Database=pubs";
            }
            else if(this.cmbDbType.SelectedItem.ToString()=="SqlServer2005_2008") {
                this.txtDbConnect.Text="Integrated Security=SSPI;Server='host-name\\SQL2005';Database=master";
            }
            else if(this.cmbDbType.SelectedItem.ToString()=="Access") {
                this.txtDbConnect.Text="Provider=Microsoft.Jet.OLEDB.4.0;Data Source=mdb_filefullpath;User Id=admin;Password=;";
            }
            else if(this.cmbDbType.SelectedItem.ToString()=="MySQL") {
                // The item texts tested in this handler must match those in GetCurrentDbType,
                // including the MySQL spelling.
                this.txtDbConnect.Text="Host=localhost;Database=mysql_db;User Id=root;password=mysql_psw";
            }
            else if(this.cmbDbType.SelectedItem.ToString()=="Sybase") {
                this.txtDbConnect.Text="Data Source='sybase-host.example';Port=5000;UID='sa';PWD='';Database='mydb';";
            }
            else if(this.cmbDbType.SelectedItem.ToString()=="SQLite") {
                this.txtDbConnect.Text="data source=SQLiteTest.db;";
            }
            else if(this.cmbDbType.SelectedItem.ToString()=="DB2") {
                this.txtDbConnect.Text="Server=host-name;Database=TOOLSDB;User ID=db2admin;Password=db2admin;";
            }
            else if(this.cmbDbType.SelectedItem.ToString()=="OleDb") {
                this.txtDbConnect.Text="Provider=Microsoft.Jet.OLEDB.4.0;Data Source=;User Id=;Password=;";
            }
        }

        /// <summary>
        /// 弹出框，供用户选择目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectPath_Click(object sender,System.EventArgs e) {
            // Only OK changes the box; cancelling keeps the current path.
            if(this.folderBrowserDialog1.ShowDialog()==DialogResult.OK) {
                this.txtFilePath.Text=this.folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// 查看数据库连接字符串配置示例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnViewDbConnectDemo_Click(object sender,System.EventArgs e) {
            SelreVik.HelpClass.DataBaseType dbType = this.GetCurrentDbType(this.cmbDbType.SelectedItem.ToString());
            // The demo window gets the enum value from GetCurrentDbType, so an unmatched item
            // shows the Oracle demo.
            Help.FrmDbConnectDemo  frmDbConnectDemo = new Help.FrmDbConnectDemo(dbType);
            // The window is modal and owned by this form.
            frmDbConnectDemo.ShowDialog(this);
        }
      
        private void 版本10ToolStripMenuItem_Click(object sender,System.EventArgs e) {
            // Opens the window modelessly and keeps no reference, so each click opens another one.
            Form1 frmHistory=new Form1();
            frmHistory.Visible=true;
        }

        private void 版本20ToolStripMenuItem_Click(object sender,System.EventArgs e) {
            EntitysCodeGenerate frmHistory=new EntitysCodeGenerate();
            frmHistory.Visible=true;
        }

        private void 版本30ToolStripMenuItem_Click(object sender,System.EventArgs e) {
            EntitysCodeGenerate3 frmHistory=new EntitysCodeGenerate3();
            frmHistory.Visible=true;
        }

        private void 版本31ToolStripMenuItem_Click(object sender,System.EventArgs e) {
            EntitysCodeGenerate3_1 frmHistory=new EntitysCodeGenerate3_1();
            frmHistory.Visible=true;
        }

        private void 版本32ToolStripMenuItem_Click(object sender,System.EventArgs e) {
            EntitysCodeGenerate3_2 frmHistory=new EntitysCodeGenerate3_2();
            frmHistory.Visible=true;
        }
        private void 示例代码ToolStripMenuItem_Click(object sender,System.EventArgs e) {
            try {
                // Help paths depend on the current directory, so starting the program from another
                // folder sends these to the message box.
                string file=System.IO.Directory.GetCurrentDirectory()+"\\示例代码";
                // Process.Start on a folder path opens it in the shell. A missing folder raises an
                // exception, which the catch shows.
                System.Diagnostics.Process.Start(file);
            }
            catch(Exception eq) {
                MessageBox.Show("打开发生异常："+eq.Message);
            }
        }

        private void 操作说明ToolStripMenuItem_Click(object sender,System.EventArgs e) {
            try {
                // The same instructions file is copied into 相关配置 by GenerateCodeEndSet.
                string file=System.IO.Directory.GetCurrentDirectory()+"\\AppendFiles3\\配置说明3.txt";
                System.Diagnostics.Process.Start(file);
            }
            catch(Exception eq) {
                MessageBox.Show("打开文件异常："+eq.Message);
            }
        }

        private void oRMapingchmToolStripMenuItem_Click(object sender,System.EventArgs e) {
            try {
                // The help files come from separate subfolders of the current directory,
                // AppendFiles and AppendFiles2.0, so each must exist there.
                string file=System.IO.Directory.GetCurrentDirectory()+"\\AppendFiles\\ORMaping.chm";
                System.Diagnostics.Process.Start(file);
            }
            catch(Exception eq) {
                MessageBox.Show("打开文件异常："+eq.Message);
            }
        }

        private void systemDatabasechmToolStripMenuItem_Click(object sender,System.EventArgs e) {
            try {
                string file=System.IO.Directory.GetCurrentDirectory()+"\\AppendFiles2.0\\System.Database.chm";
                System.Diagnostics.Process.Start(file);
            }
            catch(Exception eq) {
                MessageBox.Show("打开文件异常："+eq.Message);
            }
        }

        private void 问题反馈ToolStripMenuItem_Click(object sender,System.EventArgs e) {
            System.Diagnostics.Process.Start("mailto:feedback@mail.example?subject=EntitysCodeGenerate反馈信息：");
        }

        private void 关于ToolStripMenuItem_Click(object sender,System.EventArgs e) {
            Help.FrmAbout frmABC=new Help.FrmAbout();
            // The version field is passed to the About window before it is shown, modelessly.
            frmABC.ChangeCurrentVersion(this.p_strECGVersion);
            frmABC.Show();
        }

        private void entitysCodeGenerateToolStripMenuItem_Click(object sender,System.EventArgs e) {
            System.Diagnostics.Process.Start("http://blog-b.example/archive/2011/06/01/2065977.html");
        }

        private void EntitysCodeGenerate介绍toolStripMenuItem_Click(object sender,System.EventArgs e) {
            System.Diagnostics.Process.Start("http://blog-a.example/article/details/9747373");
        }

        private void 友情推荐ToolStripMenuItem_Click(object sender,System.EventArgs e) {
            System.Diagnostics.Process.Start("http://blog-a.example/archive/2009/08/31/4504485.aspx");
        }
        #region 软件相关ToolStripMenuItem
        private void 解方程软件ToolStripMenuItem_Click(object sender,System.EventArgs e) {
            System.Diagnostics.Process.Start("http://blog-b.example/p/3203905.html");
        }

        private void 线性方程组的数值解法ToolStripMenuItem_Click(object sender,System.EventArgs e) {
            System.Diagnostics.Process.Start("http://blog-b.example/p/3203905.html");
        }

        private void 非线性方程的数值解法ToolStripMenuItem_Click(object sender,System.EventArgs e) {
            System.Diagnostics.Process.Start("http://blog-b.example/p/3203905.html");
        }

        private void 插值法与最小二乘法曲线拟合ToolStripMenuItem_Click(object sender,System.EventArgs e) {
            System.Diagnostics.Process.Start("http://blog-b.example/p/3203905.html");
        }

        private void 矩阵的特征值及特征向量的计算ToolStripMenuItem_Click(object sender,System.EventArgs e) {
            System.Diagnostics.Process.Start("http://blog-b.example/p/3203905.html");
        }

        private void 数值微积分ToolStripMenuItem_Click(object sender,System.EventArgs e) {
            System.Diagnostics.Process.Start("http://blog-b.example/p/3203905.html");
        }

        private void 常微分方程的数值解法ToolStripMenuItem_Click(object sender,System.EventArgs e) {
            System.Diagnostics.Process.Start("http://blog-b.example/p/3203905.html");
        }
        #endregion

        #region 娱乐ToolStripMenuItem
        private void 打开就能玩的热门游戏ToolStripMenuItemToolStripMenuItem_Click(object sender,System.EventArgs e) {
            System.Diagnostics.Process.Start("http://blog-a.example/archive/2009/08/31/4504485.aspx");
        }
        #endregion

        /// <summary>
        /// Connected to Click in the designer, so it runs on user clicks, not when Checked is
        /// changed in code.
        /// </summary>
        private void radAuthor_CheckedChanged(object sender,System.EventArgs e) {
            // Returning to author mode makes the box single-line and resets it to the Windows user
            // name, so a typed template is lost.
            if(radAuthor.Checked) {
                txtAnnex.Multiline=false;
                // Height 21 fits a single-line box; the code-comment mode sets 44.
                this.txtAnnex.Height=21;
                this.txtAnnex.Text=this.p_strAuthor;
            }
        }

        private void radCodeComment_CheckedChanged(object sender,System.EventArgs e) {
            // The <%EntityComment%> marker in this template is what GetCustomHeader replaces with
            // each table comment. The rest is written as typed.
            if(radCodeComment.Checked) {
                this.txtAnnex.Multiline=true;
                this.txtAnnex.Height=44;
                this.txtAnnex.ScrollBars=ScrollBars.Vertical;
                // The template carries no date or version. GetCustomHeader adds only a one-line
                // version comment after it, so the typed date line stays exactly as typed.
                this.txtAnnex.Text="/******************************************\r\n"
                +"* \r\n"
                +"* 模块名称：<%EntityComment%> 这里标示实体的注释\r\n"
                +"\r\n* 当前版本：1.0\r\n* 开发人员：张三\r\n* 完成时间："
                +"\r\n\r\n* 版本历史：\r\n"
                +"\r\n* "+"\r\n******************************************/";
            }
        }

        private void chkORMap_Click(object sender,EventArgs e) {
            // With ORMap on, the prefix and postfix boxes are cleared and locked, so class names
            // and TableName equal the table names. Turning it off also clears them but unlocks
            // them.
            if(chkORMap.Checked) {
                this.txtEntityPrefix.Text="";
                this.txtEntityPostfix.Text="";
                txtEntityPrefix.Enabled=false;
                txtEntityPostfix.Enabled=false;
            }
            else {
                this.txtEntityPrefix.Text="";
                this.txtEntityPostfix.Text="";
                txtEntityPrefix.Enabled=true;
                txtEntityPostfix.Enabled=true;
            }
        }

        private void lnkLableBlog1_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start("http://blog-a.example");
        }

        private void lnkLableBlog2_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start("http://blog-b.example/");
        }

        private void lnkLableBlog3_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start("http://blog-c.example/uid_21280.html","_blank");
        }
        private void lnkLableMyWebSite_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start("http://blog-d.example","_blank");
        }
        #endregion
    }
}
