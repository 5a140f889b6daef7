/*
 * Shows the Content text stored in ProtocolText for the bind number handed to the constructor, in
 * a read-only multiline text box that fills the form, and queries the database only when the form
 * loads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PrintSystem
{
	/// <summary>
	/// 生产通知单文字说明(只读)。
	/// </summary>
	public class FrmProtocolText : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtContent;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		private DBclass dbc = new DBclass();
		private string BindNum = "";

		public FrmProtocolText(string bindNum)
		{
			InitializeComponent();
			BindNum = bindNum;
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
			this.txtContent = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// txtContent
			// 
			this.txtContent.BackColor = System.Drawing.SystemColors.Info;
			this.txtContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtContent.Location = new System.Drawing.Point(0, 0);
			this.txtContent.Multiline = true;
			this.txtContent.Name = "txtContent";
			this.txtContent.ReadOnly = true;
			this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtContent.Size = new System.Drawing.Size(480, 320);
			this.txtContent.TabIndex = 0;
			// 
			// FrmProtocolText
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(480, 320);
			this.Controls.Add(this.txtContent);
			this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Name = "FrmProtocolText";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "文字说明";
			this.Load += new System.EventHandler(this.FrmProtocolText_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void FrmProtocolText_Load(object sender, System.EventArgs e)
		{
			DataSet ds=new DataSet();
			dbc.FillDataSet("select Content from ProtocolText where BindNum=@BindNum",ds,"text",new SqlParameter("@BindNum",BindNum));
			DataTable dt=ds.Tables["text"];
			// With no matching row the box stays empty. With several rows, only the first one
			// returned is shown, and since the SQL has no ORDER BY, which row that is is not
			// fixed.
			if (dt!=null && dt.Rows.Count>0)
			{
				txtContent.Text=dt.Rows[0]["Content"].ToString();
			}
		}
	}
}
