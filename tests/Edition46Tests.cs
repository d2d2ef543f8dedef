/*
 * Drives the 4.6 generator window in process. Run builds the window on a new STA thread, the tests
 * call its non-public event handlers by name through FormDriver, and a WinForms timer closes every
 * modal form that appears, recording the text of message boxes in order. Generate fills the
 * source, connection and output boxes, writes the type-map and default-value files, then calls a
 * generate handler. Its output is checked as text, compiled with mcs or vbc, and in two tests
 * built with a driver program and run under Mono against a live database. The tests share the
 * current directory, files in the temp and program folders, and local MySQL/PostgreSQL servers, so
 * they run in the one "WinForms" collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EntitysCodeGenerate;
using Xunit;

namespace Tests
{
    // The 4.6 window's jobs through its own handlers, on an STA thread. A WinForms timer ticks
    // inside every modal loop: it records and closes message boxes, hands the part-select window
    // to the test and closes other dialogs (file dialogs: as Cancel).
    [Collection("WinForms")]
    public class Edition46Tests
    {
        /// <summary>
        /// Trailing separators are trimmed so that Path.Combine results compare equal to the paths
        /// the window shows.
        /// </summary>
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        static readonly string Db = Path.Combine(Path.GetTempPath(), "ecg46.db");
        /// <summary>
        /// These two strings point at local servers; the tests that use them need a running server
        /// with this database and login.
        /// </summary>
        public const string MySql = "Server=127.0.0.1;Port=3306;Database=ecgtest;User Id=ecg;Password=ecg";
        public const string PostgreSql = "Server=127.0.0.1;Port=5432;Database=ecgtest;User Id=ecg;Password=ecg";
        /// <summary>
        /// Compared for exact equality with a recorded box text, including the embedded newline.
        /// </summary>
        const string Success = "实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明4.txt”文档！\n谢谢使用，欢迎交流并提出你的宝贵建议！";

        // The program takes its own folder from the current directory at start.
        static Edition46Tests() { Directory.SetCurrentDirectory(Dir); }

        /// <summary>
        /// The result is dynamic so tests can read and set members such as Text or Checked on the
        /// returned control without casting.
        /// </summary>
        static dynamic Get(object o, string name) { return FormDriver.Get<object>(o, name); }

        static object Call(object o, string method, params object[] args) { return FormDriver.Invoke(o, method, args); }

        /// <summary>
        /// The form itself is passed as sender, with empty event args, as a click would supply.
        /// </summary>
        static void Click(object form, string handler) { Call(form, handler, form, EventArgs.Empty); }

        /// <summary>
        /// Modal dialogs opened by body block inside their own message loop, and the timer created
        /// on this same thread keeps ticking there every 100 ms, which is how they get closed
        /// without a user.
        /// </summary>
        static List<string> Run(Action<EntitysCodeGenerate4_6> body, Action<Form> onDialog = null)
        {
            List<string> boxes = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in OpenForms())
                    {
                        // The seen set makes each form handled once, even if it is still open on
                        // later ticks; hidden and modeless forms are left alone.
                        if (!f.Visible || !f.Modal || !seen.Add(f)) continue;
                        // A message box is recognised by its non-public msgbox_text field; its
                        // text is recorded before it is closed, so boxes keeps the order in which
                        // they appeared.
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (text != null) { boxes.Add((string)text.GetValue(f)); f.Close(); }
                        else if (onDialog != null && f is ECGPartSelect4_6) f.BeginInvoke(onDialog, f);
                        else f.Close();
                    }
                };
                timer.Start();
                EntitysCodeGenerate4_6 form = new EntitysCodeGenerate4_6();
                // Failures inside body, assertions included, are kept and rethrown on the test
                // thread, since an exception left on this worker thread would not fail the test.
                try { body(form); }
                catch (Exception ex) { error = ex; }
                timer.Stop();
                // Forms still open after body, such as modeless ones, are disposed here so they do
                // not stay open into later tests.
                foreach (Form f in OpenForms()) f.Dispose();
                form.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Two minutes is the limit; a handler still blocked after that fails the test instead
            // of hanging the run.
            Assert.True(thread.Join(120000), "the window's handler did not return");
            if (error != null) throw new Exception("handler failed", error);
            return boxes;
        }

        /// <summary>
        /// A copy is taken because closing forms during a loop would change Application.OpenForms
        /// while it is enumerated.
        /// </summary>
        static List<Form> OpenForms() { return new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)); }

        /// <summary>
        /// The previous run's output is deleted, so the file-existence checks only see files
        /// written by this run; the folder itself is not created here.
        /// </summary>
        static string Out(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "ecg46", name);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            return dir;
        }

        // Picks the source (its file dialog closes), fills the boxes, writes the default maps, runs "生成代码".
        static List<string> Generate(string dbType, string connect, string outDir, Action<EntitysCodeGenerate4_6> set = null,
            string handler = "lbtnGenerateCode_Click", Action<Form> onDialog = null)
        {
            return Run(form =>
            {
                // SelectedItem takes the exact text shown in the window's list, e.g.
                // "Custom(自定义)".
                Get(form, "cmbDbType").SelectedItem = dbType;
                Get(form, "txtDbConnect").Text = connect;
                Get(form, "txtFilePath").Text = outDir;
                if (set != null) set(form);
                // Both map files are written before generating because the generator reads them;
                // their own success boxes come first in the returned list.
                Click(form, "btnGenerateXmlDocFile_Click");
                Click(form, "btnGenerateXmlDefaultValue_Click");
                Click(form, handler);
            }, onDialog);
        }

        // After the success box, opening the output folder takes the code's error path here.
        static void Succeeded(List<string> boxes) { Assert.True(boxes.Contains(Success), string.Join(" | ", boxes)); }

        static string Read(string dir, string file) { return File.ReadAllText(Path.Combine(dir, file)); }

        static string Exec(string exe, string args, out int code)
        {
            ProcessStartInfo info = new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(info))
            {
                // Standard output is read to its end before standard error, and the two are
                // returned joined for assertion messages.
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                code = p.ExitCode;
                return output;
            }
        }

        // Compiles the generated entities (with their BaseEntity) against System.Database*.dll:
        // C# with Mono's mcs, VB with the .NET SDK's vbc on Mono's framework assemblies.
        static void Compiles(string dir, bool vb = false)
        {
            int code;
            string args = "-target:library -out:" + dir + ".dll -r:System.Data.dll -r:System.Xml.dll", exe = "mcs";
            // The three library DLLs come from the test folder, not from the generated config
            // folder.
            foreach (string dll in new[] { "System.Database", "System.Database.Provider", "System.Database.ORMap" })
                args += " -r:" + Path.Combine(Dir, dll + ".dll");
            foreach (string f in Directory.GetFiles(dir, vb ? "*.vb" : "*.cs", SearchOption.AllDirectories)) args += " \"" + f + "\"";
            if (vb)
            {
                // Each line of "dotnet --list-sdks" has the form "V [P]"; the last line is trimmed
                // of its "]" and split on " [" into {V, P}, which gives
                // P/V/Roslyn/bincore/vbc.dll.
                string[] sdk = Exec("dotnet", "--list-sdks", out code).Trim().Split('\n');
                string[] last = sdk[sdk.Length - 1].Trim().TrimEnd(']').Split(new[] { " [" }, StringSplitOptions.None);
                exe = "dotnet";
                // sdkpath makes vbc compile against Mono's 4.5 framework assemblies, the same
                // framework that mcs uses.
                args = Path.Combine(last[1], last[0], "Roslyn", "bincore", "vbc.dll") + " -nologo -sdkpath:/usr/lib/mono/4.5 -imports:Microsoft.VisualBasic,System " + args;
            }
            string output = Exec(exe, args, out code);
            Assert.True(code == 0, output);
        }

        // A console program on the generated entities: insert, read, update, DelInsert, list, delete.
        const string Driver = @"using System; using SampleCorp.Entity.Common;
class Driver { static void Main() {
    ENTITY e = new ENTITY(); e.KEY = 1; e.TEXT = ""a""; int inserted = e.Insert();
    ENTITY read = new ENTITY(""KEY"", 1); string before = read.TEXT;
    read.TEXT = ""b""; read.Update(); string updated = new ENTITY(1).TEXT;
    ENTITY replace = new ENTITY(); replace.KEY = 1; replace.TEXT = ""c""; replace.DelInsert();
    Console.Write(inserted + "" "" + before + "" "" + updated + "" "" + new ENTITY(1).TEXT + "" "" + new ENTITYS(true).Count);
    Console.Write("" "" + replace.Delete() + "" "" + new ENTITYS(true).Count); } }";

        // Builds the driver with the generated entities and 相关配置's BaseEntity into 相关配置, against
        // the DLLs there alone, and runs it there under Mono.
        static void RunsWithItsConfigFolderOnly(string dir, string entity, string key, string text)
        {
            int code;
            string cfg = Path.Combine(dir, "相关配置"), exe = Path.Combine(cfg, "Driver.exe"), driver = Path.Combine(dir, "Driver.txt");
            // ENTITY is replaced first, so "ENTITYS" becomes the collection class, e.g. T_USERS;
            // KEY and TEXT then become the key and text columns.
            File.WriteAllText(driver, Driver.Replace("ENTITY", entity).Replace("KEY", key).Replace("TEXT", text));
            // Only the DLLs in 相关配置 are referenced, so the build shows the generated folder is
            // complete without the test folder.
            string args = "-out:" + exe + " -r:System.Data.dll -r:System.Xml.dll \"" + driver + "\" \"" + Path.Combine(cfg, "BaseEntity.cs") + "\"";
            foreach (string dll in new[] { "System.Database", "System.Database.Provider", "System.Database.ORMap" })
                args += " -r:\"" + Path.Combine(cfg, dll + ".dll") + "\"";
            foreach (string f in Directory.GetFiles(dir, "*.cs")) args += " \"" + f + "\"";
            string output = Exec("mcs", args, out code);
            Assert.True(code == 0, output);
            // Expected: Insert returns 1, the text read back is "a", after Update it is "b", after
            // DelInsert it is "c", one row is listed, Delete returns 1, and zero rows remain.
            Assert.Equal("1 a b c 1 1 0", Exec("mono", "\"" + exe + "\"", out code));
        }

        static void CreateSQLite()
        {
            // The file is deleted first so each run starts with exactly T_USER and T_ROLE.
            File.Delete(Db);
            System.Database.DbCore db = new System.Database.DbCore(System.Database.DatabaseType.SQLite, "Data Source=" + Db);
            db.Open();
            db.ExecuteNonQuery("CREATE TABLE [T_USER] ([ID] integer NOT NULL PRIMARY KEY, [NAME] varchar(50), [AMOUNT] decimal(10,2), [BORN] datetime)");
            db.ExecuteNonQuery("CREATE TABLE [T_ROLE] ([RID] integer NOT NULL PRIMARY KEY, [TITLE] text)");
            db.Close();
        }

        static void CreateOn(System.Database.DatabaseType type, string connect, string ddl)
        {
            System.Database.DbCore db = new System.Database.DbCore(type, connect);
            db.Open();
            // A failing DROP, for example when the table does not exist yet, is ignored so the
            // CREATE can follow.
            try { db.ExecuteNonQuery("DROP TABLE T_E46_ITEM"); } catch { }
            db.ExecuteNonQuery(ddl);
            db.Close();
        }

        /// <summary>
        /// A minimal model with one table: its comment holds &amp;#10;, a line break the tests
        /// expect as a second comment line, and its primary key refers to column o4, which is ID.
        /// </summary>
        const string Pdm = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<Model xmlns:a=""attribute"" xmlns:c=""collection"" xmlns:o=""object"">
<o:RootObject Id=""o1""><c:Children><o:Model Id=""o2""><c:Tables>
<o:Table Id=""o3""><a:Code>T_USER</a:Code><a:Comment>用户表&#10;第二行</a:Comment>
<c:Columns>
<o:Column Id=""o4""><a:ObjectID>C1</a:ObjectID><a:Code>ID</a:Code><a:Comment>编号</a:Comment><a:DataType>INTEGER</a:DataType><a:Mandatory>1</a:Mandatory></o:Column>
<o:Column Id=""o5""><a:ObjectID>C2</a:ObjectID><a:Code>NAME</a:Code><a:DataType>VARCHAR2(30)</a:DataType></o:Column>
<o:Column Id=""o6""><a:ObjectID>C3</a:ObjectID><a:Code>AMOUNT</a:Code><a:DataType>NUMBER(10,2)</a:DataType><a:Precision>2</a:Precision></o:Column>
<o:Column Id=""o7""><a:ObjectID>C4</a:ObjectID><a:Code>BORN</a:Code><a:DataType>DATE</a:DataType></o:Column>
</c:Columns>
<c:Keys><o:Key Id=""o8""><a:Code>PK_T_USER</a:Code><c:Key.Columns><o:Column Ref=""o4""/></c:Key.Columns></o:Key></c:Keys>
<c:PrimaryKey><o:Key Ref=""o8""/></c:PrimaryKey>
</o:Table>
</c:Tables></o:Model></c:Children></o:RootObject>
</Model>";

        // For a model file the database type of BaseEntity is completed by hand.
        static void Complete(string baseEntity)
        {
            // The placeholder string the generator writes for a model file is replaced so that
            // BaseEntity compiles.
            File.WriteAllText(baseEntity, File.ReadAllText(baseEntity).Replace("\"PowerDesigner选项：数据库连接类型和数据库连接字符串须手动完成(DatabaseType.)\"", "DatabaseType.Oracle"));
        }

        static string PdmFile()
        {
            File.WriteAllText(Path.Combine(Path.GetTempPath(), "ecg46.pdm"), Pdm);
            return Path.Combine(Path.GetTempPath(), "ecg46.pdm");
        }

        [Fact]
        public void TypeMapAndDefaultValueFilesAreWrittenAndOpened()
        {
            string map = Path.Combine(Dir, "DbTypeToCSharpType.xml"), values = Path.Combine(Dir, "DataTypeDefaultValue.xml");
            File.Delete(map); File.Delete(values);
            List<string> boxes = Run(form =>
            {
                Get(form, "radLanguageTypeVB").Checked = true;
                Click(form, "btnGenerateXmlDocFile_Click");
                // With VB selected, the BLOB entry is written with VB array syntax.
                Assert.Contains("<BLOB>byte()</BLOB>", File.ReadAllText(map));
                Get(form, "radLanguageTypeCSharp").Checked = true;
                Click(form, "btnGenerateXmlDocFile_Click");
                Click(form, "btnGenerateXmlDefaultValue_Click");
                Assert.Equal(map, ((string)Get(form, "txtXmlDocFilePath").Text).Replace('\\', '/'));
                Assert.Equal(values, ((string)Get(form, "txtXmlDefaultValuePath").Text).Replace('\\', '/'));
                Click(form, "btnViewXmlDocFile_Click");
                Click(form, "btnViewXmlDefaultValue_Click");
            });
            // Every source the window offers has its section in the map the generator reads.
            DataSet ds = new DataSet();
            ds.ReadXml(map);
            // Each section must hold exactly one row; a missing section would make ds.Tables[t]
            // null and fail here.
            foreach (string t in new[] { "ORACLE", "SQLSERVER", "ACCESS", "MYSQL", "SYBASE", "SQLITE", "DB2", "OLEDB", "POSTGRESQL", "DM", "PowerDesigner", "CUSTOM" })
                Assert.Equal(1, ds.Tables[t].Rows.Count);
            Assert.Equal("byte[]", ds.Tables["ORACLE"].Rows[0]["BLOB"]);
            Assert.Equal("Int32", ds.Tables["OLEDB"].Rows[0]["numeric"]);
            ds = new DataSet();
            ds.ReadXml(values);
            Assert.Equal("Int32.MinValue", ds.Tables["CSharp"].Rows[0]["Int32"]);
            Assert.Equal("Nothing", ds.Tables["VB"].Rows[0]["string"]);
            // The third box belongs to the default-value file; the first two come from the two map
            // writes.
            Assert.Equal("生成系统默认的数据类型初始值文件成功", boxes[2]);
            // "查看" opens the file with its program; without one the code's own error box shows.
            foreach (string box in boxes.GetRange(3, boxes.Count - 3)) Assert.StartsWith("查看发生错误", box);
        }

        [Fact]
        public void GenerateAllFromSQLite()
        {
            CreateSQLite();
            string dir = Out("sqlite");
            Succeeded(Generate("SQLite", "Data Source=" + Db, dir));
            string cfg = Path.Combine(dir, "相关配置");
            foreach (string f in new[] { "BaseEntity.cs", "System.Database.dll", "System.Database.xml", "System.Database.Provider.dll", "System.Database.Provider.xml",
                "System.Database.ORMap.dll", "System.Database.ORMap.xml", "Mono.Data.Sqlite.dll", "配置说明4.txt" })
                Assert.True(File.Exists(Path.Combine(cfg, f)), f);
            string user = Read(dir, "T_USER.cs");
            // The key from SQLite's PRIMARY KEY column ends up in the class attribute that DbCore
            // reads.
            Assert.Contains("[Description(\"Primary:ID\")]", user);
            Assert.Contains("private decimal _amount = decimal.MinValue;", user);
            Assert.Contains("public partial class T_USER : BaseEntity", user);
            Assert.Contains("public T_USER FromJson(string jsonString, System.Database.Provider.JsonFormatting formatting)", user);
            Assert.Contains("return DatabaseType.SQLite;", Read(cfg, "BaseEntity.cs"));
            // The generated entity is compiled and run against the SQLite file from CreateSQLite.
            RunsWithItsConfigFolderOnly(dir, "T_USER", "ID", "NAME");
        }

        [Fact]
        public void GenerateAllFromPowerDesignerFile()
        {
            string dir = Out("pdm");
            Succeeded(Generate("PowerDesigner", PdmFile(), dir));
            string user = Read(dir, "T_USER.cs");
            Assert.Contains("private decimal _amount", user);
            Assert.Contains("private DateTime _born", user);
            // ID is Mandatory and the model's key column, so its comment carries both the key and
            // the NOT NULL note.
            Assert.Contains("/// 主键 编号(NOT NULL)", user);
            Complete(Path.Combine(dir, "相关配置", "BaseEntity.cs"));
            Compiles(dir);
        }

        [Fact]
        public void GenerateWithoutORMapWithAffixesCustomHeaderAndImports()
        {
            string dir = Out("options");
            Succeeded(Generate("PowerDesigner", PdmFile(), dir, form =>
            {
                Get(form, "chkORMap").Checked = false; Click(form, "chkORMap_Click");
                Get(form, "txtEntityPrefix").Text = "E_"; Get(form, "txtEntityPostfix").Text = "Info";
                Get(form, "txtColumnPrefix").Text = "F"; Get(form, "txtColumnPostfix").Text = "X";
                Get(form, "chkPartial").Checked = false; Get(form, "chkEntityColumn").Checked = true;
                Get(form, "radCodeComment").Checked = true; Click(form, "radCodeComment_CheckedChanged");
                Get(form, "txtImpNamespace").Text = "using System.Xml.Serialization;";
                Get(form, "txtImpAttributeEntity").Text = "    [XmlRoot(\"<%TableName%>\")]";
                Get(form, "txtImpAttributeEntityColumn").Text = "        [XmlElement(\"<%TableColumnName%>\")]";
                Get(form, "txtImpEntityMethod").Text = "        public string Names() { return \"<%TableName%>/<%EntityName%>\"; }";
                Get(form, "txtImpEntitysMethod").Text = "        public int Size() { return Count; }";
            }));
            // With ORMap off, no 相关配置 folder with BaseEntity and DLLs is written.
            Assert.False(Directory.Exists(Path.Combine(dir, "相关配置")));
            string code = Read(dir, "T_USER.cs");
            Assert.Contains("* 模块名称：实体 用户表\n    /// 第二行 这里标示实体的注释", code);
            // The entity name is prefix + table + postfix: E_ + T_USER + Info.
            Assert.Contains("public class E_T_USERInfo\r\n", code);
            Assert.Contains("[XmlRoot(\"T_USER\")]", code);
            // The column name F + NAME + X is kept beside the table column in the Description, and
            // the <%TableColumnName%> template becomes the table's column name.
            Assert.Contains("[Description(\"NAME┋FNAMEX\")]\n        [XmlElement(\"NAME\")]", code);
            Assert.Contains("return \"T_USER/E_T_USERInfo\";", code);
            Assert.Contains("public int Size()", code);
            Compiles(dir);
        }

        [Fact]
        public void GenerateVisualBasicWithSchemaAndCustomHeader()
        {
            string dir = Out("vb");
            Succeeded(Generate("PowerDesigner", PdmFile(), dir, form =>
            {
                Get(form, "radLanguageTypeVB").Checked = true; Click(form, "radLanguageType_Click");
                Get(form, "chkSchema").Checked = true; Get(form, "chkEntityColumn").Checked = true;
                Get(form, "radCodeComment").Checked = true; Click(form, "radCodeComment_CheckedChanged");
                Get(form, "txtAnnex").Text = "' 模块：<%EntityComment%>";
            }));
            string code = Read(dir, "T_USER.vb");
            Assert.Contains("' 模块：实体 用户表\n    \'\'\' 第二行", code);
            Assert.Contains("Public Partial Class T_USER \n        Inherits BaseEntity", code);
            // With the schema option the table name is built from BaseEntity.GetSchema() at run
            // time.
            Assert.Contains("BaseEntity.GetSchema() + \"T_USER\"", code);
            Complete(Path.Combine(dir, "相关配置", "BaseEntity.vb"));
            Compiles(dir, true);
        }

        [Fact]
        public void GenerateAllFromMariaDBAsMySQL()
        {
            // The table and column COMMENT clauses are expected back as entity and property
            // comments.
            CreateOn(System.Database.DatabaseType.MySql, MySql, "CREATE TABLE T_E46_ITEM (ITEM_ID int PRIMARY KEY, TITLE varchar(40) COMMENT '标题', PRICE decimal(10,2), MADE datetime) COMMENT='物品'");
            string dir = Out("mysql");
            Succeeded(Generate("MySQL", MySql, dir));
            string code = Read(dir, "T_E46_ITEM.cs");
            Assert.Contains("/// 实体 物品", code);
            Assert.Contains("[Description(\"Primary:ITEM_ID\")]", code);
            Assert.Contains("private DateTime _made", code);
            Assert.True(File.Exists(Path.Combine(dir, "相关配置", "MySql.Data.dll")));
            Compiles(dir);
        }

        [Fact]
        public void GenerateAllFromPostgreSQL()
        {
            CreateOn(System.Database.DatabaseType.PostgreSQL, PostgreSql, "CREATE TABLE T_E46_ITEM (ITEM_ID int PRIMARY KEY, TITLE text, PRICE numeric(10,2))");
            string dir = Out("pgsql");
            Succeeded(Generate("PostgreSQL", PostgreSql, dir));
            // PostgreSQL reports unquoted names in lower case, so the file, the key and the fields
            // are lower case.
            string code = Read(dir, "t_e46_item.cs");
            Assert.Contains("[Description(\"Primary:item_id\")]", code);
            Assert.Contains("private Int32 _item_id", code);
            RunsWithItsConfigFolderOnly(dir, "t_e46_item", "item_id", "title");
        }

        [Fact]
        public void GenerateAllFromCustomPlugin()
        {
            string dir = Out("custom");
            // For the Custom source the connection text names the plug-in's assembly and class
            // instead of a database.
            Succeeded(Generate("Custom(自定义)", "EntitysCodeGenerate.Tests, Tests.DemoPlugin", dir));
            string code = Read(dir, "T_PLUGIN.cs");
            Assert.Contains("/// 实体 插件表", code);
            Assert.Contains("[Description(\"Primary:PID\")]", code);
        }

        [Fact]
        public void EmptyConnectionStringGivesTheCodesMessage()
        {
            foreach (string type in new[] { "MySQL", "PostgreSQL", "SQLite", "PowerDesigner", "Custom(自定义)", "Oracle", "DB2" })
            {
                // Each source is tried with an empty connection string in a fresh window; the last
                // box must be the code's own "错误：" message, not success.
                List<string> boxes = Generate(type, "", Out("empty"));
                Assert.StartsWith("错误：", boxes[boxes.Count - 1]);
                Assert.False(boxes.Contains(Success), type);
            }
        }

        [Fact]
        public void PartSelectChecksInvertsExportsImportsAndGenerates()
        {
            CreateSQLite();
            string dir = Out("part"), selection = Path.Combine(Path.GetTempPath(), "ecg46-select.xml");
            List<string> checkedAfterImport = new List<string>();
            List<string> boxes = Generate("SQLite", "Data Source=" + Db, dir, null, "lbtnGenerateCodePartSelect_Click", dialog =>
            {
                CheckedListBox list = Get(dialog, "chkListAllTable");
                // T_ROLE is first in the list, so checking item 0 and then inverting leaves only
                // T_USER checked.
                Assert.Equal("T_ROLE", list.Items[0]);
                list.SetItemChecked(0, true);
                Click(dialog, "toolBtnReverseSelect_Click");
                Get(dialog, "saveFileDialog1").FileName = selection;
                Call(dialog, "saveFileDialog1_FileOk", dialog, new CancelEventArgs());
                // The second inversion leaves only T_ROLE checked, so the import is what restores
                // T_USER.
                Click(dialog, "toolBtnReverseSelect_Click");
                Get(dialog, "openFileDialog1").FileName = selection;
                Call(dialog, "openFileDialog1_FileOk", dialog, new CancelEventArgs());
                foreach (object item in list.CheckedItems) checkedAfterImport.Add(item.ToString());
                Click(dialog, "toolBtnGenerateStart_Click");
                dialog.Close();
            });
            Succeeded(boxes);
            // Only T_USER is generated, which shows the imported selection was used.
            Assert.Equal(new[] { "T_USER" }, checkedAfterImport);
            Assert.True(File.Exists(Path.Combine(dir, "T_USER.cs")));
            Assert.False(File.Exists(Path.Combine(dir, "T_ROLE.cs")));
            Compiles(dir);
        }

        [Fact]
        public void ConfigArchiveExportAndImport()
        {
            string archive = Path.Combine(Path.GetTempPath(), "ecg46-config.xml");
            File.Delete(archive);
            Run(form =>
            {
                Get(form, "cmbDbType").SelectedItem = "MySQL";
                Get(form, "txtDbConnect").Text = MySql;
                Get(form, "chkORMap").Checked = false; Click(form, "chkORMap_Click");
                Get(form, "txtColumnPostfix").Text = "_X";
                Get(form, "radLanguageTypeVB").Checked = true; Click(form, "radLanguageType_Click");
                Get(form, "cmbEncoding").SelectedItem = "Unicode";
                Get(form, "radCodeComment").Checked = true; Click(form, "radCodeComment_CheckedChanged");
                Get(form, "txtImpEntityMethod").Text = "' <%TableName%>";
                Get(form, "sfdConfigArchive").FileName = archive;
                Call(form, "sfdConfigArchive_FileOk", form, new CancelEventArgs());
            });
            // A second, fresh window imports the archive, so every value checked below comes from
            // the file.
            List<string> boxes = Run(form =>
            {
                Get(form, "ofdConfigArchive").FileName = archive;
                Call(form, "ofdConfigArchive_FileOk", form, new CancelEventArgs());
                Assert.Equal("MySQL", Get(form, "cmbDbType").SelectedItem);
                Assert.Equal(MySql, Get(form, "txtDbConnect").Text);
                Assert.False(Get(form, "chkORMap").Checked);
                Assert.Equal("_X", Get(form, "txtColumnPostfix").Text);
                Assert.True(Get(form, "radLanguageTypeVB").Checked);
                Assert.Equal("Unicode", Get(form, "cmbEncoding").SelectedItem);
                Assert.True(Get(form, "radCodeComment").Checked);
                Assert.Contains("<%EntityComment%>", (string)Get(form, "txtAnnex").Text);
                Assert.Equal("' <%TableName%>", Get(form, "txtImpEntityMethod").Text);
            });
            // No box shows on import, success or error.
            Assert.Empty(boxes);
        }

        [Fact]
        public void HistoryMenuOpensEveryEditionAndPathDialogCancels()
        {
            List<string> names = new List<string>();
            Run(form =>
            {
                foreach (string v in new[] { "10", "20", "30", "31", "32", "35", "40", "41", "42", "43", "44", "45" })
                    Click(form, "版本" + v + "ToolStripMenuItem_Click");
                Get(form, "txtFilePath").Text = "keep";
                Click(form, "btnSelectPath_Click");
                // The timer closes the folder dialog as Cancel, which leaves the path box
                // unchanged.
                Assert.Equal("keep", Get(form, "txtFilePath").Text);
                foreach (Form f in OpenForms()) names.Add(f.GetType().Name);
            });
            foreach (string v in new[] { "Form1", "EntitysCodeGenerate", "EntitysCodeGenerate3", "EntitysCodeGenerate3_5", "EntitysCodeGenerate4", "EntitysCodeGenerate4_5" })
                Assert.Contains(v, names);
        }

        [Fact]
        public void ConnectionExamplesAboutRegisterAndHelpItems()
        {
            List<string> titles = new List<string>();
            List<string> boxes = Run(form =>
            {
                ComboBox types = Get(form, "cmbDbType");
                foreach (string type in new[] { "Oracle", "MySQL", "Custom(自定义)" })
                { types.SelectedItem = type; Click(form, "btnViewDbConnectDemo_Click"); }
                Click(form, "关于ToolStripMenuItem_Click");
                Click(form, "注册ToolStripMenuItem_Click");
                foreach (Form f in OpenForms())
                {
                    // Only the first line of each demo text is kept, for comparison with the
                    // expected connection examples.
                    if (f is EntitysCodeGenerate.Help.FrmDbConnectDemo) titles.Add(((TextBox)Get(f, "txtDbConnectDemo")).Text.Split('\r')[0]);
                    if (f is EntitysCodeGenerate.Help.FrmAbout) titles.Add(((Label)Get(f, "lblVersion")).Text);
                    // Any serial is entered; the refusal box recorded as the first box comes from
                    // this click.
                    if (f is EntitysCodeGenerate.Help.FrmECG) { ((TextBox)Get(f, "txtSerial")).Text = "ANY-KEY-1234"; Click(f, "btnRegister_Click"); }
                }
                foreach (string item in new[] { "代码配置说明ToolStripMenuItem_Click", "示例代码ToolStripMenuItem_Click", "systemDatabasechmToolStripMenuItem_Click", "使用帮助ToolStripMenuItem_Click" })
                    Click(form, item);
            });
            Assert.Contains("User ID=scott;Password=tiger;Data Source=oracle92", titles);
            Assert.Contains("Host=localhost;Database=mysql_db;User Id=root;password=mysql_psw ", titles);
            Assert.Contains("版本：4.6", titles);
            Assert.Equal("本版本没有注册码，无法注册，不接受任何序列号。", boxes[0]);
            Assert.True(File.Exists(Path.Combine(Dir, "AppendFiles4", "配置说明4.txt")));
            // Files that are not shipped, or that no program here opens, take the code's own error path.
            foreach (string box in boxes.GetRange(1, boxes.Count - 1)) Assert.Matches("^打开(文件|发生)异常：", box);
        }
    }

    // A Custom(自定义) plug-in: "程序集,命名空间.类名" of an ECGHelper subclass.
    public class DemoPlugin : System.Database.ECGHelper
    {
        /// <summary>
        /// The table list keeps the base class's columns and adds one table row, which is why
        /// T_PLUGIN.cs is expected.
        /// </summary>
        public override DataSet GetAllTableAndComment()
        {
            DataSet ds = base.GetAllTableAndComment();
            ds.Tables[0].Rows.Add("T_PLUGIN", "TABLE", "插件表", "");
            return ds;
        }

        public override DataSet GetAllColumnAndCommentFromTable(string tableSchema, string tableName)
        {
            DataSet ds = base.GetAllColumnAndCommentFromTable(tableSchema, tableName);
            // Two column rows are added for whatever table is asked for; the PID row differs from
            // the PNAME row in its last value, and the test expects PID as the key.
            ds.Tables[0].Rows.Add(tableName, "PID", "编号", "NUMBER", "N", "", "", "", "1", "P");
            ds.Tables[0].Rows.Add(tableName, "PNAME", "名称", "VARCHAR2", "Y", "", "", "", "2", "");
            return ds;
        }
    }
}
