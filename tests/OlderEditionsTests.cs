/*
 * Drives the older code-generator editions (1.0 to 4.2) end to end and checks that their output
 * compiles, using a shared SQLite file built once by the static constructor. Each test opens an
 * edition through a history menu of a newer window, sets its fields, and clicks its handlers by
 * name through FormDriver inside Sta, which runs the body on an STA thread with a timer. The timer
 * closes message boxes and answers the part-select dialog. Afterwards the test lists the generated
 * files, compiles them with mcs against DLLs the edition copied, and for 2.0 runs one entity
 * against a real database. OlderEditionsPlugIn supplies a fake schema for 4.2's custom source.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using EntitysCodeGenerate;
using SelreVik.HelpClass;
using Xunit;

namespace Tests
{
    // Editions 1.0 to 4.2, opened as the history menus open them and driven through their own
    // handlers on an STA thread. FormDriver answers the message boxes; a timer here ticks inside
    // the part-select dialog's modal loop, checks the wanted tables and presses its generate button.
    [Collection("WinForms")]
    public class OlderEditionsTests
    {
        /// <summary>
        /// Base directory with any trailing slash or backslash removed; the editions' type map and
        /// support DLLs are read from here.
        /// </summary>
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        /// <summary>
        /// One SQLite file in the temp folder shared by every test; the static constructor deletes
        /// and rebuilds it, so each run starts from the same two tables.
        /// </summary>
        static readonly string Db = Path.Combine(Path.GetTempPath(), "ecgold.db");
        /// <summary>
        /// Success3 and Success4 differ only in the notes file they name (配置说明3.txt or 配置说明4.txt);
        /// the tests pick whichever one the edition's run shows.
        /// </summary>
        const string Success3 = "实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明3.txt”文档！\n谢谢使用，欢迎交流并提出你的宝贵建议！";
        const string Success4 = "实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明4.txt”文档！\n谢谢使用，欢迎交流并提出你的宝贵建议！";

        /// <summary>
        /// Runs once, before the first test, so every test sees the same current directory and a
        /// fresh database.
        /// </summary>
        static OlderEditionsTests()
        {
            // The editions read the files they copy from the current directory.
            Directory.SetCurrentDirectory(Dir);
            // Deleting first keeps tables from an earlier run from making the CREATE statements
            // fail.
            File.Delete(Db);
            System.Database.DbCore db = new System.Database.DbCore(System.Database.DatabaseType.SQLite, "Data Source=" + Db);
            db.Open();
            // T_USER declares its key inline and has numeric(10,2) and datetime columns, so the
            // generated code must cover decimal and date mappings.
            db.ExecuteNonQuery("CREATE TABLE [T_USER] ([ID] integer NOT NULL PRIMARY KEY, [NAME] varchar(50), [SCORE] numeric(10,2), [BORN] datetime)");
            // T_ROLE declares its key in a separate Primary Key clause, so key detection is tested
            // in both forms.
            db.ExecuteNonQuery("CREATE TABLE [T_ROLE] ([RID] int NOT NULL, [TITLE] text, Primary Key([RID]))");
            db.Close();
        }

        /// <summary>
        /// Runs body on a new STA thread, which WinForms dialogs need. If partTables is given, the
        /// first modal part-select dialog gets exactly those tables checked before its generate
        /// button is pressed. Any exception from body is rethrown on the test thread.
        /// </summary>
        static void Sta(Action body, string[] partTables = null)
        {
            // Written by the worker thread and read only after Join returns.
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                // A WinForms timer ticks through the message pump, so it keeps firing inside any
                // modal loop the handlers start.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    FormDriver.CloseMessageBoxes(); // a first start of the 4.6 window shows the store's repair box
                    foreach (Form f in Application.OpenForms)
                    {
                        // Skips every form unless a table list is still pending and the form is a
                        // modal dialog whose type name starts with ECGPartSelect.
                        if (partTables == null || !f.Modal || !f.GetType().Name.StartsWith("ECGPartSelect")) continue;
                        string[] tables = partTables;
                        // Clearing the shared list makes later ticks ignore any further dialog, so
                        // the selection is applied only once.
                        partTables = null;
                        // BeginInvoke posts the work to the dialog's own queue. The tick handler
                        // returns first, and the generate click runs after the dialog's modal loop
                        // resumes.
                        f.BeginInvoke((Action)(() =>
                        {
                            CheckedListBox list = FormDriver.Get<CheckedListBox>(f, "chkListAllTable");
                            // Checks an item only if its text is in the list; for { "T_USER" },
                            // T_USER is checked and T_ROLE is unchecked.
                            for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, Array.IndexOf(tables, list.Items[i].ToString()) >= 0);
                            FormDriver.Click(f, "toolBtnGenerateStart_Click");
                            // Closing the dialog ends its modal loop, so
                            // lbtnGenerateCodePartSelect_Click can return.
                            f.Close();
                        }));
                        // Stops scanning OpenForms once the work is posted.
                        return;
                    }
                };
                timer.Start();
                try { body(); }
                catch (Exception ex) { error = ex; }
                // The timer is stopped even when body threw, because the exception was caught
                // above.
                timer.Stop();
                // Forms are copied to a list before disposal because disposing removes them from
                // Application.OpenForms while it is being enumerated. Without this, windows from
                // one test would remain in the next test's OpenForms.
                List<Form> open = new List<Form>();
                foreach (Form f in Application.OpenForms) open.Add(f);
                foreach (Form f in open) f.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Waits up to three minutes (180000 ms), so a handler stuck in a modal loop fails the
            // test instead of hanging it.
            Assert.True(thread.Join(180000), "a handler did not return");
            // Wraps the error so its original stack trace stays in the inner exception.
            if (error != null) throw new Exception("handler failed", error);
        }

        // Opens an edition through a history menu item of the given window and returns it.
        static Form OpenFromMenu(Form window, string menuHandler)
        {
            // Takes a snapshot before the click; the first form not in the snapshot is taken as
            // the window the menu opened.
            List<Form> before = new List<Form>();
            foreach (Form f in Application.OpenForms) before.Add(f);
            FormDriver.Click(window, menuHandler);
            foreach (Form f in Application.OpenForms) if (!before.Contains(f)) return f;
            throw new Exception(menuHandler + " opened no window");
        }

        /// <summary>
        /// Fills the four inputs every generation run reads: database type, connection text, output
        /// folder and the ORMap flag.
        /// </summary>
        static void Set(Form form, string db, string connect, string outDir, bool orMap)
        {
            FormDriver.Get<ComboBox>(form, "cmbDbType").SelectedItem = db;
            FormDriver.Get<TextBox>(form, "txtDbConnect").Text = connect;
            FormDriver.Get<TextBox>(form, "txtFilePath").Text = outDir;
            FormDriver.Get<CheckBox>(form, "chkORMap").Checked = orMap;
        }

        /// <summary>
        /// Removes any output left by a previous run so the file lists below show only this run.
        /// The path is returned without creating the folder; callers that write there themselves
        /// create it.
        /// </summary>
        static string Out(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "ecgold", name);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            return dir;
        }

        // The run's first box is the success message (the folder is opened after it).
        static void Succeeded(string success)
        {
            // The failure message joins every captured box with " | ", so an unexpected error box
            // shows up in the test output.
            Assert.True(FormDriver.Messages.Count > 0 && FormDriver.Messages[0].Contains(success), string.Join(" | ", FormDriver.Messages));
            // Clearing makes the next run's success box index 0 again.
            FormDriver.Messages.Clear();
        }

        /// <summary>
        /// Returns bare file names sorted, so they can be compared to a fixed array such as {
        /// "T_ROLE.cs", "T_USER.cs" }.
        /// </summary>
        static string[] Names(string dir, string pattern)
        {
            string[] files = Directory.GetFiles(dir, pattern);
            for (int i = 0; i < files.Length; i++) files[i] = Path.GetFileName(files[i]);
            Array.Sort(files);
            return files;
        }

        // Compiles the C# files of dir (and of its 相关配置 folder) against the given DLLs.
        static void Compiles(string dir, params string[] dlls)
        {
            // The library is written beside the folder: for /tmp/ecgold/35all the output is
            // /tmp/ecgold/35all.dll. Warnings 618 (obsolete members) and 1591 (missing XML
            // comments) are suppressed.
            StringBuilder args = new StringBuilder("-target:library -nowarn:618,1591 -out:" + dir + ".dll -r:System.Data.dll -r:System.Xml.dll");
            foreach (string dll in dlls) args.Append(" -r:\"" + dll + "\"");
            // AllDirectories also picks up .cs files the edition copied into its 相关配置 folder.
            foreach (string f in Directory.GetFiles(dir, "*.cs", SearchOption.AllDirectories)) args.Append(" \"" + f + "\"");
            ProcessStartInfo info = new ProcessStartInfo("mcs", args.ToString()) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                // A non-zero exit code fails the test and shows the compiler's combined output.
                Assert.True(p.ExitCode == 0, output);
            }
        }

        static string Copied(string dir, string dll)
        {
            // Asserts that the edition copied the DLL into 相关配置, then returns its path so it can
            // be passed to Compiles as a reference.
            string file = Path.Combine(dir, "相关配置", dll);
            Assert.True(File.Exists(file), file + " was not copied");
            return file;
        }

        // Generates all tables, then T_USER alone through the part-select dialog, with ORMap
        // on for one run and off for the other.
        static void AllAndSelected(string edition, string menu, string success, bool orMapForAll, string all, string part)
        {
            // Both runs happen in one window, so the second run also shows that fields can be
            // changed between generations.
            Sta(() =>
            {
                FormDriver.Messages.Clear();
                Form form = OpenFromMenu(new EntitysCodeGenerate4_6(), menu);
                // Checks by type name that the menu item opened the expected edition.
                Assert.Equal(edition, form.GetType().Name);
                // Writes the edition's default type map; its boxes are cleared next so they cannot
                // be taken for the generation result.
                FormDriver.Click(form, "btnGenerateXmlDocFile_Click");
                FormDriver.Messages.Clear();
                Set(form, "SQLite", "Data Source=" + Db, all, orMapForAll);
                FormDriver.Click(form, "lbtnGenerateCode_Click");
                Succeeded(success);
                // The part run uses the opposite ORMap setting, so every edition is tested both
                // with and without ORMap.
                Set(form, "SQLite", "Data Source=" + Db, part, !orMapForAll);
                FormDriver.Click(form, "lbtnGenerateCodePartSelect_Click");
                Succeeded(success);
            }, new[] { "T_USER" });
            // All-tables output has both tables; the part output has only the table checked by the
            // timer.
            Assert.Equal(new[] { "T_ROLE.cs", "T_USER.cs" }, Names(all, "*.cs"));
            Assert.Equal(new[] { "T_USER.cs" }, Names(part, "*.cs"));
            string user = File.ReadAllText(Path.Combine(all, "T_USER.cs"));
            // _score appears only if the SCORE column got a private backing field; the Description
            // attribute shows that ID was detected as the primary key.
            Assert.Contains("_score", user);
            Assert.Contains("Description(\"Primary:ID\")", user);
        }

        [Fact]
        public void Edition35GeneratesAllAndSelectedTablesAndItsORMapCodeCompilesAgainstTheCopiedDlls()
        {
            string all = Out("35all"), part = Out("35part");
            // For 3.5, ORMap is on for the all-tables run, so only that output needs the ORMap
            // DLLs.
            AllAndSelected("EntitysCodeGenerate3_5", "版本35ToolStripMenuItem_Click", Success3, true, all, part);
            Assert.Contains("using ORMap;", File.ReadAllText(Path.Combine(all, "T_USER.cs")));
            Assert.True(File.Exists(Path.Combine(all, "相关配置", "配置说明3.txt")));
            // Compiling against the DLLs from the output folder shows that the copied set is
            // enough for ORMap code.
            Compiles(all, Copied(all, "System.Database.dll"), Copied(all, "ORMap.dll"), Copied(all, "System.Database.ORMap.dll"));
            Copied(all, "Mono.Data.Sqlite.dll");
            Copied(all, "System.Database.Provider.dll");
            // The part run had ORMap off, so its code must compile with no extra references.
            Assert.DoesNotContain("using ORMap;", File.ReadAllText(Path.Combine(part, "T_USER.cs")));
            Compiles(part);
        }

        [Fact]
        public void Edition40GeneratesAllAndSelectedTablesWithAndWithoutORMap()
        {
            string all = Out("40all"), part = Out("40part");
            // 4.0 shows the same success text as 3.x, naming 配置说明3.txt, and has ORMap on only for
            // the part run.
            AllAndSelected("EntitysCodeGenerate4", "版本40ToolStripMenuItem_Click", Success3, false, all, part);
            Compiles(all);
            Assert.True(File.Exists(Path.Combine(part, "相关配置", "配置说明3.txt")));
            Compiles(part, Copied(part, "System.Database.dll"), Copied(part, "ORMap.dll"), Copied(part, "System.Database.ORMap.dll"));
        }

        [Fact]
        public void Edition41GeneratesAllAndSelectedTablesWithAndWithoutORMap()
        {
            string all = Out("41all"), part = Out("41part");
            AllAndSelected("EntitysCodeGenerate4_1", "版本41ToolStripMenuItem_Click", Success4, true, all, part);
            // 4.1 ORMap code compiles against System.Database.Provider.dll instead of ORMap.dll.
            Compiles(all, Copied(all, "System.Database.dll"), Copied(all, "System.Database.Provider.dll"), Copied(all, "System.Database.ORMap.dll"));
            Compiles(part);
        }

        [Fact]
        public void Edition42GeneratesAllAndSelectedTablesWithAndWithoutORMap()
        {
            string all = Out("42all"), part = Out("42part");
            AllAndSelected("EntitysCodeGenerate4_2", "版本42ToolStripMenuItem_Click", Success4, false, all, part);
            Compiles(all);
            // With ORMap on only for the part run, that output needs the three copied DLLs.
            Compiles(part, Copied(part, "System.Database.dll"), Copied(part, "System.Database.Provider.dll"), Copied(part, "System.Database.ORMap.dll"));
        }

        [Fact]
        public void Edition42GeneratesFromACustomPlugInAndRestoresItsConfigArchive()
        {
            // The archive file sits in the shared temp folder, outside the output folder, so it is
            // not listed among the generated files.
            string all = Out("42custom"), archive = Path.Combine(Path.GetTempPath(), "ecgold", "archive.xml");
            Sta(() =>
            {
                FormDriver.Messages.Clear();
                Form form = OpenFromMenu(new EntitysCodeGenerate4_6(), "版本42ToolStripMenuItem_Click");
                FormDriver.Click(form, "btnGenerateXmlDocFile_Click");
                FormDriver.Messages.Clear();
                // For the custom source, the connection text gives an assembly and a type name,
                // pointing 4.2 at OlderEditionsPlugIn below.
                Set(form, "Custom(自定义)", "EntitysCodeGenerate.Tests,Tests.OlderEditionsPlugIn", all, false);
                FormDriver.Click(form, "lbtnGenerateCode_Click");
                Succeeded(Success4);

                FormDriver.Get<TextBox>(form, "txtNamespace").Text = "My.Entities";
                FormDriver.Get<SaveFileDialog>(form, "sfdConfigArchive").FileName = archive;
                // Calling the FileOk handler directly, with the file name set, saves the archive
                // without showing the dialog.
                FormDriver.Call(form, "sfdConfigArchive_FileOk", form, new System.ComponentModel.CancelEventArgs());
                // A second, fresh 4.2 window loads the archive, so any restored value must come
                // from the file.
                Form again = OpenFromMenu(new EntitysCodeGenerate4_6(), "版本42ToolStripMenuItem_Click");
                FormDriver.Get<OpenFileDialog>(again, "ofdConfigArchive").FileName = archive;
                FormDriver.Call(again, "ofdConfigArchive_FileOk", again, new System.ComponentModel.CancelEventArgs());
                Assert.Equal("Custom(自定义)", FormDriver.Get<ComboBox>(again, "cmbDbType").SelectedItem);
                Assert.Equal("EntitysCodeGenerate.Tests,Tests.OlderEditionsPlugIn", FormDriver.Get<TextBox>(again, "txtDbConnect").Text);
                Assert.Equal("My.Entities", FormDriver.Get<TextBox>(again, "txtNamespace").Text);
                Assert.False(FormDriver.Get<CheckBox>(again, "chkORMap").Checked);
                // No box may appear while saving or loading the archive.
                Assert.Empty(FormDriver.Messages);
            });
            Assert.Equal(new[] { "T_BOOK.cs" }, Names(all, "*.cs"));
            // The plug-in's VARCHAR column must become a public string property.
            Assert.Contains("public string TITLE", File.ReadAllText(Path.Combine(all, "T_BOOK.cs")));
            Compiles(all);
        }

        // 2.0 and 3.1 reach only Oracle, SQL Server and Access: their entity text is put together
        // from their own template methods in the order their GenerateAllEntitysCode uses.
        [Theory]
        [InlineData("版本20ToolStripMenuItem_Click", "2.0")]
        [InlineData("版本31ToolStripMenuItem_Click", "3.1")]
        public void Editions20And31ORMapCodeCompilesAgainstTheDllsTheyCopy(string menu, string edition)
        {
            string dir = Out("tpl" + edition);
            // These editions are not run end to end, so the folder is created here before files
            // are written to it.
            Directory.CreateDirectory(dir);
            Sta(() =>
            {
                Form form = OpenFromMenu(new EntitysCodeGenerate4_6(), menu);
                // Initialises the window for the template methods used below.
                FormDriver.Click(form, "btnGenerate_Click");
                XmlDocument map = new XmlDocument();
                map.Load(Path.Combine(Dir, "DbTypeToCSharpType.xml"));
                // Stores the type map in the private xmlDoc field by reflection, so GetPrivate and
                // GetPublic have a map to read.
                form.GetType().GetField("xmlDoc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, map);
                FormDriver.Get<CheckBox>(form, "chkORMap").Checked = true;
                string ns = FormDriver.Get<TextBox>(form, "txtNamespace").Text, key = "Description(\"Primary:ID\")";
                string priv = "", pub = "";
                // Each triple is column name, database type, and the key flag for DataObjectField;
                // numeric_2 means a numeric with two decimal places.
                foreach (string[] c in new[] { new[] { "ID", "int", "true" }, new[] { "NAME", "varchar", "false" }, new[] { "SCORE", "numeric_2", "false" } })
                {
                    priv += (string)FormDriver.Call(form, "GetPrivate", c[0], c[1], DataBaseType.SqlServer);
                    pub += (string)FormDriver.Call(form, "GetPublic", c[0], c[0], c[1], "[DataObjectField(" + c[2] + ")]", DataBaseType.SqlServer);
                }
                // Checks that numeric_2 maps to decimal before the text is assembled.
                Assert.Contains("private decimal _score;", priv);
                string code = (string)FormDriver.Call(form, "GetHeader", "T_USER", "user", "me", ns, key) + priv + pub
                    + FormDriver.Call(form, "GetEntityORMap", "T_USER") + FormDriver.Call(form, "GetTail");
                string entitys = (string)FormDriver.Call(form, "GetEntitys", "T_USER", "user", "me", ns);
                // 2.0 writes the entity collection and the connection-string class to separate
                // files; 3.1 appends the collection to T_USER.cs, closes it with GetTailLast, and
                // adds a BaseEntity file.
                if (edition == "2.0")
                {
                    File.WriteAllText(Path.Combine(dir, "T_USERS.cs"), entitys);
                    File.WriteAllText(Path.Combine(dir, "DbConnectString.cs"), (string)FormDriver.Call(form, "GetDbConnectStringFile"));
                }
                else
                {
                    code += entitys + FormDriver.Call(form, "GetTailLast");
                    File.WriteAllText(Path.Combine(dir, "BaseEntity.cs"), (string)FormDriver.Call(form, "GetBaseEntityFile"));
                }
                File.WriteAllText(Path.Combine(dir, "T_USER.cs"), code);
            });
            Assert.Contains("using ORMap;", File.ReadAllText(Path.Combine(dir, "T_USER.cs")));
            // Checks that the edition's notes file is present in the base directory under the
            // edition's own folder.
            Assert.True(File.Exists(Path.Combine(Dir, edition == "2.0" ? "AppendFiles2.0/配置说明2.0.txt" : "AppendFiles3/配置说明3.txt")));
            string db = Path.Combine(dir, "t.db"), connect = Path.Combine(dir, "DbConnectString.cs");
            if (edition == "2.0")
            {
                // The two lines DbConnectString.cs invites a user to edit, pointed at a SQLite file.
                string text = Regex.Replace(File.ReadAllText(connect), "(?<!//)return \"[^\"]*\";//修改后记得重新生成", "return \"Data Source=" + db + "\";//修改后记得重新生成");
                // Switches the active database-type return to SQLite in the same way.
                File.WriteAllText(connect, Regex.Replace(text, "(?<!//)return DatabaseType\\.\\w*; //修改后记得重新生成", "return DatabaseType.SQLite; //修改后记得重新生成"));
            }
            // References come from the base directory here, because these editions are not run
            // through a copying step.
            Compiles(dir, Path.Combine(Dir, "System.Database.dll"), Path.Combine(Dir, "ORMap.dll"), Path.Combine(Dir, "System.Database.ORMap.dll"));
            if (edition == "2.0")
            {
                // A 2.0 entity reaches that database through ORMap.dll: it inserts a row and reads it back.
                System.Database.DbCore dbCore = new System.Database.DbCore(System.Database.DatabaseType.SQLite, "Data Source=" + db);
                dbCore.Open();
                // The table exists only in t.db, which the generated DbConnectString now names.
                dbCore.ExecuteNonQuery("CREATE TABLE T_USER (ID int PRIMARY KEY, NAME varchar(50), SCORE numeric)");
                dbCore.Close();
                // Loading the assembly from bytes keeps the DLL file from being locked; Single
                // fails unless exactly one type is named T_USER.
                Type type = System.Reflection.Assembly.Load(File.ReadAllBytes(dir + ".dll")).GetTypes().Single(t => t.Name == "T_USER");
                dynamic user = Activator.CreateInstance(type), key = Activator.CreateInstance(type);
                user.ID = 5; user.NAME = "二";
                // Insert is expected to report one affected row.
                Assert.Equal(1, user.Insert());
                key.ID = 5;
                // A second instance with only the key set must read back the stored name.
                Assert.Equal("二", key.GetEntity().NAME);
            }
        }

        [Fact]
        public void HistoryItems10_30_32OpenTheirWindowsFromThe46AndThe40WindowsAnd32GeneratesFromSQLite()
        {
            string all = Out("32all");
            Sta(() =>
            {
                FormDriver.Messages.Clear();
                // Both the 4.6 and the 4.0 windows must open the same three history editions.
                foreach (Form window in new Form[] { new EntitysCodeGenerate4_6(), new EntitysCodeGenerate4() })
                {
                    Assert.IsType<Form1>(OpenFromMenu(window, "版本10ToolStripMenuItem_Click"));
                    Assert.IsType<EntitysCodeGenerate3>(OpenFromMenu(window, "版本30ToolStripMenuItem_Click"));
                    Assert.IsType<EntitysCodeGenerate3_2>(OpenFromMenu(window, "版本32ToolStripMenuItem_Click"));
                }
                // Opening those windows must show no box.
                Assert.Empty(FormDriver.Messages);
                Form form = OpenFromMenu(new EntitysCodeGenerate4_6(), "版本32ToolStripMenuItem_Click");
                Assert.Contains("3.2", form.Text);
                FormDriver.Click(form, "btnGenerateXmlDocFile_Click");
                FormDriver.Messages.Clear();
                Set(form, "SQLite", "Data Source=" + Db, all, false);
                FormDriver.Click(form, "lbtnGenerateCode_Click");
                Succeeded(Success3);
            });
            Assert.Equal(new[] { "T_ROLE.cs", "T_USER.cs" }, Names(all, "*.cs"));
            Compiles(all);
        }

        // Every default type map must give each database one row of type names: an element
        // repeated inside a section turns into a child table and its type maps to string.
        [Theory]
        [InlineData("版本35ToolStripMenuItem_Click", false)]
        [InlineData("版本40ToolStripMenuItem_Click", true)]
        [InlineData("版本41ToolStripMenuItem_Click", true)]
        [InlineData("版本42ToolStripMenuItem_Click", true)]
        public void DefaultTypeMapsRepeatNoElementInASection(string menu, bool hasVB)
        {
            // Editions with a VB option write their map once for each language; 3.5 writes only
            // the C# map.
            foreach (bool vb in hasVB ? new[] { false, true } : new[] { false })
            {
                // A new DataSet per pass keeps tables from the previous language's map out of this
                // check.
                DataSet map = new DataSet();
                Sta(() =>
                {
                    Form form = OpenFromMenu(new EntitysCodeGenerate4_6(), menu);
                    if (vb) FormDriver.Get<RadioButton>(form, "radLanguageTypeVB").Checked = true;
                    FormDriver.Click(form, "btnGenerateXmlDocFile_Click");
                });
                map.ReadXml(Path.Combine(Dir, "DbTypeToCSharpType.xml"));
                // DataSet.ReadXml turns an element repeated inside a section into a nested table
                // joined by a relation, so no relations means no repeats.
                Assert.Empty(map.Relations);
                // Replace turns "int" into "Int32", so a map giving either int or Int32 for OLEDB
                // numeric passes.
                Assert.Equal("Int32", map.Tables["OLEDB"].Rows[0]["numeric"].ToString().Replace("int", "Int32"));
            }
        }

        [Fact]
        public void Edition42MapsAnOleDbNumericColumnAsTheMapSays()
        {
            // Writes 4.2's default map first so the helper below reads that map.
            Sta(() => FormDriver.Click(OpenFromMenu(new EntitysCodeGenerate4_6(), "版本42ToolStripMenuItem_Click"), "btnGenerateXmlDocFile_Click"));
            DataSet map = new DataSet();
            map.ReadXml(Path.Combine(Dir, "DbTypeToCSharpType.xml"));
            StringBuilder log = new StringBuilder();
            // The helper is built for C# and OleDb with the map just read, so only the map decides
            // the types.
            EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 helper = new EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2(
                "ECG", "4.2", "Ns", '┋', log, LanguageType.CSharp, DataBaseType.OleDb, "", false, map);
            // Plain numeric must give Int32 and numeric_2 must give decimal, and the empty log
            // shows no lookup was reported as failing.
            Assert.Equal("Int32", FormDriver.Call(helper, "GetCSharpTypeFromDbType", "numeric"));
            Assert.Equal("decimal", FormDriver.Call(helper, "GetCSharpTypeFromDbType", "numeric_2"));
            Assert.Equal("", log.ToString());
        }
    }

    // A custom plug-in as 4.2's Custom(自定义) source loads it: one table, three columns.
    public class OlderEditionsPlugIn : System.Database.ECGHelper
    {
        /// <summary>
        /// Keeps the table layout from the base class and adds one table row, so the custom source
        /// lists only T_BOOK.
        /// </summary>
        public override DataSet GetAllTableAndComment()
        {
            DataSet ds = base.GetAllTableAndComment();
            ds.Tables[0].Rows.Add("T_BOOK", "TABLE", "书", "");
            return ds;
        }

        /// <summary>
        /// Returns the same two columns whatever table is asked for; the values follow the column
        /// order of the base class's table.
        /// </summary>
        public override DataSet GetAllColumnAndCommentFromTable(string tableSchema, string tableName)
        {
            DataSet ds = base.GetAllColumnAndCommentFromTable(tableSchema, tableName);
            ds.Tables[0].Rows.Add(tableName, "ID", "编号", "NUMBER", "N", "", "", "", "1", "P");
            ds.Tables[0].Rows.Add(tableName, "TITLE", "书名", "VARCHAR", "Y", "", "", "", "2", "");
            return ds;
        }
    }
}
