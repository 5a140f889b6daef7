/*
 * Shows the progress of one production order as a row of colored step boxes, filled from a query
 * whose SQL the caller puts in sqllist before the form loads. On Load, Display runs that query,
 * recolors each step, fills the operator, checker and time labels, computes a posting percentage
 * and keeps BindNum for the three document links. The audit buttons open other dialogs and then
 * call Display again so the colors follow any change. The link handlers choose what to open only
 * from the LinkColor values Display set, and export reruns a fixed query keyed by the displayed
 * order number.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Xml;

namespace PrintSystem
{
	/// <summary>
	/// FrmState 的摘要说明。
	/// </summary>
	public class FrmState : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnDisplay;
		private System.Windows.Forms.Label lblSendFlag;
		private System.Windows.Forms.Label lblSealFlag;
		private System.Windows.Forms.Label lblPrintFlag;
		private System.Windows.Forms.Label lblProduceFlag;
		private System.Windows.Forms.Label lblDPCFlag;
		private System.Windows.Forms.Label lblWareHouseFlag;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label lblProdName;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label lblATimeSeal;
		private System.Windows.Forms.Label lblATimePrint;
		private System.Windows.Forms.Label lblOPSeal;
		private System.Windows.Forms.Label lblOPPrint;
		private System.Windows.Forms.Label lblATimeSend;
		private System.Windows.Forms.Label lblATimeWareHouse;
		private System.Windows.Forms.Label lblATimeProduce;
		private System.Windows.Forms.Label lblATimeDPC;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Label lblSend;
		private System.Windows.Forms.Label lblSeal;
		private System.Windows.Forms.Label lblPrint;
		private System.Windows.Forms.Label lblWareHouse;
		private System.Windows.Forms.Label lblProduce;
		private System.Windows.Forms.Label lblDPC;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtDeliverAdd;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblMendSendFlag;
		private System.Windows.Forms.Label lblMendSealFlag;
		private System.Windows.Forms.Label lblMendPrintFlag;
		private System.Windows.Forms.Label lblMendDPCFlag;
		private System.Windows.Forms.Label lblATimeMendSend;
		private System.Windows.Forms.Label lblATimeMendSeal;
		private System.Windows.Forms.Label lblATimeMendPrint;
		private System.Windows.Forms.Label lblATimeMendDPC;
		private System.Windows.Forms.Label lblMendDPC;
		private System.Windows.Forms.Label lblMendPrint;
		private System.Windows.Forms.Label lblMendSeal;
		private System.Windows.Forms.Label lblMendSend;
		private System.Windows.Forms.Label lblMemo;
		private System.Windows.Forms.Button btnExport;
		private System.Windows.Forms.Label lblAdvertiseState;
		private System.Windows.Forms.Label lblEnvelopeState;
		private System.Windows.Forms.Label lblBillState;
		private System.Windows.Forms.Label lblSealNum;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label lblDeliverTime;
		private System.Windows.Forms.Label lblMakeTime;
		private System.Windows.Forms.Label lblPrintNum;
		private System.Windows.Forms.Label lblListNum;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label lblATimeInspect;
		private System.Windows.Forms.Label lblInspectFlag;
		private System.Windows.Forms.Label lblInspect;
		private System.Windows.Forms.Label lblSealState;
		private System.Windows.Forms.Label lblPrintState;
		private System.Windows.Forms.Label lblStuffState;
		private System.Windows.Forms.Button btnAuditing;
		private System.Windows.Forms.Button btnMendAuditing;
		private System.Windows.Forms.LinkLabel lblTextFlag;
		private System.Windows.Forms.LinkLabel lblImageFlag;
		private System.Windows.Forms.LinkLabel lblBindFlag;
		private System.Windows.Forms.Label lblPostFlag;
		private System.Windows.Forms.Label lblATimePost;
		private System.Windows.Forms.Label lblPost;
		private System.Windows.Forms.Label lblPostProgress;
		private System.Windows.Forms.Label lblOPUser;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Database helper shared by Display and btnExport_Click; both fill a new DataSet through
		/// it on each call.
		/// </summary>
		DBclass dbc=new DBclass();
		/// <summary>
		/// SQL that selects the order's status row; it must be set before the form is shown,
		/// because FrmState_Load passes it straight to Display, and the audit handlers reuse it to
		/// refresh.
		/// </summary>
		public string sqllist="";
		/// <summary>
		/// Only forwarded to FrmProduceList by btnDisplay_Click; nothing in this form runs it.
		/// </summary>
		public string sqladv="";
		/// <summary>
		/// Like sqladv, only handed on to FrmProduceList.
		/// </summary>
		public string sqlpost="";
		/// <summary>
		/// Filled in FrmState_Load from the Temp/Login/Name node of temp.xml, trimmed of
		/// surrounding whitespace.
		/// </summary>
		private string opname="";
		/// <summary>
		/// Key taken from the first result row in Display and passed to the image, text and
		/// agreement viewers; it stays empty until Display has read a row.
		/// </summary>
		private string BindNum="";
		/// <summary>
		/// Only builds the controls; no data is loaded until the Load event runs Display.
		/// </summary>
		public FrmState()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
	
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components in the container are released only on an explicit dispose, not when
			// called from a finalizer.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmState));
			this.label12 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnDisplay = new System.Windows.Forms.Button();
			this.lblSendFlag = new System.Windows.Forms.Label();
			this.lblSealFlag = new System.Windows.Forms.Label();
			this.lblPrintFlag = new System.Windows.Forms.Label();
			this.lblProduceFlag = new System.Windows.Forms.Label();
			this.lblDPCFlag = new System.Windows.Forms.Label();
			this.lblWareHouseFlag = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.lblProdName = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.lblATimeSeal = new System.Windows.Forms.Label();
			this.lblATimePrint = new System.Windows.Forms.Label();
			this.lblOPSeal = new System.Windows.Forms.Label();
			this.lblOPPrint = new System.Windows.Forms.Label();
			this.lblATimeSend = new System.Windows.Forms.Label();
			this.lblATimeWareHouse = new System.Windows.Forms.Label();
			this.lblATimeProduce = new System.Windows.Forms.Label();
			this.lblATimeDPC = new System.Windows.Forms.Label();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.lblSend = new System.Windows.Forms.Label();
			this.lblSeal = new System.Windows.Forms.Label();
			this.lblPrint = new System.Windows.Forms.Label();
			this.lblWareHouse = new System.Windows.Forms.Label();
			this.lblProduce = new System.Windows.Forms.Label();
			this.lblDPC = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.txtDeliverAdd = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblMendSendFlag = new System.Windows.Forms.Label();
			this.lblMendPrintFlag = new System.Windows.Forms.Label();
			this.lblMendDPCFlag = new System.Windows.Forms.Label();
			this.lblMendSealFlag = new System.Windows.Forms.Label();
			this.lblATimeMendSend = new System.Windows.Forms.Label();
			this.lblATimeMendSeal = new System.Windows.Forms.Label();
			this.lblATimeMendPrint = new System.Windows.Forms.Label();
			this.lblATimeMendDPC = new System.Windows.Forms.Label();
			this.lblMendDPC = new System.Windows.Forms.Label();
			this.lblMendPrint = new System.Windows.Forms.Label();
			this.lblMendSeal = new System.Windows.Forms.Label();
			this.lblMendSend = new System.Windows.Forms.Label();
			this.lblMemo = new System.Windows.Forms.Label();
			this.btnExport = new System.Windows.Forms.Button();
			this.lblAdvertiseState = new System.Windows.Forms.Label();
			this.lblEnvelopeState = new System.Windows.Forms.Label();
			this.lblBillState = new System.Windows.Forms.Label();
			this.lblSealNum = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.lblDeliverTime = new System.Windows.Forms.Label();
			this.lblMakeTime = new System.Windows.Forms.Label();
			this.lblPrintNum = new System.Windows.Forms.Label();
			this.lblListNum = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.lblATimeInspect = new System.Windows.Forms.Label();
			this.lblInspectFlag = new System.Windows.Forms.Label();
			this.lblInspect = new System.Windows.Forms.Label();
			this.lblSealState = new System.Windows.Forms.Label();
			this.lblPrintState = new System.Windows.Forms.Label();
			this.lblStuffState = new System.Windows.Forms.Label();
			this.btnAuditing = new System.Windows.Forms.Button();
			this.btnMendAuditing = new System.Windows.Forms.Button();
			this.lblTextFlag = new System.Windows.Forms.LinkLabel();
			this.lblImageFlag = new System.Windows.Forms.LinkLabel();
			this.lblBindFlag = new System.Windows.Forms.LinkLabel();
			this.lblPostFlag = new System.Windows.Forms.Label();
			this.lblATimePost = new System.Windows.Forms.Label();
			this.lblPost = new System.Windows.Forms.Label();
			this.lblPostProgress = new System.Windows.Forms.Label();
			this.lblOPUser = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(13, 427);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(29, 12);
			this.label12.TabIndex = 295;
			this.label12.Text = "图例";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Red;
			this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
			this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.Location = new System.Drawing.Point(23, 453);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(69, 15);
			this.label2.TabIndex = 294;
			this.label2.Text = "　　打印";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Green;
			this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.Location = new System.Drawing.Point(105, 453);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(69, 15);
			this.label1.TabIndex = 293;
			this.label1.Text = "　　打印";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.DarkGray;
			this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
			this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label3.Location = new System.Drawing.Point(193, 453);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(69, 15);
			this.label3.TabIndex = 292;
			this.label3.Text = "　　打印";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(203, 484);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(57, 15);
			this.label6.TabIndex = 291;
			this.label6.Text = "无该流程";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(125, 484);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(29, 12);
			this.label5.TabIndex = 290;
			this.label5.Text = "完成";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(35, 484);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(41, 12);
			this.label4.TabIndex = 289;
			this.label4.Text = "未完成";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("楷体_GB2312", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label11.Location = new System.Drawing.Point(4, 14);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(240, 21);
			this.label11.TabIndex = 286;
			this.label11.Text = "生产通知单进度状态图";
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnExit.Location = new System.Drawing.Point(732, 481);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(94, 24);
			this.btnExit.TabIndex = 278;
			this.btnExit.Text = "返回";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnDisplay
			// 
			this.btnDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDisplay.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnDisplay.Location = new System.Drawing.Point(542, 481);
			this.btnDisplay.Name = "btnDisplay";
			this.btnDisplay.Size = new System.Drawing.Size(94, 24);
			this.btnDisplay.TabIndex = 275;
			this.btnDisplay.Text = "显示生产通知单";
			this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
			// 
			// lblSendFlag
			// 
			this.lblSendFlag.BackColor = System.Drawing.Color.Red;
			this.lblSendFlag.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblSendFlag.ForeColor = System.Drawing.Color.White;
			this.lblSendFlag.Image = ((System.Drawing.Image)(resources.GetObject("lblSendFlag.Image")));
			this.lblSendFlag.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblSendFlag.Location = new System.Drawing.Point(732, 103);
			this.lblSendFlag.Name = "lblSendFlag";
			this.lblSendFlag.Size = new System.Drawing.Size(100, 72);
			this.lblSendFlag.TabIndex = 277;
			this.lblSendFlag.Text = "出邮送货";
			this.lblSendFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSealFlag
			// 
			this.lblSealFlag.BackColor = System.Drawing.Color.Red;
			this.lblSealFlag.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblSealFlag.ForeColor = System.Drawing.Color.White;
			this.lblSealFlag.Image = ((System.Drawing.Image)(resources.GetObject("lblSealFlag.Image")));
			this.lblSealFlag.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblSealFlag.Location = new System.Drawing.Point(420, 103);
			this.lblSealFlag.Name = "lblSealFlag";
			this.lblSealFlag.Size = new System.Drawing.Size(100, 72);
			this.lblSealFlag.TabIndex = 282;
			this.lblSealFlag.Text = "套封";
			this.lblSealFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPrintFlag
			// 
			this.lblPrintFlag.BackColor = System.Drawing.Color.Red;
			this.lblPrintFlag.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblPrintFlag.ForeColor = System.Drawing.Color.White;
			this.lblPrintFlag.Image = ((System.Drawing.Image)(resources.GetObject("lblPrintFlag.Image")));
			this.lblPrintFlag.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblPrintFlag.Location = new System.Drawing.Point(316, 103);
			this.lblPrintFlag.Name = "lblPrintFlag";
			this.lblPrintFlag.Size = new System.Drawing.Size(100, 72);
			this.lblPrintFlag.TabIndex = 281;
			this.lblPrintFlag.Text = "打印";
			this.lblPrintFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblProduceFlag
			// 
			this.lblProduceFlag.BackColor = System.Drawing.Color.Red;
			this.lblProduceFlag.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblProduceFlag.ForeColor = System.Drawing.Color.White;
			this.lblProduceFlag.Image = ((System.Drawing.Image)(resources.GetObject("lblProduceFlag.Image")));
			this.lblProduceFlag.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblProduceFlag.Location = new System.Drawing.Point(108, 103);
			this.lblProduceFlag.Name = "lblProduceFlag";
			this.lblProduceFlag.Size = new System.Drawing.Size(100, 72);
			this.lblProduceFlag.TabIndex = 280;
			this.lblProduceFlag.Text = "生产安排";
			this.lblProduceFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDPCFlag
			// 
			this.lblDPCFlag.BackColor = System.Drawing.Color.Red;
			this.lblDPCFlag.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblDPCFlag.ForeColor = System.Drawing.Color.White;
			this.lblDPCFlag.Image = ((System.Drawing.Image)(resources.GetObject("lblDPCFlag.Image")));
			this.lblDPCFlag.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblDPCFlag.Location = new System.Drawing.Point(4, 103);
			this.lblDPCFlag.Name = "lblDPCFlag";
			this.lblDPCFlag.Size = new System.Drawing.Size(100, 72);
			this.lblDPCFlag.TabIndex = 276;
			this.lblDPCFlag.Text = "数据处理";
			this.lblDPCFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblWareHouseFlag
			// 
			this.lblWareHouseFlag.BackColor = System.Drawing.Color.Red;
			this.lblWareHouseFlag.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblWareHouseFlag.ForeColor = System.Drawing.Color.White;
			this.lblWareHouseFlag.Image = ((System.Drawing.Image)(resources.GetObject("lblWareHouseFlag.Image")));
			this.lblWareHouseFlag.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblWareHouseFlag.Location = new System.Drawing.Point(212, 103);
			this.lblWareHouseFlag.Name = "lblWareHouseFlag";
			this.lblWareHouseFlag.Size = new System.Drawing.Size(100, 72);
			this.lblWareHouseFlag.TabIndex = 279;
			this.lblWareHouseFlag.Text = "仓库";
			this.lblWareHouseFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.Color.White;
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox1.Location = new System.Drawing.Point(3, 43);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(940, 2);
			this.textBox1.TabIndex = 308;
			// 
			// lblProdName
			// 
			this.lblProdName.AutoSize = true;
			this.lblProdName.BackColor = System.Drawing.SystemColors.Info;
			this.lblProdName.Font = new System.Drawing.Font("楷体_GB2312", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblProdName.Location = new System.Drawing.Point(271, 18);
			this.lblProdName.Name = "lblProdName";
			this.lblProdName.Size = new System.Drawing.Size(72, 16);
			this.lblProdName.TabIndex = 309;
			this.lblProdName.Text = "产品名称";
			// 
			// textBox2
			// 
			this.textBox2.BackColor = System.Drawing.Color.White;
			this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox2.Location = new System.Drawing.Point(3, 295);
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.textBox2.Size = new System.Drawing.Size(940, 2);
			this.textBox2.TabIndex = 387;
			// 
			// lblATimeSeal
			// 
			this.lblATimeSeal.BackColor = System.Drawing.SystemColors.Info;
			this.lblATimeSeal.Location = new System.Drawing.Point(420, 264);
			this.lblATimeSeal.Name = "lblATimeSeal";
			this.lblATimeSeal.Size = new System.Drawing.Size(100, 28);
			this.lblATimeSeal.TabIndex = 386;
			this.lblATimeSeal.Text = "2006-08-30\r\n11:11:11";
			this.lblATimeSeal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblATimePrint
			// 
			this.lblATimePrint.BackColor = System.Drawing.SystemColors.Info;
			this.lblATimePrint.Location = new System.Drawing.Point(316, 264);
			this.lblATimePrint.Name = "lblATimePrint";
			this.lblATimePrint.Size = new System.Drawing.Size(100, 28);
			this.lblATimePrint.TabIndex = 385;
			this.lblATimePrint.Text = "打印时间";
			this.lblATimePrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblOPSeal
			// 
			this.lblOPSeal.BackColor = System.Drawing.SystemColors.Info;
			this.lblOPSeal.Location = new System.Drawing.Point(420, 235);
			this.lblOPSeal.Name = "lblOPSeal";
			this.lblOPSeal.Size = new System.Drawing.Size(100, 28);
			this.lblOPSeal.TabIndex = 384;
			this.lblOPSeal.Text = "套封人";
			this.lblOPSeal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblOPPrint
			// 
			this.lblOPPrint.BackColor = System.Drawing.SystemColors.Info;
			this.lblOPPrint.Location = new System.Drawing.Point(316, 235);
			this.lblOPPrint.Name = "lblOPPrint";
			this.lblOPPrint.Size = new System.Drawing.Size(100, 28);
			this.lblOPPrint.TabIndex = 383;
			this.lblOPPrint.Text = "打印人";
			this.lblOPPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblATimeSend
			// 
			this.lblATimeSend.BackColor = System.Drawing.SystemColors.Info;
			this.lblATimeSend.Location = new System.Drawing.Point(732, 264);
			this.lblATimeSend.Name = "lblATimeSend";
			this.lblATimeSend.Size = new System.Drawing.Size(100, 28);
			this.lblATimeSend.TabIndex = 382;
			this.lblATimeSend.Text = "出邮时间";
			this.lblATimeSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblATimeWareHouse
			// 
			this.lblATimeWareHouse.BackColor = System.Drawing.SystemColors.Info;
			this.lblATimeWareHouse.Location = new System.Drawing.Point(212, 264);
			this.lblATimeWareHouse.Name = "lblATimeWareHouse";
			this.lblATimeWareHouse.Size = new System.Drawing.Size(100, 28);
			this.lblATimeWareHouse.TabIndex = 381;
			this.lblATimeWareHouse.Text = "仓库备料";
			this.lblATimeWareHouse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblATimeProduce
			// 
			this.lblATimeProduce.BackColor = System.Drawing.SystemColors.Info;
			this.lblATimeProduce.Location = new System.Drawing.Point(108, 264);
			this.lblATimeProduce.Name = "lblATimeProduce";
			this.lblATimeProduce.Size = new System.Drawing.Size(100, 28);
			this.lblATimeProduce.TabIndex = 380;
			this.lblATimeProduce.Text = "生产安排时间";
			this.lblATimeProduce.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblATimeDPC
			// 
			this.lblATimeDPC.BackColor = System.Drawing.SystemColors.Info;
			this.lblATimeDPC.Location = new System.Drawing.Point(4, 264);
			this.lblATimeDPC.Name = "lblATimeDPC";
			this.lblATimeDPC.Size = new System.Drawing.Size(100, 28);
			this.lblATimeDPC.TabIndex = 379;
			this.lblATimeDPC.Text = "数处理时间";
			this.lblATimeDPC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox3
			// 
			this.textBox3.BackColor = System.Drawing.Color.White;
			this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox3.Location = new System.Drawing.Point(3, 364);
			this.textBox3.Multiline = true;
			this.textBox3.Name = "textBox3";
			this.textBox3.ReadOnly = true;
			this.textBox3.Size = new System.Drawing.Size(940, 2);
			this.textBox3.TabIndex = 378;
			// 
			// lblSend
			// 
			this.lblSend.Location = new System.Drawing.Point(732, 375);
			this.lblSend.Name = "lblSend";
			this.lblSend.Size = new System.Drawing.Size(100, 14);
			this.lblSend.TabIndex = 377;
			this.lblSend.Text = "审核人";
			this.lblSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSeal
			// 
			this.lblSeal.Location = new System.Drawing.Point(420, 375);
			this.lblSeal.Name = "lblSeal";
			this.lblSeal.Size = new System.Drawing.Size(100, 14);
			this.lblSeal.TabIndex = 376;
			this.lblSeal.Text = "审核人";
			this.lblSeal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPrint
			// 
			this.lblPrint.Location = new System.Drawing.Point(316, 375);
			this.lblPrint.Name = "lblPrint";
			this.lblPrint.Size = new System.Drawing.Size(100, 14);
			this.lblPrint.TabIndex = 375;
			this.lblPrint.Text = "审核人";
			this.lblPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblWareHouse
			// 
			this.lblWareHouse.Location = new System.Drawing.Point(212, 375);
			this.lblWareHouse.Name = "lblWareHouse";
			this.lblWareHouse.Size = new System.Drawing.Size(100, 14);
			this.lblWareHouse.TabIndex = 374;
			this.lblWareHouse.Text = "审核人";
			this.lblWareHouse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblProduce
			// 
			this.lblProduce.Location = new System.Drawing.Point(108, 375);
			this.lblProduce.Name = "lblProduce";
			this.lblProduce.Size = new System.Drawing.Size(100, 14);
			this.lblProduce.TabIndex = 373;
			this.lblProduce.Text = "审核人";
			this.lblProduce.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDPC
			// 
			this.lblDPC.Location = new System.Drawing.Point(4, 375);
			this.lblDPC.Name = "lblDPC";
			this.lblDPC.Size = new System.Drawing.Size(100, 14);
			this.lblDPC.TabIndex = 372;
			this.lblDPC.Text = "审核人";
			this.lblDPC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(11, 345);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(41, 12);
			this.label13.TabIndex = 371;
			this.label13.Text = "审核人";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.BackColor = System.Drawing.SystemColors.Info;
			this.label19.Font = new System.Drawing.Font("楷体_GB2312", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label19.Location = new System.Drawing.Point(162, 304);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(109, 20);
			this.label19.TabIndex = 370;
			this.label19.Text = "--------→";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(11, 309);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(77, 12);
			this.label7.TabIndex = 369;
			this.label7.Text = "完成时间进度";
			// 
			// txtDeliverAdd
			// 
			this.txtDeliverAdd.BackColor = System.Drawing.Color.White;
			this.txtDeliverAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDeliverAdd.Location = new System.Drawing.Point(3, 331);
			this.txtDeliverAdd.Multiline = true;
			this.txtDeliverAdd.Name = "txtDeliverAdd";
			this.txtDeliverAdd.ReadOnly = true;
			this.txtDeliverAdd.Size = new System.Drawing.Size(940, 2);
			this.txtDeliverAdd.TabIndex = 368;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.panel1.Controls.Add(this.lblMendSendFlag);
			this.panel1.Controls.Add(this.lblMendPrintFlag);
			this.panel1.Controls.Add(this.lblMendDPCFlag);
			this.panel1.Controls.Add(this.lblMendSealFlag);
			this.panel1.Location = new System.Drawing.Point(628, 103);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(100, 72);
			this.panel1.TabIndex = 389;
			// 
			// lblMendSendFlag
			// 
			this.lblMendSendFlag.BackColor = System.Drawing.Color.Red;
			this.lblMendSendFlag.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblMendSendFlag.ForeColor = System.Drawing.Color.White;
			this.lblMendSendFlag.Image = ((System.Drawing.Image)(resources.GetObject("lblMendSendFlag.Image")));
			this.lblMendSendFlag.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMendSendFlag.Location = new System.Drawing.Point(0, 54);
			this.lblMendSendFlag.Name = "lblMendSendFlag";
			this.lblMendSendFlag.Size = new System.Drawing.Size(100, 18);
			this.lblMendSendFlag.TabIndex = 393;
			this.lblMendSendFlag.Text = "  补单出邮";
			this.lblMendSendFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMendPrintFlag
			// 
			this.lblMendPrintFlag.BackColor = System.Drawing.Color.Red;
			this.lblMendPrintFlag.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblMendPrintFlag.ForeColor = System.Drawing.Color.White;
			this.lblMendPrintFlag.Image = ((System.Drawing.Image)(resources.GetObject("lblMendPrintFlag.Image")));
			this.lblMendPrintFlag.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMendPrintFlag.Location = new System.Drawing.Point(0, 18);
			this.lblMendPrintFlag.Name = "lblMendPrintFlag";
			this.lblMendPrintFlag.Size = new System.Drawing.Size(100, 18);
			this.lblMendPrintFlag.TabIndex = 391;
			this.lblMendPrintFlag.Text = "  补单打印";
			this.lblMendPrintFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMendDPCFlag
			// 
			this.lblMendDPCFlag.BackColor = System.Drawing.Color.Red;
			this.lblMendDPCFlag.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblMendDPCFlag.ForeColor = System.Drawing.Color.White;
			this.lblMendDPCFlag.Image = ((System.Drawing.Image)(resources.GetObject("lblMendDPCFlag.Image")));
			this.lblMendDPCFlag.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMendDPCFlag.Location = new System.Drawing.Point(0, 0);
			this.lblMendDPCFlag.Name = "lblMendDPCFlag";
			this.lblMendDPCFlag.Size = new System.Drawing.Size(100, 18);
			this.lblMendDPCFlag.TabIndex = 390;
			this.lblMendDPCFlag.Text = "  补单数据";
			this.lblMendDPCFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMendSealFlag
			// 
			this.lblMendSealFlag.BackColor = System.Drawing.Color.Red;
			this.lblMendSealFlag.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblMendSealFlag.ForeColor = System.Drawing.Color.White;
			this.lblMendSealFlag.Image = ((System.Drawing.Image)(resources.GetObject("lblMendSealFlag.Image")));
			this.lblMendSealFlag.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMendSealFlag.Location = new System.Drawing.Point(0, 36);
			this.lblMendSealFlag.Name = "lblMendSealFlag";
			this.lblMendSealFlag.Size = new System.Drawing.Size(100, 18);
			this.lblMendSealFlag.TabIndex = 392;
			this.lblMendSealFlag.Text = "  补单套封";
			this.lblMendSealFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblATimeMendSend
			// 
			this.lblATimeMendSend.BackColor = System.Drawing.SystemColors.Info;
			this.lblATimeMendSend.Location = new System.Drawing.Point(628, 264);
			this.lblATimeMendSend.Name = "lblATimeMendSend";
			this.lblATimeMendSend.Size = new System.Drawing.Size(100, 28);
			this.lblATimeMendSend.TabIndex = 390;
			this.lblATimeMendSend.Text = "出邮:1111-11-11 11:11:14";
			this.lblATimeMendSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblATimeMendSeal
			// 
			this.lblATimeMendSeal.BackColor = System.Drawing.SystemColors.Info;
			this.lblATimeMendSeal.Location = new System.Drawing.Point(628, 235);
			this.lblATimeMendSeal.Name = "lblATimeMendSeal";
			this.lblATimeMendSeal.Size = new System.Drawing.Size(100, 28);
			this.lblATimeMendSeal.TabIndex = 391;
			this.lblATimeMendSeal.Text = "套封:1111-11-11 11:11:13\r\n";
			this.lblATimeMendSeal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblATimeMendPrint
			// 
			this.lblATimeMendPrint.BackColor = System.Drawing.SystemColors.Info;
			this.lblATimeMendPrint.Location = new System.Drawing.Point(628, 206);
			this.lblATimeMendPrint.Name = "lblATimeMendPrint";
			this.lblATimeMendPrint.Size = new System.Drawing.Size(100, 28);
			this.lblATimeMendPrint.TabIndex = 392;
			this.lblATimeMendPrint.Text = "打印:1111-11-11 11:11:12\r\n";
			this.lblATimeMendPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblATimeMendDPC
			// 
			this.lblATimeMendDPC.BackColor = System.Drawing.SystemColors.Info;
			this.lblATimeMendDPC.Location = new System.Drawing.Point(628, 177);
			this.lblATimeMendDPC.Name = "lblATimeMendDPC";
			this.lblATimeMendDPC.Size = new System.Drawing.Size(100, 28);
			this.lblATimeMendDPC.TabIndex = 393;
			this.lblATimeMendDPC.Text = "数据:1111-11-11 11:11:11\r\n";
			this.lblATimeMendDPC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMendDPC
			// 
			this.lblMendDPC.Location = new System.Drawing.Point(628, 375);
			this.lblMendDPC.Name = "lblMendDPC";
			this.lblMendDPC.Size = new System.Drawing.Size(100, 14);
			this.lblMendDPC.TabIndex = 394;
			this.lblMendDPC.Text = "审核人";
			this.lblMendDPC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMendPrint
			// 
			this.lblMendPrint.Location = new System.Drawing.Point(628, 392);
			this.lblMendPrint.Name = "lblMendPrint";
			this.lblMendPrint.Size = new System.Drawing.Size(100, 14);
			this.lblMendPrint.TabIndex = 395;
			this.lblMendPrint.Text = "审核人";
			this.lblMendPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMendSeal
			// 
			this.lblMendSeal.Location = new System.Drawing.Point(628, 409);
			this.lblMendSeal.Name = "lblMendSeal";
			this.lblMendSeal.Size = new System.Drawing.Size(100, 14);
			this.lblMendSeal.TabIndex = 396;
			this.lblMendSeal.Text = "审核人";
			this.lblMendSeal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMendSend
			// 
			this.lblMendSend.Location = new System.Drawing.Point(628, 426);
			this.lblMendSend.Name = "lblMendSend";
			this.lblMendSend.Size = new System.Drawing.Size(100, 14);
			this.lblMendSend.TabIndex = 397;
			this.lblMendSend.Text = "审核人";
			this.lblMendSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMemo
			// 
			this.lblMemo.AutoSize = true;
			this.lblMemo.Font = new System.Drawing.Font("黑体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblMemo.ForeColor = System.Drawing.Color.Red;
			this.lblMemo.Location = new System.Drawing.Point(4, 75);
			this.lblMemo.Name = "lblMemo";
			this.lblMemo.Size = new System.Drawing.Size(219, 20);
			this.lblMemo.TabIndex = 399;
			this.lblMemo.Text = "生产通知单进度状态图";
			// 
			// btnExport
			// 
			this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnExport.Location = new System.Drawing.Point(352, 481);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(94, 24);
			this.btnExport.TabIndex = 400;
			this.btnExport.Text = "导出至Excel";
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// lblAdvertiseState
			// 
			this.lblAdvertiseState.BackColor = System.Drawing.Color.Red;
			this.lblAdvertiseState.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblAdvertiseState.ForeColor = System.Drawing.Color.White;
			this.lblAdvertiseState.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblAdvertiseState.Location = new System.Drawing.Point(282, 182);
			this.lblAdvertiseState.Name = "lblAdvertiseState";
			this.lblAdvertiseState.Size = new System.Drawing.Size(30, 52);
			this.lblAdvertiseState.TabIndex = 406;
			this.lblAdvertiseState.Text = "广告";
			this.lblAdvertiseState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblEnvelopeState
			// 
			this.lblEnvelopeState.BackColor = System.Drawing.Color.Red;
			this.lblEnvelopeState.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblEnvelopeState.ForeColor = System.Drawing.Color.White;
			this.lblEnvelopeState.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblEnvelopeState.Location = new System.Drawing.Point(247, 182);
			this.lblEnvelopeState.Name = "lblEnvelopeState";
			this.lblEnvelopeState.Size = new System.Drawing.Size(30, 52);
			this.lblEnvelopeState.TabIndex = 405;
			this.lblEnvelopeState.Text = "信封";
			this.lblEnvelopeState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblBillState
			// 
			this.lblBillState.BackColor = System.Drawing.Color.Red;
			this.lblBillState.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblBillState.ForeColor = System.Drawing.Color.White;
			this.lblBillState.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblBillState.Location = new System.Drawing.Point(212, 182);
			this.lblBillState.Name = "lblBillState";
			this.lblBillState.Size = new System.Drawing.Size(30, 52);
			this.lblBillState.TabIndex = 404;
			this.lblBillState.Text = "帐单";
			this.lblBillState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSealNum
			// 
			this.lblSealNum.AutoSize = true;
			this.lblSealNum.BackColor = System.Drawing.SystemColors.Info;
			this.lblSealNum.Location = new System.Drawing.Point(413, 55);
			this.lblSealNum.Name = "lblSealNum";
			this.lblSealNum.Size = new System.Drawing.Size(53, 12);
			this.lblSealNum.TabIndex = 418;
			this.lblSealNum.Text = "套封数量";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.BackColor = System.Drawing.SystemColors.Info;
			this.label15.Location = new System.Drawing.Point(342, 55);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(65, 12);
			this.label15.TabIndex = 417;
			this.label15.Text = "套封数量：";
			// 
			// lblDeliverTime
			// 
			this.lblDeliverTime.AutoSize = true;
			this.lblDeliverTime.BackColor = System.Drawing.SystemColors.Info;
			this.lblDeliverTime.Location = new System.Drawing.Point(696, 55);
			this.lblDeliverTime.Name = "lblDeliverTime";
			this.lblDeliverTime.Size = new System.Drawing.Size(53, 12);
			this.lblDeliverTime.TabIndex = 416;
			this.lblDeliverTime.Text = "交货日期";
			// 
			// lblMakeTime
			// 
			this.lblMakeTime.AutoSize = true;
			this.lblMakeTime.BackColor = System.Drawing.SystemColors.Info;
			this.lblMakeTime.Location = new System.Drawing.Point(549, 55);
			this.lblMakeTime.Name = "lblMakeTime";
			this.lblMakeTime.Size = new System.Drawing.Size(53, 12);
			this.lblMakeTime.TabIndex = 415;
			this.lblMakeTime.Text = "开单日期";
			// 
			// lblPrintNum
			// 
			this.lblPrintNum.AutoSize = true;
			this.lblPrintNum.BackColor = System.Drawing.SystemColors.Info;
			this.lblPrintNum.Location = new System.Drawing.Point(281, 55);
			this.lblPrintNum.Name = "lblPrintNum";
			this.lblPrintNum.Size = new System.Drawing.Size(53, 12);
			this.lblPrintNum.TabIndex = 414;
			this.lblPrintNum.Text = "打印数量";
			// 
			// lblListNum
			// 
			this.lblListNum.AutoSize = true;
			this.lblListNum.BackColor = System.Drawing.SystemColors.Info;
			this.lblListNum.Location = new System.Drawing.Point(115, 55);
			this.lblListNum.Name = "lblListNum";
			this.lblListNum.Size = new System.Drawing.Size(77, 12);
			this.lblListNum.TabIndex = 413;
			this.lblListNum.Text = "生产通知单号";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.BackColor = System.Drawing.SystemColors.Info;
			this.label20.Location = new System.Drawing.Point(210, 55);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(65, 12);
			this.label20.TabIndex = 412;
			this.label20.Text = "打印数量：";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.SystemColors.Info;
			this.label10.Location = new System.Drawing.Point(15, 55);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(89, 12);
			this.label10.TabIndex = 411;
			this.label10.Text = "生产通知单号：";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.SystemColors.Info;
			this.label9.Location = new System.Drawing.Point(625, 55);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(65, 12);
			this.label9.TabIndex = 410;
			this.label9.Text = "交货日期：";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.SystemColors.Info;
			this.label8.Location = new System.Drawing.Point(481, 55);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(65, 12);
			this.label8.TabIndex = 409;
			this.label8.Text = "开单日期：";
			// 
			// lblATimeInspect
			// 
			this.lblATimeInspect.BackColor = System.Drawing.SystemColors.Info;
			this.lblATimeInspect.Location = new System.Drawing.Point(524, 264);
			this.lblATimeInspect.Name = "lblATimeInspect";
			this.lblATimeInspect.Size = new System.Drawing.Size(100, 28);
			this.lblATimeInspect.TabIndex = 421;
			this.lblATimeInspect.Text = "2006-08-30\r\n11:11:11";
			this.lblATimeInspect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblInspectFlag
			// 
			this.lblInspectFlag.BackColor = System.Drawing.Color.Red;
			this.lblInspectFlag.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblInspectFlag.ForeColor = System.Drawing.Color.White;
			this.lblInspectFlag.Image = ((System.Drawing.Image)(resources.GetObject("lblInspectFlag.Image")));
			this.lblInspectFlag.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblInspectFlag.Location = new System.Drawing.Point(524, 103);
			this.lblInspectFlag.Name = "lblInspectFlag";
			this.lblInspectFlag.Size = new System.Drawing.Size(100, 72);
			this.lblInspectFlag.TabIndex = 419;
			this.lblInspectFlag.Text = "质检";
			this.lblInspectFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblInspect
			// 
			this.lblInspect.Location = new System.Drawing.Point(524, 375);
			this.lblInspect.Name = "lblInspect";
			this.lblInspect.Size = new System.Drawing.Size(100, 14);
			this.lblInspect.TabIndex = 422;
			this.lblInspect.Text = "审核人";
			this.lblInspect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSealState
			// 
			this.lblSealState.BackColor = System.Drawing.Color.Red;
			this.lblSealState.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblSealState.ForeColor = System.Drawing.Color.White;
			this.lblSealState.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblSealState.Location = new System.Drawing.Point(594, 182);
			this.lblSealState.Name = "lblSealState";
			this.lblSealState.Size = new System.Drawing.Size(30, 52);
			this.lblSealState.TabIndex = 425;
			this.lblSealState.Text = "套封";
			this.lblSealState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPrintState
			// 
			this.lblPrintState.BackColor = System.Drawing.Color.Red;
			this.lblPrintState.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblPrintState.ForeColor = System.Drawing.Color.White;
			this.lblPrintState.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblPrintState.Location = new System.Drawing.Point(559, 182);
			this.lblPrintState.Name = "lblPrintState";
			this.lblPrintState.Size = new System.Drawing.Size(30, 52);
			this.lblPrintState.TabIndex = 424;
			this.lblPrintState.Text = "打印";
			this.lblPrintState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblStuffState
			// 
			this.lblStuffState.BackColor = System.Drawing.Color.Red;
			this.lblStuffState.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblStuffState.ForeColor = System.Drawing.Color.White;
			this.lblStuffState.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblStuffState.Location = new System.Drawing.Point(524, 182);
			this.lblStuffState.Name = "lblStuffState";
			this.lblStuffState.Size = new System.Drawing.Size(30, 52);
			this.lblStuffState.TabIndex = 423;
			this.lblStuffState.Text = "物料";
			this.lblStuffState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnAuditing
			// 
			this.btnAuditing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAuditing.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnAuditing.Location = new System.Drawing.Point(447, 481);
			this.btnAuditing.Name = "btnAuditing";
			this.btnAuditing.Size = new System.Drawing.Size(94, 24);
			this.btnAuditing.TabIndex = 427;
			this.btnAuditing.Text = "打印审核";
			this.btnAuditing.Click += new System.EventHandler(this.btnAuditing_Click);
			// 
			// btnMendAuditing
			// 
			this.btnMendAuditing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnMendAuditing.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnMendAuditing.Location = new System.Drawing.Point(637, 481);
			this.btnMendAuditing.Name = "btnMendAuditing";
			this.btnMendAuditing.Size = new System.Drawing.Size(94, 24);
			this.btnMendAuditing.TabIndex = 426;
			this.btnMendAuditing.Text = "补单审核";
			this.btnMendAuditing.Click += new System.EventHandler(this.btnMendAuditing_Click);
			// 
			// lblTextFlag
			// 
			this.lblTextFlag.AutoSize = true;
			this.lblTextFlag.BackColor = System.Drawing.SystemColors.Info;
			this.lblTextFlag.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblTextFlag.LinkColor = System.Drawing.Color.DarkGray;
			this.lblTextFlag.Location = new System.Drawing.Point(732, 454);
			this.lblTextFlag.Name = "lblTextFlag";
			this.lblTextFlag.Size = new System.Drawing.Size(53, 12);
			this.lblTextFlag.TabIndex = 433;
			this.lblTextFlag.TabStop = true;
			this.lblTextFlag.Text = "文字说明";
			this.lblTextFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTextFlag.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblTextFlag_LinkClicked);
			// 
			// lblImageFlag
			// 
			this.lblImageFlag.AutoSize = true;
			this.lblImageFlag.BackColor = System.Drawing.SystemColors.Info;
			this.lblImageFlag.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblImageFlag.LinkColor = System.Drawing.Color.Green;
			this.lblImageFlag.Location = new System.Drawing.Point(655, 454);
			this.lblImageFlag.Name = "lblImageFlag";
			this.lblImageFlag.Size = new System.Drawing.Size(53, 12);
			this.lblImageFlag.TabIndex = 432;
			this.lblImageFlag.TabStop = true;
			this.lblImageFlag.Text = "图片说明";
			this.lblImageFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblImageFlag.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblImageFlag_LinkClicked);
			// 
			// lblBindFlag
			// 
			this.lblBindFlag.AutoSize = true;
			this.lblBindFlag.BackColor = System.Drawing.SystemColors.Info;
			this.lblBindFlag.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblBindFlag.LinkColor = System.Drawing.Color.Red;
			this.lblBindFlag.Location = new System.Drawing.Point(590, 454);
			this.lblBindFlag.Name = "lblBindFlag";
			this.lblBindFlag.Size = new System.Drawing.Size(41, 12);
			this.lblBindFlag.TabIndex = 431;
			this.lblBindFlag.TabStop = true;
			this.lblBindFlag.Text = "协议书";
			this.lblBindFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBindFlag.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblBindFlag_LinkClicked);
			// 
			// lblPostFlag
			// 
			this.lblPostFlag.BackColor = System.Drawing.Color.Red;
			this.lblPostFlag.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblPostFlag.ForeColor = System.Drawing.Color.White;
			this.lblPostFlag.Image = ((System.Drawing.Image)(resources.GetObject("lblPostFlag.Image")));
			this.lblPostFlag.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblPostFlag.Location = new System.Drawing.Point(836, 103);
			this.lblPostFlag.Name = "lblPostFlag";
			this.lblPostFlag.Size = new System.Drawing.Size(100, 72);
			this.lblPostFlag.TabIndex = 434;
			this.lblPostFlag.Text = "过邮资";
			this.lblPostFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblATimePost
			// 
			this.lblATimePost.BackColor = System.Drawing.SystemColors.Info;
			this.lblATimePost.Location = new System.Drawing.Point(836, 264);
			this.lblATimePost.Name = "lblATimePost";
			this.lblATimePost.Size = new System.Drawing.Size(100, 28);
			this.lblATimePost.TabIndex = 435;
			this.lblATimePost.Text = "过资时间";
			this.lblATimePost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPost
			// 
			this.lblPost.Location = new System.Drawing.Point(836, 375);
			this.lblPost.Name = "lblPost";
			this.lblPost.Size = new System.Drawing.Size(100, 14);
			this.lblPost.TabIndex = 436;
			this.lblPost.Text = "审核人";
			this.lblPost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPostProgress
			// 
			this.lblPostProgress.BackColor = System.Drawing.SystemColors.Info;
			this.lblPostProgress.Location = new System.Drawing.Point(836, 83);
			this.lblPostProgress.Name = "lblPostProgress";
			this.lblPostProgress.Size = new System.Drawing.Size(100, 12);
			this.lblPostProgress.TabIndex = 438;
			this.lblPostProgress.Text = "邮资进度";
			this.lblPostProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblOPUser
			// 
			this.lblOPUser.BackColor = System.Drawing.SystemColors.Info;
			this.lblOPUser.Location = new System.Drawing.Point(4, 235);
			this.lblOPUser.Name = "lblOPUser";
			this.lblOPUser.Size = new System.Drawing.Size(100, 28);
			this.lblOPUser.TabIndex = 440;
			this.lblOPUser.Text = "处理人";
			this.lblOPUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// FrmState
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Info;
			this.ClientSize = new System.Drawing.Size(943, 535);
			this.Controls.Add(this.lblOPUser);
			this.Controls.Add(this.lblPostProgress);
			this.Controls.Add(this.lblPost);
			this.Controls.Add(this.lblATimePost);
			this.Controls.Add(this.lblPostFlag);
			this.Controls.Add(this.lblTextFlag);
			this.Controls.Add(this.lblImageFlag);
			this.Controls.Add(this.lblBindFlag);
			this.Controls.Add(this.btnAuditing);
			this.Controls.Add(this.btnMendAuditing);
			this.Controls.Add(this.lblSealState);
			this.Controls.Add(this.lblPrintState);
			this.Controls.Add(this.lblStuffState);
			this.Controls.Add(this.lblInspect);
			this.Controls.Add(this.lblATimeInspect);
			this.Controls.Add(this.lblInspectFlag);
			this.Controls.Add(this.lblSealNum);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.lblDeliverTime);
			this.Controls.Add(this.lblMakeTime);
			this.Controls.Add(this.lblPrintNum);
			this.Controls.Add(this.lblListNum);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.lblAdvertiseState);
			this.Controls.Add(this.lblEnvelopeState);
			this.Controls.Add(this.lblBillState);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.lblMemo);
			this.Controls.Add(this.lblMendSend);
			this.Controls.Add(this.lblMendSeal);
			this.Controls.Add(this.lblMendPrint);
			this.Controls.Add(this.lblMendDPC);
			this.Controls.Add(this.lblATimeMendDPC);
			this.Controls.Add(this.lblATimeMendPrint);
			this.Controls.Add(this.lblATimeMendSeal);
			this.Controls.Add(this.lblATimeMendSend);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.lblATimeSeal);
			this.Controls.Add(this.lblATimePrint);
			this.Controls.Add(this.lblOPSeal);
			this.Controls.Add(this.lblOPPrint);
			this.Controls.Add(this.lblATimeSend);
			this.Controls.Add(this.lblATimeWareHouse);
			this.Controls.Add(this.lblATimeProduce);
			this.Controls.Add(this.lblATimeDPC);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.lblSend);
			this.Controls.Add(this.lblSeal);
			this.Controls.Add(this.lblPrint);
			this.Controls.Add(this.lblWareHouse);
			this.Controls.Add(this.lblProduce);
			this.Controls.Add(this.lblDPC);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txtDeliverAdd);
			this.Controls.Add(this.lblProdName);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnDisplay);
			this.Controls.Add(this.lblSendFlag);
			this.Controls.Add(this.lblSealFlag);
			this.Controls.Add(this.lblPrintFlag);
			this.Controls.Add(this.lblProduceFlag);
			this.Controls.Add(this.lblDPCFlag);
			this.Controls.Add(this.lblWareHouseFlag);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FrmState";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "生产通知单进度状态图";
			this.Load += new System.EventHandler(this.FrmState_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Opens the order list as a modal dialog and hands it all three query strings, so it sees
		/// the same order this form shows.
		/// </summary>
		private void btnDisplay_Click(object sender, System.EventArgs e)
		{
			FrmProduceList f=new FrmProduceList();
			f.sqladv=sqladv;
			f.sqllist=sqllist;
			f.sqlpost=sqlpost;
			f.ShowDialog();
		}

		/// <summary>
		/// Runs the given SQL and paints every status control from the result; with no rows the
		/// loop is skipped and all labels keep their current text and colors.
		/// </summary>
		private void Display(string sql)
		{
			DataSet ds=new DataSet();
			dbc.FillDataSet(sql,ds,"LIST");
			// The fill names the table LIST while the lookup uses list; DataTableCollection's
			// indexer falls back to a case-insensitive match when only one table fits.
			DataTable dt=ds.Tables["list"];

			// Every row writes to the same labels, so with several rows the fields read through
			// Rows[i] end up with the last row's values, while those read through Rows[0] always
			// come from the first row.
			for(int i=0;i<dt.Rows.Count;i++)
			{
				// Status codes follow the on-form legend: "1" turns a box green, "2" dark gray,
				// and any other value leaves the box as it was, which is red from the designer on
				// first load.
				if(dt.Rows[i]["DPCFLAG"].ToString()== "1")
				{
					lblDPCFlag.BackColor=Color.Green;
				}
				else if(dt.Rows[i]["DPCFLAG"].ToString()== "2")
				{
					lblDPCFlag.BackColor=Color.DarkGray;
				}
				if(dt.Rows[i]["ProduceFlag"].ToString()== "1")
				{
					lblProduceFlag.BackColor=Color.Green;
				}
				else if(dt.Rows[i]["ProduceFlag"].ToString()== "0")
				{
				}
				if(dt.Rows[i]["WareHouseFLAG"].ToString()== "1")
				{
					lblWareHouseFlag.BackColor=Color.Green;
				}
				else if(dt.Rows[i]["WareHouseFLAG"].ToString()== "2")
				{
					lblWareHouseFlag.BackColor=Color.DarkGray;
				}
				// The print audit button is turned off once printing is done ("1") or not part of
				// this order ("2"); nothing in this form enables it again.
				if(dt.Rows[i]["PrintFlag"].ToString()== "1")
				{
					lblPrintFlag.BackColor=Color.Green;
					this.btnAuditing.Enabled=false;
				}
				else if(dt.Rows[i]["PrintFlag"].ToString()== "2")
				{
					lblPrintFlag.BackColor=Color.DarkGray;
					this.btnAuditing.Enabled=false;
				}
				if(dt.Rows[i]["SealFLAG"].ToString()== "1")
				{
					lblSealFlag.BackColor=Color.Green;
				}
				else if(dt.Rows[i]["SealFLAG"].ToString()== "2")
				{
					lblSealFlag.BackColor=Color.DarkGray;
				}
				if(dt.Rows[i]["InspectFLAG"].ToString()== "1")
				{
					lblInspectFlag.BackColor=Color.Green;
				}
				else if(dt.Rows[i]["InspectFLAG"].ToString()== "2")
				{
					lblInspectFlag.BackColor=Color.DarkGray;
				}
                // Unlike the main steps, each reprint step has an explicit else that resets the
                // box to red, so a refresh after a reprint is reopened shows it as pending again.
                if(dt.Rows[i]["MendDPCFlag"].ToString()== "1")
                {
                    lblMendDPCFlag.BackColor=Color.Green;
                }
                else if(dt.Rows[i]["MendDPCFlag"].ToString()== "2")
                {
                    lblMendDPCFlag.BackColor=Color.DarkGray;
                }
                else
                {
                    lblMendDPCFlag.BackColor=Color.Red;
                }
                if(dt.Rows[i]["MendPrintFlag"].ToString()== "1")
                {
                    lblMendPrintFlag.BackColor=Color.Green;
                    // Disables the reprint audit button under the same rule used for btnAuditing
                    // on the main print flag.
                    this.btnMendAuditing.Enabled=false;
                }
                else if(dt.Rows[i]["MendPrintFlag"].ToString()== "2")
                {
                    lblMendPrintFlag.BackColor=Color.DarkGray;
                    this.btnMendAuditing.Enabled=false;
                }
                else
                {
                    lblMendPrintFlag.BackColor=Color.Red;
                }
                if(dt.Rows[i]["MendSealFlag"].ToString()== "1")
                {
                    lblMendSealFlag.BackColor=Color.Green;
                }
                else if(dt.Rows[i]["MendSealFlag"].ToString()== "2")
                {
                    lblMendSealFlag.BackColor=Color.DarkGray;
                }
                else
                {
                    lblMendSealFlag.BackColor=Color.Red;
                }
                if(dt.Rows[i]["MendSendFlag"].ToString()== "1")
                {
                    lblMendSendFlag.BackColor=Color.Green;
                }
                else if(dt.Rows[i]["MendSendFlag"].ToString()== "2")
                {
                    lblMendSendFlag.BackColor=Color.DarkGray;
                }
                else
                {
                    lblMendSendFlag.BackColor=Color.Red;
                }
				if(dt.Rows[i]["SendFLAG"].ToString()== "1")
				{
					lblSendFlag.BackColor=Color.Green;
				}
				else if(dt.Rows[i]["SendFLAG"].ToString()== "2")
				{
					lblSendFlag.BackColor=Color.DarkGray;
				}

                if(dt.Rows[i]["PostFlag"].ToString()== "1")
                {
                    lblPostFlag.BackColor=Color.Green;
                }
                else if (dt.Rows[i]["PostFlag"].ToString()== "2")
                {
                    lblPostFlag.BackColor=Color.DarkGray;
                }
                
                // Convert.ToInt32 accepts the column's numeric or string value; both counts feed
                // the posting percentage below.
                int sealnum=Convert.ToInt32(dt.Rows[i]["SealNum"]);
                int postnum=Convert.ToInt32(dt.Rows[i]["PostNum"]);
                // The text is cleared first so a refresh where the percentage is skipped does not
                // leave an older value behind.
                lblPostProgress.Text="";
                // Skipped when the seal count is zero, which also avoids dividing by zero, and
                // when posting is marked "2", the not-applicable code.
                if (sealnum!=0 && dt.Rows[i]["PostFlag"].ToString()!="2")
                {
                    // Integer arithmetic truncates the result, e.g. 2 of 3 posted gives 100*2/3 =
                    // 66%. The multiply happens first so small ratios do not round to 0, and it
                    // overflows once postnum passes about 21 million.
                    int percent=100*postnum/sealnum;
                    lblPostProgress.Text=percent.ToString() +"%";
                }
                
                // Operator and per-step auditor names are copied as text; a DBNull column becomes
                // an empty label.
                lblOPUser.Text=dt.Rows[i]["opuser"].ToString();
				lblDPC.Text=dt.Rows[i]["Checker"].ToString();
				lblProduce.Text=dt.Rows[i]["AUserProduce"].ToString();
				lblWareHouse.Text=dt.Rows[i]["AUserWareHouse"].ToString();
				lblPrint.Text=dt.Rows[i]["AUserPrint"].ToString();
				lblSeal.Text=dt.Rows[i]["AUserSeal"].ToString();
				lblInspect.Text=dt.Rows[i]["AUserInspect"].ToString();
				lblSend.Text=dt.Rows[i]["AUserSend"].ToString();
                lblPost.Text=dt.Rows[0]["AUserPost"].ToString();

				// The order number is parsed and printed with eight digits, e.g. 123 becomes
				// 00000123; btnExport_Click and btnAuditing_Click read this padded text back.
				int listnum=Convert.ToInt32(dt.Rows[i]["ListNum"].ToString());
				lblListNum.Text=listnum.ToString("00000000");
				lblProdName.Text=dt.Rows[i]["ProdName"].ToString();
				lblMakeTime.Text=dt.Rows[i]["maketime"].ToString();
				lblDeliverTime.Text=dt.Rows[0]["deliverTime"].ToString();
				lblPrintNum.Text=dt.Rows[0]["PrintNum"].ToString();
				lblSealNum.Text=dt.Rows[0]["SealNum"].ToString();

				lblATimeDPC.Text=dt.Rows[0]["ATimeDPC"].ToString();
				lblATimeProduce.Text=dt.Rows[0]["ATimeProduce"].ToString();
				lblATimeWareHouse.Text=dt.Rows[0]["ATimeWareHouse"].ToString();
				lblATimePrint.Text=dt.Rows[0]["ATimePrint"].ToString();
				lblATimeSeal.Text=dt.Rows[0]["ATimeSeal"].ToString();
				lblATimeInspect.Text=dt.Rows[0]["ATimeInspect"].ToString();
				lblATimeSend.Text=dt.Rows[0]["ATimeSend"].ToString();
                lblATimePost.Text=dt.Rows[0]["ATimePost"].ToString();

				// Operator and machine share one label on two lines, which the 28-pixel label
				// height leaves room for.
				lblOPPrint.Text=dt.Rows[0]["OPPrint"].ToString() +"\n"+ dt.Rows[0]["PrintName"].ToString();
				lblOPSeal.Text=dt.Rows[0]["OPSeal"].ToString() +"\n"+ dt.Rows[0]["SealMachine"].ToString();
                BindNum=dt.Rows[0]["BindNum"].ToString();
                // Only "1" marks the agreement as present (green); every other value is red, and
                // lblBindFlag_LinkClicked treats red as not uploaded.
                if (dt.Rows[0]["BindFlag"].ToString()=="1")
                {
                    lblBindFlag.LinkColor=Color.Green;
                }
                else
                {
                    lblBindFlag.LinkColor=Color.Red;
                }
                // The image and text links use three colors: green opens the viewer, dark gray
                // means the document does not exist for this order, red means it is not uploaded
                // yet.
                if (dt.Rows[0]["ImageFlag"].ToString()=="1")
                {
                    lblImageFlag.LinkColor=Color.Green;
                }
                else if (dt.Rows[0]["ImageFlag"].ToString()=="2")
                {
                    lblImageFlag.LinkColor=Color.DarkGray;
                }
                else
                {
                    lblImageFlag.LinkColor=Color.Red;
                }
                if (dt.Rows[0]["TextFlag"].ToString()=="1")
                {
                    lblTextFlag.LinkColor=Color.Green;
                }
                else if (dt.Rows[0]["TextFlag"].ToString()=="2")
                {
                    lblTextFlag.LinkColor=Color.DarkGray;
                }
                else
                {
                    lblTextFlag.LinkColor=Color.Red;
                }
                // A step name prefix is added only when a reprint time exists; an empty value
                // blanks the label, replacing the placeholder set in the designer.
                if (dt.Rows[0]["ATimeMendDPC"].ToString()!="")
                {
                    lblATimeMendDPC.Text="数据:"+dt.Rows[0]["ATimeMendDPC"].ToString();
                }
                else
                {
                    lblATimeMendDPC.Text=dt.Rows[0]["ATimeMendDPC"].ToString();
                }
                if (dt.Rows[0]["ATimeMendPrint"].ToString()!="")
                {
                    lblATimeMendPrint.Text="打印:"+dt.Rows[0]["ATimeMendPrint"].ToString();
                }
                else
                {
                    lblATimeMendPrint.Text=dt.Rows[0]["ATimeMendPrint"].ToString();
                }
                if (dt.Rows[0]["ATimeMendSeal"].ToString()!="")
                {
                    lblATimeMendSeal.Text="套封:"+dt.Rows[0]["ATimeMendSeal"].ToString();
                }
                else
                {
                    lblATimeMendSeal.Text=dt.Rows[0]["ATimeMendSeal"].ToString();
                }
                if (dt.Rows[0]["ATimeMendSend"].ToString()!="")
                {
                    lblATimeMendSend.Text="出邮:"+dt.Rows[0]["ATimeMendSend"].ToString();
                }
                else
                {
                    lblATimeMendSend.Text=dt.Rows[0]["ATimeMendSend"].ToString();
                }
                lblMendDPC.Text=dt.Rows[i]["AUserMendDPC"].ToString();
                lblMendPrint.Text=dt.Rows[i]["AUserMendPrint"].ToString();
                lblMendSeal.Text=dt.Rows[i]["AUserMendSeal"].ToString();
                lblMendSend.Text=dt.Rows[i]["AUserMendSend"].ToString();
                lblMemo.Text=dt.Rows[i]["Memo"].ToString();

                //备齐流程
                switch (dt.Rows[i]["BillState"].ToString())
                {
                    case "0":
                       lblBillState.BackColor=Color.Red;
                        break;
                    case "1":
                        lblBillState.BackColor=Color.Green;
                        break;
                    case "2":
                        lblBillState.BackColor=Color.DarkGray;
                        break;
                    default:
                        break;
                }
                lblBillState.Tag=dt.Rows[i]["BillState"].ToString();

                switch (dt.Rows[i]["EnvelopeState"].ToString())
                {
                    case "0":
                        lblEnvelopeState.BackColor=Color.Red;
                        break;
                    case "1":
                        lblEnvelopeState.BackColor=Color.Green;
                        break;
                    case "2":
                        lblEnvelopeState.BackColor=Color.DarkGray;
                        break;
                    default:
                        break;
                }
                lblEnvelopeState.Tag=dt.Rows[i]["EnvelopeState"].ToString();

                switch (dt.Rows[i]["AdvertiseState"].ToString())
                {
                    case "0":
                        lblAdvertiseState.BackColor=Color.Red;
                        break;
                    case "1":
                        lblAdvertiseState.BackColor=Color.Green;
                        break;
                    case "2":
                        lblAdvertiseState.BackColor=Color.DarkGray;
                        break;
                    default:
                        break;
                }
                lblAdvertiseState.Tag=dt.Rows[i]["AdvertiseState"].ToString();

                switch (dt.Rows[i]["StuffState"].ToString())
                {
                    case "0":
                        lblStuffState.BackColor=Color.Red;
                        break;
                    case "1":
                        lblStuffState.BackColor=Color.Green;
                        break;
                    case "2":
                        lblStuffState.BackColor=Color.DarkGray;
                        break;
                    default:
                        break;
                }
                lblStuffState.Tag=dt.Rows[i]["StuffState"].ToString();

                switch (dt.Rows[i]["PrintState"].ToString())
                {
                    case "0":
                        lblPrintState.BackColor=Color.Red;
                        break;
                    case "1":
                        lblPrintState.BackColor=Color.Green;
                        break;
                    case "2":
                        lblPrintState.BackColor=Color.DarkGray;
                        break;
                    default:
                        break;
                }
                lblPrintState.Tag=dt.Rows[i]["PrintState"].ToString();

                switch (dt.Rows[i]["SealState"].ToString())
                {
                    case "0":
                        lblSealState.BackColor=Color.Red;
                        break;
                    case "1":
                        lblSealState.BackColor=Color.Green;
                        break;
                    case "2":
                        lblSealState.BackColor=Color.DarkGray;
                        break;
                    default:
                        break;
                }
                lblSealState.Tag=dt.Rows[i]["SealState"].ToString();
			}
		}
        
		/// <summary>
		/// Display runs before the login name is read, so the status is painted even if reading
		/// temp.xml afterwards throws.
		/// </summary>
		private void FrmState_Load(object sender, System.EventArgs e)
		{
			Display(sqllist);
			XmlDocument xmldoc=new XmlDocument(); 
			// The XML file is resolved against the application's startup folder, not the current
			// working directory.
			xmldoc.Load(System.IO.Path.Combine(Application.StartupPath,"temp.xml")); 
			XmlNode xn=xmldoc.SelectSingleNode("Temp/Login/Name");   
			opname=xn.InnerText.Trim(); 
		}

		/// <summary>
		/// Passes the eight-digit padded order number to the audit dialog and, after it closes,
		/// reloads the status so the colors and button states reflect the audit.
		/// </summary>
		private void btnAuditing_Click(object sender, System.EventArgs e)
		{
			FrmOutput f=new FrmOutput(this.lblListNum.Text);
			f.ShowDialog();
			Display(sqllist);
		}

		private void btnEditBill_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Exports a fixed set of columns for the displayed order, renamed with Chinese aliases
		/// that become the sheet's column headers.
		/// </summary>
		private void btnExport_Click(object sender, System.EventArgs e)
		{
			int listNum;
			// The label text is parsed back to an integer, so "00000123" becomes 123; if parsing
			// fails, listNum is 0 and that number goes into the query.
			int.TryParse(lblListNum.Text,out listNum);
			string sql="select CustomName as 客户名称,ProdName as 产品名称,ListNum as 生产通知单号,";
			sql=sql+"ATimeDPC as 数据处理时间,ATimeProduce as 生产安排时间,ATimeWareHouse as 仓库配料时间,";
			sql=sql+"ATimePrint as 打印时间,ATimeSeal as 套封时间,ATimeSend as 送货时间  ";
			sql=sql+"from ProduceBill where ListNum="+listNum.ToString();
		
			DataSet ds=new DataSet();
			dbc.FillDataSet(sql,ds,"list");
			// The DataTable is handed to the shared Excel export; an order with no matching row
			// gives an empty table.
			cPublic.ExportToExcel(ds.Tables["list"]);
		}

		/// <summary>
		/// After the reprint audit dialog closes, Display reruns the stored query so the reprint
		/// flags are repainted.
		/// </summary>
		private void btnMendAuditing_Click(object sender, System.EventArgs e)
		{
			FrmMend f=new FrmMend();
			f.ShowDialog();
			Display(sqllist);
		}

        private void lblImageFlag_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Compares against the named colors Display assigns; before Display runs, the designer
            // color of this link is green, so the viewer branch is taken.
            if (this.lblImageFlag.LinkColor==Color.Red)
            {
                MessageBox.Show("该生产通知单图片说明未上传！","提示：",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
            else if (this.lblImageFlag.LinkColor==Color.DarkGray)
            {
                MessageBox.Show("该生产通知单不存在图片说明！","提示：",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
            else
            {
                  // Any color other than red or dark gray opens the image viewer for BindNum.
                  FrmViewImage frm=new FrmViewImage(BindNum);
                frm.ShowDialog();
            }
        }

        private void lblTextFlag_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Same three-way choice as the image link; the designer starts this link dark gray, so
            // before Display runs it reports the text as absent.
            if (this.lblTextFlag.LinkColor==Color.Red)
            {
                MessageBox.Show("该生产通知单文字说明未上传！","提示：",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
            else if (this.lblTextFlag.LinkColor==Color.DarkGray)
            {
                MessageBox.Show("该生产通知单不存在文字说明！","提示：",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
            else
            {
                FrmProtocolText frm=new FrmProtocolText(BindNum);
                frm.ShowDialog();
            }
        }

        private void lblBindFlag_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The agreement counts as missing when the link is red or when BindNum starts with
            // "T"; otherwise the agreement detail dialog opens for BindNum.
            if (this.lblBindFlag.LinkColor==Color.Red || BindNum.Substring(0,1)=="T")
            {
                MessageBox.Show("该生产通知单业务协议书未上传！","提示：",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
            else
            {
                FrmProtocolDetail frm=new FrmProtocolDetail(BindNum);
                frm.ShowDialog();
            }
        }
	}
}
