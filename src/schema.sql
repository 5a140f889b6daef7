-- PrintSystem 数据库表结构

-- 生产通知单: 标志 0 未完成, 1 完成, 2 无该流程
create table ProduceBill (
    ListNum int primary key,
    ProtocolNum nvarchar(50), CustomName nvarchar(100), ProdCode nvarchar(50), ProdName nvarchar(100),
    ProdType nvarchar(20), IsCloseIn char(1), Maker nvarchar(20), MakeTime datetime,
    DeliverStyle nvarchar(20), DeliverUnit nvarchar(100), DeliverAdd nvarchar(200), LinkStyle nvarchar(100),
    DeliverTime datetime, SourceFile nvarchar(100), SourceNum nvarchar(20), SourceUnit nvarchar(10),
    SourceFormat nvarchar(50), PrintFile nvarchar(100), CustomNum nvarchar(20), CustomUnit nvarchar(10),
    SealNum int default 0, PostNum int default 0, PrintNum nvarchar(20), PrintUnit nvarchar(10),
    PrintFormat nvarchar(50), PrintPageNum nvarchar(10), NumberType nvarchar(20), StartNum char(20), EndNum char(20),
    LocalNum nvarchar(50), RemoteNum nvarchar(50), OPDPC nvarchar(20), DateDPC datetime, MemoDPC nvarchar(200),
    PrintTime datetime, PrintName nvarchar(50), OPPrint nvarchar(20),
    StuffName1 nvarchar(50), StuffName2 nvarchar(50), StuffName3 nvarchar(50),
    Spec1 nvarchar(50), Spec2 nvarchar(50), Spec3 nvarchar(10),
    UpStyle1 nvarchar(10), UpStyle2 nvarchar(10), DownStyle1 nvarchar(10), DownStyle2 nvarchar(10),
    Range1 nvarchar(10), Range2 nvarchar(10), Side1 nvarchar(10), Side2 nvarchar(10),
    Color1 nvarchar(10), Color2 nvarchar(10), MemoPrint nvarchar(200),
    SealType nvarchar(20), BillMaxNum nvarchar(20), ListMaxNum nvarchar(20), SealTime datetime,
    SealMachine nvarchar(50), OPSeal nvarchar(20), Envelope nvarchar(50), Spec nvarchar(10), IsOpen char(1),
    BillSize nvarchar(50), Fold nvarchar(10), InStyle nvarchar(10), MemoSeal nvarchar(200), OtherDemand nvarchar(200),
    DPCFlag char(1) default '0', ProduceFlag char(1) default '0', WareHouseFlag char(1) default '0',
    PrintFlag char(1) default '0', SealFlag char(1) default '0', InspectFlag char(1) default '0',
    SendFlag char(1) default '0', PostFlag char(1) default '0',
    MendDPCFlag char(1) default '0', MendPrintFlag char(1) default '0', MendSealFlag char(1) default '0', MendSendFlag char(1) default '0',
    OPUser nvarchar(20), Checker nvarchar(20), AUserProduce nvarchar(20), AUserWareHouse nvarchar(20),
    AUserPrint nvarchar(20), AUserSeal nvarchar(20), AUserInspect nvarchar(20), AUserSend nvarchar(20), AUserPost nvarchar(20),
    AUserMendDPC nvarchar(20), AUserMendPrint nvarchar(20), AUserMendSeal nvarchar(20), AUserMendSend nvarchar(20),
    ATimeDPC datetime, ATimeProduce datetime, ATimeWareHouse datetime, ATimePrint datetime, ATimeSeal datetime,
    ATimeInspect datetime, ATimeSend datetime, ATimePost datetime,
    ATimeMendDPC datetime, ATimeMendPrint datetime, ATimeMendSeal datetime, ATimeMendSend datetime,
    Memo nvarchar(200), BillState char(1), EnvelopeState char(1), AdvertiseState char(1),
    StuffState char(1), PrintState char(1), SealState char(1),
    BindNum nvarchar(20), BindFlag char(1) default '0', ImageFlag char(1) default '0', TextFlag char(1) default '0'
);

-- 广告插页: ROWNO 0-4
create table Advertise (
    ListNum int, ROWNO int, NAME nvarchar(50), Style nvarchar(50),
    primary key (ListNum, ROWNO)
);

-- 生产通知单附件: 图片说明, 文字说明, 业务协议书
create table ProtocolImage (BindNum nvarchar(20) primary key, Image image);
create table ProtocolText (BindNum nvarchar(20) primary key, Content ntext);
create table Protocol (
    BindNum nvarchar(20) primary key, CustomName nvarchar(100), ProdName nvarchar(100),
    Content ntext, SignDate datetime
);

-- 请购单不合格原因
create table PurchaseReason (
    ListNum int, Reason nvarchar(500), OPName nvarchar(20), OPTime datetime default (getdate())
);

-- 日报回复
create table DayReportRevert (
    WorkDay nvarchar(20), Dept nvarchar(50), Name nvarchar(20), Revert nvarchar(300), RevertPerson nvarchar(20)
);

-- 系统信息
create table MessageList (
    ID int primary key, Type char(1), Send nvarchar(20), Content nvarchar(300), NeedResponse char(1),
    IsPrivate char(1), RemindDate nvarchar(20), OpenCrop char(1), InsideMsg char(1)
);
create table MessageAccept (ID int, Accept nvarchar(20), RemindDate nvarchar(20));

-- 人员
create table PERSON (GH nvarchar(10) primary key, Name nvarchar(20), PASSWD nvarchar(100), LastPWDTime nvarchar(10));

-- 操作日志
create table WORKLOG (RQ nvarchar(10), SJ nvarchar(10), GH nvarchar(10), CODE nvarchar(200), LEVEL int);

-- 制版质量控制流转单
create table Plate (
    SalesID nvarchar(20) primary key, OPUser nvarchar(20), CstName nvarchar(100), Sales nvarchar(20),
    Name nvarchar(100), MakeTime datetime, Mspec nvarchar(50), SampleTime datetime, ProdCode nvarchar(50),
    EditionNum int, CodeType nvarchar(20), CodeMemo nvarchar(100), CodeNeed nvarchar(1000),
    Maker nvarchar(20), ReceiveTime datetime, NeedTime float, FinishTime datetime
);
