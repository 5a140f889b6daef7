/*
 * Loads the Image bytes stored in ProtocolImage for the bind number given to the constructor when
 * the form loads, and shows them at natural size in a picture box inside a scrolling panel that
 * fills the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PrintSystem
{
	/// <summary>
	/// 生产通知单图片说明。
	/// </summary>
	public class FrmViewImage : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox picImage;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		private DBclass dbc = new DBclass();
		private string BindNum = "";

		public FrmViewImage(string bindNum)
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.picImage = new System.Windows.Forms.PictureBox();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panel1.Controls.Add(this.picImage);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(640, 480);
			this.panel1.TabIndex = 0;
			// 
			// picImage
			// 
			this.picImage.Location = new System.Drawing.Point(0, 0);
			this.picImage.Name = "picImage";
			this.picImage.Size = new System.Drawing.Size(100, 100);
			this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picImage.TabIndex = 0;
			this.picImage.TabStop = false;
			// 
			// FrmViewImage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.Controls.Add(this.panel1);
			this.Name = "FrmViewImage";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "图片说明";
			this.Load += new System.EventHandler(this.FrmViewImage_Load);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void FrmViewImage_Load(object sender, System.EventArgs e)
		{
			DataSet ds=new DataSet();
			dbc.FillDataSet("select Image from ProtocolImage where BindNum=@BindNum",ds,"image",new SqlParameter("@BindNum",BindNum));
			DataTable dt=ds.Tables["image"];
			// No row, or a NULL Image, leaves the box blank. Bytes that are not a readable image
			// make Image.FromStream throw ArgumentException.
			if (dt!=null && dt.Rows.Count>0 && dt.Rows[0]["Image"]!=DBNull.Value)
			{
				// A 32-bit copy: Mono's PictureBox draws no 24-bit picture (JPEG, RGB PNG) on X11.
				picImage.Image=new Bitmap(Image.FromStream(new MemoryStream((byte[])dt.Rows[0]["Image"])));
			}
		}
	}
}
