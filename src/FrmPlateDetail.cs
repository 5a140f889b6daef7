/*
 * Draws a plate-making quality control sheet on screen from the first row of a DataTable handed in
 * by the caller. The table is stored before the controls are built. Every Paint of the 780 by 1120
 * picture box calls PrintProtocol with that event's Graphics, so the whole sheet is redrawn each
 * time. PrintProtocol places labels and values at fixed offsets through PrintRow, wraps the
 * free-text requirements with the width helpers GetStrBitLength and FormatStr, and then draws the
 * table grid through PrintLine. Resize keeps the picture centred inside the scrolling panel
 * whenever it fits.
 */
namespace PrintSystem
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;

	/// <summary>
	/// Summary description for FrmPlateDetail.
	/// </summary>
	public class FrmPlateDetail : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only row 0 is read, so the table must hold at least one row with every column that
		/// PrintProtocol names.
		/// </summary>
		private DataTable PlateTable;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox picProtocol;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmPlateDetail(DataTable mtable)
		{
			//
			// Required for Windows Form Designer support
			//
			PlateTable = mtable;
			InitializeComponent();
		}

		private void PrintProtocol(DataTable mytable,System.Drawing.Graphics e) 
		{
			//设置需要打印的文字内容和类型 
			int   pixelTop = 70;										//文字距离纸张上端距离
			int   pixelLeft = 40;										//文字距离纸张左边距离
			//定义字体样式
			Font  PrintFont1 = new Font("华文新魏",22,FontStyle.Bold);	//标题字体
			Font  PrintFont2 = new Font("华文新魏",18,FontStyle.Bold);	//记录字体
			Font  PrintFont3 = new Font("宋体",12.5f);					//栏目字体
			Font  PrintFont4 = new Font("宋体",12.5f,FontStyle.Bold);		//栏目字体
			Font  PrintFont5 = new Font("楷体_GB2312",11,FontStyle.Bold);	//内容字体
			Font  PrintFont6 = new Font("宋体",9);						//备注字体
			Font  PrintFont7 = new Font("Arial",14,FontStyle.Bold);					//流水号
			Font  PrintFont8 = new Font("楷体_GB2312",10,FontStyle.Bold);					//流水号

			Pen    PrintPen1  = new Pen(Color.Black,1);								//画线对象
			Pen    PrintPen2  = new Pen(Color.Black,1);							//虚线对象
			PrintPen2.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
			// Every grid line sits half this height above the Y it is paired with, so it falls in
			// the gap above text drawn at that Y; for the row at pixelTop+120 the line is at 190
			// minus half the font height.
			float  PrintRowLen  = PrintFont3.GetHeight();				//行高

			//进行页面布局
			PrintRow(pixelLeft+210,pixelTop+10,"制版质量控制流转单",PrintFont1,e);		//标题
			// Label columns start at +30 and +450 and value columns at +145 and +565, just right
			// of the vertical lines at +28, +144, +448 and +560; this first row at +90 lies above
			// the grid's top line at +120.
			PrintRow(pixelLeft+30,pixelTop+90,"录入人员",PrintFont3,e);					//栏目
			PrintRow(pixelLeft+120,pixelTop+90,mytable.Rows[0]["OPUser"].ToString(),PrintFont5,e);	//内容
			PrintRow(pixelLeft+480,pixelTop+90,"NO：",PrintFont3,e);					//栏目
			PrintRow(pixelLeft+540,pixelTop+88,mytable.Rows[0]["SalesID"].ToString(),PrintFont7,e);	//内容

			PrintRow(pixelLeft+30,pixelTop+120,"要货单位",PrintFont3,e);					//栏目
			PrintRow(pixelLeft+145,pixelTop+120,mytable.Rows[0]["CstName"].ToString(),PrintFont5,e);	//内容
			PrintRow(pixelLeft+450,pixelTop+120,"业务员",PrintFont3,e);					//栏目
			PrintRow(pixelLeft+565,pixelTop+120,mytable.Rows[0]["Sales"].ToString(),PrintFont5,e);	//内容
			
			PrintRow(pixelLeft+30,pixelTop+150,"品名",PrintFont3,e);				//栏目
			PrintRow(pixelLeft+145,pixelTop+150,mytable.Rows[0]["Name"].ToString(),PrintFont5,e);	//内容
			PrintRow(pixelLeft+450,pixelTop+150,"开单时间",PrintFont3,e);					//栏目
			PrintRow(pixelLeft+565,pixelTop+150,mytable.Rows[0]["MakeTime"].ToString(),PrintFont5,e);	//内容
			
			PrintRow(pixelLeft+30,pixelTop+180,"规格",PrintFont3,e);				//栏目
			PrintRow(pixelLeft+145,pixelTop+180,mytable.Rows[0]["Mspec"].ToString(),PrintFont5,e);	//内容
			PrintRow(pixelLeft+450,pixelTop+180,"要求出样时间",PrintFont3,e);			//栏目
			PrintRow(pixelLeft+565,pixelTop+180,mytable.Rows[0]["SampleTime"].ToString(),PrintFont5,e);				//内容

			PrintRow(pixelLeft+30,pixelTop+240,"版号",PrintFont3,e);						//栏目
			PrintRow(pixelLeft+145,pixelTop+240,mytable.Rows[0]["ProdCode"].ToString(),PrintFont5,e);					//内容
			PrintRow(pixelLeft+450,pixelTop+240,"数量",PrintFont3,e);					//栏目
			PrintRow(pixelLeft+565,pixelTop+240,mytable.Rows[0]["EditionNum"].ToString(),PrintFont5,e);					//内容
			
			
			PrintRow(pixelLeft+30,pixelTop+270,"类型",PrintFont3,e);				//栏目
			PrintRow(pixelLeft+145,pixelTop+270,mytable.Rows[0]["CodeType"].ToString(),PrintFont5,e);			//内容
			PrintRow(pixelLeft+450,pixelTop+270,"说明",PrintFont3,e);					//栏目
			PrintRow(pixelLeft+565,pixelTop+270,mytable.Rows[0]["CodeMemo"].ToString(),PrintFont5,e);			//内容
			
			PrintRow(pixelLeft+30,pixelTop+330,"制版改版要求",PrintFont3,e);			//栏目
			// Cuts CodeNeed to 350 width units, which is 175 wide characters or 350 single-byte
			// ones, before it is wrapped.
			string str = FormatStr(mytable.Rows[0]["CodeNeed"].ToString(),350);
			int msglen = str.Length;
			string sPrintOut = "";
			int m_count = 0;	
			// m_count counts the characters taken from the cut text, so the loop ends once all
			// msglen characters have gone into sPrintOut; empty text skips the loop and leaves
			// sPrintOut empty.
			while(m_count < msglen)
			{	
				// Each pass takes at most 72 width units. If that piece holds a newline, only the
				// text up to and including the first newline is taken; otherwise the whole piece
				// is taken and a newline is added. Each output line therefore ends either at the
				// user's own break or at the width limit.
				int len = GetStrBitLength(str,72);
				string sPrintStr = str.Substring(0,len);
				int end = sPrintStr.IndexOf("\n");

				if(end != -1)
				{
					sPrintOut+=sPrintStr.Substring(0,end+1);
					str = str.Substring(end+1);
					m_count += end+1;
				}
				else
				{
					sPrintOut += sPrintStr+"\n";
					str = str.Substring(len);
					m_count += len;
				}
			}
			// DrawString starts a new line at each newline, so the wrapped text flows down from
			// +360 inside the box between the lines at +330 and +630.
			PrintRow(pixelLeft+30,pixelTop+360,sPrintOut,PrintFont5,e);						//内容
			
			//底表信息
			PrintRow(pixelLeft+30,pixelTop+660,"制单人员",PrintFont3,e);					//栏目
			PrintRow(pixelLeft+145,pixelTop+660,mytable.Rows[0]["Maker"].ToString(),PrintFont5,e);						//内容
			PrintRow(pixelLeft+450,pixelTop+660,"接单时间",PrintFont3,e);					//栏目
			PrintRow(pixelLeft+565,pixelTop+660,mytable.Rows[0]["ReceiveTime"].ToString(),PrintFont5,e);					//内容

			PrintRow(pixelLeft+30,pixelTop+690,"制单所用时间",PrintFont3,e);				//栏目
			PrintRow(pixelLeft+145,pixelTop+690,mytable.Rows[0]["NeedTime"].ToString() + " 小时",PrintFont5,e);						//内容
			PrintRow(pixelLeft+450,pixelTop+690,"制单完成时间",PrintFont3,e);					//栏目
			PrintRow(pixelLeft+565,pixelTop+690,mytable.Rows[0]["FinishTime"].ToString(),PrintFont5,e);					//内容
			
			PrintRow(pixelLeft+30,pixelTop+750,"黑稿校对人员",PrintFont3,e);					//栏目
			PrintRow(pixelLeft+450,pixelTop+750,"菲林校对人员",PrintFont3,e);					//栏目
			
			PrintRow(pixelLeft+30,pixelTop+780,"校对完成时间",PrintFont3,e);					//栏目
			PrintRow(pixelLeft+450,pixelTop+780,"校对完成时间",PrintFont3,e);					//栏目
			
			PrintRow(pixelLeft+30,pixelTop+840,"备注",PrintFont3,e);						//栏目

			//画线区域
			PrintLine	(pixelLeft+28, pixelTop+120-PrintRowLen/2, pixelLeft+30+670, pixelTop+120-PrintRowLen/2, PrintPen1, e);
			// Horizontal rules run from +28 to +700. Pairs such as +210 and +240 have no vertical
			// lines between them, which leaves blank spacer strips between the bordered blocks.
			PrintLine	(pixelLeft+28, pixelTop+150-PrintRowLen/2, pixelLeft+30+670, pixelTop+150-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+28, pixelTop+180-PrintRowLen/2, pixelLeft+30+670, pixelTop+180-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+28, pixelTop+210-PrintRowLen/2, pixelLeft+30+670, pixelTop+210-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+28, pixelTop+240-PrintRowLen/2, pixelLeft+30+670, pixelTop+240-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+28, pixelTop+270-PrintRowLen/2, pixelLeft+30+670, pixelTop+270-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+28, pixelTop+300-PrintRowLen/2, pixelLeft+30+670, pixelTop+300-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+28, pixelTop+330-PrintRowLen/2, pixelLeft+30+670, pixelTop+330-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+28, pixelTop+630-PrintRowLen/2, pixelLeft+30+670, pixelTop+630-PrintRowLen/2, PrintPen1, e);

			PrintLine	(pixelLeft+28, pixelTop+660-PrintRowLen/2, pixelLeft+30+670, pixelTop+660-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+28, pixelTop+690-PrintRowLen/2, pixelLeft+30+670, pixelTop+690-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+28, pixelTop+720-PrintRowLen/2, pixelLeft+30+670, pixelTop+720-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+28, pixelTop+750-PrintRowLen/2, pixelLeft+30+670, pixelTop+750-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+28, pixelTop+780-PrintRowLen/2, pixelLeft+30+670, pixelTop+780-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+28, pixelTop+810-PrintRowLen/2, pixelLeft+30+670, pixelTop+810-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+28, pixelTop+840-PrintRowLen/2, pixelLeft+30+670, pixelTop+840-PrintRowLen/2, PrintPen1, e);
			
			PrintLine	(pixelLeft+28, pixelTop+1050-PrintRowLen/2, pixelLeft+30+670, pixelTop+1050-PrintRowLen/2, PrintPen1, e);

			// Vertical lines at +28 and +700 frame each block. The inner lines at +144, +448 and
			// +560 are drawn only for the two-column blocks, so the requirements box (+330 to
			// +630) and the remarks box (+840 to +1050) have no inner lines.
			PrintLine	(pixelLeft+28, pixelTop+120-PrintRowLen/2, pixelLeft+28, pixelTop+210-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+28, pixelTop+240-PrintRowLen/2, pixelLeft+28, pixelTop+300-PrintRowLen/2, PrintPen1, e);		
			PrintLine	(pixelLeft+28, pixelTop+330-PrintRowLen/2, pixelLeft+28, pixelTop+630-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+28, pixelTop+660-PrintRowLen/2, pixelLeft+28, pixelTop+720-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+28, pixelTop+750-PrintRowLen/2, pixelLeft+28, pixelTop+810-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+28, pixelTop+840-PrintRowLen/2, pixelLeft+28, pixelTop+1050-PrintRowLen/2, PrintPen1, e);
			
			PrintLine	(pixelLeft+144, pixelTop+120-PrintRowLen/2, pixelLeft+144, pixelTop+210-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+144, pixelTop+240-PrintRowLen/2, pixelLeft+144, pixelTop+300-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+144, pixelTop+660-PrintRowLen/2, pixelLeft+144, pixelTop+720-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+144, pixelTop+750-PrintRowLen/2, pixelLeft+144, pixelTop+810-PrintRowLen/2, PrintPen1, e);
			
			PrintLine	(pixelLeft+448, pixelTop+120-PrintRowLen/2, pixelLeft+448, pixelTop+210-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+448, pixelTop+240-PrintRowLen/2, pixelLeft+448, pixelTop+300-PrintRowLen/2, PrintPen1, e);	
			PrintLine	(pixelLeft+448, pixelTop+660-PrintRowLen/2, pixelLeft+448, pixelTop+720-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+448, pixelTop+750-PrintRowLen/2, pixelLeft+448, pixelTop+810-PrintRowLen/2, PrintPen1, e);
			
			PrintLine	(pixelLeft+560, pixelTop+120-PrintRowLen/2, pixelLeft+560, pixelTop+210-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+560, pixelTop+240-PrintRowLen/2, pixelLeft+560, pixelTop+300-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+560, pixelTop+660-PrintRowLen/2, pixelLeft+560, pixelTop+720-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+560, pixelTop+750-PrintRowLen/2, pixelLeft+560, pixelTop+810-PrintRowLen/2, PrintPen1, e);
				
			PrintLine	(pixelLeft+30+670, pixelTop+120-PrintRowLen/2, pixelLeft+30+670, pixelTop+210-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+30+670, pixelTop+240-PrintRowLen/2, pixelLeft+30+670, pixelTop+300-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+30+670, pixelTop+330-PrintRowLen/2, pixelLeft+30+670, pixelTop+630-PrintRowLen/2, PrintPen1, e);	
			PrintLine	(pixelLeft+30+670, pixelTop+660-PrintRowLen/2, pixelLeft+30+670, pixelTop+720-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+30+670, pixelTop+750-PrintRowLen/2, pixelLeft+30+670, pixelTop+810-PrintRowLen/2, PrintPen1, e);
			PrintLine	(pixelLeft+30+670, pixelTop+840-PrintRowLen/2, pixelLeft+30+670, pixelTop+1050-PrintRowLen/2, PrintPen1, e);

			// The fonts and pens are built anew on every repaint, so all of them are disposed here
			// before returning.
			foreach(IDisposable gdi in new IDisposable[]{PrintFont1,PrintFont2,PrintFont3,PrintFont4,PrintFont5,PrintFont6,PrintFont7,PrintFont8,PrintPen1,PrintPen2})
				gdi.Dispose();
		}

		/// <summary>
		/// 打印一行数据至图形容器
		/// </summary>
		/// <param name="X">内容开始X坐标</param>
		/// <param name="Y">内容开始Y坐标</param>
		/// <param name="PrintDocument">内容</param>
		/// <param name="PrintFont">打印字体</param>
		/// <param name="g">图形容器</param>
		private void PrintRow(int X,int Y,string PrintDocument,Font PrintFont,Graphics g) 
		{
			// X and Y give the top-left corner of the text, and the text is always drawn in black.
			g.DrawString(PrintDocument, PrintFont,Brushes.Black, X,Y);
		}

		/// <summary>
		/// 画线至图形容器
		/// </summary>
		/// <param name="X1">开始X坐标</param>
		/// <param name="Y1">开始Y坐标</param>
		/// <param name="X2">结束X坐标</param>
		/// <param name="Y2">结束Y坐标</param>
		/// <param name="DrawPen">画笔样式</param>
		/// <param name="g">图形容器</param>
		private void PrintLine(Double X1,Double Y1,Double X2,Double Y2,Pen DrawPen,Graphics g) 
		{
			// The coordinates arrive as doubles because callers subtract the float row height;
			// they are cast to float for GDI+.
			g.DrawLine(DrawPen,(float)X1,(float)Y1,(float)X2,(float)Y2);
		}

		/// <summary>
		/// 格式化字符串
		/// </summary>
		/// <param name="txt">需要格式化的内容</param>
		/// <param name="len">限制的最大长度</param>
		/// <returns>格式化后的字符串</returns>
		private string FormatStr(string txt,int len) 
		{
			// Returns the leading part of txt that fits in len width units, or all of txt when it
			// is shorter.
			int position = GetStrBitLength(txt, len);
			return txt.Substring(0,position);
		}
		/// <summary>
		/// 格式化字符串
		/// </summary>
		/// <param name="txt">需要格式化的内容</param>
		/// <param name="len">限制的最大长度</param>
		/// <param name="position">截取的位置</param>
		/// <returns>格式化后的字符串</returns>
		private string FormatStr(string txt,int len,out int position) 
		{
			// Makes the same cut as the overload above and also hands back the index where the
			// text was cut.
			position = GetStrBitLength(txt, len);
			return txt.Substring(0,position);
		}

		/// <summary>
		/// 按双字节计算得到一个字符串满足一定长度时的截取位置
		/// </summary>
		/// <param name="str">需要截取的字符</param>
		/// <param name="len">最大长度</param>
		/// <returns>截取位置</returns>
		private int GetStrBitLength(string str,int len) 
		{
			// A char whose high byte is non-zero counts as 2 width units and any other char as 1,
			// so ASCII and Latin-1 count 1 and Chinese characters count 2. BitConverter.GetBytes
			// returns the char's two bytes in machine order, and b[1] is the high byte on a
			// little-endian machine.
			char[] c = str.ToCharArray();
			byte[] b;
			int position = c.Length;
			int h = 0;
			for(int i = 0;i < c.Length;i++)
			{
				b =System.BitConverter.GetBytes(c[i]);
				if(b[1] != 0)
					h+=2;
				else
					h++;
				// The loop stops at the first character that brings the total to len or more. If
				// the total lands exactly on len, that character is kept because i is moved past
				// it; if the total overshoots, the character is left out. With len 72, 36 Chinese
				// characters give position 36. 35 Chinese characters, then 'a', then one more
				// Chinese give totals of 70, 71 and 73, so the cut is at 36 and the last Chinese
				// character starts the next line.
				if(h < len)
					continue;
				else
				{
					if(h==len)
						i++;
					position = i;
					break;
				}
			}

			// If the limit is never reached, position stays at the full length, meaning the whole
			// string fits.
			return position;
		}

		/// <summary>
		/// 按双字节计算得到字符串的字节长度
		/// </summary>
		/// <param name="str">需要计算的字符串</param>
		/// <returns>字节长度</returns>
		private int GetStrBytes(string str) 
		{
			// Sums the same 2-or-1 width rule over the whole string; "ab中" gives 4.
			char[] c = str.ToCharArray();
			byte[] b;
			int h = 0;
			for(int i = 0;i < c.Length;i++)
			{
				b =System.BitConverter.GetBytes(c[i]);
				if(b[1] != 0)
					h+=2;
				else
					h++;
			}
			return h;
		}

		private void FrmProtoclDetail_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The fill-docked panel covers the form's surface, so the drawing is done in
		/// picProtocol_Paint instead.
		/// </summary>
		private void FrmProtoclDetail_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			
		}

		/// <summary>
		/// Runs whenever the picture box needs repainting and redraws the whole sheet from
		/// PlateTable.
		/// </summary>
		private void picProtocol_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			PrintProtocol(PlateTable,e.Graphics);
		}

		private void FrmProtoclDetail_Resize(object sender, System.EventArgs e)
		{
			// With the panel 1000 wide, the picture goes to x = (1000 - 780) / 2 = 110; when the
			// panel is narrower, it stays at 10 and the panel's AutoScroll supplies scroll bars.
			if(picProtocol.Width < panel1.Width)
			{
				picProtocol.Location = new System.Drawing.Point((panel1.Width - picProtocol.Width)/2,10);
			}
			else
			{
				picProtocol.Location = new System.Drawing.Point(10,10);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
			#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.picProtocol = new System.Windows.Forms.PictureBox();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picProtocol)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panel1.Controls.Add(this.picProtocol);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(541, 389);
			this.panel1.TabIndex = 0;
			// 
			// picProtocol
			// 
			this.picProtocol.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.picProtocol.Location = new System.Drawing.Point(10, 10);
			this.picProtocol.Name = "picProtocol";
			this.picProtocol.Size = new System.Drawing.Size(780, 1120);
			this.picProtocol.TabIndex = 0;
			this.picProtocol.TabStop = false;
			this.picProtocol.Paint += new System.Windows.Forms.PaintEventHandler(this.picProtocol_Paint);
			// 
			// FrmPlateDetail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(541, 389);
			this.Controls.Add(this.panel1);
			this.Name = "FrmPlateDetail";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "制版质量控制流转单";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.FrmProtoclDetail_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmProtoclDetail_Paint);
			this.Resize += new System.EventHandler(this.FrmProtoclDetail_Resize);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picProtocol)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
