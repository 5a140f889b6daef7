/*
 * Tests the order-state window and the dialogs opened from it. It checks the stage tile colours,
 * auditor names and times, the order sheet whose button approves dispatch, the print and reissue
 * audits, the export of stage times, and the attachment links. Each test recreates its own
 * ProduceBill row through Order. It then opens FrmState through Program.OpenForm, as the command
 * line would, calls a handler, and checks both the controls and the stored row. The reissue test
 * also changes every other waiting reissue in the table, so its list holds only its own two
 * orders.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PrintSystem;
using Xunit;

namespace Tests
{
    public class StateTests
    {
        /// <summary>Makes order n anew; columns not given keep the schema's defaults.</summary>
        private static void Order(int n, string columns, string values)
        {
            // Advertise rows under the same number are removed too, so a sheet shows only the
            // adverts its test inserts.
            Db.Exec("delete from ProduceBill where ListNum=" + n);
            Db.Exec("delete from Advertise where ListNum=" + n);
            // columns and values each begin with a comma and extend the fixed list in matching
            // order. Empty strings give a row with only the number, customer and product.
            Db.Exec("insert into ProduceBill (ListNum,CustomName,ProdName" + columns + ") values (" + n + ",'上海电信','电话费帐单'" + values + ")");
        }

        private static FrmState OpenState(int n)
        {
            Form f = (Form)Ui.Call(Type.GetType("PrintSystem.Program, PrintSystem"), "OpenForm", new object[] { new[] { "state", n.ToString() } });
            return Ui.Show((FrmState)f);
        }

        private static T Control<T>(Form f, string name)
        {
            return Ui.Field<T>(f, name);
        }

        /// <summary>
        /// The colour of a stage tile is the BackColor of its label.
        /// </summary>
        private static Color Back(Form f, string name)
        {
            return Control<Label>(f, name).BackColor;
        }

        [Fact]
        public void State_paints_each_tile_times_auditors_and_post_progress()
        {
            // The flags read 1 as green, 2 as gray and any other value as red. So DPCFlag 1 is
            // green, WareHouseFlag 2 is gray, and ProduceFlag 0, SendFlag 7 and MendSealFlag 9 are
            // all red. PrintFlag 0 enables the print audit, while MendPrintFlag 2 disables the
            // reissue audit.
            Order(9401, ",DPCFlag,ProduceFlag,WareHouseFlag,PrintFlag,SealFlag,InspectFlag,SendFlag,PostFlag,MendDPCFlag,MendPrintFlag,MendSealFlag,MendSendFlag,BillState,EnvelopeState,SealNum,PostNum,Checker,AUserPrint,ATimeDPC,ATimeMendPrint,OPPrint,PrintName",
                ",'1','0','2','0','1','2','7','0','1','2','9','','1','2',3,2,'王五','赵六','2026-12-02 10:00:00','2026-12-05 09:30:00','孙七','HP-01'");
            FrmState f = OpenState(9401);

            Assert.Equal("00009401", Control<Label>(f, "lblListNum").Text);
            Assert.Equal(Color.Green, Back(f, "lblDPCFlag"));
            Assert.Equal(Color.Red, Back(f, "lblProduceFlag"));
            Assert.Equal(Color.DarkGray, Back(f, "lblWareHouseFlag"));
            Assert.Equal(Color.Red, Back(f, "lblPrintFlag"));
            Assert.True(Control<Button>(f, "btnAuditing").Enabled);
            Assert.Equal(Color.Green, Back(f, "lblSealFlag"));
            Assert.Equal(Color.DarkGray, Back(f, "lblInspectFlag"));
            Assert.Equal(Color.Red, Back(f, "lblSendFlag"));
            Assert.Equal(Color.Green, Back(f, "lblMendDPCFlag"));
            Assert.Equal(Color.DarkGray, Back(f, "lblMendPrintFlag"));
            Assert.False(Control<Button>(f, "btnMendAuditing").Enabled);
            Assert.Equal(Color.Red, Back(f, "lblMendSealFlag"));
            Assert.Equal(Color.Green, Back(f, "lblBillState"));
            Assert.Equal(Color.DarkGray, Back(f, "lblEnvelopeState"));

            // PostNum 2 over SealNum 3 is 66.67 percent, shown as 66%, so the fraction is
            // truncated, not rounded.
            Assert.Equal("66%", Control<Label>(f, "lblPostProgress").Text);
            // The data-processing auditor label shows Checker, and lblPrint shows AUserPrint.
            Assert.Equal("王五", Control<Label>(f, "lblDPC").Text);
            Assert.Equal("赵六", Control<Label>(f, "lblPrint").Text);
            Assert.Equal("2026-12-02 10:00:00", Control<Label>(f, "lblATimeDPC").Text);
            // A reissue time is shown after the name of its stage. A stage with no time leaves its
            // label empty.
            Assert.Equal("打印:2026-12-05 09:30:00", Control<Label>(f, "lblATimeMendPrint").Text);
            Assert.Equal("", Control<Label>(f, "lblATimeMendSeal").Text);
            // The printer operator and the printer name share one label, joined by a newline.
            Assert.Equal("孙七\nHP-01", Control<Label>(f, "lblOPPrint").Text);
            // The post tile lies inside the window.
            Label post = Control<Label>(f, "lblPostProgress");
            Assert.True(post.Right <= f.ClientSize.Width);
            f.Close();

            // A data stage that the order doesn't use is gray, as the legend's 无该流程.
            Order(9402, ",DPCFlag", ",'2'");
            f = OpenState(9402);
            Assert.Equal(Color.DarkGray, Back(f, "lblDPCFlag"));
            f.Close();
        }

        [Fact]
        public void State_shows_the_order_sheet_whose_button_approves_dispatch()
        {
            // IsCloseIn 2 leaves both the closed and unclosed boxes unchecked. StartNum is shown
            // with its surrounding spaces trimmed.
            Order(9402, ",ProdType,IsCloseIn,DeliverStyle,NumberType,Color1,SPEC,IsOpen,PrintPageNum,StartNum",
                ",'只有帐单','2','交通车','发票号','多色','7号','1','2','  000001  '");
            Db.Exec("insert into Advertise (ListNum,ROWNO,NAME,Style) values (9402,0,'宽带广告','单页')");
            // ROWNO 0 and 3 fill the first and fourth advert boxes, so box n shows ROWNO n minus 1
            // and the boxes between stay empty.
            Db.Exec("insert into Advertise (ListNum,ROWNO,NAME,Style) values (9402,3,'手机广告','折页')");
            FrmState f = OpenState(9402);
            List<string> boxes = null;

            Ui.Run<FrmProduceList>(() => Ui.Call(f, "btnDisplay_Click"), sheet =>
            {
                Assert.Equal("00009402", Control<Label>(sheet, "lblListNum").Text);
                Assert.Equal("上海电信", Control<TextBox>(sheet, "txtCustomName").Text);
                Assert.True(Control<CheckBox>(sheet, "chkOnlyBill").Checked);
                Assert.False(Control<CheckBox>(sheet, "chkClose").Checked || Control<CheckBox>(sheet, "chkUnclose").Checked);
                Assert.True(Control<CheckBox>(sheet, "chkOtherDeliver").Checked);
                Assert.Equal("交通车", Control<TextBox>(sheet, "txtDeliverStyle").Text);
                Assert.True(Control<CheckBox>(sheet, "chkInvoice").Checked);
                Assert.True(Control<CheckBox>(sheet, "chkColorM1").Checked);
                Assert.True(Control<CheckBox>(sheet, "chkSpec7").Checked);
                Assert.False(Control<CheckBox>(sheet, "chkSpec37").Checked);
                Assert.True(Control<CheckBox>(sheet, "chkOpen").Checked);
                // PrintPageNum 2 is shown with a page suffix added.
                Assert.Equal("2面", Control<TextBox>(sheet, "txtPrintPageNum").Text);
                Assert.Equal("000001", Control<TextBox>(sheet, "txtStartNum").Text);
                Assert.Equal("宽带广告", Control<TextBox>(sheet, "txtAdvName1").Text);
                Assert.Equal("", Control<TextBox>(sheet, "txtAdvName2").Text);
                Assert.Equal("手机广告", Control<TextBox>(sheet, "txtAdvName4").Text);
                Assert.Equal("折页", Control<TextBox>(sheet, "txtAdvStyle4").Text);

                // Answering Yes approves dispatch, which sets SendFlag to 1.
                boxes = Ui.Run(() => Control<Button>(sheet, "btnAuditing").PerformClick(), DialogResult.Yes);
                Control<Button>(sheet, "btnExit").PerformClick();
                // Exit may either close or hide the sheet, and both pass.
                Assert.True(sheet.IsDisposed || !sheet.Visible);
            });

            // The success text pads the order number inside the brackets and breaks the line
            // before the result.
            Assert.Equal(new[] { "你确认要审核［出邮］流程吗？", "第 [00009402 ]生产通知单\n已成功审核!!" }, boxes);
            Assert.Equal("1", Db.Scalar("select SendFlag from ProduceBill where ListNum=9402"));
            f.Close();
        }

        [Fact]
        public void Print_audit_records_printer_and_auditor_and_the_state_shows_it()
        {
            Order(9403, "", "");
            FrmState f = OpenState(9403);
            List<string> boxes = null;
            string listNum = null;

            // The print audit dialog receives the order number from the state form, padded to
            // eight digits.
            Ui.Run<FrmOutput>(() => Ui.Call(f, "btnAuditing_Click"), audit =>
            {
                listNum = Control<Label>(audit, "lblListNum").Text;
                Control<TextBox>(audit, "txtOPPrint").Text = "孙七";
                Control<TextBox>(audit, "txtPrintName").Text = "HP-01";
                boxes = Ui.Run(() => Ui.Call(audit, "btnOK_Click"), DialogResult.Yes);
            });

            Assert.Equal("00009403", listNum);
            Assert.Equal(new[] { "你确认要审核［打印］流程吗？", "第 [00009403 ]生产通知单\n已成功审核!!" }, boxes);
            // After the dialog ends the state form shows the new state: a green tile and a
            // disabled audit button.
            Assert.Equal(Color.Green, Back(f, "lblPrintFlag"));
            Assert.False(Control<Button>(f, "btnAuditing").Enabled);
            Assert.Equal("孙七\nHP-01", Control<Label>(f, "lblOPPrint").Text);
            // The auditor is the login's name, while the printer operator is the text typed into
            // the dialog.
            Assert.Equal("张三", Control<Label>(f, "lblPrint").Text);
            // The print time must be the current time, within a minute.
            DateTime printed = DateTime.Parse(Control<Label>(f, "lblATimePrint").Text);
            Assert.True(Math.Abs((printed - DateTime.Now).TotalMinutes) < 1);
            f.Close();
        }

        [Fact]
        public void Print_audit_refuses_an_empty_printer_and_leaves_an_audited_order_alone()
        {
            Order(9404, ",PrintFlag,OPPrint", ",'1','周一'");
            // FrmOutput is built directly from the padded number, with no state form behind it.
            FrmOutput audit = Ui.Show(new FrmOutput("00009404"));
            Control<TextBox>(audit, "txtOPPrint").Text = " ";
            // A single space counts as an empty printer operator.
            Assert.Equal(new[] { "打印人不能为空！" }, Ui.Run(() => Ui.Call(audit, "btnOK_Click")));

            Control<TextBox>(audit, "txtOPPrint").Text = "孙七";
            // The order already has PrintFlag 1. Confirming still asks first, but it must leave
            // the stored OPPrint unchanged.
            Assert.Equal("你确认要审核［打印］流程吗？", Ui.Run(() => Ui.Call(audit, "btnOK_Click"), DialogResult.Yes)[0]);
            Assert.Equal("周一", Db.Scalar("select OPPrint from ProduceBill where ListNum=9404"));
        }

        [Fact]
        public void Mend_audit_lists_waiting_reissues_and_audits_the_selected_one()
        {
            // Moves every other waiting reissue to 2, so the list holds only the two orders
            // created below.
            Db.Exec("update ProduceBill set MendPrintFlag='2' where MendPrintFlag='0'");
            Order(9405, ",MendPrintFlag", ",'0'");
            Order(9406, ",MendPrintFlag,ProdName", ",'0','水费帐单'");
            FrmState f = OpenState(9405);
            List<string> refused = null, boxes = null, left = new List<string>();

            Ui.Run<FrmMend>(() => Ui.Call(f, "btnMendAuditing_Click"), mend =>
            {
                ListView lv = Control<ListView>(mend, "lvList");
                // Both orders with MendPrintFlag 0 are listed, showing the padded number, product
                // and customer.
                Assert.Equal(2, lv.Items.Count);
                Assert.Equal(new[] { "00009405", "电话费帐单", "上海电信" }, new[] { lv.Items[0].Text, lv.Items[0].SubItems[1].Text, lv.Items[0].SubItems[2].Text });
                // Clicking with nothing selected is refused, and no confirmation follows.
                refused = Ui.Run(() => Ui.Call(mend, "btnAuditing_Click"));
                lv.Items[0].Selected = true;
                boxes = Ui.Run(() => Ui.Call(mend, "btnAuditing_Click"), DialogResult.Yes);
                // The audited item leaves the list, leaving only 9406.
                foreach (ListViewItem item in lv.Items) left.Add(item.Text);
            });

            Assert.Equal(new[] { "请选择要审核的生产通知单！" }, refused);
            Assert.Equal("第 [00009405 ]生产通知单\n已成功审核!!", boxes[1]);
            Assert.Equal(new[] { "00009406" }, left);
            // The reissue audit stores MendPrintFlag 1, the auditor's name and a time.
            Assert.Equal("张三", Db.Scalar("select AUserMendPrint from ProduceBill where ListNum=9405 and MendPrintFlag='1' and ATimeMendPrint is not null"));
            Assert.Equal(Color.Green, Back(f, "lblMendPrintFlag"));
            Assert.False(Control<Button>(f, "btnMendAuditing").Enabled);
            f.Close();
        }

        [Fact]
        public void Export_puts_the_order_times_under_their_Chinese_headers()
        {
            // Only two times are set. The others stay null and export as empty cells.
            Order(9407, ",ATimeDPC,ATimeSend", ",'2026-12-02 10:00:00','2026-12-09 16:00:00'");
            FrmState f = OpenState(9407);
            File.Delete("excel-sheet.tsv");

            Assert.Empty(Ui.Run(() => Ui.Call(f, "btnExport_Click")));

            List<string[]> sheet = Ui.ExcelSheet();
            // Headers are display labels rather than column names, and the number is exported
            // unpadded: 9407, not 00009407.
            Assert.Equal(new[] { "客户名称", "产品名称", "生产通知单号", "数据处理时间", "生产安排时间", "仓库配料时间", "打印时间", "套封时间", "送货时间" }, sheet[0]);
            Assert.Equal(new[] { "上海电信", "电话费帐单", "9407", "2026-12-02 10:00:00", "", "", "", "", "2026-12-09 16:00:00" }, sheet[1]);
            f.Close();
        }

        [Fact]
        public void Links_say_when_an_attachment_is_not_uploaded_or_does_not_exist()
        {
            // ImageFlag 0 reports the image as not uploaded and TextFlag 2 reports that no text
            // exists. BindFlag is 1, yet the agreement also reports not uploaded, so the link
            // depends on finding the agreement stored under BindNum T9408.
            Order(9408, ",BindNum,BindFlag,ImageFlag,TextFlag", ",'T9408','1','0','2'");
            FrmState f = OpenState(9408);

            Assert.Equal(new[] { "该生产通知单图片说明未上传！" }, Ui.Run(() => Ui.Call(f, "lblImageFlag_LinkClicked")));
            Assert.Equal(new[] { "该生产通知单不存在文字说明！" }, Ui.Run(() => Ui.Call(f, "lblTextFlag_LinkClicked")));
            Assert.Equal(new[] { "该生产通知单业务协议书未上传！" }, Ui.Run(() => Ui.Call(f, "lblBindFlag_LinkClicked")));
            f.Close();
        }

        [Fact]
        public void Links_open_the_stored_picture_text_and_agreement()
        {
            // All three flags are 1, and B0001 names an agreement that exists in the database,
            // unlike T9408 above.
            Order(9409, ",BindNum,BindFlag,ImageFlag,TextFlag", ",'B0001','1','1','1'");
            FrmState f = OpenState(9409);
            Size picture = Size.Empty;
            string text = null;
            DataTable agreement = null;

            // The picture must come back at its stored size of 120 by 80.
            Ui.Run<FrmViewImage>(() => Ui.Call(f, "lblImageFlag_LinkClicked"), v => picture = Control<PictureBox>(v, "picImage").Image.Size);
            Ui.Run<FrmProtocolText>(() => Ui.Call(f, "lblTextFlag_LinkClicked"), v =>
            {
                TextBox box = Control<TextBox>(v, "txtContent");
                // The text is shown read-only.
                Assert.True(box.ReadOnly);
                text = box.Text;
            });
            Ui.Run<FrmProtocolDetail>(() => Ui.Call(f, "lblBindFlag_LinkClicked"), v => agreement = (DataTable)Control<DataGrid>(v, "dgProtocol").DataSource);

            Assert.Equal(new Size(120, 80), picture);
            Assert.Equal("帐单按户号排序, 每户一封。", text);
            // The agreement grid is bound to a DataTable whose column is named by a display label.
            Assert.Equal("全年帐单打印及封装", agreement.Rows[0]["协议内容"]);
            f.Close();
        }
    }
}
