/*
 * Records who printed a production notice and on which printer, and marks its print step as
 * audited. The caller passes the notice number, which is kept in ListNum and shown in lblListNum.
 * The operator name is read from Temp/Login/Name in temp.xml on load and saved as the auditor. The
 * update only touches a row whose PrintFlag is still '0'. The form closes after a successful
 * update but stays open after a failure, so the entry can be tried again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml;

namespace PrintSystem
{
	/// <summary>
	/// 打印审核:登记打印人、打印机,审核生产通知单的打印流程。
	/// </summary>
	public class FrmOutput : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblListNum;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtOPPrint;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtPrintName;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnExit;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		private DBclass dbc = new DBclass();
		private string opname = "";
		/// <summary>
		/// Kept as the caller's text, for example "00001234"; Convert.ToInt32 turns it into 1234
		/// for the query, and it appears unchanged in the messages.
		/// </summary>
		private string ListNum = "";

		public FrmOutput(string listNum)
		{
			InitializeComponent();
			ListNum = listNum;
			lblListNum.Text = listNum;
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
			this.label1 = new System.Windows.Forms.Label();
			this.lblListNum = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtOPPrint = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtPrintName = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(20, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "生产通知单号：";
			// 
			// lblListNum
			// 
			this.lblListNum.AutoSize = true;
			this.lblListNum.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblListNum.ForeColor = System.Drawing.Color.Red;
			this.lblListNum.Location = new System.Drawing.Point(112, 18);
			this.lblListNum.Name = "lblListNum";
			this.lblListNum.Size = new System.Drawing.Size(72, 16);
			this.lblListNum.TabIndex = 1;
			this.lblListNum.Text = "编号";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(20, 54);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "打印人：";
			// 
			// txtOPPrint
			// 
			this.txtOPPrint.Location = new System.Drawing.Point(112, 50);
			this.txtOPPrint.MaxLength = 20;
			this.txtOPPrint.Name = "txtOPPrint";
			this.txtOPPrint.Size = new System.Drawing.Size(160, 21);
			this.txtOPPrint.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(20, 88);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "打印机：";
			// 
			// txtPrintName
			// 
			this.txtPrintName.Location = new System.Drawing.Point(112, 84);
			this.txtPrintName.MaxLength = 50;
			this.txtPrintName.Name = "txtPrintName";
			this.txtPrintName.Size = new System.Drawing.Size(160, 21);
			this.txtPrintName.TabIndex = 5;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(112, 124);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(76, 23);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "审核";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(196, 124);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(76, 23);
			this.btnExit.TabIndex = 7;
			this.btnExit.Text = "返回";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// FrmOutput
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(296, 166);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtPrintName);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtOPPrint);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblListNum);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmOutput";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "打印审核";
			this.Load += new System.EventHandler(this.FrmOutput_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void FrmOutput_Load(object sender, System.EventArgs e)
		{
			XmlDocument xmldoc=new XmlDocument(); 
			xmldoc.Load(System.IO.Path.Combine(Application.StartupPath,"temp.xml")); 
			XmlNode xn=xmldoc.SelectSingleNode("Temp/Login/Name");   
			opname=xn.InnerText.Trim(); 
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 只审核打印标志为0的生产通知单,审核人为登录人员,审核时间取服务器时间。
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Only the person who printed is required; an empty printer name is stored as an empty
			// string.
			if (txtOPPrint.Text.Trim()=="")
			{
				MessageBox.Show("打印人不能为空！","提示",MessageBoxButtons.OK,MessageBoxIcon.Error);
				txtOPPrint.Focus();
				return;
			}
			// No is the default button, so pressing Enter cancels.
			if (MessageBox.Show("你确认要审核［打印］流程吗？","提示：",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No)
			{
				return;
			}
			try
			{
				string sql="update ProduceBill set PrintFlag='1',OPPrint=@OPPrint,PrintName=@PrintName,AUserPrint=@AUserPrint,ATimePrint=@ATimePrint";
				sql=sql+" where PrintFlag='0' and ListNum=@ListNum";
				dbc.UpdateCommand(sql,
					new SqlParameter("@OPPrint",txtOPPrint.Text.Trim()),
					new SqlParameter("@PrintName",txtPrintName.Text.Trim()),
					new SqlParameter("@AUserPrint",opname),
					new SqlParameter("@ATimePrint",dbc.GetDate()),
					new SqlParameter("@ListNum",Convert.ToInt32(ListNum)));
				MessageBox.Show("第 [" + ListNum + " ]生产通知单\n已成功审核!!","提示:",MessageBoxButtons.OK,MessageBoxIcon.Information);
				this.Close();
			}
			catch
			{
				MessageBox.Show("审核出错!!请稍后再试.","提示:",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
	}
}
