using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EntitysCodeGenerate;
using Xunit;

namespace Tests
{
    // Runs the 4.6 main window's own handlers on an STA thread. Message boxes and other modal
    // forms that the handlers open are seen by a WinForms timer on the same thread (it ticks
    // inside their modal loop): a message box is recorded and closed, another modal form is
    // given to the test.
    [Collection("WinForms")]
    public class Edition46Tests
    {
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');

        static Edition46Tests()
        {
            // The program takes its own folder from the current directory at start.
            Directory.SetCurrentDirectory(Dir);
        }

        static dynamic Get(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        static object Call(object o, string method, params object[] args)
        {
            foreach (MethodInfo m in o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                if (m.Name == method && m.GetParameters().Length == args.Length)
                    return m.Invoke(o, args);
            throw new MissingMethodException(method);
        }

        static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        // Runs body on an STA thread with a new main window; returns the texts of the message
        // boxes shown. Another modal form (file dialog, part-select window) goes to onDialog.
        static List<string> Run(Action<EntitysCodeGenerate4_6> body, Action<Form> onDialog = null)
        {
            List<string> boxes = new List<string>();
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    List<Form> open = new List<Form>();
                    foreach (Form f in Application.OpenForms) if (f.Visible && f.Modal) open.Add(f);
                    foreach (Form f in open)
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (text != null) { boxes.Add((string)text.GetValue(f)); f.Close(); }
                        else if (onDialog != null) onDialog(f);
                        else f.Close();
                    }
                };
                timer.Start();
                EntitysCodeGenerate4_6 form = new EntitysCodeGenerate4_6();
                try { body(form); }
                catch (Exception ex) { error = ex; }
                timer.Stop();
                form.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(120000), "the window's handler did not return");
            if (error != null) throw new Exception("handler failed", error);
            return boxes;
        }

        static string Out(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "ecg46", name);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            return dir;
        }

        // Selects the source in the window (a file dialog it opens is closed), fills the boxes
        // and runs "生成代码" with fresh default map files.
        static List<string> Generate(string dbType, string connect, string outDir, Action<EntitysCodeGenerate4_6> set = null)
        {
            return Run(form =>
            {
                Get(form, "cmbDbType").SelectedItem = dbType;
                Get(form, "txtDbConnect").Text = connect;
                Get(form, "txtFilePath").Text = outDir;
                if (set != null) set(form);
                Click(form, "btnGenerateXmlDocFile_Click");
                Click(form, "btnGenerateXmlDefaultValue_Click");
                Click(form, "lbtnGenerateCode_Click");
            });
        }

        static void CreateSQLite(string file)
        {
            File.Delete(file);
            System.Database.DbCore db = new System.Database.DbCore(System.Database.DatabaseType.SQLite, "Data Source=" + file);
            db.Open();
            db.ExecuteNonQuery("CREATE TABLE [T_USER] ([ID] integer NOT NULL PRIMARY KEY, [NAME] varchar(50), [AMOUNT] decimal(10,2), [BORN] datetime)");
            db.ExecuteNonQuery("CREATE TABLE [T_ROLE] ([RID] integer NOT NULL PRIMARY KEY, [TITLE] text)");
            db.Close();
        }

        // Compiles the generated C# entities with their BaseEntity against System.Database*.dll.
        static void Compiles(string dir)
        {
            string args = "-target:library -nowarn:618,1591 -out:" + Path.Combine(dir, "entities.dll");
            foreach (string dll in new[] { "System.Database", "System.Database.Provider", "System.Database.ORMap" })
                args += " -r:" + Path.Combine(Dir, dll + ".dll");
            args += " -r:System.Data.dll -r:System.Xml.dll";
            foreach (string f in Directory.GetFiles(dir, "*.cs", SearchOption.AllDirectories)) args += " \"" + f + "\"";
            ProcessStartInfo info = new ProcessStartInfo("mcs", args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, output);
            }
        }

        const string Pdm = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<?PowerDesigner AppLocale=""UTF16"" Code=""ECGTEST"" ?>
