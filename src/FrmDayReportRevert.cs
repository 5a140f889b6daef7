/*
 * Lets the signed-in user write a reply to one person's day report and stores it. The constructor
 * takes the work day, department and person that the reply is for. On load, the operator's name is
 * read from temp.xml. The reply button checks the text, inserts a DayReportRevert row, then calls
 * AutoSendMessage to queue a notification to that person. The notification uses a MessageList ID
 * that GetID picks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml;

namespace PrintSystem
{
	/// <summary>
	/// FrmDayReportRevert 的摘要说明。
	/// </summary>
	public class FrmDayReportRevert : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnResponse;
		private System.Windows.Forms.TextBox txtContent;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Filled only by the Load handler, so before Load runs the reply would record an empty
		/// sender.
		/// </summary>
		private string opname="";
		private string cWorkDay="";
		private string cDept="";
		/// <summary>
		/// Also used as the receiver of the notification row in MessageAccept.
		/// </summary>
		private string cName="";
        private DBclass dbc = new DBclass(); 

		public FrmDayReportRevert(string mWorkDay,string mDept,string mName)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			cWorkDay = mWorkDay;
			cDept =  mDept;
			cName = mName;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDayReportRevert));
			this.btnExit = new System.Windows.Forms.Button();
			this.btnResponse = new System.Windows.Forms.Button();
			this.txtContent = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnExit
			// 
			this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnExit.Location = new System.Drawing.Point(202,173);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(76, 21);
			this.btnExit.TabIndex = 342;
			this.btnExit.Text = "返回";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnResponse
			// 
			this.btnResponse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnResponse.Location = new System.Drawing.Point(124,173);
			this.btnResponse.Name = "btnResponse";
			this.btnResponse.Size = new System.Drawing.Size(76, 21);
			this.btnResponse.TabIndex = 341;
			this.btnResponse.Text = "回复";
			this.btnResponse.UseVisualStyleBackColor = true;
			this.btnResponse.Click += new System.EventHandler(this.btnResponse_Click);
			// 
			// txtContent
			// 
			this.txtContent.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.txtContent.Location = new System.Drawing.Point(11,27);
			this.txtContent.Multiline = true;
			this.txtContent.Name = "txtContent";
			this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtContent.Size = new System.Drawing.Size(287,128);
			this.txtContent.TabIndex = 335;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(14,4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65,12);
			this.label1.TabIndex = 344;
			this.label1.Text = "回复内容：";
			// 
			// FrmDayReportRevert
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F,12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(310,234);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnResponse);
			this.Controls.Add(this.txtContent);
			this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmDayReportRevert";
			this.ShowInTaskbar = false;
			this.Text = "回复";
			this.Load += new System.EventHandler(this.FrmMsgResponse_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Doubles single quotes so they stay inside a SQL string literal: O'Neil becomes O''Neil,
		/// and null becomes an empty string.
		/// </summary>
		private static string SqlQuote(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnResponse_Click(object sender, System.EventArgs e)
		{
			if (txtContent.Text.Trim()=="")
			{
				MessageBox.Show("回复内容不能为空!!","提示:",MessageBoxButtons.OK,MessageBoxIcon.Error);
				txtContent.Focus();
				return;
			}
			// The value from CheckByte must be below 300, so 299 passes and 300 is rejected.
			if (!(cPublic.CheckByte(txtContent.Text)<300))
			{
				MessageBox.Show("回复内容超长!!请分多次回复。","提示:",MessageBoxButtons.OK,MessageBoxIcon.Error);
				txtContent.Focus();
				return;
			}
			// Button2 makes No the default, so pressing Enter cancels.
			if (MessageBox.Show("你确认要回复该消息？","提示",
				MessageBoxButtons.YesNo,MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button2)==DialogResult.No)
			{
				return;
			}
			try
			{
				
				string sql = "insert into  DayReportRevert(WorkDay,Dept,Name,Revert,RevertPerson)"
					+"values('" + SqlQuote(cWorkDay) + "','" + SqlQuote(cDept) + "','" + SqlQuote(cName) + "','" 
					+ SqlQuote(txtContent.Text) + "','";
				sql = sql + SqlQuote(opname) + "')";
				dbc.UpdateCommand(sql);
				// Exceptions from either insert fall to the catch, which keeps the form open.
				AutoSendMessage();
				MessageBox.Show("保存成功！","",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				this.Close();
			}
			catch(Exception err)
			{
				MessageBox.Show("回复发生错误!请重试" + err.Message, "提示：",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void AutoSendMessage()		//系统信息里回复系统信息后，信息返回通知
		{
			string cnt_id = GetID().ToString();
			string cnt_type = "2";
			string cnt_content = txtContent.Text;
			string cnt_Response = "0";	//当信息类型为2时此置0
			string cnt_Private = "1";
			string cnt_CropID = "0";
			string cnt_IsOpenCrop ="" ;
			string cnt_remind = "1";

			// Values map by position, so the empty cnt_IsOpenCrop goes to RemindDate, "0" goes to
			// OpenCrop and "1" goes to InsideMsg.
			string sql = "insert into MessageList(ID,Type,Send,Content,NeedResponse,";
			sql = sql + "IsPrivate,RemindDate,OpenCrop,InsideMsg)values(" + cnt_id + ",'";
			sql = sql + cnt_type + "','";
			sql = sql + SqlQuote(opname) + "','";	//发送者
			sql = sql + SqlQuote(cnt_content) + "','";
			sql = sql + cnt_Response + "','";
			sql = sql + cnt_Private + "','";
			sql = sql + cnt_IsOpenCrop+ "','";
			sql = sql + cnt_CropID + "','";
			sql = sql + cnt_remind + "')";
			dbc.UpdateCommand(sql);

			// Links the same ID to the report's person as the receiver.
			sql = "insert into MessageAccept(ID,Accept,RemindDate)values(" + cnt_id + ",'";
			sql = sql + SqlQuote(cName) + "','')";	//接收者
			dbc.UpdateCommand(sql);
		}

		private int GetID()
		{
			string sql = "SELECT max(ID) from MessageList ";
			object maxID = dbc.GetSingleValue(sql);
			int id=1;
			// An empty table yields a null value whose text is empty, so the ID stays 1; a maximum
			// of 41 gives 42.
			if (maxID.ToString() !="")
			{
				id = (int)maxID;
				id = id+1;
			}
			return id;
		}

		private void FrmMsgResponse_Load(object sender, System.EventArgs e)
		{
			CIME.SetIme(this);
			XmlDocument doc=new XmlDocument();
			// The login node must exist, or reading InnerText throws.
			doc.Load(System.IO.Path.Combine(Application.StartupPath,"temp.xml"));
			XmlNode node=doc.SelectSingleNode("Temp/Login/Name");
			opname=node.InnerText.Trim();

		}

	}
}
