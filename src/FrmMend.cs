/*
 * Reads the logged-in operator's name from temp.xml in the startup folder when the form loads,
 * then fills lvList with every ProduceBill row whose MendPrintFlag is '0'. Auditing the single
 * selected row sets that flag to '1' and records the operator and the time from dbc.GetDate().
 * ListMend then runs again, so the audited row drops out of the list. The name has to be loaded
 * before any audit, because opname is what gets written as the auditor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml;

namespace PrintSystem
{
	/// <summary>
	/// 补单审核:列出补单打印待审核的生产通知单,审核选中的一张。
	/// </summary>
	public class FrmMend : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView lvList;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Button btnAuditing;
		private System.Windows.Forms.Button btnExit;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		private DBclass dbc = new DBclass();
		/// <summary>
		/// Filled once in FrmMend_Load from the Temp/Login/Name node and written to AUserMendPrint;
		/// it stays empty until Load has run.
		/// </summary>
		private string opname = "";

		public FrmMend()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.lvList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.btnAuditing = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lvList
			// 
			this.lvList.BackColor = System.Drawing.SystemColors.Info;
			this.lvList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3});
			this.lvList.FullRowSelect = true;
			this.lvList.GridLines = true;
			this.lvList.HideSelection = false;
			this.lvList.Location = new System.Drawing.Point(12, 12);
			this.lvList.MultiSelect = false;
			this.lvList.Name = "lvList";
			this.lvList.Size = new System.Drawing.Size(456, 220);
			this.lvList.TabIndex = 0;
			this.lvList.UseCompatibleStateImageBehavior = false;
			this.lvList.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "生产通知单号";
			this.columnHeader1.Width = 100;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "产品名称";
			this.columnHeader2.Width = 170;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "客户名称";
			this.columnHeader3.Width = 170;
			// 
			// btnAuditing
			// 
			this.btnAuditing.Location = new System.Drawing.Point(310, 244);
			this.btnAuditing.Name = "btnAuditing";
			this.btnAuditing.Size = new System.Drawing.Size(76, 23);
			this.btnAuditing.TabIndex = 1;
			this.btnAuditing.Text = "审核";
			this.btnAuditing.UseVisualStyleBackColor = true;
			this.btnAuditing.Click += new System.EventHandler(this.btnAuditing_Click);
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(392, 244);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(76, 23);
			this.btnExit.TabIndex = 2;
			this.btnExit.Text = "返回";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// FrmMend
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(480, 280);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnAuditing);
			this.Controls.Add(this.lvList);
			this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmMend";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "补单审核";
			this.Load += new System.EventHandler(this.FrmMend_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void FrmMend_Load(object sender, System.EventArgs e)
		{
			XmlDocument xmldoc=new XmlDocument(); 
			xmldoc.Load(System.IO.Path.Combine(Application.StartupPath,"temp.xml")); 
			XmlNode xn=xmldoc.SelectSingleNode("Temp/Login/Name");   
			opname=xn.InnerText.Trim(); 
			ListMend();
		}

		/// <summary>
		/// 补单打印标志为0的生产通知单,编号补足8位。
		/// </summary>
		private void ListMend()
		{
			// Cleared first so that reloading after an audit does not add the rows a second time.
			lvList.Items.Clear();
			DataSet ds=new DataSet();
			dbc.FillDataSet("select ListNum,ProdName,CustomName from ProduceBill where MendPrintFlag='0' order by ListNum",ds,"list");
			DataTable dt=ds.Tables["list"];
			for(int i=0;i<dt.Rows.Count;i++)
			{
				string[] lists=new string[3];
				// The number is parsed as an integer and padded to eight digits, so 1234 shows as
				// "00001234"; the audit handler parses that text back to 1234 for its query.
				lists[0]=Convert.ToInt32(dt.Rows[i]["ListNum"].ToString()).ToString("00000000");
				lists[1]=dt.Rows[i]["ProdName"].ToString();
				lists[2]=dt.Rows[i]["CustomName"].ToString();
				lvList.Items.Add(new ListViewItem(lists));
			}
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnAuditing_Click(object sender, System.EventArgs e)
		{
			if (lvList.SelectedItems.Count==0)
			{
				MessageBox.Show("请选择要审核的生产通知单！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			string listnum=lvList.SelectedItems[0].Text;
			// Button2 makes No the default, so pressing Enter cancels the audit.
			if (MessageBox.Show("你确认要审核第 [" + listnum + " ]生产通知单的［补单打印］流程吗？","提示：",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No)
			{
				return;
			}
			try
			{
				string sql="update ProduceBill set MendPrintFlag='1',AUserMendPrint=@AUser,ATimeMendPrint=@ATime";
				// Repeating MendPrintFlag='0' in the where clause means a row that is already
				// audited is left unchanged.
				sql=sql+" where MendPrintFlag='0' and ListNum=@ListNum";
				dbc.UpdateCommand(sql,
					new SqlParameter("@AUser",opname),
					new SqlParameter("@ATime",dbc.GetDate()),
					new SqlParameter("@ListNum",Convert.ToInt32(listnum)));
				MessageBox.Show("第 [" + listnum + " ]生产通知单\n已成功审核!!","提示:",MessageBoxButtons.OK,MessageBoxIcon.Information);
				ListMend();
			}
			catch
			{
				// Any exception from the update lands here, and the list is not reloaded, so it
				// still shows the row.
				MessageBox.Show("审核出错!!请稍后再试.","提示:",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
	}
}
