/*
 * Lists the reasons stored in PurchaseReason for one list number, ordered by OPTime, and lets the
 * user add another. Both constructors fill the list at once, and the second also disables the save
 * button. The operator name written with each new row is read from temp.xml when the form loads.
 * Each save inserts one row and then reloads the whole list from the database.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Threading;
using System.Collections.Generic;
using System.Xml;

namespace PrintSystem
{
    public partial class FrmPurchaseReason : System.Windows.Forms.Form
    {
        private DBclass dbc = new DBclass();
        private string opname = "";
        private string ListNum = "";
        public FrmPurchaseReason(string listnum)
        {
            InitializeComponent();
            ListNum = listnum;
            lblListNum.Text = ListNum;
            ListReason(ListNum);
        }
        public FrmPurchaseReason(string listnum,bool IsRead)
        {
            InitializeComponent();
            ListNum = listnum;
            lblListNum.Text = ListNum;
            btnSave.Enabled = false;
            ListReason(ListNum);
        }
        private void ListReason(string listnum)
        {
            string strsql = "select * from PurchaseReason where ListNum=@ListNum order by OPTime";
            lvList.Items.Clear();
            DataSet ds_list = new DataSet();
            // A null list number is sent as DBNull. Because ListNum = NULL matches no row, the
            // list then stays empty.
            dbc.FillDataSet(strsql, ds_list, "list", new SqlParameter("@ListNum", (object)listnum ?? DBNull.Value));
            DataTable dt_list = ds_list.Tables["list"];
            for (int i = 0; i < dt_list.Rows.Count; i ++)
            {
                string[] lists = new string[5];
                lists[0] = (i + 1).ToString();
                // The stored number is parsed and shown with eight digits, so 123 becomes
                // "00000123". A value that is not an integer throws FormatException and stops the
                // listing.
                int listNumber = Convert.ToInt32(dt_list.Rows[i]["LISTNUM"].ToString());
                lists[1] = listNumber.ToString("00000000");
                lists[2] = dt_list.Rows[i]["Reason"].ToString();
                lists[3] = dt_list.Rows[i]["OPName"].ToString();
                lists[4] = dt_list.Rows[i]["OPTime"].ToString();
                ListViewItem Litem = new ListViewItem(lists);
                lvList.Items.Add(Litem);
            }
        }

        private void FrmDelay_Load(object sender, System.EventArgs e)
        {
            CIME.SetIme(this);
            XmlDocument xndoc = new XmlDocument();
            // temp.xml is read from the startup folder, as DBclass reads it.
            xndoc.Load(System.IO.Path.Combine(Application.StartupPath, "temp.xml"));
            // If the file lacks this node, root is null and the next line throws, so the form does
            // not finish loading.
            XmlNode root = xndoc.SelectSingleNode("Temp/Login/Name");
            opname = root.InnerText.Trim();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Text made only of whitespace counts as empty, but the untrimmed text is what gets
            // stored.
            if (txtDelayReason.Text.Trim() == "")
            {
                MessageBox.Show("不合格原因不能为空！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDelayReason.Focus();
            }
            else
            {
                string strsql = "insert into PurchaseReason (ListNum,Reason,OPName)values(@ListNum,@Reason,@OPName)";
                dbc.UpdateCommand(strsql,
                    new SqlParameter("@ListNum", (object)ListNum ?? DBNull.Value),
                    new SqlParameter("@Reason", txtDelayReason.Text),
                    new SqlParameter("@OPName", opname));
                MessageBox.Show("保存成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDelayReason.Focus();
                ListReason(ListNum);
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
