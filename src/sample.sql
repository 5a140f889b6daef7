-- 示例数据: temp.xml 的登录人员(初始密码 1234), 生产通知单 1 及其附件, 制版单 P0001

insert into PERSON (GH, Name, PASSWD, LastPWDTime) values ('0001', '张三', 'cTOz4mw5fSI=', '2026-01-01');

insert into ProduceBill (ListNum, ProtocolNum, CustomName, ProdCode, ProdName, ProdType, IsCloseIn, Maker, MakeTime,
    DeliverStyle, DeliverUnit, DeliverAdd, LinkStyle, DeliverTime, SourceFile, SourceNum, SourceUnit, SourceFormat,
    PrintFile, CustomNum, CustomUnit, SealNum, PostNum, PrintNum, PrintUnit, PrintFormat, PrintPageNum, NumberType,
    StartNum, EndNum, LocalNum, RemoteNum, OPDPC, DateDPC, Spec3, UpStyle1, Range1, Side1, Color1, SealType, Spec,
    IsOpen, Fold, InStyle, OtherDemand,
    DPCFlag, ProduceFlag, WareHouseFlag, PrintFlag, SealFlag, InspectFlag, SendFlag, PostFlag,
    MendDPCFlag, MendPrintFlag, MendSealFlag, MendSendFlag, OPUser, Checker, AUserProduce, AUserWareHouse,
    ATimeDPC, ATimeProduce, ATimeWareHouse, Memo, BillState, EnvelopeState, AdvertiseState, StuffState,
    PrintState, SealState, BindNum, BindFlag, ImageFlag, TextFlag)
values (1, 'XY-2026-001', '上海电信', 'DX01', '电话费帐单', '只有帐单', '1', '李四', '2026-12-01 09:00:00',
    '交邮局', '上海电信营业厅', '上海市中山路1号', '021-12345678', '2026-12-20', 'bill.txt', '3000', '户', '文本',
    'bill.prn', '3000', '户', 3, 2, '3000', '张', 'A4', '2', '打印编号',
    '000001', '003000', '2000', '1000', '王五', '2026-12-02', '5号', '卷筒纸', '单幅', '单面', '单色', '自动', '5号',
    '0', 'Z折', '折叠纸', '加急',
    '1', '1', '2', '0', '0', '0', '0', '0',
    '1', '0', '2', '0', '李四', '王五', '赵六', '孙七',
    '2026-12-02 10:00:00', '2026-12-03 10:00:00', '2026-12-04 10:00:00', '首批', '1', '0', '2', '1',
    '0', '0', 'B0001', '1', '1', '1');

insert into Advertise (ListNum, ROWNO, NAME, Style) values (1, 0, '宽带广告', '单页');
insert into Advertise (ListNum, ROWNO, NAME, Style) values (1, 2, '手机广告', '折页');

insert into ProtocolImage (BindNum, Image) values ('B0001', X'89504E470D0A1A0A0000000D49484452000000780000005008020000005DF926DE000000834944415478DAEDD0410D00000804A04B6230131BCB16CE071B0948F570200A448B46B468D116448B46B468D116448B46B468D188168D68D1A2112D1AD1A245235A34A2458B46B468448B168D68D188162D1AD1A2112D5A34A245235AB468448B46B468D188168D68D1A2112D1AD1A245235A34A2458B46B468448B168D68D188FE63017E13E2B3D37469480000000049454E44AE426082');
insert into ProtocolText (BindNum, Content) values ('B0001', '帐单按户号排序, 每户一封。');
insert into Protocol (BindNum, CustomName, ProdName, Content, SignDate) values ('B0001', '上海电信', '电话费帐单', '全年帐单打印及封装', '2026-01-05');

insert into Plate (SalesID, OPUser, CstName, Sales, Name, MakeTime, Mspec, SampleTime, ProdCode, EditionNum, CodeType,
    CodeMemo, CodeNeed, Maker, ReceiveTime, NeedTime, FinishTime)
values ('P0001', '李四', '上海电信', '周八', '电话费帐单', '2026-12-01 09:00:00', '241*279', '2026-12-05', 'DX01', 2, '新版',
    '双色', '按客户样稿制版, 标志用专色印刷, 条码区域留白。', '吴九', '2026-12-01 10:00:00', 4.5, '2026-12-01 14:30:00');
