/*
 * Shows one production order sheet as read-only fields drawn over a scanned form image, and lets
 * the user mark that order as audited for mailing. The caller must set the public sqllist and
 * sqladv queries before the form loads, because the Load handler reads them. The constructor
 * builds the controls, then InitControl collects the advertisement boxes into arrays and reparents
 * the fields onto the background picture. On Load, ClearAll blanks every field and Display fills
 * them from both query results through dbc. The audit button reads the order number back from
 * lblListNum and runs an UPDATE through the same dbc instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
namespace PrintSystem
{
    public class FrmProduceList : System.Windows.Forms.Form
    {
        #region 控件
        private System.Windows.Forms.PictureBox picBack;
        private System.Windows.Forms.Label lblListNum;
        private System.Windows.Forms.TextBox txtProtocolNum;
        private System.Windows.Forms.TextBox txtCustomName;
        private System.Windows.Forms.TextBox txtProdCode;
        private System.Windows.Forms.TextBox txtProdName;
        private System.Windows.Forms.CheckBox chkClose;
        private System.Windows.Forms.CheckBox chkUnclose;
        private System.Windows.Forms.TextBox txtMaker;
        private System.Windows.Forms.TextBox txtMakeTime;
        private System.Windows.Forms.TextBox txtDeliverUnit;
        private System.Windows.Forms.TextBox txtDeliverAdd;
        private System.Windows.Forms.TextBox txtLinkStyle;
        private System.Windows.Forms.TextBox txtDeliverDate;
        private System.Windows.Forms.TextBox txtSourceFile;
        private System.Windows.Forms.TextBox txtPrintFile;
        private System.Windows.Forms.TextBox txtSourceNum;
        private System.Windows.Forms.TextBox txtSourceUnit;
        private System.Windows.Forms.TextBox txtCustomNum;
        private System.Windows.Forms.TextBox txtCustomUnit;
        private System.Windows.Forms.TextBox txtSealNum;
        private System.Windows.Forms.TextBox txtSealUnit;
        private System.Windows.Forms.TextBox txtPrintNum;
        private System.Windows.Forms.TextBox txtPrintUnit;
        private System.Windows.Forms.TextBox txtSourceFormat;
        private System.Windows.Forms.TextBox txtPrintFormat;
        private System.Windows.Forms.TextBox txtEndNum;
        private System.Windows.Forms.TextBox txtStartNum;
        private System.Windows.Forms.TextBox txtNumType;
        private System.Windows.Forms.TextBox txtOPDPC;
        private System.Windows.Forms.TextBox txtDateDPC;
        private System.Windows.Forms.TextBox txtMemoDPC;
        private System.Windows.Forms.TextBox txtPrintTime;
        private System.Windows.Forms.TextBox txtPrintName;
        private System.Windows.Forms.TextBox txtOPPrint;
        private System.Windows.Forms.TextBox txtStuffName1;
        private System.Windows.Forms.TextBox txtStuffName2;
        private System.Windows.Forms.TextBox txtStuffName3;
        private System.Windows.Forms.TextBox txtMemoPrint;
        private System.Windows.Forms.TextBox txtSealType;
        private System.Windows.Forms.TextBox txtBillMaxNum;
        private System.Windows.Forms.TextBox txtSealTime;
        private System.Windows.Forms.TextBox txtOPSeal;
        private System.Windows.Forms.TextBox txtListMaxNum;
        private System.Windows.Forms.TextBox txtSealMachine;
        private System.Windows.Forms.TextBox txtEnvelope;
        private System.Windows.Forms.TextBox txtBillSize;
        private System.Windows.Forms.TextBox txtMemoSeal;
        private System.Windows.Forms.TextBox txtOtherDemand;
        private System.Windows.Forms.CheckBox chkRangeS1;
        private System.Windows.Forms.CheckBox chkRangeD1;
        private System.Windows.Forms.CheckBox chkSideS1;
        private System.Windows.Forms.CheckBox chkSideD1;
        private System.Windows.Forms.CheckBox chkColorS1;
        private System.Windows.Forms.CheckBox chkColorM1;
        private System.Windows.Forms.CheckBox chkColorD1;
        private System.Windows.Forms.CheckBox chkRangeS2;
        private System.Windows.Forms.CheckBox chkRangeD2;
        private System.Windows.Forms.CheckBox chkSideS2;
        private System.Windows.Forms.CheckBox chkSideD2;
        private System.Windows.Forms.CheckBox chkColorS2;
        private System.Windows.Forms.CheckBox chkColorD2;
        private System.Windows.Forms.CheckBox chkColorM2;
        private System.Windows.Forms.TextBox txtSpec1;
        private System.Windows.Forms.TextBox txtSpec2;
        private System.Windows.Forms.TextBox txtDeliverStyle;
        private System.Windows.Forms.CheckBox chkOpen;
        private System.Windows.Forms.CheckBox chkUnOpen;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtLocal;
        private System.Windows.Forms.TextBox txtRemoteNum;
        private System.Windows.Forms.TextBox txtLocalNum;
        private System.Windows.Forms.TextBox txtRemote;
        private System.Windows.Forms.CheckBox chkSendCustom;
        private System.Windows.Forms.CheckBox chkSendPost;
        private System.Windows.Forms.CheckBox chkCustomSelf;
        private System.Windows.Forms.CheckBox chkRegistLetter;
        private System.Windows.Forms.CheckBox chkExpress;
        private System.Windows.Forms.CheckBox chkOnlyBill;
        private System.Windows.Forms.CheckBox chkOnlyList;
        private System.Windows.Forms.CheckBox chkMatchBill;
        private System.Windows.Forms.CheckBox chkMatchList;
        private System.Windows.Forms.CheckBox chkEnvelope;
        private System.Windows.Forms.CheckBox chkPrintCode;
        private System.Windows.Forms.CheckBox chkInvoice;
        private System.Windows.Forms.CheckBox chkOtherCode;
        private System.Windows.Forms.TextBox txtPrintPageNum;
        private System.Windows.Forms.CheckBox chkOtherDeliver;
        private System.Windows.Forms.CheckBox chkSpec9;
        private System.Windows.Forms.CheckBox chkSpec5;
        private System.Windows.Forms.CheckBox chkSpec3;
        private System.Windows.Forms.CheckBox chkInStyleSingle;
        private System.Windows.Forms.CheckBox chkInStyleFold;
        private System.Windows.Forms.CheckBox chkInStyleRoll;
        private System.Windows.Forms.CheckBox chkFoldF;
        private System.Windows.Forms.CheckBox chkFoldT;
        private System.Windows.Forms.CheckBox chkFoldZ;
        private System.Windows.Forms.CheckBox chkFoldC;
        private System.Windows.Forms.CheckBox chkSpec7;
        private System.Windows.Forms.CheckBox chkSpec6;
        private System.Windows.Forms.TextBox txtAdvStyle5;
        private System.Windows.Forms.TextBox txtAdvStyle4;
        private System.Windows.Forms.TextBox txtAdvStyle3;
        private System.Windows.Forms.TextBox txtAdvStyle2;
        private System.Windows.Forms.TextBox txtAdvStyle1;
        private System.Windows.Forms.TextBox txtAdvName5;
        private System.Windows.Forms.TextBox txtAdvName4;
        private System.Windows.Forms.TextBox txtAdvName3;
        private System.Windows.Forms.TextBox txtAdvName2;
        private System.Windows.Forms.TextBox txtAdvName1;
        private System.Windows.Forms.CheckBox chkSpec39;
        private System.Windows.Forms.CheckBox chkSpec37;
        private System.Windows.Forms.CheckBox chkSpec36;
        private System.Windows.Forms.CheckBox chkSpec35;
        private System.Windows.Forms.CheckBox chkSpec33;
        private System.Windows.Forms.CheckBox chkDownStyleSingle2;
        private System.Windows.Forms.CheckBox chkDownStyleFold2;
        private System.Windows.Forms.CheckBox chkDownStyleRoll2;
        private System.Windows.Forms.CheckBox chkUpStyleSingle2;
        private System.Windows.Forms.CheckBox chkUpStyleFold2;
        private System.Windows.Forms.CheckBox chkUpStyleRoll2;
        private System.Windows.Forms.CheckBox chkUpStyleSingle1;
        private System.Windows.Forms.CheckBox chkUpStyleFold1;
        private System.Windows.Forms.CheckBox chkUpStyleRoll1;
        private System.Windows.Forms.CheckBox chkDownStyleSingle1;
        private System.Windows.Forms.CheckBox chkDownStyleFold1;
        private System.Windows.Forms.CheckBox chkDownStyleRoll1;
        private System.Windows.Forms.Button btnAuditing;
        private System.Windows.Forms.Button btnExit;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 变量
        /// <summary>
        /// Holds txtAdvName1..5 at indexes 0..4, filled by InitControl. Display writes an
        /// advertisement row into slot ROWNO, so the index must match the ROWNO values the query
        /// returns.
        /// </summary>
        TextBox[] txtAdvName=new TextBox[5];
        /// <summary>
        /// Holds txtAdvStyle1..5 at indexes 0..4, set up the same way as txtAdvName and indexed by
        /// the same ROWNO.
        /// </summary>
        TextBox[] txtAdvStyle=new TextBox[5];
        /// <summary>
        /// Database helper shared by Display, which calls FillDataSet, and btnAuditing_Click, which
        /// calls UpdateCommand.
        /// </summary>
        DBclass dbc = new DBclass();
        /// <summary>
        /// Query for the order header, run by Display on Load. Its first result table must supply
        /// every column Display reads, such as ListNum, ProdType, deliverStyle and SPEC, or reading
        /// that column throws.
        /// </summary>
        public string sqllist = "";
        public string sqlpost = "";
        /// <summary>
        /// Query for the advertisement rows. Each row needs ROWNO, NAME and Style columns, and
        /// ROWNO must fall in 0 to 4 so it can index txtAdvName and txtAdvStyle.
        /// </summary>
        public string sqladv = "";
        #endregion

        #region 构造函数
        /// <summary>
        /// InitializeComponent must run first, because InitControl reads and reparents the controls
        /// it creates. Both run before Load, so the arrays are ready when Display indexes them.
        /// </summary>
        public FrmProduceList()
        {
            InitializeComponent();
            InitControl();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// components is never assigned in InitializeComponent here, so the null check skips it.
        /// The controls themselves are disposed by base.Dispose through the Controls tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Places every field on panel1 at fixed pixel positions that line up with boxes on the
        /// 970x1207 background image. panel1 fills the 992x673 client area and scrolls, so the
        /// whole form can be reached. The two buttons are added to the form before panel1 and
        /// anchored top-right, which puts them in front of the docked panel so they stay visible
        /// while it scrolls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProduceList));
            this.picBack = new System.Windows.Forms.PictureBox();
            this.lblListNum = new System.Windows.Forms.Label();
            this.txtProtocolNum = new System.Windows.Forms.TextBox();
            this.txtCustomName = new System.Windows.Forms.TextBox();
            this.txtProdCode = new System.Windows.Forms.TextBox();
            this.txtProdName = new System.Windows.Forms.TextBox();
            this.chkClose = new System.Windows.Forms.CheckBox();
            this.chkUnclose = new System.Windows.Forms.CheckBox();
            this.txtMaker = new System.Windows.Forms.TextBox();
            this.txtMakeTime = new System.Windows.Forms.TextBox();
            this.txtDeliverUnit = new System.Windows.Forms.TextBox();
            this.txtDeliverAdd = new System.Windows.Forms.TextBox();
            this.txtLinkStyle = new System.Windows.Forms.TextBox();
            this.txtDeliverDate = new System.Windows.Forms.TextBox();
            this.txtSourceFile = new System.Windows.Forms.TextBox();
            this.txtPrintFile = new System.Windows.Forms.TextBox();
            this.txtSourceNum = new System.Windows.Forms.TextBox();
            this.txtSourceUnit = new System.Windows.Forms.TextBox();
            this.txtCustomNum = new System.Windows.Forms.TextBox();
            this.txtCustomUnit = new System.Windows.Forms.TextBox();
            this.txtSealNum = new System.Windows.Forms.TextBox();
            this.txtSealUnit = new System.Windows.Forms.TextBox();
            this.txtPrintNum = new System.Windows.Forms.TextBox();
            this.txtPrintUnit = new System.Windows.Forms.TextBox();
            this.txtSourceFormat = new System.Windows.Forms.TextBox();
            this.txtPrintFormat = new System.Windows.Forms.TextBox();
            this.txtEndNum = new System.Windows.Forms.TextBox();
            this.txtStartNum = new System.Windows.Forms.TextBox();
            this.txtNumType = new System.Windows.Forms.TextBox();
            this.txtOPDPC = new System.Windows.Forms.TextBox();
            this.txtDateDPC = new System.Windows.Forms.TextBox();
            this.txtMemoDPC = new System.Windows.Forms.TextBox();
            this.txtPrintTime = new System.Windows.Forms.TextBox();
            this.txtPrintName = new System.Windows.Forms.TextBox();
            this.txtOPPrint = new System.Windows.Forms.TextBox();
            this.txtStuffName1 = new System.Windows.Forms.TextBox();
            this.txtStuffName2 = new System.Windows.Forms.TextBox();
            this.txtStuffName3 = new System.Windows.Forms.TextBox();
            this.txtMemoPrint = new System.Windows.Forms.TextBox();
            this.txtSealType = new System.Windows.Forms.TextBox();
            this.txtBillMaxNum = new System.Windows.Forms.TextBox();
            this.txtSealTime = new System.Windows.Forms.TextBox();
            this.txtOPSeal = new System.Windows.Forms.TextBox();
            this.txtListMaxNum = new System.Windows.Forms.TextBox();
            this.txtSealMachine = new System.Windows.Forms.TextBox();
            this.txtEnvelope = new System.Windows.Forms.TextBox();
            this.txtBillSize = new System.Windows.Forms.TextBox();
            this.txtMemoSeal = new System.Windows.Forms.TextBox();
            this.txtOtherDemand = new System.Windows.Forms.TextBox();
            this.chkRangeS1 = new System.Windows.Forms.CheckBox();
            this.chkRangeD1 = new System.Windows.Forms.CheckBox();
            this.chkSideS1 = new System.Windows.Forms.CheckBox();
            this.chkSideD1 = new System.Windows.Forms.CheckBox();
            this.chkColorS1 = new System.Windows.Forms.CheckBox();
            this.chkColorM1 = new System.Windows.Forms.CheckBox();
            this.chkColorD1 = new System.Windows.Forms.CheckBox();
            this.chkRangeS2 = new System.Windows.Forms.CheckBox();
            this.chkRangeD2 = new System.Windows.Forms.CheckBox();
            this.chkSideS2 = new System.Windows.Forms.CheckBox();
            this.chkSideD2 = new System.Windows.Forms.CheckBox();
            this.chkColorS2 = new System.Windows.Forms.CheckBox();
            this.chkColorD2 = new System.Windows.Forms.CheckBox();
            this.chkColorM2 = new System.Windows.Forms.CheckBox();
            this.txtSpec1 = new System.Windows.Forms.TextBox();
            this.txtSpec2 = new System.Windows.Forms.TextBox();
            this.txtDeliverStyle = new System.Windows.Forms.TextBox();
            this.chkOpen = new System.Windows.Forms.CheckBox();
            this.chkUnOpen = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkSpec39 = new System.Windows.Forms.CheckBox();
            this.chkSpec37 = new System.Windows.Forms.CheckBox();
            this.chkSpec36 = new System.Windows.Forms.CheckBox();
            this.chkSpec35 = new System.Windows.Forms.CheckBox();
            this.chkSpec33 = new System.Windows.Forms.CheckBox();
            this.chkDownStyleSingle2 = new System.Windows.Forms.CheckBox();
            this.chkDownStyleFold2 = new System.Windows.Forms.CheckBox();
            this.chkDownStyleRoll2 = new System.Windows.Forms.CheckBox();
            this.chkUpStyleSingle2 = new System.Windows.Forms.CheckBox();
            this.chkUpStyleFold2 = new System.Windows.Forms.CheckBox();
            this.chkUpStyleRoll2 = new System.Windows.Forms.CheckBox();
            this.chkUpStyleSingle1 = new System.Windows.Forms.CheckBox();
            this.chkUpStyleFold1 = new System.Windows.Forms.CheckBox();
            this.chkUpStyleRoll1 = new System.Windows.Forms.CheckBox();
            this.chkDownStyleSingle1 = new System.Windows.Forms.CheckBox();
            this.chkDownStyleFold1 = new System.Windows.Forms.CheckBox();
            this.chkDownStyleRoll1 = new System.Windows.Forms.CheckBox();
            this.txtAdvStyle5 = new System.Windows.Forms.TextBox();
            this.txtAdvStyle4 = new System.Windows.Forms.TextBox();
            this.txtAdvStyle3 = new System.Windows.Forms.TextBox();
            this.txtAdvStyle2 = new System.Windows.Forms.TextBox();
            this.txtAdvStyle1 = new System.Windows.Forms.TextBox();
            this.txtAdvName5 = new System.Windows.Forms.TextBox();
            this.txtAdvName4 = new System.Windows.Forms.TextBox();
            this.txtAdvName3 = new System.Windows.Forms.TextBox();
            this.txtAdvName2 = new System.Windows.Forms.TextBox();
            this.txtAdvName1 = new System.Windows.Forms.TextBox();
            this.chkInStyleSingle = new System.Windows.Forms.CheckBox();
            this.chkInStyleFold = new System.Windows.Forms.CheckBox();
            this.chkInStyleRoll = new System.Windows.Forms.CheckBox();
            this.chkFoldF = new System.Windows.Forms.CheckBox();
            this.chkFoldT = new System.Windows.Forms.CheckBox();
            this.chkFoldZ = new System.Windows.Forms.CheckBox();
            this.chkFoldC = new System.Windows.Forms.CheckBox();
            this.chkSpec7 = new System.Windows.Forms.CheckBox();
            this.chkSpec6 = new System.Windows.Forms.CheckBox();
            this.chkSpec9 = new System.Windows.Forms.CheckBox();
            this.chkSpec5 = new System.Windows.Forms.CheckBox();
            this.chkSpec3 = new System.Windows.Forms.CheckBox();
            this.chkPrintCode = new System.Windows.Forms.CheckBox();
            this.chkInvoice = new System.Windows.Forms.CheckBox();
            this.chkOtherCode = new System.Windows.Forms.CheckBox();
            this.txtPrintPageNum = new System.Windows.Forms.TextBox();
            this.chkOtherDeliver = new System.Windows.Forms.CheckBox();
            this.chkSendCustom = new System.Windows.Forms.CheckBox();
            this.chkSendPost = new System.Windows.Forms.CheckBox();
            this.chkCustomSelf = new System.Windows.Forms.CheckBox();
            this.chkRegistLetter = new System.Windows.Forms.CheckBox();
            this.chkExpress = new System.Windows.Forms.CheckBox();
            this.chkOnlyBill = new System.Windows.Forms.CheckBox();
            this.chkOnlyList = new System.Windows.Forms.CheckBox();
            this.chkMatchBill = new System.Windows.Forms.CheckBox();
            this.chkMatchList = new System.Windows.Forms.CheckBox();
            this.chkEnvelope = new System.Windows.Forms.CheckBox();
            this.txtRemoteNum = new System.Windows.Forms.TextBox();
            this.txtLocalNum = new System.Windows.Forms.TextBox();
            this.txtRemote = new System.Windows.Forms.TextBox();
            this.txtLocal = new System.Windows.Forms.TextBox();
            this.btnAuditing = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picBack
            // 
            this.picBack.Image = ((System.Drawing.Image)(resources.GetObject("picBack.Image")));
            this.picBack.Location = new System.Drawing.Point(0, 0);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(970, 1207);
            this.picBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBack.TabIndex = 3;
            this.picBack.TabStop = false;
            // 
            // lblListNum
            // 
            this.lblListNum.AutoSize = true;
            this.lblListNum.BackColor = System.Drawing.Color.PeachPuff;
            this.lblListNum.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblListNum.Location = new System.Drawing.Point(638, 94);
            this.lblListNum.Name = "lblListNum";
            this.lblListNum.Size = new System.Drawing.Size(49, 19);
            this.lblListNum.TabIndex = 4;
            this.lblListNum.Text = "编号";
            this.lblListNum.Click += new System.EventHandler(this.lblListNum_Click);
            // 
            // txtProtocolNum
            // 
            this.txtProtocolNum.BackColor = System.Drawing.Color.PeachPuff;
            this.txtProtocolNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProtocolNum.Location = new System.Drawing.Point(151, 146);
            this.txtProtocolNum.Name = "txtProtocolNum";
            this.txtProtocolNum.ReadOnly = true;
            this.txtProtocolNum.Size = new System.Drawing.Size(105, 14);
            this.txtProtocolNum.TabIndex = 5;
            this.txtProtocolNum.Text = "业务协议书号码";
            // 
            // txtCustomName
            // 
            this.txtCustomName.BackColor = System.Drawing.Color.PeachPuff;
            this.txtCustomName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCustomName.Location = new System.Drawing.Point(317, 146);
            this.txtCustomName.Name = "txtCustomName";
            this.txtCustomName.ReadOnly = true;
            this.txtCustomName.Size = new System.Drawing.Size(277, 14);
            this.txtCustomName.TabIndex = 6;
            this.txtCustomName.Text = "客户名称";
            // 
            // txtProdCode
            // 
            this.txtProdCode.BackColor = System.Drawing.Color.PeachPuff;
            this.txtProdCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProdCode.Location = new System.Drawing.Point(151, 165);
            this.txtProdCode.Name = "txtProdCode";
            this.txtProdCode.ReadOnly = true;
            this.txtProdCode.Size = new System.Drawing.Size(105, 14);
            this.txtProdCode.TabIndex = 7;
            this.txtProdCode.Text = "产品编号";
            // 
            // txtProdName
            // 
            this.txtProdName.BackColor = System.Drawing.Color.PeachPuff;
            this.txtProdName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProdName.Location = new System.Drawing.Point(317, 165);
            this.txtProdName.Name = "txtProdName";
            this.txtProdName.ReadOnly = true;
            this.txtProdName.Size = new System.Drawing.Size(277, 14);
            this.txtProdName.TabIndex = 8;
            this.txtProdName.Text = "产品名称";
            // 
            // chkClose
            // 
            this.chkClose.AutoSize = true;
            this.chkClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkClose.Location = new System.Drawing.Point(161, 202);
            this.chkClose.Name = "chkClose";
            this.chkClose.Size = new System.Drawing.Size(12, 11);
            this.chkClose.TabIndex = 15;
            this.chkClose.UseVisualStyleBackColor = true;
            // 
            // chkUnclose
            // 
            this.chkUnclose.AutoSize = true;
            this.chkUnclose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUnclose.Location = new System.Drawing.Point(202, 202);
            this.chkUnclose.Name = "chkUnclose";
            this.chkUnclose.Size = new System.Drawing.Size(12, 11);
            this.chkUnclose.TabIndex = 16;
            this.chkUnclose.UseVisualStyleBackColor = true;
            // 
            // txtMaker
            // 
            this.txtMaker.BackColor = System.Drawing.Color.PeachPuff;
            this.txtMaker.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMaker.Location = new System.Drawing.Point(150, 219);
            this.txtMaker.Name = "txtMaker";
            this.txtMaker.ReadOnly = true;
            this.txtMaker.Size = new System.Drawing.Size(104, 14);
            this.txtMaker.TabIndex = 17;
            this.txtMaker.Text = "制单人员";
            // 
            // txtMakeTime
            // 
            this.txtMakeTime.BackColor = System.Drawing.Color.PeachPuff;
            this.txtMakeTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMakeTime.Location = new System.Drawing.Point(311, 219);
            this.txtMakeTime.Name = "txtMakeTime";
            this.txtMakeTime.ReadOnly = true;
            this.txtMakeTime.Size = new System.Drawing.Size(107, 14);
            this.txtMakeTime.TabIndex = 18;
            this.txtMakeTime.Text = "制单日期";
            // 
            // txtDeliverUnit
            // 
            this.txtDeliverUnit.BackColor = System.Drawing.Color.PeachPuff;
            this.txtDeliverUnit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDeliverUnit.Location = new System.Drawing.Point(150, 293);
            this.txtDeliverUnit.Name = "txtDeliverUnit";
            this.txtDeliverUnit.ReadOnly = true;
            this.txtDeliverUnit.Size = new System.Drawing.Size(268, 14);
            this.txtDeliverUnit.TabIndex = 26;
            this.txtDeliverUnit.Text = "交货单位";
            // 
            // txtDeliverAdd
            // 
            this.txtDeliverAdd.BackColor = System.Drawing.Color.PeachPuff;
            this.txtDeliverAdd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDeliverAdd.Location = new System.Drawing.Point(150, 311);
            this.txtDeliverAdd.Name = "txtDeliverAdd";
            this.txtDeliverAdd.ReadOnly = true;
            this.txtDeliverAdd.Size = new System.Drawing.Size(268, 14);
            this.txtDeliverAdd.TabIndex = 27;
            this.txtDeliverAdd.Text = "交货地点";
            // 
            // txtLinkStyle
            // 
            this.txtLinkStyle.BackColor = System.Drawing.Color.PeachPuff;
            this.txtLinkStyle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLinkStyle.Location = new System.Drawing.Point(480, 293);
            this.txtLinkStyle.Name = "txtLinkStyle";
            this.txtLinkStyle.ReadOnly = true;
            this.txtLinkStyle.Size = new System.Drawing.Size(117, 14);
            this.txtLinkStyle.TabIndex = 28;
            this.txtLinkStyle.Text = "联系方式";
            // 
            // txtDeliverDate
            // 
            this.txtDeliverDate.BackColor = System.Drawing.Color.PeachPuff;
            this.txtDeliverDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDeliverDate.Location = new System.Drawing.Point(480, 311);
            this.txtDeliverDate.Name = "txtDeliverDate";
            this.txtDeliverDate.ReadOnly = true;
            this.txtDeliverDate.Size = new System.Drawing.Size(117, 14);
            this.txtDeliverDate.TabIndex = 29;
            this.txtDeliverDate.Text = "交货日期";
            // 
            // txtSourceFile
            // 
            this.txtSourceFile.BackColor = System.Drawing.Color.PeachPuff;
            this.txtSourceFile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSourceFile.Location = new System.Drawing.Point(151, 373);
            this.txtSourceFile.Name = "txtSourceFile";
            this.txtSourceFile.ReadOnly = true;
            this.txtSourceFile.Size = new System.Drawing.Size(183, 14);
            this.txtSourceFile.TabIndex = 30;
            this.txtSourceFile.Text = "原始数据文件";
            // 
            // txtPrintFile
            // 
            this.txtPrintFile.BackColor = System.Drawing.Color.PeachPuff;
            this.txtPrintFile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrintFile.Location = new System.Drawing.Point(427, 373);
            this.txtPrintFile.Name = "txtPrintFile";
            this.txtPrintFile.ReadOnly = true;
            this.txtPrintFile.Size = new System.Drawing.Size(167, 14);
            this.txtPrintFile.TabIndex = 31;
            this.txtPrintFile.Text = "打印数据文件";
            // 
            // txtSourceNum
            // 
            this.txtSourceNum.BackColor = System.Drawing.Color.PeachPuff;
            this.txtSourceNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSourceNum.Location = new System.Drawing.Point(155, 422);
            this.txtSourceNum.Name = "txtSourceNum";
            this.txtSourceNum.ReadOnly = true;
            this.txtSourceNum.Size = new System.Drawing.Size(63, 14);
            this.txtSourceNum.TabIndex = 32;
            this.txtSourceNum.Text = "原数量";
            // 
            // txtSourceUnit
            // 
            this.txtSourceUnit.BackColor = System.Drawing.Color.PeachPuff;
            this.txtSourceUnit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSourceUnit.Location = new System.Drawing.Point(225, 422);
            this.txtSourceUnit.Name = "txtSourceUnit";
            this.txtSourceUnit.ReadOnly = true;
            this.txtSourceUnit.Size = new System.Drawing.Size(30, 14);
            this.txtSourceUnit.TabIndex = 33;
            this.txtSourceUnit.Text = "单位";
            // 
            // txtCustomNum
            // 
            this.txtCustomNum.BackColor = System.Drawing.Color.PeachPuff;
            this.txtCustomNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCustomNum.Location = new System.Drawing.Point(343, 420);
            this.txtCustomNum.Name = "txtCustomNum";
            this.txtCustomNum.ReadOnly = true;
            this.txtCustomNum.Size = new System.Drawing.Size(50, 14);
            this.txtCustomNum.TabIndex = 34;
            this.txtCustomNum.Text = "客户数量";
            // 
            // txtCustomUnit
            // 
            this.txtCustomUnit.BackColor = System.Drawing.Color.PeachPuff;
            this.txtCustomUnit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCustomUnit.Location = new System.Drawing.Point(399, 420);
            this.txtCustomUnit.Name = "txtCustomUnit";
            this.txtCustomUnit.ReadOnly = true;
            this.txtCustomUnit.Size = new System.Drawing.Size(25, 14);
            this.txtCustomUnit.TabIndex = 35;
            this.txtCustomUnit.Text = "单位";
            // 
            // txtSealNum
            // 
            this.txtSealNum.BackColor = System.Drawing.Color.PeachPuff;
            this.txtSealNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSealNum.Location = new System.Drawing.Point(427, 420);
            this.txtSealNum.Name = "txtSealNum";
            this.txtSealNum.ReadOnly = true;
            this.txtSealNum.Size = new System.Drawing.Size(60, 14);
            this.txtSealNum.TabIndex = 36;
            this.txtSealNum.Text = "套封数量";
            // 
            // txtSealUnit
            // 
            this.txtSealUnit.BackColor = System.Drawing.Color.PeachPuff;
            this.txtSealUnit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSealUnit.Location = new System.Drawing.Point(493, 420);
            this.txtSealUnit.Name = "txtSealUnit";
            this.txtSealUnit.ReadOnly = true;
            this.txtSealUnit.Size = new System.Drawing.Size(19, 14);
            this.txtSealUnit.TabIndex = 37;
            this.txtSealUnit.Text = "单位";
            // 
            // txtPrintNum
            // 
            this.txtPrintNum.BackColor = System.Drawing.Color.PeachPuff;
            this.txtPrintNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrintNum.Location = new System.Drawing.Point(518, 420);
            this.txtPrintNum.Name = "txtPrintNum";
            this.txtPrintNum.ReadOnly = true;
            this.txtPrintNum.Size = new System.Drawing.Size(52, 14);
            this.txtPrintNum.TabIndex = 38;
            this.txtPrintNum.Text = "打印数量";
            // 
            // txtPrintUnit
            // 
            this.txtPrintUnit.BackColor = System.Drawing.Color.PeachPuff;
            this.txtPrintUnit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrintUnit.Location = new System.Drawing.Point(572, 420);
            this.txtPrintUnit.Name = "txtPrintUnit";
            this.txtPrintUnit.ReadOnly = true;
            this.txtPrintUnit.Size = new System.Drawing.Size(25, 14);
            this.txtPrintUnit.TabIndex = 39;
            this.txtPrintUnit.Text = "单位";
            // 
            // txtSourceFormat
            // 
            this.txtSourceFormat.BackColor = System.Drawing.Color.PeachPuff;
            this.txtSourceFormat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSourceFormat.Location = new System.Drawing.Point(151, 443);
            this.txtSourceFormat.Name = "txtSourceFormat";
            this.txtSourceFormat.ReadOnly = true;
            this.txtSourceFormat.Size = new System.Drawing.Size(183, 14);
            this.txtSourceFormat.TabIndex = 40;
            this.txtSourceFormat.Text = "原始文件格式";
            // 
            // txtPrintFormat
            // 
            this.txtPrintFormat.BackColor = System.Drawing.Color.PeachPuff;
            this.txtPrintFormat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrintFormat.Location = new System.Drawing.Point(427, 443);
            this.txtPrintFormat.Name = "txtPrintFormat";
            this.txtPrintFormat.ReadOnly = true;
            this.txtPrintFormat.Size = new System.Drawing.Size(87, 14);
            this.txtPrintFormat.TabIndex = 41;
            this.txtPrintFormat.Text = "打印文件格式";
            // 
            // txtEndNum
            // 
            this.txtEndNum.BackColor = System.Drawing.Color.PeachPuff;
            this.txtEndNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEndNum.Location = new System.Drawing.Point(505, 462);
            this.txtEndNum.Name = "txtEndNum";
            this.txtEndNum.ReadOnly = true;
            this.txtEndNum.Size = new System.Drawing.Size(92, 14);
            this.txtEndNum.TabIndex = 42;
            this.txtEndNum.Text = "止";
            // 
            // txtStartNum
            // 
            this.txtStartNum.BackColor = System.Drawing.Color.PeachPuff;
            this.txtStartNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStartNum.Location = new System.Drawing.Point(392, 462);
            this.txtStartNum.Name = "txtStartNum";
            this.txtStartNum.ReadOnly = true;
            this.txtStartNum.Size = new System.Drawing.Size(90, 14);
            this.txtStartNum.TabIndex = 43;
            this.txtStartNum.Text = "起";
            // 
            // txtNumType
            // 
            this.txtNumType.BackColor = System.Drawing.Color.PeachPuff;
            this.txtNumType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNumType.Location = new System.Drawing.Point(291, 461);
            this.txtNumType.Name = "txtNumType";
            this.txtNumType.ReadOnly = true;
            this.txtNumType.Size = new System.Drawing.Size(44, 14);
            this.txtNumType.TabIndex = 44;
            this.txtNumType.Text = "其他";
            // 
            // txtOPDPC
            // 
            this.txtOPDPC.BackColor = System.Drawing.Color.PeachPuff;
            this.txtOPDPC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOPDPC.Location = new System.Drawing.Point(153, 554);
            this.txtOPDPC.Name = "txtOPDPC";
            this.txtOPDPC.ReadOnly = true;
            this.txtOPDPC.Size = new System.Drawing.Size(180, 14);
            this.txtOPDPC.TabIndex = 51;
            this.txtOPDPC.Text = "处理人员";
            // 
            // txtDateDPC
            // 
            this.txtDateDPC.BackColor = System.Drawing.Color.PeachPuff;
            this.txtDateDPC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDateDPC.Location = new System.Drawing.Point(393, 554);
            this.txtDateDPC.Name = "txtDateDPC";
            this.txtDateDPC.ReadOnly = true;
            this.txtDateDPC.Size = new System.Drawing.Size(204, 14);
            this.txtDateDPC.TabIndex = 52;
            this.txtDateDPC.Text = "处理日期";
            // 
            // txtMemoDPC
            // 
            this.txtMemoDPC.BackColor = System.Drawing.Color.PeachPuff;
            this.txtMemoDPC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMemoDPC.Location = new System.Drawing.Point(152, 573);
            this.txtMemoDPC.Multiline = true;
            this.txtMemoDPC.Name = "txtMemoDPC";
            this.txtMemoDPC.ReadOnly = true;
            this.txtMemoDPC.Size = new System.Drawing.Size(445, 30);
            this.txtMemoDPC.TabIndex = 53;
            this.txtMemoDPC.Text = "备注A";
            // 
            // txtPrintTime
            // 
            this.txtPrintTime.BackColor = System.Drawing.Color.PeachPuff;
            this.txtPrintTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrintTime.Location = new System.Drawing.Point(123, 643);
            this.txtPrintTime.Name = "txtPrintTime";
            this.txtPrintTime.ReadOnly = true;
            this.txtPrintTime.Size = new System.Drawing.Size(140, 14);
            this.txtPrintTime.TabIndex = 54;
            this.txtPrintTime.Text = "打印时间";
            // 
            // txtPrintName
            // 
            this.txtPrintName.BackColor = System.Drawing.Color.PeachPuff;
            this.txtPrintName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrintName.Location = new System.Drawing.Point(322, 643);
            this.txtPrintName.Name = "txtPrintName";
            this.txtPrintName.ReadOnly = true;
            this.txtPrintName.Size = new System.Drawing.Size(82, 14);
            this.txtPrintName.TabIndex = 55;
            this.txtPrintName.Text = "打印机台";
            // 
            // txtOPPrint
            // 
            this.txtOPPrint.BackColor = System.Drawing.Color.PeachPuff;
            this.txtOPPrint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOPPrint.Location = new System.Drawing.Point(468, 643);
            this.txtOPPrint.Name = "txtOPPrint";
            this.txtOPPrint.ReadOnly = true;
            this.txtOPPrint.Size = new System.Drawing.Size(129, 14);
            this.txtOPPrint.TabIndex = 56;
            this.txtOPPrint.Text = "操作人员";
            // 
            // txtStuffName1
            // 
            this.txtStuffName1.BackColor = System.Drawing.Color.PeachPuff;
            this.txtStuffName1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStuffName1.Location = new System.Drawing.Point(126, 678);
            this.txtStuffName1.Name = "txtStuffName1";
            this.txtStuffName1.ReadOnly = true;
            this.txtStuffName1.Size = new System.Drawing.Size(140, 14);
            this.txtStuffName1.TabIndex = 57;
            this.txtStuffName1.Text = "物料名称一";
            // 
            // txtStuffName2
            // 
            this.txtStuffName2.BackColor = System.Drawing.Color.PeachPuff;
            this.txtStuffName2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStuffName2.Location = new System.Drawing.Point(272, 678);
            this.txtStuffName2.Name = "txtStuffName2";
            this.txtStuffName2.ReadOnly = true;
            this.txtStuffName2.Size = new System.Drawing.Size(137, 14);
            this.txtStuffName2.TabIndex = 58;
            this.txtStuffName2.Text = "物料名称二";
            // 
            // txtStuffName3
            // 
            this.txtStuffName3.BackColor = System.Drawing.Color.PeachPuff;
            this.txtStuffName3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStuffName3.Location = new System.Drawing.Point(415, 678);
            this.txtStuffName3.Name = "txtStuffName3";
            this.txtStuffName3.ReadOnly = true;
            this.txtStuffName3.Size = new System.Drawing.Size(179, 14);
            this.txtStuffName3.TabIndex = 59;
            this.txtStuffName3.Text = "物料名称三";
            // 
            // txtMemoPrint
            // 
            this.txtMemoPrint.BackColor = System.Drawing.Color.PeachPuff;
            this.txtMemoPrint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMemoPrint.Location = new System.Drawing.Point(125, 807);
            this.txtMemoPrint.Multiline = true;
            this.txtMemoPrint.Name = "txtMemoPrint";
            this.txtMemoPrint.ReadOnly = true;
            this.txtMemoPrint.Size = new System.Drawing.Size(471, 30);
            this.txtMemoPrint.TabIndex = 60;
            this.txtMemoPrint.Text = "备注B";
            // 
            // txtSealType
            // 
            this.txtSealType.BackColor = System.Drawing.Color.PeachPuff;
            this.txtSealType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSealType.Location = new System.Drawing.Point(144, 876);
            this.txtSealType.Name = "txtSealType";
            this.txtSealType.ReadOnly = true;
            this.txtSealType.Size = new System.Drawing.Size(63, 14);
            this.txtSealType.TabIndex = 61;
            this.txtSealType.Text = "套封条码类型";
            // 
            // txtBillMaxNum
            // 
            this.txtBillMaxNum.BackColor = System.Drawing.Color.PeachPuff;
            this.txtBillMaxNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBillMaxNum.Location = new System.Drawing.Point(331, 876);
            this.txtBillMaxNum.Name = "txtBillMaxNum";
            this.txtBillMaxNum.ReadOnly = true;
            this.txtBillMaxNum.Size = new System.Drawing.Size(68, 14);
            this.txtBillMaxNum.TabIndex = 62;
            // 
            // txtSealTime
            // 
            this.txtSealTime.BackColor = System.Drawing.Color.PeachPuff;
            this.txtSealTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSealTime.Location = new System.Drawing.Point(144, 894);
            this.txtSealTime.Name = "txtSealTime";
            this.txtSealTime.ReadOnly = true;
            this.txtSealTime.Size = new System.Drawing.Size(63, 14);
            this.txtSealTime.TabIndex = 63;
            this.txtSealTime.Text = "套封时间";
            // 
            // txtOPSeal
            // 
            this.txtOPSeal.BackColor = System.Drawing.Color.PeachPuff;
            this.txtOPSeal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOPSeal.Location = new System.Drawing.Point(524, 894);
            this.txtOPSeal.Name = "txtOPSeal";
            this.txtOPSeal.ReadOnly = true;
            this.txtOPSeal.Size = new System.Drawing.Size(73, 14);
            this.txtOPSeal.TabIndex = 64;
            this.txtOPSeal.Text = "操作人员";
            this.txtOPSeal.TextChanged += new System.EventHandler(this.textBox46_TextChanged);
            // 
            // txtListMaxNum
            // 
            this.txtListMaxNum.BackColor = System.Drawing.Color.PeachPuff;
            this.txtListMaxNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtListMaxNum.Location = new System.Drawing.Point(525, 876);
            this.txtListMaxNum.Name = "txtListMaxNum";
            this.txtListMaxNum.ReadOnly = true;
            this.txtListMaxNum.Size = new System.Drawing.Size(72, 14);
            this.txtListMaxNum.TabIndex = 65;
            // 
            // txtSealMachine
            // 
            this.txtSealMachine.BackColor = System.Drawing.Color.PeachPuff;
            this.txtSealMachine.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSealMachine.Location = new System.Drawing.Point(331, 894);
            this.txtSealMachine.Name = "txtSealMachine";
            this.txtSealMachine.ReadOnly = true;
            this.txtSealMachine.Size = new System.Drawing.Size(68, 14);
            this.txtSealMachine.TabIndex = 66;
            this.txtSealMachine.Text = "套封机台";
            // 
            // txtEnvelope
            // 
            this.txtEnvelope.BackColor = System.Drawing.Color.PeachPuff;
            this.txtEnvelope.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEnvelope.Location = new System.Drawing.Point(144, 912);
            this.txtEnvelope.Name = "txtEnvelope";
            this.txtEnvelope.ReadOnly = true;
            this.txtEnvelope.Size = new System.Drawing.Size(453, 14);
            this.txtEnvelope.TabIndex = 67;
            this.txtEnvelope.Text = "信封产品名称";
            // 
            // txtBillSize
            // 
            this.txtBillSize.BackColor = System.Drawing.Color.PeachPuff;
            this.txtBillSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBillSize.Location = new System.Drawing.Point(144, 947);
            this.txtBillSize.Name = "txtBillSize";
            this.txtBillSize.ReadOnly = true;
            this.txtBillSize.Size = new System.Drawing.Size(453, 14);
            this.txtBillSize.TabIndex = 68;
            this.txtBillSize.Text = "帐单分切尺寸";
            // 
            // txtMemoSeal
            // 
            this.txtMemoSeal.BackColor = System.Drawing.Color.PeachPuff;
            this.txtMemoSeal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMemoSeal.Location = new System.Drawing.Point(144, 1112);
            this.txtMemoSeal.Multiline = true;
            this.txtMemoSeal.Name = "txtMemoSeal";
            this.txtMemoSeal.ReadOnly = true;
            this.txtMemoSeal.Size = new System.Drawing.Size(450, 32);
            this.txtMemoSeal.TabIndex = 74;
            this.txtMemoSeal.Text = "备注C";
            // 
            // txtOtherDemand
            // 
            this.txtOtherDemand.BackColor = System.Drawing.Color.PeachPuff;
            this.txtOtherDemand.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOtherDemand.Location = new System.Drawing.Point(612, 146);
            this.txtOtherDemand.Multiline = true;
            this.txtOtherDemand.Name = "txtOtherDemand";
            this.txtOtherDemand.ReadOnly = true;
            this.txtOtherDemand.Size = new System.Drawing.Size(289, 457);
            this.txtOtherDemand.TabIndex = 75;
            this.txtOtherDemand.Text = "其他制作要求";
            // 
            // chkRangeS1
            // 
            this.chkRangeS1.AutoSize = true;
            this.chkRangeS1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRangeS1.Location = new System.Drawing.Point(126, 756);
            this.chkRangeS1.Name = "chkRangeS1";
            this.chkRangeS1.Size = new System.Drawing.Size(12, 11);
            this.chkRangeS1.TabIndex = 96;
            this.chkRangeS1.UseVisualStyleBackColor = true;
            // 
            // chkRangeD1
            // 
            this.chkRangeD1.AutoSize = true;
            this.chkRangeD1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRangeD1.Location = new System.Drawing.Point(171, 756);
            this.chkRangeD1.Name = "chkRangeD1";
            this.chkRangeD1.Size = new System.Drawing.Size(12, 11);
            this.chkRangeD1.TabIndex = 97;
            this.chkRangeD1.UseVisualStyleBackColor = true;
            // 
            // chkSideS1
            // 
            this.chkSideS1.AutoSize = true;
            this.chkSideS1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSideS1.Location = new System.Drawing.Point(126, 774);
            this.chkSideS1.Name = "chkSideS1";
            this.chkSideS1.Size = new System.Drawing.Size(12, 11);
            this.chkSideS1.TabIndex = 98;
            this.chkSideS1.UseVisualStyleBackColor = true;
            // 
            // chkSideD1
            // 
            this.chkSideD1.AutoSize = true;
            this.chkSideD1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSideD1.Location = new System.Drawing.Point(171, 774);
            this.chkSideD1.Name = "chkSideD1";
            this.chkSideD1.Size = new System.Drawing.Size(12, 11);
            this.chkSideD1.TabIndex = 99;
            this.chkSideD1.UseVisualStyleBackColor = true;
            // 
            // chkColorS1
            // 
            this.chkColorS1.AutoSize = true;
            this.chkColorS1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkColorS1.Location = new System.Drawing.Point(126, 791);
            this.chkColorS1.Name = "chkColorS1";
            this.chkColorS1.Size = new System.Drawing.Size(12, 11);
            this.chkColorS1.TabIndex = 100;
            this.chkColorS1.UseVisualStyleBackColor = true;
            // 
            // chkColorM1
            // 
            this.chkColorM1.AutoSize = true;
            this.chkColorM1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkColorM1.Location = new System.Drawing.Point(223, 791);
            this.chkColorM1.Name = "chkColorM1";
            this.chkColorM1.Size = new System.Drawing.Size(12, 11);
            this.chkColorM1.TabIndex = 101;
            this.chkColorM1.UseVisualStyleBackColor = true;
            // 
            // chkColorD1
            // 
            this.chkColorD1.AutoSize = true;
            this.chkColorD1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkColorD1.Location = new System.Drawing.Point(171, 791);
            this.chkColorD1.Name = "chkColorD1";
            this.chkColorD1.Size = new System.Drawing.Size(12, 11);
            this.chkColorD1.TabIndex = 102;
            this.chkColorD1.UseVisualStyleBackColor = true;
            // 
            // chkRangeS2
            // 
            this.chkRangeS2.AutoSize = true;
            this.chkRangeS2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRangeS2.Location = new System.Drawing.Point(269, 756);
            this.chkRangeS2.Name = "chkRangeS2";
            this.chkRangeS2.Size = new System.Drawing.Size(12, 11);
            this.chkRangeS2.TabIndex = 103;
            this.chkRangeS2.UseVisualStyleBackColor = true;
            // 
            // chkRangeD2
            // 
            this.chkRangeD2.AutoSize = true;
            this.chkRangeD2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRangeD2.Location = new System.Drawing.Point(314, 756);
            this.chkRangeD2.Name = "chkRangeD2";
            this.chkRangeD2.Size = new System.Drawing.Size(12, 11);
            this.chkRangeD2.TabIndex = 104;
            this.chkRangeD2.UseVisualStyleBackColor = true;
            // 
            // chkSideS2
            // 
            this.chkSideS2.AutoSize = true;
            this.chkSideS2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSideS2.Location = new System.Drawing.Point(269, 774);
            this.chkSideS2.Name = "chkSideS2";
            this.chkSideS2.Size = new System.Drawing.Size(12, 11);
            this.chkSideS2.TabIndex = 105;
            this.chkSideS2.UseVisualStyleBackColor = true;
            // 
            // chkSideD2
            // 
            this.chkSideD2.AutoSize = true;
            this.chkSideD2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSideD2.Location = new System.Drawing.Point(314, 774);
            this.chkSideD2.Name = "chkSideD2";
            this.chkSideD2.Size = new System.Drawing.Size(12, 11);
            this.chkSideD2.TabIndex = 106;
            this.chkSideD2.UseVisualStyleBackColor = true;
            // 
            // chkColorS2
            // 
            this.chkColorS2.AutoSize = true;
            this.chkColorS2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkColorS2.Location = new System.Drawing.Point(269, 791);
            this.chkColorS2.Name = "chkColorS2";
            this.chkColorS2.Size = new System.Drawing.Size(12, 11);
            this.chkColorS2.TabIndex = 107;
            this.chkColorS2.UseVisualStyleBackColor = true;
            // 
            // chkColorD2
            // 
            this.chkColorD2.AutoSize = true;
            this.chkColorD2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkColorD2.Location = new System.Drawing.Point(314, 791);
            this.chkColorD2.Name = "chkColorD2";
            this.chkColorD2.Size = new System.Drawing.Size(12, 11);
            this.chkColorD2.TabIndex = 108;
            this.chkColorD2.UseVisualStyleBackColor = true;
            // 
            // chkColorM2
            // 
            this.chkColorM2.AutoSize = true;
            this.chkColorM2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkColorM2.Location = new System.Drawing.Point(364, 791);
            this.chkColorM2.Name = "chkColorM2";
            this.chkColorM2.Size = new System.Drawing.Size(12, 11);
            this.chkColorM2.TabIndex = 109;
            this.chkColorM2.UseVisualStyleBackColor = true;
            // 
            // txtSpec1
            // 
            this.txtSpec1.BackColor = System.Drawing.Color.PeachPuff;
            this.txtSpec1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSpec1.Location = new System.Drawing.Point(126, 699);
            this.txtSpec1.Name = "txtSpec1";
            this.txtSpec1.ReadOnly = true;
            this.txtSpec1.Size = new System.Drawing.Size(140, 14);
            this.txtSpec1.TabIndex = 124;
            this.txtSpec1.Text = "规格一";
            // 
            // txtSpec2
            // 
            this.txtSpec2.BackColor = System.Drawing.Color.PeachPuff;
            this.txtSpec2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSpec2.Location = new System.Drawing.Point(272, 699);
            this.txtSpec2.Name = "txtSpec2";
            this.txtSpec2.ReadOnly = true;
            this.txtSpec2.Size = new System.Drawing.Size(137, 14);
            this.txtSpec2.TabIndex = 125;
            this.txtSpec2.Text = "规格二";
            // 
            // txtDeliverStyle
            // 
            this.txtDeliverStyle.BackColor = System.Drawing.Color.PeachPuff;
            this.txtDeliverStyle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDeliverStyle.Location = new System.Drawing.Point(523, 273);
            this.txtDeliverStyle.Name = "txtDeliverStyle";
            this.txtDeliverStyle.ReadOnly = true;
            this.txtDeliverStyle.Size = new System.Drawing.Size(74, 14);
            this.txtDeliverStyle.TabIndex = 126;
            // 
            // chkOpen
            // 
            this.chkOpen.AutoSize = true;
            this.chkOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOpen.Location = new System.Drawing.Point(411, 931);
            this.chkOpen.Name = "chkOpen";
            this.chkOpen.Size = new System.Drawing.Size(12, 11);
            this.chkOpen.TabIndex = 127;
            this.chkOpen.UseVisualStyleBackColor = true;
            // 
            // chkUnOpen
            // 
            this.chkUnOpen.AutoSize = true;
            this.chkUnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUnOpen.Location = new System.Drawing.Point(469, 931);
            this.chkUnOpen.Name = "chkUnOpen";
            this.chkUnOpen.Size = new System.Drawing.Size(12, 11);
            this.chkUnOpen.TabIndex = 128;
            this.chkUnOpen.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.chkSpec39);
            this.panel1.Controls.Add(this.chkSpec37);
            this.panel1.Controls.Add(this.chkSpec36);
            this.panel1.Controls.Add(this.chkSpec35);
            this.panel1.Controls.Add(this.chkSpec33);
            this.panel1.Controls.Add(this.chkDownStyleSingle2);
            this.panel1.Controls.Add(this.chkDownStyleFold2);
            this.panel1.Controls.Add(this.chkDownStyleRoll2);
            this.panel1.Controls.Add(this.chkUpStyleSingle2);
            this.panel1.Controls.Add(this.chkUpStyleFold2);
            this.panel1.Controls.Add(this.chkUpStyleRoll2);
            this.panel1.Controls.Add(this.chkUpStyleSingle1);
            this.panel1.Controls.Add(this.chkUpStyleFold1);
            this.panel1.Controls.Add(this.chkUpStyleRoll1);
            this.panel1.Controls.Add(this.chkDownStyleSingle1);
            this.panel1.Controls.Add(this.chkDownStyleFold1);
            this.panel1.Controls.Add(this.chkDownStyleRoll1);
            this.panel1.Controls.Add(this.txtAdvStyle5);
            this.panel1.Controls.Add(this.txtAdvStyle4);
            this.panel1.Controls.Add(this.txtAdvStyle3);
            this.panel1.Controls.Add(this.txtAdvStyle2);
            this.panel1.Controls.Add(this.txtAdvStyle1);
            this.panel1.Controls.Add(this.txtAdvName5);
            this.panel1.Controls.Add(this.txtAdvName4);
            this.panel1.Controls.Add(this.txtAdvName3);
            this.panel1.Controls.Add(this.txtAdvName2);
            this.panel1.Controls.Add(this.txtAdvName1);
            this.panel1.Controls.Add(this.chkInStyleSingle);
            this.panel1.Controls.Add(this.chkInStyleFold);
            this.panel1.Controls.Add(this.chkInStyleRoll);
            this.panel1.Controls.Add(this.chkFoldF);
            this.panel1.Controls.Add(this.chkFoldT);
            this.panel1.Controls.Add(this.chkFoldZ);
            this.panel1.Controls.Add(this.chkFoldC);
            this.panel1.Controls.Add(this.chkSpec7);
            this.panel1.Controls.Add(this.chkSpec6);
            this.panel1.Controls.Add(this.chkSpec9);
            this.panel1.Controls.Add(this.chkSpec5);
            this.panel1.Controls.Add(this.chkSpec3);
            this.panel1.Controls.Add(this.chkPrintCode);
            this.panel1.Controls.Add(this.chkInvoice);
            this.panel1.Controls.Add(this.chkOtherCode);
            this.panel1.Controls.Add(this.txtPrintPageNum);
            this.panel1.Controls.Add(this.chkOtherDeliver);
            this.panel1.Controls.Add(this.chkSendCustom);
            this.panel1.Controls.Add(this.chkSendPost);
            this.panel1.Controls.Add(this.chkCustomSelf);
            this.panel1.Controls.Add(this.chkRegistLetter);
            this.panel1.Controls.Add(this.chkExpress);
            this.panel1.Controls.Add(this.chkOnlyBill);
            this.panel1.Controls.Add(this.chkOnlyList);
            this.panel1.Controls.Add(this.chkMatchBill);
            this.panel1.Controls.Add(this.chkMatchList);
            this.panel1.Controls.Add(this.chkEnvelope);
            this.panel1.Controls.Add(this.txtRemoteNum);
            this.panel1.Controls.Add(this.txtLocalNum);
            this.panel1.Controls.Add(this.txtRemote);
            this.panel1.Controls.Add(this.txtLocal);
            this.panel1.Controls.Add(this.chkUnOpen);
            this.panel1.Controls.Add(this.chkOpen);
            this.panel1.Controls.Add(this.txtDeliverStyle);
            this.panel1.Controls.Add(this.txtSpec2);
            this.panel1.Controls.Add(this.txtSpec1);
            this.panel1.Controls.Add(this.chkColorM2);
            this.panel1.Controls.Add(this.chkColorD2);
            this.panel1.Controls.Add(this.chkColorS2);
            this.panel1.Controls.Add(this.chkSideD2);
            this.panel1.Controls.Add(this.chkSideS2);
            this.panel1.Controls.Add(this.chkRangeD2);
            this.panel1.Controls.Add(this.chkRangeS2);
            this.panel1.Controls.Add(this.chkColorD1);
            this.panel1.Controls.Add(this.chkColorM1);
            this.panel1.Controls.Add(this.chkColorS1);
            this.panel1.Controls.Add(this.chkSideD1);
            this.panel1.Controls.Add(this.chkSideS1);
            this.panel1.Controls.Add(this.chkRangeD1);
            this.panel1.Controls.Add(this.chkRangeS1);
            this.panel1.Controls.Add(this.txtOtherDemand);
            this.panel1.Controls.Add(this.txtMemoSeal);
            this.panel1.Controls.Add(this.txtBillSize);
            this.panel1.Controls.Add(this.txtEnvelope);
            this.panel1.Controls.Add(this.txtSealMachine);
            this.panel1.Controls.Add(this.txtListMaxNum);
            this.panel1.Controls.Add(this.txtOPSeal);
            this.panel1.Controls.Add(this.txtSealTime);
            this.panel1.Controls.Add(this.txtBillMaxNum);
            this.panel1.Controls.Add(this.txtSealType);
            this.panel1.Controls.Add(this.txtMemoPrint);
            this.panel1.Controls.Add(this.txtStuffName3);
            this.panel1.Controls.Add(this.txtStuffName2);
            this.panel1.Controls.Add(this.txtStuffName1);
            this.panel1.Controls.Add(this.txtOPPrint);
            this.panel1.Controls.Add(this.txtPrintName);
            this.panel1.Controls.Add(this.txtPrintTime);
            this.panel1.Controls.Add(this.txtMemoDPC);
            this.panel1.Controls.Add(this.txtDateDPC);
            this.panel1.Controls.Add(this.txtOPDPC);
            this.panel1.Controls.Add(this.txtNumType);
            this.panel1.Controls.Add(this.txtStartNum);
            this.panel1.Controls.Add(this.txtEndNum);
            this.panel1.Controls.Add(this.txtPrintFormat);
            this.panel1.Controls.Add(this.txtSourceFormat);
            this.panel1.Controls.Add(this.txtPrintUnit);
            this.panel1.Controls.Add(this.txtPrintNum);
            this.panel1.Controls.Add(this.txtSealUnit);
            this.panel1.Controls.Add(this.txtSealNum);
            this.panel1.Controls.Add(this.txtCustomUnit);
            this.panel1.Controls.Add(this.txtCustomNum);
            this.panel1.Controls.Add(this.txtSourceUnit);
            this.panel1.Controls.Add(this.txtSourceNum);
            this.panel1.Controls.Add(this.txtPrintFile);
            this.panel1.Controls.Add(this.txtSourceFile);
            this.panel1.Controls.Add(this.txtDeliverDate);
            this.panel1.Controls.Add(this.txtLinkStyle);
            this.panel1.Controls.Add(this.txtDeliverAdd);
            this.panel1.Controls.Add(this.txtDeliverUnit);
            this.panel1.Controls.Add(this.txtMakeTime);
            this.panel1.Controls.Add(this.txtMaker);
            this.panel1.Controls.Add(this.chkUnclose);
            this.panel1.Controls.Add(this.chkClose);
            this.panel1.Controls.Add(this.txtProdName);
            this.panel1.Controls.Add(this.txtProdCode);
            this.panel1.Controls.Add(this.txtCustomName);
            this.panel1.Controls.Add(this.txtProtocolNum);
            this.panel1.Controls.Add(this.lblListNum);
            this.panel1.Controls.Add(this.picBack);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(992, 673);
            this.panel1.TabIndex = 3;
            this.panel1.Resize += new System.EventHandler(this.panel1_Resize);
            // 
            // chkSpec39
            // 
            this.chkSpec39.AutoSize = true;
            this.chkSpec39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSpec39.Location = new System.Drawing.Point(519, 699);
            this.chkSpec39.Name = "chkSpec39";
            this.chkSpec39.Size = new System.Drawing.Size(12, 11);
            this.chkSpec39.TabIndex = 187;
            this.chkSpec39.UseVisualStyleBackColor = true;
            // 
            // chkSpec37
            // 
            this.chkSpec37.AutoSize = true;
            this.chkSpec37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSpec37.Location = new System.Drawing.Point(493, 699);
            this.chkSpec37.Name = "chkSpec37";
            this.chkSpec37.Size = new System.Drawing.Size(12, 11);
            this.chkSpec37.TabIndex = 186;
            this.chkSpec37.UseVisualStyleBackColor = true;
            // 
            // chkSpec36
            // 
            this.chkSpec36.AutoSize = true;
            this.chkSpec36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSpec36.Location = new System.Drawing.Point(466, 699);
            this.chkSpec36.Name = "chkSpec36";
            this.chkSpec36.Size = new System.Drawing.Size(12, 11);
            this.chkSpec36.TabIndex = 185;
            this.chkSpec36.UseVisualStyleBackColor = true;
            // 
            // chkSpec35
            // 
            this.chkSpec35.AutoSize = true;
            this.chkSpec35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSpec35.Location = new System.Drawing.Point(440, 699);
            this.chkSpec35.Name = "chkSpec35";
            this.chkSpec35.Size = new System.Drawing.Size(12, 11);
            this.chkSpec35.TabIndex = 184;
            this.chkSpec35.UseVisualStyleBackColor = true;
            // 
            // chkSpec33
            // 
            this.chkSpec33.AutoSize = true;
            this.chkSpec33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSpec33.Location = new System.Drawing.Point(414, 699);
            this.chkSpec33.Name = "chkSpec33";
            this.chkSpec33.Size = new System.Drawing.Size(12, 11);
            this.chkSpec33.TabIndex = 183;
            this.chkSpec33.UseVisualStyleBackColor = true;
            // 
            // chkDownStyleSingle2
            // 
            this.chkDownStyleSingle2.AutoSize = true;
            this.chkDownStyleSingle2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDownStyleSingle2.Location = new System.Drawing.Point(360, 737);
            this.chkDownStyleSingle2.Name = "chkDownStyleSingle2";
            this.chkDownStyleSingle2.Size = new System.Drawing.Size(12, 11);
            this.chkDownStyleSingle2.TabIndex = 182;
            this.chkDownStyleSingle2.UseVisualStyleBackColor = true;
            // 
            // chkDownStyleFold2
            // 
            this.chkDownStyleFold2.AutoSize = true;
            this.chkDownStyleFold2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDownStyleFold2.Location = new System.Drawing.Point(315, 737);
            this.chkDownStyleFold2.Name = "chkDownStyleFold2";
            this.chkDownStyleFold2.Size = new System.Drawing.Size(12, 11);
            this.chkDownStyleFold2.TabIndex = 181;
            this.chkDownStyleFold2.UseVisualStyleBackColor = true;
            // 
            // chkDownStyleRoll2
            // 
            this.chkDownStyleRoll2.AutoSize = true;
            this.chkDownStyleRoll2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDownStyleRoll2.Location = new System.Drawing.Point(269, 737);
            this.chkDownStyleRoll2.Name = "chkDownStyleRoll2";
            this.chkDownStyleRoll2.Size = new System.Drawing.Size(12, 11);
            this.chkDownStyleRoll2.TabIndex = 180;
            this.chkDownStyleRoll2.UseVisualStyleBackColor = true;
            // 
            // chkUpStyleSingle2
            // 
            this.chkUpStyleSingle2.AutoSize = true;
            this.chkUpStyleSingle2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUpStyleSingle2.Location = new System.Drawing.Point(360, 719);
            this.chkUpStyleSingle2.Name = "chkUpStyleSingle2";
            this.chkUpStyleSingle2.Size = new System.Drawing.Size(12, 11);
            this.chkUpStyleSingle2.TabIndex = 179;
            this.chkUpStyleSingle2.UseVisualStyleBackColor = true;
            // 
            // chkUpStyleFold2
            // 
            this.chkUpStyleFold2.AutoSize = true;
            this.chkUpStyleFold2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUpStyleFold2.Location = new System.Drawing.Point(315, 719);
            this.chkUpStyleFold2.Name = "chkUpStyleFold2";
            this.chkUpStyleFold2.Size = new System.Drawing.Size(12, 11);
            this.chkUpStyleFold2.TabIndex = 178;
            this.chkUpStyleFold2.UseVisualStyleBackColor = true;
            // 
            // chkUpStyleRoll2
            // 
            this.chkUpStyleRoll2.AutoSize = true;
            this.chkUpStyleRoll2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUpStyleRoll2.Location = new System.Drawing.Point(269, 719);
            this.chkUpStyleRoll2.Name = "chkUpStyleRoll2";
            this.chkUpStyleRoll2.Size = new System.Drawing.Size(12, 11);
            this.chkUpStyleRoll2.TabIndex = 177;
            this.chkUpStyleRoll2.UseVisualStyleBackColor = true;
            // 
            // chkUpStyleSingle1
            // 
            this.chkUpStyleSingle1.AutoSize = true;
            this.chkUpStyleSingle1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUpStyleSingle1.Location = new System.Drawing.Point(217, 719);
            this.chkUpStyleSingle1.Name = "chkUpStyleSingle1";
            this.chkUpStyleSingle1.Size = new System.Drawing.Size(12, 11);
            this.chkUpStyleSingle1.TabIndex = 176;
            this.chkUpStyleSingle1.UseVisualStyleBackColor = true;
            // 
            // chkUpStyleFold1
            // 
            this.chkUpStyleFold1.AutoSize = true;
            this.chkUpStyleFold1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUpStyleFold1.Location = new System.Drawing.Point(172, 719);
            this.chkUpStyleFold1.Name = "chkUpStyleFold1";
            this.chkUpStyleFold1.Size = new System.Drawing.Size(12, 11);
            this.chkUpStyleFold1.TabIndex = 175;
            this.chkUpStyleFold1.UseVisualStyleBackColor = true;
            // 
            // chkUpStyleRoll1
            // 
            this.chkUpStyleRoll1.AutoSize = true;
            this.chkUpStyleRoll1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUpStyleRoll1.Location = new System.Drawing.Point(126, 719);
            this.chkUpStyleRoll1.Name = "chkUpStyleRoll1";
            this.chkUpStyleRoll1.Size = new System.Drawing.Size(12, 11);
            this.chkUpStyleRoll1.TabIndex = 174;
            this.chkUpStyleRoll1.UseVisualStyleBackColor = true;
            // 
            // chkDownStyleSingle1
            // 
            this.chkDownStyleSingle1.AutoSize = true;
            this.chkDownStyleSingle1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDownStyleSingle1.Location = new System.Drawing.Point(217, 737);
            this.chkDownStyleSingle1.Name = "chkDownStyleSingle1";
            this.chkDownStyleSingle1.Size = new System.Drawing.Size(12, 11);
            this.chkDownStyleSingle1.TabIndex = 173;
            this.chkDownStyleSingle1.UseVisualStyleBackColor = true;
            // 
            // chkDownStyleFold1
            // 
            this.chkDownStyleFold1.AutoSize = true;
            this.chkDownStyleFold1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDownStyleFold1.Location = new System.Drawing.Point(172, 737);
            this.chkDownStyleFold1.Name = "chkDownStyleFold1";
            this.chkDownStyleFold1.Size = new System.Drawing.Size(12, 11);
            this.chkDownStyleFold1.TabIndex = 172;
            this.chkDownStyleFold1.UseVisualStyleBackColor = true;
            // 
            // chkDownStyleRoll1
            // 
            this.chkDownStyleRoll1.AutoSize = true;
            this.chkDownStyleRoll1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDownStyleRoll1.Location = new System.Drawing.Point(126, 737);
            this.chkDownStyleRoll1.Name = "chkDownStyleRoll1";
            this.chkDownStyleRoll1.Size = new System.Drawing.Size(12, 11);
            this.chkDownStyleRoll1.TabIndex = 171;
            this.chkDownStyleRoll1.UseVisualStyleBackColor = true;
            // 
            // txtAdvStyle5
            // 
            this.txtAdvStyle5.BackColor = System.Drawing.Color.PeachPuff;
            this.txtAdvStyle5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAdvStyle5.Location = new System.Drawing.Point(508, 1039);
            this.txtAdvStyle5.Name = "txtAdvStyle5";
            this.txtAdvStyle5.ReadOnly = true;
            this.txtAdvStyle5.Size = new System.Drawing.Size(88, 14);
            this.txtAdvStyle5.TabIndex = 170;
            // 
            // txtAdvStyle4
            // 
            this.txtAdvStyle4.BackColor = System.Drawing.Color.PeachPuff;
            this.txtAdvStyle4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAdvStyle4.Location = new System.Drawing.Point(417, 1039);
            this.txtAdvStyle4.Name = "txtAdvStyle4";
            this.txtAdvStyle4.ReadOnly = true;
            this.txtAdvStyle4.Size = new System.Drawing.Size(88, 14);
            this.txtAdvStyle4.TabIndex = 169;
            // 
            // txtAdvStyle3
            // 
            this.txtAdvStyle3.BackColor = System.Drawing.Color.PeachPuff;
            this.txtAdvStyle3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAdvStyle3.Location = new System.Drawing.Point(325, 1039);
            this.txtAdvStyle3.Name = "txtAdvStyle3";
            this.txtAdvStyle3.ReadOnly = true;
            this.txtAdvStyle3.Size = new System.Drawing.Size(88, 14);
            this.txtAdvStyle3.TabIndex = 168;
            // 
            // txtAdvStyle2
            // 
            this.txtAdvStyle2.BackColor = System.Drawing.Color.PeachPuff;
            this.txtAdvStyle2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAdvStyle2.Location = new System.Drawing.Point(234, 1039);
            this.txtAdvStyle2.Name = "txtAdvStyle2";
            this.txtAdvStyle2.ReadOnly = true;
            this.txtAdvStyle2.Size = new System.Drawing.Size(88, 14);
            this.txtAdvStyle2.TabIndex = 167;
            // 
            // txtAdvStyle1
            // 
            this.txtAdvStyle1.BackColor = System.Drawing.Color.PeachPuff;
            this.txtAdvStyle1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAdvStyle1.Location = new System.Drawing.Point(143, 1039);
            this.txtAdvStyle1.Name = "txtAdvStyle1";
            this.txtAdvStyle1.ReadOnly = true;
            this.txtAdvStyle1.Size = new System.Drawing.Size(88, 14);
            this.txtAdvStyle1.TabIndex = 166;
            // 
            // txtAdvName5
            // 
            this.txtAdvName5.BackColor = System.Drawing.Color.PeachPuff;
            this.txtAdvName5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAdvName5.Location = new System.Drawing.Point(508, 1021);
            this.txtAdvName5.Name = "txtAdvName5";
            this.txtAdvName5.ReadOnly = true;
            this.txtAdvName5.Size = new System.Drawing.Size(88, 14);
            this.txtAdvName5.TabIndex = 165;
            // 
            // txtAdvName4
            // 
            this.txtAdvName4.BackColor = System.Drawing.Color.PeachPuff;
            this.txtAdvName4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAdvName4.Location = new System.Drawing.Point(417, 1021);
            this.txtAdvName4.Name = "txtAdvName4";
            this.txtAdvName4.ReadOnly = true;
            this.txtAdvName4.Size = new System.Drawing.Size(88, 14);
            this.txtAdvName4.TabIndex = 164;
            // 
            // txtAdvName3
            // 
            this.txtAdvName3.BackColor = System.Drawing.Color.PeachPuff;
            this.txtAdvName3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAdvName3.Location = new System.Drawing.Point(325, 1021);
            this.txtAdvName3.Name = "txtAdvName3";
            this.txtAdvName3.ReadOnly = true;
            this.txtAdvName3.Size = new System.Drawing.Size(88, 14);
            this.txtAdvName3.TabIndex = 163;
            // 
            // txtAdvName2
            // 
            this.txtAdvName2.BackColor = System.Drawing.Color.PeachPuff;
            this.txtAdvName2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAdvName2.Location = new System.Drawing.Point(234, 1021);
            this.txtAdvName2.Name = "txtAdvName2";
            this.txtAdvName2.ReadOnly = true;
            this.txtAdvName2.Size = new System.Drawing.Size(88, 14);
            this.txtAdvName2.TabIndex = 162;
            // 
            // txtAdvName1
            // 
            this.txtAdvName1.BackColor = System.Drawing.Color.PeachPuff;
            this.txtAdvName1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAdvName1.Location = new System.Drawing.Point(143, 1021);
            this.txtAdvName1.Name = "txtAdvName1";
            this.txtAdvName1.ReadOnly = true;
            this.txtAdvName1.Size = new System.Drawing.Size(88, 14);
            this.txtAdvName1.TabIndex = 161;
            // 
            // chkInStyleSingle
            // 
            this.chkInStyleSingle.AutoSize = true;
            this.chkInStyleSingle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkInStyleSingle.Location = new System.Drawing.Point(469, 986);
            this.chkInStyleSingle.Name = "chkInStyleSingle";
            this.chkInStyleSingle.Size = new System.Drawing.Size(12, 11);
            this.chkInStyleSingle.TabIndex = 160;
            this.chkInStyleSingle.UseVisualStyleBackColor = true;
            // 
            // chkInStyleFold
            // 
            this.chkInStyleFold.AutoSize = true;
            this.chkInStyleFold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkInStyleFold.Location = new System.Drawing.Point(308, 986);
            this.chkInStyleFold.Name = "chkInStyleFold";
            this.chkInStyleFold.Size = new System.Drawing.Size(12, 11);
            this.chkInStyleFold.TabIndex = 159;
            this.chkInStyleFold.UseVisualStyleBackColor = true;
            // 
            // chkInStyleRoll
            // 
            this.chkInStyleRoll.AutoSize = true;
            this.chkInStyleRoll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkInStyleRoll.Location = new System.Drawing.Point(145, 986);
            this.chkInStyleRoll.Name = "chkInStyleRoll";
            this.chkInStyleRoll.Size = new System.Drawing.Size(12, 11);
            this.chkInStyleRoll.TabIndex = 158;
            this.chkInStyleRoll.UseVisualStyleBackColor = true;
            // 
            // chkFoldF
            // 
            this.chkFoldF.AutoSize = true;
            this.chkFoldF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFoldF.Location = new System.Drawing.Point(469, 968);
            this.chkFoldF.Name = "chkFoldF";
            this.chkFoldF.Size = new System.Drawing.Size(12, 11);
            this.chkFoldF.TabIndex = 157;
            this.chkFoldF.UseVisualStyleBackColor = true;
            // 
            // chkFoldT
            // 
            this.chkFoldT.AutoSize = true;
            this.chkFoldT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFoldT.Location = new System.Drawing.Point(360, 968);
            this.chkFoldT.Name = "chkFoldT";
            this.chkFoldT.Size = new System.Drawing.Size(12, 11);
            this.chkFoldT.TabIndex = 156;
            this.chkFoldT.UseVisualStyleBackColor = true;
            // 
            // chkFoldZ
            // 
            this.chkFoldZ.AutoSize = true;
            this.chkFoldZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFoldZ.Location = new System.Drawing.Point(252, 968);
            this.chkFoldZ.Name = "chkFoldZ";
            this.chkFoldZ.Size = new System.Drawing.Size(12, 11);
            this.chkFoldZ.TabIndex = 155;
            this.chkFoldZ.UseVisualStyleBackColor = true;
            // 
            // chkFoldC
            // 
            this.chkFoldC.AutoSize = true;
            this.chkFoldC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFoldC.Location = new System.Drawing.Point(145, 968);
            this.chkFoldC.Name = "chkFoldC";
            this.chkFoldC.Size = new System.Drawing.Size(12, 11);
            this.chkFoldC.TabIndex = 153;
            this.chkFoldC.UseVisualStyleBackColor = true;
            // 
            // chkSpec7
            // 
            this.chkSpec7.AutoSize = true;
            this.chkSpec7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSpec7.Location = new System.Drawing.Point(224, 931);
            this.chkSpec7.Name = "chkSpec7";
            this.chkSpec7.Size = new System.Drawing.Size(12, 11);
            this.chkSpec7.TabIndex = 152;
            this.chkSpec7.UseVisualStyleBackColor = true;
            // 
            // chkSpec6
            // 
            this.chkSpec6.AutoSize = true;
            this.chkSpec6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSpec6.Location = new System.Drawing.Point(198, 931);
            this.chkSpec6.Name = "chkSpec6";
            this.chkSpec6.Size = new System.Drawing.Size(12, 11);
            this.chkSpec6.TabIndex = 151;
            this.chkSpec6.UseVisualStyleBackColor = true;
            // 
            // chkSpec9
            // 
            this.chkSpec9.AutoSize = true;
            this.chkSpec9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSpec9.Location = new System.Drawing.Point(251, 931);
            this.chkSpec9.Name = "chkSpec9";
            this.chkSpec9.Size = new System.Drawing.Size(12, 11);
            this.chkSpec9.TabIndex = 150;
            this.chkSpec9.UseVisualStyleBackColor = true;
            // 
            // chkSpec5
            // 
            this.chkSpec5.AutoSize = true;
            this.chkSpec5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSpec5.Location = new System.Drawing.Point(172, 931);
            this.chkSpec5.Name = "chkSpec5";
            this.chkSpec5.Size = new System.Drawing.Size(12, 11);
            this.chkSpec5.TabIndex = 149;
            this.chkSpec5.UseVisualStyleBackColor = true;
            // 
            // chkSpec3
            // 
            this.chkSpec3.AutoSize = true;
            this.chkSpec3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSpec3.Location = new System.Drawing.Point(145, 931);
            this.chkSpec3.Name = "chkSpec3";
            this.chkSpec3.Size = new System.Drawing.Size(12, 11);
            this.chkSpec3.TabIndex = 148;
            this.chkSpec3.UseVisualStyleBackColor = true;
            // 
            // chkPrintCode
            // 
            this.chkPrintCode.AutoSize = true;
            this.chkPrintCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkPrintCode.Location = new System.Drawing.Point(152, 464);
            this.chkPrintCode.Name = "chkPrintCode";
            this.chkPrintCode.Size = new System.Drawing.Size(12, 11);
            this.chkPrintCode.TabIndex = 147;
            this.chkPrintCode.UseVisualStyleBackColor = true;
            // 
            // chkInvoice
            // 
            this.chkInvoice.AutoSize = true;
            this.chkInvoice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkInvoice.Location = new System.Drawing.Point(210, 464);
            this.chkInvoice.Name = "chkInvoice";
            this.chkInvoice.Size = new System.Drawing.Size(12, 11);
            this.chkInvoice.TabIndex = 146;
            this.chkInvoice.UseVisualStyleBackColor = true;
            // 
            // chkOtherCode
            // 
            this.chkOtherCode.AutoSize = true;
            this.chkOtherCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOtherCode.Location = new System.Drawing.Point(256, 464);
            this.chkOtherCode.Name = "chkOtherCode";
            this.chkOtherCode.Size = new System.Drawing.Size(12, 11);
            this.chkOtherCode.TabIndex = 145;
            this.chkOtherCode.UseVisualStyleBackColor = true;
            // 
            // txtPrintPageNum
            // 
            this.txtPrintPageNum.BackColor = System.Drawing.Color.PeachPuff;
            this.txtPrintPageNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrintPageNum.Location = new System.Drawing.Point(518, 443);
            this.txtPrintPageNum.Name = "txtPrintPageNum";
            this.txtPrintPageNum.ReadOnly = true;
            this.txtPrintPageNum.Size = new System.Drawing.Size(77, 14);
            this.txtPrintPageNum.TabIndex = 144;
            this.txtPrintPageNum.Text = "打印面数";
            // 
            // chkOtherDeliver
            // 
            this.chkOtherDeliver.AutoSize = true;
            this.chkOtherDeliver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOtherDeliver.Location = new System.Drawing.Point(486, 276);
            this.chkOtherDeliver.Name = "chkOtherDeliver";
            this.chkOtherDeliver.Size = new System.Drawing.Size(12, 11);
            this.chkOtherDeliver.TabIndex = 143;
            this.chkOtherDeliver.UseVisualStyleBackColor = true;
            // 
            // chkSendCustom
            // 
            this.chkSendCustom.AutoSize = true;
            this.chkSendCustom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSendCustom.Location = new System.Drawing.Point(161, 276);
            this.chkSendCustom.Name = "chkSendCustom";
            this.chkSendCustom.Size = new System.Drawing.Size(12, 11);
            this.chkSendCustom.TabIndex = 142;
            this.chkSendCustom.UseVisualStyleBackColor = true;
            // 
            // chkSendPost
            // 
            this.chkSendPost.AutoSize = true;
            this.chkSendPost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSendPost.Location = new System.Drawing.Point(242, 276);
            this.chkSendPost.Name = "chkSendPost";
            this.chkSendPost.Size = new System.Drawing.Size(12, 11);
            this.chkSendPost.TabIndex = 141;
            this.chkSendPost.UseVisualStyleBackColor = true;
            // 
            // chkCustomSelf
            // 
            this.chkCustomSelf.AutoSize = true;
            this.chkCustomSelf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCustomSelf.Location = new System.Drawing.Point(303, 276);
            this.chkCustomSelf.Name = "chkCustomSelf";
            this.chkCustomSelf.Size = new System.Drawing.Size(12, 11);
            this.chkCustomSelf.TabIndex = 140;
            this.chkCustomSelf.UseVisualStyleBackColor = true;
            // 
            // chkRegistLetter
            // 
            this.chkRegistLetter.AutoSize = true;
            this.chkRegistLetter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRegistLetter.Location = new System.Drawing.Point(375, 276);
            this.chkRegistLetter.Name = "chkRegistLetter";
            this.chkRegistLetter.Size = new System.Drawing.Size(12, 11);
            this.chkRegistLetter.TabIndex = 139;
            this.chkRegistLetter.UseVisualStyleBackColor = true;
            // 
            // chkExpress
            // 
            this.chkExpress.AutoSize = true;
            this.chkExpress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkExpress.Location = new System.Drawing.Point(437, 276);
            this.chkExpress.Name = "chkExpress";
            this.chkExpress.Size = new System.Drawing.Size(12, 11);
            this.chkExpress.TabIndex = 138;
            this.chkExpress.UseVisualStyleBackColor = true;
            // 
            // chkOnlyBill
            // 
            this.chkOnlyBill.AutoSize = true;
            this.chkOnlyBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOnlyBill.Location = new System.Drawing.Point(161, 183);
            this.chkOnlyBill.Name = "chkOnlyBill";
            this.chkOnlyBill.Size = new System.Drawing.Size(12, 11);
            this.chkOnlyBill.TabIndex = 137;
            this.chkOnlyBill.UseVisualStyleBackColor = true;
            // 
            // chkOnlyList
            // 
            this.chkOnlyList.AutoSize = true;
            this.chkOnlyList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOnlyList.Location = new System.Drawing.Point(243, 183);
            this.chkOnlyList.Name = "chkOnlyList";
            this.chkOnlyList.Size = new System.Drawing.Size(12, 11);
            this.chkOnlyList.TabIndex = 136;
            this.chkOnlyList.UseVisualStyleBackColor = true;
            // 
            // chkMatchBill
            // 
            this.chkMatchBill.AutoSize = true;
            this.chkMatchBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMatchBill.Location = new System.Drawing.Point(325, 183);
            this.chkMatchBill.Name = "chkMatchBill";
            this.chkMatchBill.Size = new System.Drawing.Size(12, 11);
            this.chkMatchBill.TabIndex = 135;
            this.chkMatchBill.UseVisualStyleBackColor = true;
            // 
            // chkMatchList
            // 
            this.chkMatchList.AutoSize = true;
            this.chkMatchList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMatchList.Location = new System.Drawing.Point(407, 183);
            this.chkMatchList.Name = "chkMatchList";
            this.chkMatchList.Size = new System.Drawing.Size(12, 11);
            this.chkMatchList.TabIndex = 134;
            this.chkMatchList.UseVisualStyleBackColor = true;
            // 
            // chkEnvelope
            // 
            this.chkEnvelope.AutoSize = true;
            this.chkEnvelope.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkEnvelope.Location = new System.Drawing.Point(489, 183);
            this.chkEnvelope.Name = "chkEnvelope";
            this.chkEnvelope.Size = new System.Drawing.Size(12, 11);
            this.chkEnvelope.TabIndex = 133;
            this.chkEnvelope.UseVisualStyleBackColor = true;
            // 
            // txtRemoteNum
            // 
            this.txtRemoteNum.BackColor = System.Drawing.Color.PeachPuff;
            this.txtRemoteNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRemoteNum.Location = new System.Drawing.Point(339, 517);
            this.txtRemoteNum.Name = "txtRemoteNum";
            this.txtRemoteNum.ReadOnly = true;
            this.txtRemoteNum.Size = new System.Drawing.Size(256, 14);
            this.txtRemoteNum.TabIndex = 132;
            this.txtRemoteNum.Text = "外地";
            // 
            // txtLocalNum
            // 
            this.txtLocalNum.BackColor = System.Drawing.Color.PeachPuff;
            this.txtLocalNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLocalNum.Location = new System.Drawing.Point(339, 499);
            this.txtLocalNum.Name = "txtLocalNum";
            this.txtLocalNum.ReadOnly = true;
            this.txtLocalNum.Size = new System.Drawing.Size(256, 14);
            this.txtLocalNum.TabIndex = 131;
            this.txtLocalNum.Text = "上海";
            // 
            // txtRemote
            // 
            this.txtRemote.BackColor = System.Drawing.Color.PeachPuff;
            this.txtRemote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRemote.Location = new System.Drawing.Point(152, 517);
            this.txtRemote.Name = "txtRemote";
            this.txtRemote.ReadOnly = true;
            this.txtRemote.Size = new System.Drawing.Size(182, 14);
            this.txtRemote.TabIndex = 130;
            this.txtRemote.Text = "外地";
            // 
            // txtLocal
            // 
            this.txtLocal.BackColor = System.Drawing.Color.PeachPuff;
            this.txtLocal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLocal.Location = new System.Drawing.Point(152, 499);
            this.txtLocal.Name = "txtLocal";
            this.txtLocal.ReadOnly = true;
            this.txtLocal.Size = new System.Drawing.Size(182, 14);
            this.txtLocal.TabIndex = 129;
            this.txtLocal.Text = "上海";
            // 
            // btnAuditing
            // 
            this.btnAuditing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAuditing.Location = new System.Drawing.Point(806, 8);
            this.btnAuditing.Name = "btnAuditing";
            this.btnAuditing.Size = new System.Drawing.Size(76, 23);
            this.btnAuditing.TabIndex = 0;
            this.btnAuditing.Text = "出邮审核";
            this.btnAuditing.UseVisualStyleBackColor = true;
            this.btnAuditing.Click += new System.EventHandler(this.btnAuditing_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(888, 8);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(76, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "返回";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmProduceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 673);
            this.Controls.Add(this.btnAuditing);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmProduceList";
            this.Text = "生产通知单";
            this.Load += new System.EventHandler(this.FrmProduceList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region 事件过程
        #region panel1_Resize
        private void panel1_Resize(object sender, EventArgs e)
        {
        }
        #endregion

        #region btnExit_Click
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region btnAuditing_Click
        private void btnAuditing_Click(object sender, EventArgs e)
        {
            // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter cancels.
            // Only an explicit Yes goes on to the update.
            if (System.Windows.Forms.MessageBox.Show("你确认要审核［出邮］流程吗？", "提示：", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            int listNum;
            // lblListNum holds the zero-padded number written by Display, and int.TryParse reads
            // it back, for example "00001234" gives 1234. When no order row was loaded, ClearAll
            // has left the label empty, parsing fails, and the error box is shown without touching
            // the database.
            if (!int.TryParse(lblListNum.Text, out listNum))
            {
                MessageBox.Show("审核出错!!请稍后再试.", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string s="";
            // The number is put into the SQL text only after it has been parsed to an int. The
            // SendFlag=0 condition flips only orders that are not yet flagged, so a second audit
            // of the same order matches no rows.
            s+="update PRODUCEBILL set SendFlag='1' where SendFlag=0 and ListNum="+listNum.ToString();
            try
            {
                // The success message is shown whenever UpdateCommand returns without throwing.
                // Nothing here checks how many rows changed, so it also appears when the order was
                // already flagged.
                dbc.UpdateCommand(s);
                MessageBox.Show("第 [" + lblListNum.Text + " ]生产通知单\n已成功审核!!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                // Any exception from UpdateCommand ends here and shows the same generic message as
                // a failed parse. The exception details are not shown or kept.
                MessageBox.Show("审核出错!!请稍后再试.", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region FrmProduceList_Load
        private void FrmProduceList_Load(object sender, EventArgs e)
        {
            // ClearAll must run before Display. Display only ever ticks boxes and writes columns
            // it finds, so without this step the designer placeholder text and any earlier ticks
            // would stay on screen.
            ClearAll();
            // Passes the public query fields, which the caller must have set before showing the
            // form. Exceptions from the queries or from column reads inside Display are not caught
            // here.
            Display(sqllist,sqladv);
        }
        #endregion

        #region lblListNum_Click
        private void lblListNum_Click(object sender, EventArgs e)
        {

        }
        #endregion

        private void textBox46_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region 方法
        #region InitControl
        private void InitControl()
        {
            // Index 0 pairs with the control numbered 1, so an advertisement row with ROWNO 0
            // fills txtAdvName1 and txtAdvStyle1.
            txtAdvName[0] = txtAdvName1;
            txtAdvName[1] = txtAdvName2;
            txtAdvName[2] = txtAdvName3;
            txtAdvName[3] = txtAdvName4;
            txtAdvName[4] = txtAdvName5;
            txtAdvStyle[0] = txtAdvStyle1;
            txtAdvStyle[1] = txtAdvStyle2;
            txtAdvStyle[2] = txtAdvStyle3;
            txtAdvStyle[3] = txtAdvStyle4;
            txtAdvStyle[4] = txtAdvStyle5;

            // picBack already sits in panel1 from InitializeComponent. Pinning it at (0,0) keeps
            // the designer coordinates of the fields, which are relative to panel1, at the same
            // spots once they become relative to the image.
            this.picBack.Parent = this.panel1;
            picBack.Location = new Point(0, 0);
            // Each field is moved from panel1 into picBack so that it is drawn on top of the
            // image, not hidden behind it. A field added in the designer needs a matching line
            // here, in ClearAll and in Display, or it stays underneath the picture.
            this.lblListNum.Parent=this.picBack;
            this.txtProtocolNum.Parent=this.picBack;
            this.txtCustomName.Parent=this.picBack;
            this.txtProdCode.Parent=this.picBack;
            this.txtProdName.Parent=this.picBack;

            this.chkOnlyBill.Parent = this.picBack;
            this.chkOnlyList.Parent = this.picBack;
            this.chkMatchBill.Parent = this.picBack;
            this.chkMatchList.Parent = this.picBack;
            this.chkEnvelope.Parent = this.picBack;
            this.chkClose.Parent=this.picBack;
            this.chkUnclose.Parent=this.picBack;
            this.txtMaker.Parent=this.picBack;
            this.txtMakeTime.Parent=this.picBack;

            this.chkSendCustom.Parent = this.picBack;
            this.chkSendPost.Parent = this.picBack;
            this.chkCustomSelf.Parent = this.picBack;
            this.chkRegistLetter.Parent = this.picBack;
            this.chkExpress.Parent = this.picBack;
            this.chkOtherDeliver.Parent=this.picBack;
            this.txtDeliverStyle.Parent = this.picBack;

            this.txtDeliverAdd.Parent=this.picBack;
            this.txtDeliverDate.Parent=this.picBack;
            this.txtDeliverUnit.Parent = this.picBack;
            this.txtLinkStyle.Parent=this.picBack;
            this.txtSourceFile.Parent=this.picBack;
            this.txtPrintFile.Parent=this.picBack;
            this.txtSourceNum.Parent=this.picBack;
            this.txtSourceUnit.Parent = this.picBack;
            this.txtCustomNum.Parent=this.picBack;
            this.txtCustomUnit.Parent = this.picBack;
            this.txtSealNum.Parent=this.picBack;
            this.txtSealUnit.Parent = this.picBack;
            this.txtPrintNum.Parent=this.picBack;
            this.txtPrintUnit.Parent = this.picBack;
            this.txtSourceFormat.Parent=this.picBack;
            this.txtPrintFormat.Parent = this.picBack;
            this.txtPrintPageNum.Parent=this.picBack;

            this.chkPrintCode.Parent = this.picBack;
            this.chkInvoice.Parent = this.picBack;
            this.chkOtherCode.Parent=this.picBack;
            this.txtNumType.Parent = this.picBack;
            this.txtStartNum.Parent = this.picBack;
            this.txtEndNum.Parent = this.picBack;
            // txtLocal and txtRemote are reparented with the rest, but ClearAll and Display never
            // write them. They keep the text set in InitializeComponent.
            this.txtLocal.Parent = this.picBack;
            this.txtLocalNum.Parent = this.picBack;
            this.txtRemote.Parent = this.picBack;
            this.txtRemoteNum.Parent = this.picBack;

            this.txtOPDPC.Parent=this.picBack;
            this.txtDateDPC.Parent=this.picBack;
            this.txtMemoDPC.Parent=this.picBack;

            this.txtOPPrint.Parent=this.picBack;
            this.txtPrintName.Parent=this.picBack;
            this.txtPrintTime.Parent=this.picBack;

            this.txtStuffName1.Parent = this.picBack;
            this.txtStuffName2.Parent = this.picBack;
            this.txtStuffName3.Parent = this.picBack;
            this.txtSpec1.Parent = this.picBack;
            this.txtSpec2.Parent = this.picBack;
            this.chkSpec33.Parent = this.picBack;
            this.chkSpec35.Parent = this.picBack;
            this.chkSpec36.Parent = this.picBack;
            this.chkSpec37.Parent = this.picBack;
            this.chkSpec39.Parent = this.picBack;

            this.chkUpStyleRoll1.Parent = this.picBack;
            this.chkUpStyleFold1.Parent = this.picBack;
            this.chkUpStyleSingle1.Parent = this.picBack;
            this.chkUpStyleRoll2.Parent = this.picBack;
            this.chkUpStyleFold2.Parent = this.picBack;
            this.chkUpStyleSingle2.Parent = this.picBack;
            this.chkDownStyleRoll1.Parent = this.picBack;
            this.chkDownStyleFold1.Parent = this.picBack;
            this.chkDownStyleSingle1.Parent = this.picBack;
            this.chkDownStyleRoll2.Parent = this.picBack;
            this.chkDownStyleFold2.Parent = this.picBack;
            this.chkDownStyleSingle2.Parent = this.picBack;

            this.chkRangeS1.Parent = this.picBack;
            this.chkRangeD1.Parent = this.picBack;
            this.chkSideS1.Parent = this.picBack;
            this.chkSideD1.Parent = this.picBack;
            this.chkColorS1.Parent = this.picBack;
            this.chkColorD1.Parent = this.picBack;
            this.chkColorM1.Parent = this.picBack;
            this.chkRangeS2.Parent = this.picBack;
            this.chkRangeD2.Parent = this.picBack;
            this.chkSideS2.Parent = this.picBack;
            this.chkSideD2.Parent = this.picBack;
            this.chkColorS2.Parent = this.picBack;
            this.chkColorD2.Parent = this.picBack;
            this.chkColorM2.Parent = this.picBack;

            this.txtMemoPrint.Parent=this.picBack;

            this.txtSealType.Parent=this.picBack;
            this.txtBillMaxNum.Parent=this.picBack;
            this.txtListMaxNum.Parent=this.picBack;
            this.txtSealMachine.Parent=this.picBack;
            this.txtOPSeal.Parent=this.picBack;
            this.txtSealTime.Parent=this.picBack;
            this.txtEnvelope.Parent=this.picBack;
            this.txtBillSize.Parent=this.picBack;
            this.chkSpec3.Parent=this.picBack;
            this.chkSpec5.Parent=this.picBack;
            this.chkSpec6.Parent=this.picBack;
            this.chkSpec7.Parent=this.picBack;
            this.chkSpec9.Parent=this.picBack;
            this.chkOpen.Parent=this.picBack;
            this.chkUnOpen.Parent=this.picBack;
            this.chkFoldC.Parent=this.picBack;
            this.chkFoldZ.Parent=this.picBack;
            this.chkFoldT.Parent=this.picBack;
            this.chkFoldF.Parent=this.picBack;
            this.chkInStyleRoll.Parent=this.picBack;
            this.chkInStyleFold.Parent=this.picBack;
            this.chkInStyleSingle.Parent=this.picBack;
            this.txtAdvName1.Parent=this.picBack;
            this.txtAdvName2.Parent=this.picBack;
            this.txtAdvName3.Parent=this.picBack;
            this.txtAdvName4.Parent=this.picBack;
            this.txtAdvName5.Parent=this.picBack;
            this.txtAdvStyle1.Parent=this.picBack;
            this.txtAdvStyle2.Parent=this.picBack;
            this.txtAdvStyle3.Parent=this.picBack;
            this.txtAdvStyle4.Parent=this.picBack;
            this.txtAdvStyle5.Parent=this.picBack;
            this.txtMemoSeal.Parent=this.picBack;
            this.txtOtherDemand.Parent=this.picBack;
        }
        #endregion

        #region ClearAll
        /// <summary>
        /// Blanks every text field and unticks every box that Display can set, so that Display's
        /// tick-only logic starts from a clean state. txtLocal and txtRemote are left out, so they
        /// keep their designer text.
        /// </summary>
        private void ClearAll()
        {
            // An empty label is also what makes the audit button refuse to run when the query
            // returns no order row.
            lblListNum.Text = "";
            txtProtocolNum.Text = "";
            txtCustomName.Text = "";
            txtProdCode.Text = "";
            txtProdName.Text = "";
            chkOnlyBill.Checked = false;
            chkOnlyList.Checked = false;
            chkMatchBill.Checked = false;
            chkMatchList.Checked = false;
            chkEnvelope.Checked = false;
            chkClose.Checked = false;
            chkUnclose.Checked = false;
            txtMaker.Text = "";
            txtMakeTime.Text = "";
            chkSendCustom.Checked = false;
            chkSendPost.Checked = false;
            chkCustomSelf.Checked = false;
            chkRegistLetter.Checked = false;
            chkExpress.Checked = false;
            chkOtherDeliver.Checked = false;
            txtDeliverStyle.Text = "";
            txtDeliverAdd.Text = "";
            txtDeliverDate.Text = "";
            txtDeliverUnit.Text = "";
            txtLinkStyle.Text = "";
            txtSourceFile.Text = "";
            txtPrintFile.Text = "";
            txtSourceNum.Text = "";
            txtSourceUnit.Text = "";
            txtCustomNum.Text = "";
            txtCustomUnit.Text = "";
            txtSealNum.Text = "";
            txtSealUnit.Text = "";
            txtPrintNum.Text = "";
            txtPrintUnit.Text = "";
            txtSourceFormat.Text = "";
            txtPrintFormat.Text = "";
            txtPrintPageNum.Text="";
            chkPrintCode.Checked = false;
            chkInvoice.Checked = false;
            chkOtherCode.Checked = false;
            txtNumType.Text = "";
            txtStartNum.Text = "";
            txtEndNum.Text = "";
            txtLocalNum.Text = "";
            txtRemoteNum.Text = "";
            txtOPDPC.Text = "";
            txtDateDPC.Text = "";
            txtMemoDPC.Text = "";
            txtOPPrint.Text = "";
            txtPrintName.Text = "";
            txtPrintTime.Text = "";
            txtStuffName1.Text = "";
            txtStuffName2.Text = "";
            txtStuffName3.Text = "";
            txtSpec1.Text = "";
            txtSpec2.Text = "";
            chkSpec33.Checked = false;
            chkSpec35.Checked = false;
            chkSpec36.Checked = false;
            chkSpec37.Checked = false;
            chkSpec39.Checked = false;
            chkUpStyleRoll1.Checked = false;
            chkUpStyleFold1.Checked = false;
            chkUpStyleSingle1.Checked = false;
            chkUpStyleRoll2.Checked = false;
            chkUpStyleFold2.Checked = false;
            chkUpStyleSingle2.Checked = false;
            chkDownStyleRoll1.Checked = false;
            chkDownStyleFold1.Checked = false;
            chkDownStyleSingle1.Checked = false;
            chkDownStyleRoll2.Checked = false;
            chkDownStyleFold2.Checked = false;
            chkDownStyleSingle2.Checked = false;
            chkRangeS1.Checked = false;
            chkRangeD1.Checked = false;
            chkSideS1.Checked = false;
            chkSideD1.Checked = false;
            chkColorS1.Checked = false;
            chkColorD1.Checked = false;
            chkColorM1.Checked = false;
            chkRangeS2.Checked = false;
            chkRangeD2.Checked = false;
            chkSideS2.Checked = false;
            chkSideD2.Checked = false;
            chkColorS2.Checked = false;
            chkColorD2.Checked = false;
            chkColorM2.Checked = false;

            txtMemoPrint.Text = "";

            txtSealType.Text = "";
            txtBillMaxNum.Text = "";
            txtListMaxNum.Text = "";
            txtSealMachine.Text = "";
            txtOPSeal.Text = "";
            txtSealTime.Text = "";
            txtEnvelope.Text = "";
            txtBillSize.Text = "";
            chkSpec3.Checked = false;
            chkSpec5.Checked = false;
            chkSpec6.Checked = false;
            chkSpec7.Checked = false;
            chkSpec9.Checked = false;
            chkOpen.Checked = false;
            chkUnOpen.Checked = false;
            chkFoldC.Checked = false;
            chkFoldZ.Checked = false;
            chkFoldT.Checked = false;
            chkFoldF.Checked = false;
            chkInStyleRoll.Checked = false;
            chkInStyleFold.Checked = false;
            chkInStyleSingle.Checked = false;
            txtAdvName1.Text = "";
            txtAdvName2.Text = "";
            txtAdvName3.Text = "";
            txtAdvName4.Text = "";
            txtAdvName5.Text = "";
            txtAdvStyle1.Text = "";
            txtAdvStyle2.Text = "";
            txtAdvStyle3.Text = "";
            txtAdvStyle4.Text = "";
            txtAdvStyle5.Text = "";
            txtMemoSeal.Text = "";
            txtOtherDemand.Text = "";
        }
        #endregion

        #region Display
        /// <summary>
        /// Runs both queries into one DataSet, as tables "LIST" and "advertise", then copies values
        /// into the fields. Plain columns go to text boxes through ToString, which turns a DBNull
        /// into an empty string. Coded columns are compared with fixed labels, and a match ticks
        /// one checkbox. For most coded columns an unmatched value leaves the whole group unticked;
        /// deliverStyle and NumberType instead tick their "other" box and show the raw text. Boxes
        /// are only ever set to true, never cleared.
        /// </summary>
        private void Display(string sqllist, string sqladv)
        {
            DataSet ds = new DataSet();
            int listnum;
            // The table names given here are the ones read back further down.
            dbc.FillDataSet(sqllist, ds, "LIST");
            dbc.FillDataSet(sqladv, ds, "advertise");
            // Asking for "list" finds the table filled as "LIST", because DataSet table lookup
            // falls back to a case-insensitive match when there is only one candidate. With zero
            // rows the loop is skipped and every field stays as ClearAll left it.
            DataTable dt = ds.Tables["list"];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Converts through the string form, so a DBNull or non-numeric ListNum throws a
                // FormatException. Display does not catch it, so it escapes the Load handler.
                listnum = Convert.ToInt32(dt.Rows[i]["ListNum"].ToString());
                // Pads to eight digits, for example 1234 becomes "00001234". A number with more
                // than eight digits is shown in full, and the audit handler parses this text back
                // to an int.
                lblListNum.Text = listnum.ToString("00000000");
                txtProtocolNum.Text = dt.Rows[i]["ProtocolNum"].ToString();
                txtCustomName.Text = dt.Rows[i]["CustomName"].ToString();
                txtProdCode.Text = dt.Rows[i]["ProdCode"].ToString();
                txtProdName.Text = dt.Rows[i]["ProdName"].ToString();

                // Exactly one of five product-type boxes is ticked when the value equals one of
                // these labels. Any other value, including an empty string, ticks none.
                switch (dt.Rows[i]["ProdType"].ToString())
                {
                    case "只有帐单":
                        this.chkOnlyBill.Checked = true;
                        break;
                    case "只有清单":
                        this.chkOnlyList.Checked = true;
                        break;
                    case "匹配帐单":
                        this.chkMatchBill.Checked = true;
                        break;
                    case "匹配清单":
                        this.chkMatchList.Checked = true;
                        break;
                    case "信封":
                        this.chkEnvelope.Checked = true;
                        break;
                    default:
                        break;
                }
                // A three-way code: "2" clears both boxes, "1" ticks chkClose, and any other value
                // ticks chkUnclose. That last case includes an empty string from DBNull.
                if (dt.Rows[i]["isCloseIn"].ToString() == "2")
                {
                    this.chkClose.Checked = false;
                    this.chkUnclose.Checked = false;
                }
                else
                {
                    if (dt.Rows[i]["isCloseIn"].ToString() == "1")
                    {
                        this.chkClose.Checked = true;
                        this.chkUnclose.Checked = false;
                    }
                    else
                    {
                        this.chkUnclose.Checked = true;
                        this.chkClose.Checked = false;
                    }
                }
                txtMaker.Text = dt.Rows[i]["maker"].ToString();
                txtMakeTime.Text = dt.Rows[i]["maketime"].ToString();

                // The five known delivery labels each tick their own box. Anything else, including
                // an empty value, ticks chkOtherDeliver and copies the raw value into
                // txtDeliverStyle. An empty column therefore shows "other" ticked with a blank
                // text box.
                switch (dt.Rows[0]["deliverStyle"].ToString())
                {
                    case "直接送客户":
                        this.chkSendCustom.Checked = true;
                        break;
                    case "交邮局":
                        this.chkSendPost.Checked = true;
                        break;
                    case "客户自提":
                        this.chkCustomSelf.Checked = true;
                        break;
                    case "挂号信":
                        this.chkRegistLetter.Checked = true;
                        break;
                    case "快递":
                        this.chkExpress.Checked = true;
                        break;
                    default:
                        this.chkOtherDeliver.Checked = true;
                        txtDeliverStyle.Text = dt.Rows[0]["deliverStyle"].ToString();
                        break;
                }
                txtDeliverUnit.Text = dt.Rows[0]["deliverUnit"].ToString();
                txtDeliverAdd.Text = dt.Rows[0]["deliverAdd"].ToString();
                txtLinkStyle.Text = dt.Rows[0]["linkStyle"].ToString();
                txtDeliverDate.Text = dt.Rows[0]["deliverTime"].ToString();

                txtSourceFile.Text = dt.Rows[0]["sourceFile"].ToString();
                txtSourceNum.Text = dt.Rows[0]["sourceNum"].ToString();
                txtSourceUnit.Text = dt.Rows[0]["sourceUnit"].ToString();
                txtSourceFormat.Text = dt.Rows[0]["sourceFormat"].ToString();
                txtPrintFile.Text = dt.Rows[0]["printFile"].ToString();
                txtCustomNum.Text = dt.Rows[0]["customNum"].ToString();
                txtCustomUnit.Text = dt.Rows[0]["customUnit"].ToString();
                txtSealNum.Text = dt.Rows[0]["sealNum"].ToString();
                // The seal unit is always the fixed label "封", whatever the data holds. The other
                // unit boxes come from columns.
                txtSealUnit.Text = "封";
                txtPrintNum.Text = dt.Rows[0]["printNum"].ToString();
                txtPrintUnit.Text = dt.Rows[0]["printUnit"].ToString();
                txtPrintFormat.Text = dt.Rows[0]["printFormat"].ToString();
                // The page-count suffix "面" is always appended, so a printPageNum of 2 shows "2面"
                // and an empty value shows just "面".
                txtPrintPageNum.Text = dt.Rows[0]["printPageNum"].ToString()+"面";
                // Like deliverStyle, a value that matches neither known label ticks chkOtherCode
                // and shows the raw text in txtNumType.
                switch (dt.Rows[0]["NumberType"].ToString())
                {
                    case "打印编号":
                        this.chkPrintCode.Checked = true;
                        break;
                    case "发票号":
                        this.chkInvoice.Checked = true;
                        break;
                    default:
                        this.chkOtherCode.Checked = true;
                        txtNumType.Text = dt.Rows[0]["NumberType"].ToString();
                        break;
                }
                // The start and end numbers are trimmed, which drops the padding a fixed-width
                // character column would add. The other text columns are copied as they are.
                txtStartNum.Text = dt.Rows[0]["startNum"].ToString().Trim();
                txtEndNum.Text = dt.Rows[0]["endNum"].ToString().Trim();
                txtLocalNum.Text = dt.Rows[0]["LocalNum"].ToString();
                txtRemoteNum.Text = dt.Rows[0]["RemoteNum"].ToString();

                txtOPDPC.Text = dt.Rows[0]["OPDPC"].ToString();
                txtDateDPC.Text = dt.Rows[0]["DateDPC"].ToString();
                txtMemoDPC.Text = dt.Rows[0]["MemoDPC"].ToString();

                txtPrintTime.Text = dt.Rows[0]["PrintTime"].ToString();
                txtPrintName.Text = dt.Rows[0]["PrintName"].ToString();
                txtOPPrint.Text = dt.Rows[0]["OPprint"].ToString();

                txtStuffName1.Text = dt.Rows[0]["stuffname1"].ToString();
                txtStuffName2.Text = dt.Rows[0]["stuffname2"].ToString();
                txtStuffName3.Text = dt.Rows[0]["stuffname3"].ToString();
                txtSpec1.Text = dt.Rows[0]["spec1"].ToString();
                txtSpec2.Text = dt.Rows[0]["spec2"].ToString();
                // spec3 drives the chkSpec33..39 group in the printing section. The SPEC column
                // below drives a separate chkSpec3..9 group in the sealing section, even though
                // both use the same "3号" to "9号" labels.
                switch (dt.Rows[0]["spec3"].ToString())
                {
                    case "3号":
                        this.chkSpec33.Checked = true;
                        break;
                    case "5号":
                        this.chkSpec35.Checked = true;
                        break;
                    case "6号":
                        this.chkSpec36.Checked = true;
                        break;
                    case "7号":
                        this.chkSpec37.Checked = true;
                        break;
                    case "9号":
                        this.chkSpec39.Checked = true;
                        break;
                    default:
                        break;
                }
                // upstyle1, upstyle2, downstyle1 and downstyle2 each use the same three paper-form
                // labels and tick one box in their own group. An unmatched value ticks nothing.
                switch (dt.Rows[0]["upstyle1"].ToString())
                {
                    case "卷筒纸":
                        this.chkUpStyleRoll1.Checked = true;
                        break;
                    case "折叠纸":
                        this.chkUpStyleFold1.Checked = true;
                        break;
                    case "单页纸":
                        this.chkUpStyleSingle1.Checked = true;
                        break;
                    default:
                        break;
                }
                switch (dt.Rows[0]["upstyle2"].ToString())
                {
                    case "卷筒纸":
                        this.chkUpStyleRoll2.Checked = true;
                        break;
                    case "折叠纸":
                        this.chkUpStyleFold2.Checked = true;
                        break;
                    case "单页纸":
                        this.chkUpStyleSingle2.Checked = true;
                        break;
                    default:
                        break;
                }
                switch (dt.Rows[0]["downstyle1"].ToString())
                {
                    case "卷筒纸":
                        this.chkDownStyleRoll1.Checked = true;
                        break;
                    case "折叠纸":
                        this.chkDownStyleFold1.Checked = true;
                        break;
                    case "单页纸":
                        this.chkDownStyleSingle1.Checked = true;
                        break;
                    default:
                        break;
                }
                switch (dt.Rows[0]["downstyle2"].ToString())
                {
                    case "卷筒纸":
                        this.chkDownStyleRoll2.Checked = true;
                        break;
                    case "折叠纸":
                        this.chkDownStyleFold2.Checked = true;
                        break;
                    case "单页纸":
                        this.chkDownStyleSingle2.Checked = true;
                        break;
                    default:
                        break;
                }
                // range1 and range2 choose between the single box (S) and the double box (D) of
                // their own group.
                switch (dt.Rows[0]["range1"].ToString())
                {
                    case "单幅":
                        this.chkRangeS1.Checked = true;
                        break;
                    case "双幅":
                        this.chkRangeD1.Checked = true;
                        break;
                    default:
                        break;
                }
                switch (dt.Rows[0]["range2"].ToString())
                {
                    case "单幅":
                        this.chkRangeS2.Checked = true;
                        break;
                    case "双幅":
                        this.chkRangeD2.Checked = true;
                        break;
                    default:
                        break;
                }
                switch (dt.Rows[0]["side1"].ToString())
                {
                    case "单面":
                        this.chkSideS1.Checked = true;
                        break;
                    case "双面":
                        this.chkSideD1.Checked = true;
                        break;
                    default:
                        break;
                }
                switch (dt.Rows[0]["side2"].ToString())
                {
                    case "单面":
                        this.chkSideS2.Checked = true;
                        break;
                    case "双面":
                        this.chkSideD2.Checked = true;
                        break;
                    default:
                        break;
                }
                // The color columns have three choices, matching the S, D and M boxes, which are
                // ticked for 单色, 双色 and 多色 respectively.
                switch (dt.Rows[0]["color1"].ToString())
                {
                    case "单色":
                        this.chkColorS1.Checked = true;
                        break;
                    case "双色":
                        this.chkColorD1.Checked = true;
                        break;
                    case "多色":
                        this.chkColorM1.Checked = true;
                        break;
                    default:
                        break;
                }
                switch (dt.Rows[0]["color2"].ToString())
                {
                    case "单色":
                        this.chkColorS2.Checked = true;
                        break;
                    case "双色":
                        this.chkColorD2.Checked = true;
                        break;
                    case "多色":
                        this.chkColorM2.Checked = true;
                        break;
                    default:
                        break;
                }
                txtMemoPrint.Text = dt.Rows[0]["MemoPrint"].ToString();

                txtSealType.Text = dt.Rows[0]["SealType"].ToString();
                txtBillMaxNum.Text = dt.Rows[0]["BillMaxNum"].ToString();
                txtListMaxNum.Text = dt.Rows[0]["ListMaxNum"].ToString();
                txtSealTime.Text = dt.Rows[0]["SealTime"].ToString();
                txtSealMachine.Text = dt.Rows[0]["SealMachine"].ToString();
                txtOPSeal.Text = dt.Rows[0]["opSeal"].ToString();
                txtEnvelope.Text = dt.Rows[0]["envelope"].ToString();
                // Sealing-section size group; spec3 above drives the separate printing-section
                // group.
                switch (dt.Rows[0]["SPEC"].ToString())
                {
                    case "3号":
                        this.chkSpec3.Checked = true;
                        break;
                    case "5号":
                        this.chkSpec5.Checked = true;
                        break;
                    case "6号":
                        this.chkSpec6.Checked = true;
                        break;
                    case "7号":
                        this.chkSpec7.Checked = true;
                        break;
                    case "9号":
                        this.chkSpec9.Checked = true;
                        break;
                    default:
                        break;
                }
                // Any value other than "1", including an empty string from DBNull, ticks
                // chkUnOpen. Exactly one of the pair is therefore ticked whenever a row is
                // present.
                string flag = dt.Rows[0]["isopen"].ToString();
                if (flag == "1")
                {
                    this.chkOpen.Checked = true;
                }
                else
                {
                    this.chkUnOpen.Checked = true;
                }
                txtBillSize.Text = dt.Rows[0]["billsize"].ToString();
                // The four fold labels map to the C, Z, T and F boxes. 对折 maps to chkFoldT and 四折
                // to chkFoldF.
                switch (dt.Rows[0]["fold"].ToString())
                {
                    case "C折":
                        this.chkFoldC.Checked = true;
                        break;
                    case "Z折":
                        this.chkFoldZ.Checked = true;
                        break;
                    case "对折":
                        this.chkFoldT.Checked = true;
                        break;
                    case "四折":
                        this.chkFoldF.Checked = true;
                        break;
                    default:
                        break;
                }
                switch (dt.Rows[0]["instyle"].ToString())
                {
                    case "卷筒纸":
                        this.chkInStyleRoll.Checked = true;
                        break;
                    case "折叠纸":
                        this.chkInStyleFold.Checked = true;
                        break;
                    case "单页纸":
                        this.chkInStyleSingle.Checked = true;
                        break;
                    default:
                        break;
                }
                txtMemoSeal.Text = dt.Rows[i]["memoseal"].ToString();
                txtOtherDemand.Text = dt.Rows[i]["otherdemand"].ToString();
            }
            // The second loop reads the advertisement table. It is independent of the first loop
            // and runs even when the order table had no rows.
            dt = ds.Tables["advertise"];
            int rowno=0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // ROWNO selects the slot directly, for example ROWNO 2 fills txtAdvName3 and
                // txtAdvStyle3. A value outside 0 to 4 throws IndexOutOfRangeException, a DBNull
                // ROWNO makes Convert.ToInt32 throw, and when two rows share a ROWNO the later
                // row's text is the one left showing.
                rowno=Convert.ToInt32(dt.Rows[i]["ROWNO"]);
                txtAdvName[rowno].Text = dt.Rows[i]["NAME"].ToString();
                txtAdvStyle[rowno].Text = dt.Rows[i]["Style"].ToString();
            }
        }
        #endregion
        #endregion
    }
}
