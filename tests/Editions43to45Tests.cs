/*
 * Drives code-generator editions 4.3, 4.4 and 4.5 end to end from a test process, each opened
 * through the 4.6 window's history menu. The static constructor builds shared fixtures once in a
 * temp folder: a small PowerDesigner model and a SQLite database. Each test opens an edition,
 * calls Use to pick a database type, connection and output folder, then clicks a generate handler
 * and checks the collected FormDriver messages with AssertGenerated. The generated files are read,
 * and some are compiled with the copied libraries and even run against the database. Dispose
 * closes any window a test left open.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.CSharp;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Editions 4.3, 4.4 and 4.5, opened from the 4.6 window's history menu and driven through
    /// their own handlers: generate all, generate selected (part-select dialog), custom plug-in,
    /// config archive, help menus.
    /// </summary>
    [Collection("WinForms")]
    public class Editions43to45Tests : IDisposable
    {
        /// <summary>
        /// Fixed folder shared by every test and every run; outputs go into per-edition subfolders
        /// beneath it.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "ecg_editions43to45");

        /// <summary>
        /// One table T_USER with a mandatory NUMBER column ID and a VARCHAR(50) column NAME; key o6
        /// lists ID and is the primary key, so output must mark ID as primary.
        /// </summary>
        const string Pdm = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<Model xmlns:a=""attribute"" xmlns:c=""collection"" xmlns:o=""object""><o:RootObject Id=""o1""><c:Children><o:Model Id=""o2""><c:Tables>
<o:Table Id=""o3""><a:Code>T_USER</a:Code><a:Comment>用户</a:Comment><c:Columns>
<o:Column Id=""o4""><a:ObjectID>1</a:ObjectID><a:Code>ID</a:Code><a:DataType>NUMBER</a:DataType><a:Mandatory>1</a:Mandatory></o:Column>
<o:Column Id=""o5""><a:ObjectID>2</a:ObjectID><a:Code>NAME</a:Code><a:Comment>名称</a:Comment><a:DataType>VARCHAR</a:DataType><a:Length>50</a:Length></o:Column>
</c:Columns><c:Keys><o:Key Id=""o6""><c:Key.Columns><o:Column Ref=""o4""/></c:Key.Columns></o:Key></c:Keys><c:PrimaryKey><o:Key Ref=""o6""/></c:PrimaryKey></o:Table>
</c:Tables></o:Model></c:Children></o:RootObject></Model>";

        /// <summary>
        /// Plug-in source compiled by CustomPlugInGenerates: it adds table T_PLUG to the base table
        /// list and appends a column PID, flagged "P" in its last field, to every table's columns.
        /// </summary>
        const string Plugin = @"using System.Data; using System.Database;
namespace EcgTestPlugin { public class Helper : ECGHelper {
  public override DataSet GetAllTableAndComment() { DataSet ds = base.GetAllTableAndComment(); ds.Tables[0].Rows.Add(""T_PLUG"", ""Table"", ""plug-in table"", """"); return ds; }
  public override DataSet GetAllColumnAndCommentFromTable(string s, string t) { DataSet ds = base.GetAllColumnAndCommentFromTable(s, t);
    ds.Tables[0].Rows.Add(t, ""PID"", ""id"", ""NUMBER"", ""N"", """", """", """", ""1"", ""P""); return ds; } } }";

        /// <summary>
        /// Rebuilt from Dir on each read, so the static constructor and the tests always point at
        /// the same t.db.
        /// </summary>
        static string SQLiteConnection { get { return "Data Source=" + Path.Combine(Dir, "t.db"); } }

        static Editions43to45Tests()
        {
            // Runs once per test run, before the first use of the class.
            Directory.CreateDirectory(Dir);
            File.WriteAllText(Path.Combine(Dir, "t.pdm"), Pdm);
            // The file persists between runs, and CREATE TABLE without IF NOT EXISTS would fail on
            // existing tables, so the old database is removed first.
            File.Delete(Path.Combine(Dir, "t.db"));
            // Spaces after the commas, an inline key and lower-case types.
            System.Database.DbCore db = new System.Database.DbCore(System.Database.DatabaseType.SQLite, SQLiteConnection);
            db.Open();
            // T_ROLE exists only so the selected-generation test can prove an unticked table
            // produces no file.
            db.ExecuteNonQuery("CREATE TABLE T_USER ([ID] integer NOT NULL PRIMARY KEY, NAME varchar(50), AGE int); CREATE TABLE T_ROLE (RID int, TITLE text)");
            db.Close();
        }

        /// <summary>Opens an edition as the 4.6 window's history menu does.</summary>
        Form main;
        Form Open(string edition)
        {
            // xUnit makes a new instance per test, so this cache only spans one test;
            // ConfigArchiveRoundTrips reuses it when it reopens an edition.
            if (main == null) main = (Form)FormDriver.Call(this, "NewMain"); // a first start shows the store's repair box
            // Builds the handler name from the edition, e.g. "4_5" becomes
            // 版本45ToolStripMenuItem_Click.
            FormDriver.Click(main, "版本" + edition.Replace("_", "") + "ToolStripMenuItem_Click");
            // Last picks the most recently opened window of that edition's type.
            return Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "EntitysCodeGenerate" + edition);
        }

        Form NewMain() { return new EntitysCodeGenerate.EntitysCodeGenerate4_6(); }

        /// <summary>Closes every window the test left open.</summary>
        public void Dispose()
        {
            // ToList takes a copy first, because disposing a form removes it from OpenForms while
            // the loop runs.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        /// <summary>Picks a database type as the archive import does, so no file dialog opens.</summary>
        static void Use(Form f, string dbType, string connection, string outDir)
        {
            // With the flag set, changing the combo box takes the archive-import path; it is
            // cleared again so later control changes behave as in normal use.
            FieldInfo flag = f.GetType().GetField("p_blnImportConfigArchive", BindingFlags.Instance | BindingFlags.NonPublic);
            flag.SetValue(f, true);
            FormDriver.Get<ComboBox>(f, "cmbDbType").SelectedItem = dbType;
            flag.SetValue(f, false);
            FormDriver.Get<TextBox>(f, "txtDbConnect").Text = connection;
            FormDriver.Get<TextBox>(f, "txtFilePath").Text = outDir;
            // Old output is deleted so files left by an earlier run cannot satisfy a file check,
            // such as the missing T_ROLE.cs.
            if (Directory.Exists(outDir)) Directory.Delete(outDir, true);
            // Both XML buttons run for every test; their messages are cleared right after so they
            // cannot reach AssertGenerated.
            FormDriver.Click(f, "btnGenerateXmlDocFile_Click");
            FormDriver.Click(f, "btnGenerateXmlDefaultValue_Click");
            FormDriver.Messages.Clear();
        }

        /// <summary>Clicks 选择生成, ticks the named tables in the part-select dialog and starts it.</summary>
        static void GenerateSelected(Form f, params string[] tables)
        {
            // The click at the end blocks until the part-select dialog closes. This Windows Forms
            // timer ticks on the UI thread through that dialog's message loop, so it can find and
            // drive the dialog.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += delegate
            {
                // "EntitysCodeGenerate" is 19 characters, so EntitysCodeGenerate4_4 yields "4_4"
                // and the dialog type ECGPartSelect4_4.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "ECGPartSelect" + f.GetType().Name.Substring(19));
                if (dialog == null) return;
                timer.Stop();
                CheckedListBox list = FormDriver.Get<CheckedListBox>(dialog, "chkListAllTable");
                // Every listed item is set, so tables not named are unticked as well as named ones
                // ticked.
                for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, tables.Contains(list.Items[i].ToString()));
                FormDriver.Click(dialog, "toolBtnGenerateStart_Click");
                // Closing the dialog lets the blocked click below return.
                dialog.Close();
            };
            timer.Start();
            FormDriver.Click(f, "lbtnGenerateCodePartSelect_Click");
            // Stopped again in case the dialog never appeared and the timer is still polling.
            timer.Stop();
        }

        /// <summary>Compiles sources against the System.Database libraries found in libDir.</summary>
        static Assembly Compile(string libDir, string output, params string[] sources)
        {
            // A null output compiles in memory; a path writes the assembly to that file.
            CompilerParameters p = new CompilerParameters { GenerateInMemory = output == null, OutputAssembly = output };
            p.ReferencedAssemblies.AddRange(new[] { "System.dll", "System.Data.dll", "System.Xml.dll",
                Path.Combine(libDir, "System.Database.dll"), Path.Combine(libDir, "System.Database.ORMap.dll"), Path.Combine(libDir, "System.Database.Provider.dll") });
            CompilerResults r = new CSharpCodeProvider().CompileAssemblyFromSource(p, sources);
            // Any non-warning error fails the test, with every compiler message as the failure
            // text.
            Assert.True(r.Errors.Cast<CompilerError>().All(e => e.IsWarning), string.Join("\n", r.Errors.Cast<CompilerError>().Select(e => e.ToString())));
            return r.CompiledAssembly;
        }

        static Assembly CompileOutput(string outDir, string table)
        {
            // Generation copies the libraries and BaseEntity.cs into this subfolder, so the entity
            // compiles against them.
            string config = Path.Combine(outDir, "相关配置");
            return Compile(config, null, File.ReadAllText(Path.Combine(outDir, table + ".cs")), File.ReadAllText(Path.Combine(config, "BaseEntity.cs")));
        }

        static void AssertGenerated()
        {
            // Each test needs the success message; clearing afterwards lets the next generation be
            // checked on its own messages.
            Assert.Contains(FormDriver.Messages, m => m.Contains("实体代码生成成功"));
            Assert.DoesNotContain(FormDriver.Messages, m => m.StartsWith("错误") && !m.Contains("Cannot find the specified file")); // Mono cannot open the output folder
            FormDriver.Messages.Clear();
        }

        [Theory]
        [InlineData("4_3")]
        [InlineData("4_4")]
        [InlineData("4_5")]
        public void GeneratesAllFromPowerDesignerAndSelectedFromSQLite(string edition)
        {
            Form f = Open(edition);
            string pdmOut = Path.Combine(Dir, edition + "_pdm"), sqliteOut = Path.Combine(Dir, edition + "_sqlite");

            // The model file is the connection for PowerDesigner, and all tables are generated.
            Use(f, "PowerDesigner", Path.Combine(Dir, "t.pdm"), pdmOut);
            FormDriver.Click(f, "lbtnGenerateCode_Click");
            AssertGenerated();
            string user = File.ReadAllText(Path.Combine(pdmOut, "T_USER.cs"));
            // The key from the model's PrimaryKey reference must appear, and NUMBER must map to
            // Int32.
            Assert.Contains("Description(\"Primary:ID\")", user);
            Assert.Contains("public Int32 ID", user);

            Use(f, "SQLite", SQLiteConnection, sqliteOut);
            GenerateSelected(f, "T_USER");
            AssertGenerated();
            Assert.False(File.Exists(Path.Combine(sqliteOut, "T_ROLE.cs")));
            // SQLite output must carry its data provider beside the configuration files.
            Assert.True(File.Exists(Path.Combine(sqliteOut, "相关配置", "Mono.Data.Sqlite.dll")));
            // The generated entity and BaseEntity compile against the libraries copied beside them.
            CompileOutput(sqliteOut, "T_USER");
            f.Close();
        }

        // A comment of several lines continues with VB's comment marker in VB output; a custom header
        // with an entity prefix keeps the table name in the entity attribute.
        [Theory]
        [InlineData("4_3")]
        [InlineData("4_4")]
        [InlineData("4_5")]
        public void VBOutputContinuesMultiLineCommentsAsVBComments(string edition)
        {
            Form f = Open(edition);
            string pdm = Path.Combine(Dir, "lines.pdm"), outDir = Path.Combine(Dir, edition + "_vb");
            // Adds a second line to the table and column comments so they span two lines.
            File.WriteAllText(pdm, Pdm.Replace("用户", "用户\n第二行").Replace("名称", "名称\n第二行"));
            FormDriver.Get<RadioButton>(f, "radLanguageTypeVB").Checked = true;
            Use(f, "PowerDesigner", pdm, outDir);
            FormDriver.Get<RadioButton>(f, "radCodeComment").Checked = true;
            FormDriver.Get<TextBox>(f, "txtAnnex").Text = "''' <%EntityComment%>";
            FormDriver.Get<CheckBox>(f, "chkEntitys").Checked = true;
            FormDriver.Get<CheckBox>(f, "chkORMap").Checked = false;
            // Setting Checked raises no Click event, so the click handler is run directly to apply
            // the unchecked ORMap state.
            FormDriver.Click(f, "chkORMap_Click");
            FormDriver.Get<TextBox>(f, "txtEntityPrefix").Text = "E_";
            if (edition != "4_3") FormDriver.Get<TextBox>(f, "txtImpAttributeEntity").Text = "<XmlRoot(\"<%TableName%>\")> _"; // 4.3 imports no attributes
            FormDriver.Click(f, "lbtnGenerateCode_Click");
            AssertGenerated();
            // Lines from every generated .vb file are checked together.
            string[] lines = Directory.GetFiles(outDir, "*.vb").SelectMany(File.ReadAllLines).ToArray();
            Assert.Contains(lines, l => l.Contains("第二行"));
            // Comment lines must not use the C# marker.
            Assert.DoesNotContain(lines, l => l.TrimStart().StartsWith("//"));
            // The entity attribute names the table, not the prefixed class.
            Assert.DoesNotContain(lines, l => l.Contains("XmlRoot(\"E_T_USER\")"));
            f.Close();
        }

        [Theory]
        [InlineData("4_3")]
        [InlineData("4_4")]
        [InlineData("4_5")]
        public void GeneratedSQLiteEntityWritesAndReadsItsRow(string edition)
        {
            Form f = Open(edition);
            string outDir = Path.Combine(Dir, edition + "_run");
            Use(f, "SQLite", SQLiteConnection, outDir);
            FormDriver.Click(f, "lbtnGenerateCode_Click");
            AssertGenerated();
            f.Close();
            Type t = CompileOutput(outDir, "T_USER").GetTypes().Single(x => x.Name == "T_USER");
            // edition[2] is the last digit, so "4_4" gives 10 + '4' - '0' = 14. Each edition
            // inserts a different ID into the shared T_USER, and a second insert of the same key
            // is avoided.
            int id = 10 + edition[2] - '0';
            object user = Activator.CreateInstance(t);
            t.GetProperty("ID").SetValue(user, id);
            t.GetProperty("NAME").SetValue(user, "n" + edition);
            // Insert is expected to report one affected row.
            Assert.Equal(1, t.GetMethod("Insert", Type.EmptyTypes).Invoke(user, null));
            // The generated constructor that takes the key is expected to load the stored row, so
            // NAME must come back as written.
            object read = Activator.CreateInstance(t, (object)id);
            Assert.Equal("n" + edition, t.GetProperty("NAME").GetValue(read));
        }

        [Theory]
        [InlineData("4_3")]
        [InlineData("4_4")]
        [InlineData("4_5")]
        public void CustomPlugInGenerates(string edition)
        {
            string outDir = Path.Combine(Dir, edition + "_custom");
            Form f = Open(edition);
            string plugin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EcgTestPlugin.dll");
            // The plug-in is compiled once into the test folder and reused by later editions and
            // runs.
            if (!File.Exists(plugin)) Compile(AppDomain.CurrentDomain.BaseDirectory, plugin, Plugin);
            // For Custom the connection names the assembly and the helper type.
            Use(f, "Custom(自定义)", "EcgTestPlugin, EcgTestPlugin.Helper", outDir);
            FormDriver.Click(f, "lbtnGenerateCode_Click");
            AssertGenerated();
            Assert.Contains("Description(\"Primary:PID\")", File.ReadAllText(Path.Combine(outDir, "T_PLUG.cs")));
            f.Close();
        }

        [Theory]
        [InlineData("4_3")]
        [InlineData("4_4")]
        [InlineData("4_5")]
        public void ConfigArchiveRoundTrips(string edition)
        {
            Form f = Open(edition);
            string archive = Path.Combine(Dir, edition + "_archive.xml");
            Use(f, "PowerDesigner", Path.Combine(Dir, "t.pdm"), Path.Combine(Dir, "archived"));
            FormDriver.Get<TextBox>(f, "txtNamespace").Text = "Archived.Ns";
            FormDriver.Get<RadioButton>(f, "radLanguageTypeVB").Checked = true;
            FormDriver.Get<SaveFileDialog>(f, "sfdConfigArchive").FileName = archive;
            // The FileOk handler is called directly with the name already set, so no save dialog
            // is shown.
            FormDriver.Call(f, "sfdConfigArchive_FileOk", f, new CancelEventArgs());

            f.Close();
            // A fresh window is opened so every checked value must come from the archive, not from
            // the old window.
            f = Open(edition);
            FormDriver.Get<OpenFileDialog>(f, "ofdConfigArchive").FileName = archive;
            FieldInfo flag = f.GetType().GetField("p_blnImportConfigArchive", BindingFlags.Instance | BindingFlags.NonPublic);
            flag.SetValue(f, true); // as 导入存档 sets it around its dialog
            FormDriver.Call(f, "ofdConfigArchive_FileOk", f, new CancelEventArgs());
            flag.SetValue(f, false);
            // A clean import produces no message boxes.
            Assert.Empty(FormDriver.Messages);
            Assert.Equal("PowerDesigner", FormDriver.Get<ComboBox>(f, "cmbDbType").SelectedItem);
            Assert.Equal(Path.Combine(Dir, "t.pdm"), FormDriver.Get<TextBox>(f, "txtDbConnect").Text);
            Assert.Equal("Archived.Ns", FormDriver.Get<TextBox>(f, "txtNamespace").Text);
            Assert.True(FormDriver.Get<RadioButton>(f, "radLanguageTypeVB").Checked);
            f.Close();
        }

        [Theory]
        [InlineData("4_3")]
        [InlineData("4_4")]
        [InlineData("4_5")]
        public void AboutAndRegisterMenusOpenTheirWindows(string edition)
        {
            Form f = Open(edition);
            FormDriver.Messages.Clear();
            foreach (string item in new[] { "关于", "注册" })
            {
                int before = Application.OpenForms.Count;
                FormDriver.Click(f, item + "ToolStripMenuItem_Click");
                // Each menu item must open exactly one new window, which is then closed so the
                // count check holds for the next item.
                Assert.Equal(before + 1, Application.OpenForms.Count);
                Application.OpenForms[Application.OpenForms.Count - 1].Close();
            }
            Assert.Empty(FormDriver.Messages);
            f.Close();
        }

        // Column names, lower-case types and keys from the three ways a SQLite DDL writes a key.
        [Theory]
        [InlineData("CREATE TABLE T ([ID] INTEGER NOT NULL PRIMARY KEY, NAME VARCHAR(50), AGE int)", "ID,NAME,AGE", "integer,varchar,int", "ID")]
        [InlineData("CREATE TABLE T ([NAME] TEXT, ID integer PRIMARY KEY)", "NAME,ID", "text,integer", "ID")]
        [InlineData("CREATE TABLE T (A INTEGER, B TEXT, MADE DATETIME, PRIMARY KEY (A, [B]))", "A,B,MADE", "integer,text,datetime", "A,B")]
        public void SQLiteColumnsTypesAndKeys(string ddl, string names, string types, string keys)
        {
            // Columns come from parsing the CREATE TABLE text. The cases cover a bracketed name
            // with an inline key, a key after an unbracketed column, and a table-level composite
            // key with a bracketed column; types come back lower-case and without length, so
            // VARCHAR(50) gives varchar.
            DataRow[] cols = new SelreVik.HelpClass.PublicDatabaseAccess().GetSQLiteColumnInfoFromCreateTableSQL("T", ddl).Rows.Cast<DataRow>().ToArray();
            Assert.Equal(names, string.Join(",", cols.Select(r => r["column_name"])));
            Assert.Equal(types, string.Join(",", cols.Select(r => r["data_type"])));
            // Key columns are the rows whose constraint_type is "P", in column order.
            Assert.Equal(keys, string.Join(",", cols.Where(r => r["constraint_type"].ToString() == "P").Select(r => r["column_name"])));
        }
    }
}
