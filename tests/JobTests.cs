/*
 * Drives the application's dialogs through their click handlers. It covers changing the login's
 * password, listing and saving purchase reasons, replying to a day report, painting the plate
 * sheet, and the routing of arguments in Program.OpenForm. Each test seeds rows under fixed keys,
 * deleting them first. It then opens the form, sets controls by field name, calls a handler, and
 * checks both the texts expected and the rows left in the database. The password form is built
 * only through a helper that resets login 0001 each time, so those tests can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PrintSystem;
using Xunit;

namespace Tests
{
    public class JobTests
    {
        /// <summary>
        /// One shared instance produces the expected values. The ciphertexts are compared directly,
        /// which holds only if the same plaintext always encrypts to the same text.
        /// </summary>
        private static readonly TripleDesEncrypt Des = new TripleDesEncrypt();

        private static FrmPWD PasswordForm(string oldPwd, string newPwd, string validPwd)
        {
            // Stores a known password and a past LastPWDTime before every form. This way a
            // successful change can be told apart from the seeded values.
            Db.Exec("update PERSON set PASSWD=@PASSWD,LastPWDTime='2000-01-01' where GH='0001'", new SqlParameter("@PASSWD", Des.EncryptString("1234")));
            FrmPWD f = Ui.Show(new FrmPWD());
            Ui.Field<TextBox>(f, "txtOldPWD").Text = oldPwd;
            Ui.Field<TextBox>(f, "txtNewPWD").Text = newPwd;
            Ui.Field<TextBox>(f, "txtValidPWD").Text = validPwd;
            return f;
        }

        [Fact]
        public void Pwd_changes_the_password_of_the_login()
        {
            FrmPWD f = PasswordForm("1234", "5678", "5678");
            // The job number comes from the login, not from anything the helper typed.
            Assert.Equal("0001", Ui.Field<TextBox>(f, "txtGH").Text);

            // Exactly one text is expected, the success message, with no confirmation before it.
            Assert.Equal(new[] { "密码修改成功！" }, Ui.Run(() => Ui.Call(f, "btnOK_Click")));

            Assert.Equal(Des.EncryptString("5678"), Db.Scalar("select PASSWD from PERSON where GH='0001'"));
            // LastPWDTime must hold the server date: the first ten characters of GetDate's
            // yyyy-MM-dd HH:mm:ss text.
            Assert.Equal(new DBclass().GetDate().Substring(0, 10), Db.Scalar("select LastPWDTime from PERSON where GH='0001'"));
            // On success the handler disposes the form itself, while the refusal cases close it
            // explicitly.
            Assert.True(f.IsDisposed);
        }

        /// <summary>
        /// Each row must stop before writing anything. A single space counts as an empty new
        /// password, so blank input is trimmed before it is checked.
        /// </summary>
        [Theory]
        [InlineData("", "5678", "5678", "密码不能为空！")]
        [InlineData("1234", " ", " ", "新密码不能为空！")]
        [InlineData("9999", "5678", "5678", "工号或密码错误！")]
        [InlineData("1234", "5678", "5679", "新密码与验证密码不一致！")]
        [InlineData("1234", "1234", "1234", "新密码不能与原密码相同！请变更")]
        public void Pwd_refuses_and_keeps_the_password(string oldPwd, string newPwd, string validPwd, string message)
        {
            FrmPWD f = PasswordForm(oldPwd, newPwd, validPwd);

            Assert.Equal(new[] { message }, Ui.Run(() => Ui.Call(f, "btnOK_Click")));

            // The stored ciphertext still matches 1234, proving that no refusal path wrote a new
            // password.
            Assert.Equal(Des.EncryptString("1234"), Db.Scalar("select PASSWD from PERSON where GH='0001'"));
            f.Close();
        }

        /// <summary>
        /// Turns each item into the texts of its subitems, the first being the item's own text, so
        /// rows compare as arrays.
        /// </summary>
        private static List<string[]> Items(ListView lv)
        {
            List<string[]> items = new List<string[]>();
            foreach (ListViewItem item in lv.Items)
            {
                string[] texts = new string[item.SubItems.Count];
                for (int i = 0; i < texts.Length; i++) texts[i] = item.SubItems[i].Text;
                items.Add(texts);
            }
            return items;
        }

        [Fact]
        public void Reason_lists_in_time_order_and_saves_a_reason_under_the_login_name()
        {
            Db.Exec("delete from PurchaseReason where ListNum=9201");
            // The two rows are inserted in reverse time order, so the list must be ordered by
            // OPTime, not by insertion.
            Db.Exec("insert into PurchaseReason (ListNum,Reason,OPName,OPTime) values (9201,'颜色偏差','李四','2026-01-02 08:00:00')");
            Db.Exec("insert into PurchaseReason (ListNum,Reason,OPName,OPTime) values (9201,'纸张破损','王五','2026-01-01 08:00:00')");
            FrmPurchaseReason f = Ui.Show(new FrmPurchaseReason("9201"));
            ListView lv = Ui.Field<ListView>(f, "lvList");
            // Column 0 is a running number starting at 1. Column 1 is ListNum padded to eight
            // digits, so 9201 becomes 00009201.
            Assert.Equal(new[] { "1", "00009201", "纸张破损", "王五", "2026-01-01 08:00:00" }, Items(lv)[0]);
            Assert.Equal("颜色偏差", Items(lv)[1][2]);

            Ui.Field<RichTextBox>(f, "txtDelayReason").Text = "尺寸不符";
            Assert.Equal(new[] { "保存成功！" }, Ui.Run(() => Ui.Call(f, "btnSave_Click")));

            Assert.Equal(3, lv.Items.Count);
            // The saved reason appears third with running number 3 and the login's name. Only four
            // columns are compared because the fifth holds the save time.
            Assert.Equal(new[] { "3", "00009201", "尺寸不符", "张三" }, Items(lv)[2].Take(4));
            // OPName stores the login's name from PERSON, not its job number.
            Assert.Equal(1, (int)Db.Scalar("select count(*) from PurchaseReason where ListNum=9201 and Reason='尺寸不符' and OPName='张三' and OPTime is not null"));
            f.Close();
        }

        [Fact]
        public void Reason_refuses_an_empty_reason_and_read_only_view_cannot_save()
        {
            Db.Exec("delete from PurchaseReason where ListNum=9202");
            FrmPurchaseReason f = Ui.Show(new FrmPurchaseReason("9202"));
            // Whitespace alone counts as an empty reason.
            Ui.Field<RichTextBox>(f, "txtDelayReason").Text = "  ";

            Assert.Equal(new[] { "不合格原因不能为空！" }, Ui.Run(() => Ui.Call(f, "btnSave_Click")));
            Assert.Equal(0, (int)Db.Scalar("select count(*) from PurchaseReason where ListNum=9202"));
            f.Close();

            // The extra true argument opens the list for viewing only, so saving is disabled.
            FrmPurchaseReason read = Ui.Show(new FrmPurchaseReason("9202", true));
            Assert.False(Ui.Field<Button>(read, "btnSave").Enabled);
            read.Close();
        }

        /// <summary>
        /// The ID of the next message is derived from this maximum, so it is read before the
        /// handler runs.
        /// </summary>
        private static object MaxMessageId()
        {
            return Db.Scalar("select max(ID) from MessageList");
        }

        [Fact]
        public void Revert_saves_the_reply_and_notifies_the_writer()
        {
            Db.Exec("delete from DayReportRevert where WorkDay='2026-12-01'");
            object max = MaxMessageId();
            // On an empty MessageList the maximum is DBNull and the expected ID is 1; otherwise it
            // is one more, so a maximum of 41 gives 42. This holds only if no other message is
            // added in between.
            int id = max is DBNull ? 1 : (int)max + 1;
            FrmDayReportRevert f = Ui.Show(new FrmDayReportRevert("2026-12-01", "生产部", "李四"));
            Ui.Field<TextBox>(f, "txtContent").Text = "收到，明天处理。";

            // Answering Yes lets the handler save. The texts must arrive in this order: the
            // confirmation first, then the success message.
            Assert.Equal(new[] { "你确认要回复该消息？", "保存成功！" }, Ui.Run(() => Ui.Call(f, "btnResponse_Click"), DialogResult.Yes));

            Assert.Equal(1, (int)Db.Scalar("select count(*) from DayReportRevert where WorkDay='2026-12-01' and Dept='生产部' and Name='李四' and Revert='收到，明天处理。' and RevertPerson='张三'"));
            // The reply is also sent as a message of Type 2 from the login's name. One
            // MessageAccept row names the person the reply answers.
            Assert.Equal(1, (int)Db.Scalar("select count(*) from MessageList where ID=" + id + " and Type='2' and Send='张三' and Content='收到，明天处理。'"));
            Assert.Equal(1, (int)Db.Scalar("select count(*) from MessageAccept where ID=" + id + " and Accept='李四'"));
        }

        [Fact]
        public void Revert_refuses_an_empty_or_300_byte_reply_and_saves_nothing_unconfirmed()
        {
            Db.Exec("delete from DayReportRevert where WorkDay='2026-12-02'");
            object max = MaxMessageId();
            FrmDayReportRevert f = Ui.Show(new FrmDayReportRevert("2026-12-02", "生产部", "李四"));
            TextBox content = Ui.Field<TextBox>(f, "txtContent");

            content.Text = " ";
            Assert.Equal(new[] { "回复内容不能为空!!" }, Ui.Run(() => Ui.Call(f, "btnResponse_Click")));
            // 150 double-byte characters make 300 bytes, which is refused. Below, 149 of them plus
            // one ASCII letter make 299 bytes, which passes.
            content.Text = new string('回', 150);
            Assert.Equal(new[] { "回复内容超长!!请分多次回复。" }, Ui.Run(() => Ui.Call(f, "btnResponse_Click")));
            content.Text = new string('回', 149) + "x";
            // Answering No must leave both tables untouched. The unchanged row count and the same
            // maximum message ID confirm this.
            Assert.Equal(new[] { "你确认要回复该消息？" }, Ui.Run(() => Ui.Call(f, "btnResponse_Click"), DialogResult.No));

            Assert.Equal(0, (int)Db.Scalar("select count(*) from DayReportRevert where WorkDay='2026-12-02'"));
            Assert.Equal(max, MaxMessageId());
            f.Close();
        }

        /// <summary>Dark pixels of the plate sheet painted for the row that `plate SalesID` reads, in a band of rows.</summary>
        private static int InkInCodeNeedBand(string codeNeed)
        {
            Db.Exec("delete from Plate where SalesID='P9301'");
            Db.Exec("insert into Plate (SalesID,OPUser,CstName,Name,CodeNeed,NeedTime) values ('P9301','李四','上海电信','帐单',@CodeNeed,4.5)", new SqlParameter("@CodeNeed", codeNeed));
            // Program is found by its assembly-qualified name. OpenForm gets the word plate and
            // the SalesID, the same arguments the command line would pass.
            Form f = (Form)Ui.Call(Type.GetType("PrintSystem.Program, PrintSystem"), "OpenForm", new object[] { new[] { "plate", "P9301" } });
            // The row the form loaded is passed back to PrintProtocol, so the painting uses
            // exactly that data.
            DataTable plate = Ui.Field<DataTable>(f, "PlateTable");
            Assert.Equal("上海电信", plate.Rows[0]["CstName"]);

            int ink = 0;
            // PrintProtocol paints onto the Graphics of an off-screen bitmap, so the ink can be
            // counted without a printer or a window.
            using (Bitmap sheet = new Bitmap(780, 1120))
            {
                using (Graphics g = Graphics.FromImage(sheet))
                {
                    // On the white background, any pixel with brightness under 0.5 counts as ink.
                    g.Clear(Color.White);
                    Ui.Call(f, "PrintProtocol", plate, g);
                }
                // The first line of the requirement starts at y 430; later lines lie below 460.
                for (int y = 460; y < 690; y++)
                    for (int x = 75; x < 735; x++)
                        if (sheet.GetPixel(x, y).GetBrightness() < 0.5f) ink++;
            }
            f.Dispose();
            return ink;
        }

        [Fact]
        public void Plate_paints_the_sheet_with_a_long_requirement_wrapped()
        {
            // A short requirement fits on its first line, so the band below stays at 0 dark
            // pixels. 120 characters must wrap onto later lines, giving well over 200.
            Assert.Equal(0, InkInCodeNeedBand("按样稿制版。"));
            Assert.True(InkInCodeNeedBand(new string('版', 120)) > 200);

            // Shown, the sheet paints and then rests until something uncovers it.
            Form f = (Form)Ui.Call(Type.GetType("PrintSystem.Program, PrintSystem"), "OpenForm", new object[] { new[] { "plate", "P9301" } });
            int paints = 0;
            // Hiding the form ends a paint that asks for the next one, which DoEvents would follow forever.
            Ui.Field<PictureBox>(f, "picProtocol").Paint += delegate { if (++paints > 5) f.Hide(); };
            Ui.Show(f);
            // Fifty rounds of DoEvents with 20 ms pauses give the form about a second to keep
            // repainting if it invalidated itself.
            for (int i = 0; i < 50; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // At most two paints shows that painting does not request another paint. Hiding the
            // form after five paints only ends such a loop so the assert can report it.
            Assert.True(paints <= 2, paints + " paints");
            f.Close();
        }

        [Fact]
        public void Program_opens_the_form_its_arguments_name()
        {
            Type program = Type.GetType("PrintSystem.Program, PrintSystem");
            List<Form> forms = new List<Form>();
            // Every form opened is kept so it can be disposed at the end. Null results from
            // refused arguments are skipped.
            Func<string[], Form> open = args =>
            {
                Form f = (Form)Ui.Call(program, "OpenForm", new object[] { args });
                if (f != null) forms.Add(f);
                return f;
            };

            FrmState state = (FrmState)open(new[] { "state", "12" });
            // The state form builds both queries from the number argument, and they are compared
            // as exact text.
            Assert.Equal("select * from ProduceBill where ListNum=12", state.sqllist);
            Assert.Equal("select * from Advertise where ListNum=12", state.sqladv);
            Assert.IsType<FrmPWD>(open(new[] { "pwd" }));
            Assert.IsType<FrmDayReportRevert>(open(new[] { "revert", "2026-12-01", "生产部", "李四" }));
            Assert.True(Ui.Field<Button>(open(new[] { "reason", "5" }), "btnSave").Enabled);
            Assert.False(Ui.Field<Button>(open(new[] { "reason", "5", "read" }), "btnSave").Enabled);
            // A number argument holding anything besides digits must produce no form, so such text
            // never reaches those queries.
            Assert.Null(open(new[] { "state", "1;drop table PERSON" }));
            // With no arguments there is no form to open, and the result is null.
            Assert.Null(open(new string[0]));
            forms.ForEach(f => f.Dispose());
        }
    }
}
