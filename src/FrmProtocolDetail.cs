/*
 * Shows, in a read-only DataGrid, the Protocol record whose BindNum matches the number given to
 * the constructor. The query runs on load with BindNum passed as a parameter, and its column
 * aliases become the grid's headers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PrintSystem
{
	/// <summary>
	/// 生产通知单业务协议书。
	/// </summary>
	public class FrmProtocolDetail : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGrid dgProtocol;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		private DBclass dbc = new DBclass();
		/// <summary>
		/// Set in the constructor before Load runs, so the query always sees the caller's number.
		/// </summary>
		private string BindNum = "";

		public FrmProtocolDetail(string bindNum)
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
			this.dgProtocol = new System.Windows.Forms.DataGrid();
			((System.ComponentModel.ISupportInitialize)(this.dgProtocol)).BeginInit();
			this.SuspendLayout();
			// 
			// dgProtocol
			// 
			this.dgProtocol.CaptionText = "业务协议书";
			this.dgProtocol.DataMember = "";
			this.dgProtocol.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgProtocol.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgProtocol.Location = new System.Drawing.Point(0, 0);
			this.dgProtocol.Name = "dgProtocol";
			this.dgProtocol.ReadOnly = true;
			this.dgProtocol.Size = new System.Drawing.Size(640, 200);
			this.dgProtocol.TabIndex = 0;
			// 
			// FrmProtocolDetail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(640, 200);
			this.Controls.Add(this.dgProtocol);
			this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Name = "FrmProtocolDetail";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "业务协议书";
			this.Load += new System.EventHandler(this.FrmProtocolDetail_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgProtocol)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void FrmProtocolDetail_Load(object sender, System.EventArgs e)
		{
			string sql="select BindNum as 协议书号,CustomName as 客户名称,ProdName as 产品名称,Content as 协议内容,SignDate as 签订日期 ";
			sql=sql+"from Protocol where BindNum=@BindNum";
			DataSet ds=new DataSet();
			dbc.FillDataSet(sql,ds,"Protocol",new SqlParameter("@BindNum",BindNum));
			DataTable dt=ds.Tables["Protocol"];
			// The grid is set up and bound only when FillDataSet produced a table named Protocol;
			// otherwise it stays empty.
			if (dt!=null)
			{
				cPublic.InitDataGrid(dgProtocol,dt);
				dgProtocol.DataSource=dt;
			}
		}
	}
}
