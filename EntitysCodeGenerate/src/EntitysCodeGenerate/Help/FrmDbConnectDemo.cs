/*
 * Shows a small fixed tool window holding a read-only, non-wrapping text box that lists sample
 * connection strings for one database type. The caller chooses the type through the constructor.
 * The constructor fills the text box once, after the designer-built controls exist, and nothing
 * changes the text afterwards. Dispose releases the designer's component container and then defers
 * to the base form.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EntitysCodeGenerate.Help
{
	/// <summary>
	/// Adds only a constructor and Dispose of its own; each instance shows the samples for a single
	/// DataBaseType.
	/// </summary>
	public class FrmDbConnectDemo : System.Windows.Forms.Form
	{
		/// <summary>
		/// Disposed in Dispose, but InitializeComponent never assigns it, so it stays null and the
		/// null check there skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Multiline and read-only, with both scroll bars and word wrap off. Each sample therefore
		/// stays on one line, and long ones scroll sideways instead of breaking.
		/// </summary>
		private System.Windows.Forms.TextBox txtDbConnectDemo;

        /// <summary>
        /// Compares dbType against each supported value in turn, and the first match sets the text.
        /// A value that matches none of them leaves the text box empty.
        /// </summary>
        public FrmDbConnectDemo(SelreVik.HelpClass.DataBaseType dbType)
        {
            // Must run before any text is assigned, because it creates txtDbConnectDemo; assigning
            // first would throw a NullReferenceException.
            InitializeComponent();

            if (dbType == SelreVik.HelpClass.DataBaseType.Oracle)
            {
                // Samples are separated by \r\n, the line break a multiline TextBox needs to show
                // each string on its own line.
                txtDbConnectDemo.Text = "User ID=scott;Password=tiger;Data Source=oracle92\r\nUser ID=scott;Password=tiger;Data Source=oracle92;max pool size=30\r\nUser ID=scott;Password=tiger;Data Source=oracle92;Persist Security Info=True;Unicode=True;Omit Oracle Connection Name=True\r\nUser ID=xxx;Password=yyy;Data Source=host[:port]/实例名\r\nUser ID=scott;Password=tiger;Data Source=(DESCRIPTION = (ADDRESS_LIST = (ADDRESS = (PROTOCOL = TCP)(HOST = 192.168.10.168)(PORT = 1521)))(CONNECT_DATA = (SERVICE_NAME = ORCL)))\r\n";
            }
            else if (dbType == SelreVik.HelpClass.DataBaseType.SqlServer)
            {
                txtDbConnectDemo.Text = "Server=(local);User id=sa;Pwd=sa;Database=pubs;\r\nIntegrated Security=SSPI;Server='host-name';Database=master\r\n";
            }
            else if (dbType == SelreVik.HelpClass.DataBaseType.SqlServer2005_2008)
            {
                // In this ordinary string literal, \\ yields one backslash, so the box shows
                // host-name\SQL2005, the server\instance form.
                txtDbConnectDemo.Text = "Server='host-name\\SQL2005';User id=sa;Pwd=sasa;Database=pubs\r\nServer='host-name\\SQL2008';User id=sa;Pwd=sasa;Database=master\r\nIntegrated Security=SSPI;Server='host-name\\SQL2005';Database=master\r\nData Source=host-name\\SQLEXPRESS;Initial Catalog=model;Integrated Security=True\r\n";
            }
            else if (dbType == SelreVik.HelpClass.DataBaseType.Access)
            {
                txtDbConnectDemo.Text = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=mdb_filefullpath;User Id=admin;Password=;\r\nProvider=Microsoft.Jet.OLEDB.4.0;Data Source=mdb_filefullpath;Persist Security Info=True\r\n";
            }
            else if (dbType == SelreVik.HelpClass.DataBaseType.MySql)
            {
                txtDbConnectDemo.Text = "Host=localhost;Database=mysql_db;User Id=root;password=mysql_psw \r\nHost=localhost;Database=mysql_db;User Id=root;password=mysql_psw;port=3306 \r\n";
            }
            else if (dbType == SelreVik.HelpClass.DataBaseType.Sybase)
            {
                txtDbConnectDemo.Text = "Data Source='host-name';Port=5000;UID='sa';PWD='';Database='mydb';\r\n";
            }
            else if (dbType == SelreVik.HelpClass.DataBaseType.SQLite)
            {
                txtDbConnectDemo.Text = "data source=SQLiteTest.db;\r\ndata source=C:\\SQLlite\\DB\\test.db;password=Admin;\r\nData Source=Data\\SQLiteDemo.db;Pooling=true;FailIfMissing=false;\r\n";
            }
            else if (dbType == SelreVik.HelpClass.DataBaseType.DB2)
            {
                txtDbConnectDemo.Text = "Server=host-name;Database=TOOLSDB;User ID=db2admin;Password=db2admin;\r\n";
            }
            else if (dbType == SelreVik.HelpClass.DataBaseType.OleDb)
            {
                // A verbatim string, so backslashes appear exactly as written and the line breaks
                // are those of the source file itself. The samples are grouped under one heading
                // per data source reached through OLE DB.
                txtDbConnectDemo.Text = @"Access :
Provider=Microsoft.Jet.OLEDB.4.0;Data Source=;User Id=;Password=;
Provider=Microsoft.Jet.OLEDB.4.0;Data Source=mdb_filefullpath;User Id=admin;Password=;
Provider=Microsoft.Jet.OLEDB.4.0; Data Source=\somepath\mydb.mdb; Jet OLEDB:System Database=system.mdw;
Excel :
Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=;Data Source=ExcelFileFullPath;Extended Properties='Excel 8.0;HDR=YES;IMEX=1';
Oracle :
Provider='MSDAORA.1';User ID=scott;Password=tiger;Data Source=oracle92;
Provider=MSDAORA; User ID=scott;Password=tiger;Data Source=oracle92;
Provider=OraOLEDB.Oracle; User ID=scott;Password=tiger;Data Source=oracle92;
SqlServer :
Provider=SQLOLEDB; Data Source=(local); Initial Catalog=pubs; User ID=sa; Password=sa;
Provider=SQLOLEDB; Data Source='host-name'; Initial Catalog=pubs; User ID=sa; Password=sa;
SqlServer 2005 :
Provider=SQLOLEDB; Data Source='host-name\SQL2005'; Initial Catalog=pubs; User ID=sa; Password=sasa;
Provider=SQLOLEDB; Data Source='host-name\SQL2005';Integrated Security=SSPI; Initial Catalog=pubs;
MySQL:
Provider=MySQLProv; Data Source=mydb; User Id=UserName; Password=asdasd; 
Interbase :
provider=sibprovider; location=localhost:; data source=c:\databases\gdbs\mygdb.gdb; user id=SYSDBA; password=masterkey
IBM DB2 :
Provider=DB2OLEDB; Network Transport Library=TCPIP; Network Address=XXX.XXX.XXX.XXX; Initial Catalog=MyCtlg; Package Collection=MyPkgCol; Default Schema=Schema; User ID=MyUser; Password=MyPW
Sybase :
Provider=ASAProv; Data source=myASA
Informix :
Provider=Ifxoledbc.2; password=myPw; User ID=myUser; Data Source=dbName@serverName; Persist Security Info=true
Paradox :
Provider=Microsoft.Jet.OLEDB.4.0; Data Source=c:\myDb; Extended Properties=Paradox 5.x;
DBF / FoxPro :
Provider=Microsoft.Jet.OLEDB.4.0; Data Source=c:\folder; Extended Properties=dBASE IV; User ID=Admin; Password=
AS/400 (iSeries) :
PROVIDER=IBMDA400; DATA SOURCE=MY_SYSTEM_NAME; USER ID=myUserName; PASSWORD=myPwd
Exchange :
ExOLEDB.DataSource
Visual FoxPro :
Provider=vfpoledb.1; Data Source=C:\MyDbFolder\MyDbContainer.dbc; Collating Sequence=machine
Provider=vfpoledb.1; Data Source=C:\MyDataDirectory\; Collating Sequence=general
Pervasive :
Provider=PervasiveOLEDB; Data Source=C:\path
";            
            }
            else if (dbType == SelreVik.HelpClass.DataBaseType.PostgreSQL)
            {
                txtDbConnectDemo.Text = "SERVER=host-name;PORT=5432;DATABASE=test;USER ID=postgres;PASSWORD=postgres\r\n";
            }
            else if (dbType == SelreVik.HelpClass.DataBaseType.Dm)
            {
                txtDbConnectDemo.Text = "SERVER=localhost;USER ID=DMDB_L;PASSWORD=888888;DATABASE=DMDB\r\nSERVER=localhost;User ID=SYSDBA;PWD=SYSDBA;Database=SYSTEM;port=12345\r\n";
            }
            else if (dbType == SelreVik.HelpClass.DataBaseType.PowerDesigner)
            {
                // Not a connection string: for this type the expected input is the full path of a
                // PowerDesigner .pdm file, and the box states that.
                txtDbConnectDemo.Text = "Sybase PowerDesigner文件(*.pdm)全路径";
            }
            else if (dbType == SelreVik.HelpClass.DataBaseType.Custom)
            {
                // Describes the Custom input as an assembly name and a namespace-qualified class
                // name separated by a comma, followed by example pairs. It then notes the base
                // class to inherit, the two methods to override, where to copy the dll, and the
                // mapping-file section to fill in.
                txtDbConnectDemo.Text = @"Custom(自定义)程序集信息以逗号(,)分割,格式如下:
程序集名称,命名空间.类名称
SelreVik.ECG.Custom.Demo,SelreVik.ECG.Custom.Demo.EntityHelper
SelreVik.ECG.Custom.Demo,SelreVik.ECG.Custom.Demo.EntityXmlHelper
SelreVik.ECG.Custom.Demo,SelreVik.ECG.Custom.Demo.EntityOdbcDemo
SelreVik.ECG.Custom.Demo,SelreVik.ECG.Custom.Demo.EntityDMHelper


注：自定义程序集必须继承System.Database.ECGHelper,并override(重写)GetAllTableAndComment和GetAllColumnAndCommentFromTable方法
自定义程序集完成后,应将其dll文件拷贝到当前目录下
自定义程序集的编写可参见示例:SelreVik.ECG.Custom.Demo

Custom(自定义)程序集信息须配置<数据类型映射文件>对应的配置节(<CUSTOM>)内容
";
            }
        }

		/// <summary>
		/// Managed components are released only when called through Dispose(), not from the
		/// finalizer path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs on both paths so the base form can release its own resources and child
			// controls.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 设计器支持所必需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDbConnectDemo));
            this.txtDbConnectDemo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtDbConnectDemo
            // 
            this.txtDbConnectDemo.Location = new System.Drawing.Point(-1, -1);
            this.txtDbConnectDemo.Multiline = true;
            this.txtDbConnectDemo.Name = "txtDbConnectDemo";
            this.txtDbConnectDemo.ReadOnly = true;
            this.txtDbConnectDemo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDbConnectDemo.Size = new System.Drawing.Size(910, 238);
            this.txtDbConnectDemo.TabIndex = 0;
            this.txtDbConnectDemo.WordWrap = false;
            // 
            // FrmDbConnectDemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 236);
            this.Controls.Add(this.txtDbConnectDemo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmDbConnectDemo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据库连接字符串示例";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
