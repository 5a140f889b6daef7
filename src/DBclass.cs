/*
 * Wraps one SQL Server connection for a Windows Forms program. Each constructor builds a
 * connection string from DBConfig.xml in the startup folder, unless one is passed in, then opens
 * the connection and reads the login GH value from temp.xml in the same folder. One shared
 * SqlCommand serves UpdateCommand, ReadData and GetSingleValue, and each of them overwrites its
 * CommandText. The adapter from the latest FillDataSet call is kept so that UpdateDataSet can
 * write that table back. Most failures are shown in a warning box captioned with mMessage and
 * swallowed; UpdateCommand, UpdateDataSet and GetSingleValue let exceptions through.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Xml;

namespace PrintSystem
{
    /// <summary>
    /// 类说明:
    /// 完成数据库基本操作的类
    /// 调用:
    /// DBclass dbc=new DBclass();
    /// 功能及描述:
    /// 1.ReadData(string strsql):把SQL返回的结果集写入到DataReader中,传入参数为SQL语句字符串,返回值为DataReader;
    /// 2.FillDataSet(string strsql,DataSet myds,string strtablename):把SQL返回的结果集写入DataSet数据集中,
    /// 传入参数为SQL语句字符串,dataset对象,结果集表名,不返回值;
    /// 3.UpdateDataSet(DataSet ds,string tableName):修改表数据,传入参数有2个,不返回值;
    /// 4.UpdateCommand(string strsql):执行SQL语句,返回受影响的行数,传入参数为sql语句字符串
    /// </summary>
    public class DBclass
    {
        /// <summary>
        /// Adapter from the most recent FillDataSet call, which UpdateDataSet reuses; it is null
        /// until a fill has run.
        /// </summary>
        private SqlDataAdapter myda;
        private SqlCommandBuilder mycb;
        /// <summary>
        /// Holds the last reader returned by ReadData, which the caller must close.
        /// </summary>
        private SqlDataReader mydr;
        /// <summary>
        /// Only stored and handed out through SqlTrans; nothing in this class attaches it to
        /// myCommand, so a caller using a transaction must set SqlComm.Transaction itself.
        /// </summary>
        private SqlTransaction myTrans;
        /// <summary>
        /// Caption for the warning boxes; the title constructors and MessageTitle replace it.
        /// </summary>
        private string mMessage = "提示:";
        private SqlConnection myConn = new SqlConnection();
        /// <summary>
        /// Login GH read from temp.xml; it stays empty if the connection or that file fails.
        /// </summary>
        private string strgh = "";

        /// <summary>
        /// Shared by all command methods, so calls on one instance must not overlap.
        /// </summary>
        private SqlCommand myCommand = new SqlCommand();

        public DBclass(bool IsDB)
        {
            string mystr = "";
            // True targets the ErpServer catalog on the configured server; false uses the catalog
            // named in the DataBase node of DBConfig.xml.
            if (IsDB)
            {
                mystr = SetStrConn("ErpServer");
            }
            else
            {
                mystr = SetStrConn();
            }
            string fileDir = Application.StartupPath;
            // Splitting on backslashes and re-joining each piece with one adds a trailing
            // separator, so C:\App becomes C:\App\ and then C:\App\temp.xml.
            string[] strdir = fileDir.Split(new Char[] { '\\' });
            fileDir = "";
            try
            {
                myConn.ConnectionString = mystr;
                myConn.Open();
                // Every command method depends on myCommand carrying this connection.
                myCommand.Connection = myConn;
                for (int i = 0; i < strdir.Length; i++)
                {
                    fileDir += strdir[i] + "\\";
                }

                fileDir += "temp.xml";
                XmlDocument xndoc = new XmlDocument();
                // The file is read in the same try block after Open, so a failed connection also
                // leaves strgh empty; a missing Login or GH node makes SelectSingleNode return
                // null, and the following access throws into the catch below.
                xndoc.Load(fileDir);
                XmlElement root = xndoc.DocumentElement;
                XmlNode xntable = root.SelectSingleNode("Login");
                XmlNode xndataname = xntable.SelectSingleNode("GH");
                strgh = xndataname.InnerText;
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, mMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region 字符串连接字符串
        /// <summary>
        /// Works like SetStrConn() except that the initial catalog comes from DBName instead of the
        /// DataBase node.
        /// </summary>
        public string SetStrConn(string DBName)
        {

            string path = System.Windows.Forms.Application.StartupPath;
            string[] strps = path.Split(new Char[] { '\\' });
            string mystr = "";
            path = "";
            for (int i = 0; i < strps.Length; i++)
            {
                path += strps[i] + "\\";
            }
            path += "DBConfig.xml";
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(path);
                XmlElement root = xmldoc.DocumentElement;
                XmlNode xmltable = root.SelectSingleNode("Config");
                XmlNode xmlIP = xmltable.SelectSingleNode("IPAdd");
                XmlNode xmlDB = xmltable.SelectSingleNode("DataBase");
                XmlNode Enuserid = xmltable.SelectSingleNode("UserID");
                XmlNode Enpassword = xmltable.SelectSingleNode("PassWD");
                // UserID and PassWD are stored encrypted and decrypted here; the server address is
                // used as written.
                TripleDesEncrypt secretKey = new TripleDesEncrypt();
                // Connection Timeout=3 makes Open give up after three seconds when the server
                // cannot be reached.
                mystr = "user id=" + secretKey.DecryptString(Enuserid.InnerText) + ";data source=" + xmlIP.InnerText + ";initial catalog=" + DBName + ";password=" + secretKey.DecryptString(Enpassword.InnerText) + ";Connection Timeout=3";
                return mystr;
            }
            catch (System.Exception err)
            {
                // On failure the empty string is returned; the constructor's Open then throws on
                // it and shows a second warning.
                MessageBox.Show(err.Message);
                return mystr;
            }
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public DBclass()
        {
            // Uses the catalog named in DBConfig.xml and the default caption.
            string mystr = SetStrConn();
            string fileDir = Application.StartupPath;
            string[] strdir = fileDir.Split(new Char[] { '\\' });
            fileDir = "";
            try
            {
                myConn.ConnectionString = mystr;
                myConn.Open();
                myCommand.Connection = myConn;
                for (int i = 0; i < strdir.Length; i++)
                {
                    fileDir += strdir[i] + "\\";
                }

                fileDir += "temp.xml";
                XmlDocument xndoc = new XmlDocument();
                xndoc.Load(fileDir);
                XmlElement root = xndoc.DocumentElement;
                XmlNode xntable = root.SelectSingleNode("Login");
                XmlNode xndataname = xntable.SelectSingleNode("GH");
                strgh = xndataname.InnerText;
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, mMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="title">提示标题</param>
        public DBclass(string title)
        {
            string mystr = SetStrConn();
            // Set after SetStrConn, whose own failure box has no caption, so the title only
            // affects later warnings.
            mMessage = title;
            string fileDir = Application.StartupPath;
            string[] strdir = fileDir.Split(new Char[] { '\\' });
            fileDir = "";
            try
            {
                myConn.ConnectionString = mystr;
                myConn.Open();
                myCommand.Connection = myConn;
                for (int i = 0; i < strdir.Length; i++)
                {
                    fileDir += strdir[i] + "\\";
                }

                fileDir += "temp.xml";
                XmlDocument xndoc = new XmlDocument();
                xndoc.Load(fileDir);
                XmlElement root = xndoc.DocumentElement;
                XmlNode xntable = root.SelectSingleNode("Login");
                XmlNode xndataname = xntable.SelectSingleNode("GH");
                strgh = xndataname.InnerText;
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, mMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="conStr">链接字符串</param>
        /// <param name="title">执行任务</param>
        public DBclass(string conStr, string title)
        {
            mMessage = title;
            string fileDir = Application.StartupPath;
            string[] strdir = fileDir.Split(new Char[] { '\\' });
            fileDir = "";
            try
            {
                // The caller's string is used as given and DBConfig.xml is not read.
                myConn.ConnectionString = conStr;
                myConn.Open();
                myCommand.Connection = myConn;
                for (int i = 0; i < strdir.Length; i++)
                {
                    fileDir += strdir[i] + "\\";
                }

                fileDir += "temp.xml";
                XmlDocument xndoc = new XmlDocument();
                xndoc.Load(fileDir);
                XmlElement root = xndoc.DocumentElement;
                XmlNode xntable = root.SelectSingleNode("Login");
                XmlNode xndataname = xntable.SelectSingleNode("GH");
                strgh = xndataname.InnerText;
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, mMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 析构函数
        /// </summary>
        ~DBclass()
        {
            try
            {
                // Runs on the finalizer thread at an unpredictable time, and any exception from
                // Close is discarded.
                myConn.Close();
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// 消息提示标题
        /// </summary>
        public string MessageTitle
        {
            set
            {
                mMessage = value;
            }
            get
            {
                return mMessage;
            }
        }
        /// <summary>
        /// 连接字符串
        /// </summary>
        /// <returns></returns>
        public string SetStrConn()
        {
            //获取路径
            string path = System.Windows.Forms.Application.StartupPath;
            string[] strps = path.Split(new Char[] { '\\' });
            string mystr = "";
            path = "";
            for (int i = 0; i < strps.Length; i++)
            {
                path += strps[i] + "\\";
            }
            path += "DBConfig.xml";
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(path);
                XmlElement root = xmldoc.DocumentElement;
                XmlNode xmltable = root.SelectSingleNode("Config");
                XmlNode xmlIP = xmltable.SelectSingleNode("IPAdd");
                XmlNode xmlDB = xmltable.SelectSingleNode("DataBase");
                XmlNode Enuserid = xmltable.SelectSingleNode("UserID");
                XmlNode Enpassword = xmltable.SelectSingleNode("PassWD");
                TripleDesEncrypt secretKey = new TripleDesEncrypt();
                mystr = "user id=" + secretKey.DecryptString(Enuserid.InnerText) + ";data source=" + xmlIP.InnerText + ";initial catalog=" + xmlDB.InnerText + ";password=" + secretKey.DecryptString(Enpassword.InnerText) + ";Connection Timeout=3";
                return mystr;
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message);
                return mystr;
            }
        }
        /// <summary>
        /// 填充DataSet
        /// </summary>
        /// <param name="strsql">Sql语句</param>
        /// <param name="myds">DataSet</param>
        /// <param name="strtablename">表名</param>
        public void FillDataSet(string strsql, DataSet myds, string strtablename)
        {
            try
            {
                // Each call makes a new adapter and replaces myda, so UpdateDataSet writes back
                // the table from the latest fill; Fill adds rows to strtablename, creates the
                // table if it is absent, and refreshes rows with a matching primary key instead of
                // duplicating them.
                myda = new SqlDataAdapter(strsql, myConn);
                myda.Fill(myds, strtablename);
            }
            catch (System.Exception err)
            {
                // Errors are shown and swallowed; the named table is then left empty, so callers
                // still find it in the DataSet.
                MessageBox.Show(err.Message, mMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (!myds.Tables.Contains(strtablename)) myds.Tables.Add(strtablename);
            }
        }
        /// <summary>
        /// 填充DataSet(带参数)
        /// </summary>
        /// <param name="strsql">Sql语句</param>
        /// <param name="myds">DataSet</param>
        /// <param name="strtablename">表名</param>
        /// <param name="parameters">参数</param>
        public void FillDataSet(string strsql, DataSet myds, string strtablename, params SqlParameter[] parameters)
        {
            try
            {
                myda = new SqlDataAdapter(strsql, myConn);
                // Passing an explicit null skips binding; the parameters stay on this adapter's
                // SelectCommand, which UpdateDataSet later relies on.
                if (parameters != null)
                {
                    myda.SelectCommand.Parameters.AddRange(parameters);
                }
                myda.Fill(myds, strtablename);
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, mMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (!myds.Tables.Contains(strtablename)) myds.Tables.Add(strtablename);
            }
        }
        /// <summary>
        /// 更新数据集
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="tableName">表名</param>
        public void UpdateDataSet(DataSet ds, string tableName)
        {
            // The builder derives INSERT, UPDATE and DELETE commands from the adapter's select
            // text, which needs a single-table query with a primary or unique key; myda is null if
            // no FillDataSet call came first.
            mycb = new SqlCommandBuilder(myda);
            // Sends each added, changed or deleted row of tableName to the server; exceptions are
            // not caught here.
            myda.Update(ds, tableName);
        }
        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="strsql">SQL语句</param>
        /// <returns>受影响的行数</returns>
        public int UpdateCommand(string strsql)
        {
            // There is no catch here, so SQL errors reach the caller.
            myCommand.CommandText = strsql;
            return myCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// 执行带参数的SQL语句
        /// </summary>
        /// <param name="strsql">SQL语句</param>
        /// <param name="parameters">参数</param>
        /// <returns>受影响的行数</returns>
        public int UpdateCommand(string strsql, params SqlParameter[] parameters)
        {
            myCommand.CommandText = strsql;
            // Cleared before execution to drop parameters a caller may have set on SqlComm, and
            // again in the finally block so these do not carry into later calls on the shared
            // command, even when execution throws.
            myCommand.Parameters.Clear();
            if (parameters != null)
            {
                myCommand.Parameters.AddRange(parameters);
            }
            try
            {
                return myCommand.ExecuteNonQuery();
            }
            finally
            {
                myCommand.Parameters.Clear();
            }
        }
        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="strsql">Sql语句</param>
        /// <returns>返回DataReader</returns>
        public SqlDataReader ReadData(string strsql)
        {
            try
            {
                myCommand.CommandText = strsql;
                // The reader must be closed before another command runs on this instance, since
                // every command shares one connection.
                mydr = myCommand.ExecuteReader();
                return mydr;
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, mMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Callers must check for null before reading.
                return null;
            }
        }
        /// <summary>
        /// 登录工号
        /// </summary>
        /// <returns>登录工号</returns>
        public string GetLoginGH()
        {
            // Empty when the connection or temp.xml failed during construction.
            return strgh;
        }

        /// <summary>
        /// SqlConnection
        /// </summary>
        public SqlConnection SqlCon
        {
            get
            {
                // The same connection the constructor opened and every method here uses.
                return myConn;
            }
        }
        /// <summary>
        /// SqlTransAction
        /// </summary>
        public SqlTransaction SqlTrans
        {
            get
            {
                return myTrans;
            }
            set
            {
                myTrans = value;
            }
        }
        /// <summary>
        /// SqlCommand
        /// </summary>
        public SqlCommand SqlComm
        {
            get
            {
                return myCommand;
            }
        }
        /// <summary>
        /// 获取系统时间
        /// </summary>
        /// <returns>系统时间</returns>
        public string GetDate()
        {
            // Style 120 formats the server clock as yyyy-mm-dd hh:mi:ss, which is 19 characters
            // and fits varchar(20); the time comes from the database server, not the client.
            string strsql = "select convert (varchar(20),getdate(),120)";
            return (string)GetSingleValue(strsql);
        }
        /// <summary>
        /// 执行SqlCommand返回第一行第一列数据
        /// </summary>
        /// <param name="strsql">SQL语句字符串</param>
        /// <returns>object</returns>
        public object GetSingleValue(string strsql)
        {
            myCommand.CommandText = strsql;
            // ExecuteScalar returns the first column of the first row, null when there are no rows
            // and DBNull when that value is NULL.
            return myCommand.ExecuteScalar();
        }
    }
}