<Model xmlns:a=""attribute"" xmlns:c=""collection"" xmlns:o=""object"">
<o:RootObject Id=""o1""><c:Children><o:Model Id=""o2""><a:Code>ECGTEST</a:Code><c:Tables>
<o:Table Id=""o3""><a:Name>用户</a:Name><a:Code>T_USER</a:Code><a:Comment>用户表</a:Comment>
<c:Columns>
<o:Column Id=""o4""><a:ObjectID>C1</a:ObjectID><a:Name>编号</a:Name><a:Code>ID</a:Code><a:Comment>编号</a:Comment><a:DataType>INTEGER</a:DataType><a:Mandatory>1</a:Mandatory></o:Column>
<o:Column Id=""o5""><a:ObjectID>C2</a:ObjectID><a:Name>名称</a:Name><a:Code>NAME</a:Code><a:DataType>VARCHAR2(30)</a:DataType><a:Length>30</a:Length></o:Column>
<o:Column Id=""o6""><a:ObjectID>C3</a:ObjectID><a:Name>金额</a:Name><a:Code>AMOUNT</a:Code><a:DataType>NUMBER(10,2)</a:DataType><a:Length>10</a:Length><a:Precision>2</a:Precision></o:Column>
<o:Column Id=""o7""><a:ObjectID>C4</a:ObjectID><a:Name>生日</a:Name><a:Code>BORN</a:Code><a:DataType>DATE</a:DataType></o:Column>
</c:Columns>
<c:Keys><o:Key Id=""o8""><a:Code>PK_T_USER</a:Code><c:Key.Columns><o:Column Ref=""o4""/></c:Key.Columns></o:Key></c:Keys>
<c:PrimaryKey><o:Key Ref=""o8""/></c:PrimaryKey>
</o:Table>
</c:Tables></o:Model></c:Children></o:RootObject>
</Model>";

        static string PdmFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "ecg46.pdm");
            File.WriteAllText(file, Pdm);
            return file;
        }

        [Fact]
        public void GenerateAllFromPowerDesignerFile()
        {
            string dir = Out("pdm");
            List<string> boxes = Generate("PowerDesigner", PdmFile(), dir);
            Console.WriteLine(string.Join("\n", boxes));
            foreach (string f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories)) Console.WriteLine(f);
            // For a model file the type and connection of BaseEntity are completed by hand.
            string baseEntity = Path.Combine(dir, "相关配置", "BaseEntity.cs");
            File.WriteAllText(baseEntity, File.ReadAllText(baseEntity).Replace("\"PowerDesigner选项：数据库连接类型和数据库连接字符串须手动完成(DatabaseType.)\"", "DatabaseType.Oracle"));
            Compiles(dir);
        }

        [Fact]
        public void GenerateOptionsExplore()
        {
            string dir = Out("opt1");
            List<string> boxes = Generate("PowerDesigner", PdmFile(), dir, form =>
            {
                Get(form, "chkORMap").Checked = false; Click(form, "chkORMap_Click");
                Get(form, "txtEntityPrefix").Text = "E_"; Get(form, "txtEntityPostfix").Text = "Info";
                Get(form, "txtColumnPrefix").Text = "F"; Get(form, "txtColumnPostfix").Text = "X";
                Get(form, "chkPartial").Checked = false; Get(form, "chkSchema").Checked = true; Get(form, "chkEntityColumn").Checked = true;
                Get(form, "radCodeComment").Checked = true; Click(form, "radCodeComment_CheckedChanged");
                Get(form, "txtImpNamespace").Text = "using System.Xml.Serialization;";
                Get(form, "txtImpAttributeEntity").Text = "    [XmlRoot(\"<%TableName%>\")]";
                Get(form, "txtImpAttributeEntityColumn").Text = "        [XmlElement(\"<%TableColumnName%>\")]";
                Get(form, "txtImpEntityMethod").Text = "        public string Tab() { return \"<%TableName%>/<%EntityName%>\"; }";
                Get(form, "txtImpEntitysMethod").Text = "        public int N() { return Count; }";
            });
            Console.WriteLine(string.Join("\n", boxes));
            foreach (string f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories)) Console.WriteLine(f);
            string dir2 = Out("opt2");
            boxes = Generate("SQLite", "Data Source=" + Path.Combine(Path.GetTempPath(), "ecg46.db"), dir2, form =>
            {
                Get(form, "chkSchema").Checked = true; Get(form, "chkEntityColumn").Checked = true;
                Get(form, "txtImpNamespace").Text = "using System.Xml.Serialization;";
                Get(form, "txtImpAttributeEntity").Text = "    [XmlRoot(\"<%TableName%>\")]";
                Get(form, "txtImpAttributeEntityColumn").Text = "        [XmlElement(\"<%TableColumnName%>\")]";
                Get(form, "txtImpEntityMethod").Text = "        public string Tab() { return \"<%TableName%>/<%EntityName%>\"; }";
                Get(form, "txtImpEntitysMethod").Text = "        public int N() { return Count; }";
            });
            Console.WriteLine(string.Join("\n", boxes));
            string dir3 = Out("vb");
            boxes = Generate("SQLite", "Data Source=" + Path.Combine(Path.GetTempPath(), "ecg46.db"), dir3, form =>
            {
                Get(form, "radLanguageTypeVB").Checked = true; Click(form, "radLanguageType_Click");
                Get(form, "chkSchema").Checked = true; Get(form, "chkEntityColumn").Checked = true;
            });
            Console.WriteLine(string.Join("\n", boxes));
            foreach (string f in Directory.GetFiles(dir3, "*", SearchOption.AllDirectories)) Console.WriteLine(f);
            Compiles(dir2);
            Compiles(dir);
        }

        public const string MySql = "Server=127.0.0.1;Port=3306;Database=ecgtest;User Id=ecg;Password=ecg";
        public const string PostgreSql = "Server=127.0.0.1;Port=5432;Database=ecgtest;User Id=ecg;Password=ecg";

        static void CreateOn(System.Database.DatabaseType type, string connect, string ddl)
        {
            System.Database.DbCore db = new System.Database.DbCore(type, connect);
            db.Open();
            try { db.ExecuteNonQuery("DROP TABLE T_E46_ITEM"); } catch { }
            db.ExecuteNonQuery(ddl);
            db.Close();
        }

        [Fact]
        public void GenerateAllFromMariaDBAsMySQL()
        {
            CreateOn(System.Database.DatabaseType.MySql, MySql, "CREATE TABLE T_E46_ITEM (ITEM_ID int PRIMARY KEY, TITLE varchar(40) COMMENT '标题', PRICE decimal(10,2), MADE datetime) COMMENT='物品'");
            string dir = Out("mysql");
            List<string> boxes = Generate("MySQL", MySql, dir);
            Console.WriteLine(string.Join("\n", boxes));
            foreach (string f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories)) Console.WriteLine(f);
            Console.WriteLine(File.ReadAllText(Path.Combine(dir, "T_E46_ITEM.cs")).Substring(0, 3000));
            Compiles(dir);
        }

        [Fact]
        public void GenerateAllFromPostgreSQL()
        {
            CreateOn(System.Database.DatabaseType.PostgreSQL, PostgreSql, "CREATE TABLE T_E46_ITEM (ITEM_ID int PRIMARY KEY, TITLE varchar(40), PRICE numeric(10,2), MADE timestamp)");
            string dir = Out("pgsql");
            List<string> boxes = Generate("PostgreSQL", PostgreSql, dir);
            Console.WriteLine(string.Join("\n", boxes));
            foreach (string f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories)) Console.WriteLine(f);
            Compiles(dir);
        }

        [Fact]
        public void GenerateAllFromCustomPlugin()
        {
            string dir = Out("custom");
            List<string> boxes = Generate("Custom(自定义)", "EntitysCodeGenerate.Tests, Tests.DemoPlugin", dir);
            Console.WriteLine(string.Join("\n", boxes));
            foreach (string f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories)) Console.WriteLine(f);
        }

        [Fact]
        public void EmptyConnectionString()
        {
            foreach (string type in new[] { "MySQL", "PostgreSQL", "SQLite", "PowerDesigner", "Custom(自定义)", "Oracle", "SqlServer2000", "Sybase", "DB2", "OleDb", "DM(达梦)", "Access" })
            {
                List<string> boxes = Generate(type, "", Out("empty"));
                Console.WriteLine(type + ": " + string.Join(" | ", boxes));
            }
        }

        [Fact]
        public void GenerateAllFromSQLite()
        {
            string db = Path.Combine(Path.GetTempPath(), "ecg46.db"), dir = Out("sqlite");
            CreateSQLite(db);
            List<string> boxes = Generate("SQLite", "Data Source=" + db, dir);
            Console.WriteLine(string.Join("\n", boxes));
            foreach (string f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories)) Console.WriteLine(f);
            Compiles(dir);
        }

        [Fact]
        public void TypeMapAndDefaultValueFilesAreWrittenAndOpened()
        {
            List<string> boxes = Run(form =>
            {
                Click(form, "btnGenerateXmlDocFile_Click");
                Click(form, "btnGenerateXmlDefaultValue_Click");
                Click(form, "btnViewXmlDocFile_Click");
                Click(form, "btnViewXmlDefaultValue_Click");
            });
            Console.WriteLine(string.Join("\n", boxes));
        }
    }

    // A Custom(自定义) plug-in: "程序集,命名空间.类名" of an ECGHelper subclass.
    public class DemoPlugin : System.Database.ECGHelper
    {
        public override System.Data.DataSet GetAllTableAndComment()
        {
            System.Data.DataSet ds = base.GetAllTableAndComment();
            ds.Tables[0].Rows.Add("T_PLUGIN", "TABLE", "插件表", "");
            return ds;
        }

        public override System.Data.DataSet GetAllColumnAndCommentFromTable(string tableSchema, string tableName)
        {
            System.Data.DataSet ds = base.GetAllColumnAndCommentFromTable(tableSchema, tableName);
            ds.Tables[0].Rows.Add(tableName, "PID", "编号", "NUMBER", "N", "", "", "", "1", "P");
            ds.Tables[0].Rows.Add(tableName, "PNAME", "名称", "VARCHAR2", "Y", "", "", "", "2", "");
            return ds;
        }
    }
}
