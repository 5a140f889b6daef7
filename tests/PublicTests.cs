/*
 * Tests the helpers on cPublic and TripleDesEncrypt. These cover key filtering for numeric text
 * boxes, byte-length limits that count a double-byte character as two, an encryption round trip,
 * and the Excel exports from a DataTable, DataGrid, DataGridView and ListView. Each export check
 * deletes excel-sheet.tsv first and compares the rows from Ui.ExcelSheet, headers first, as text.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrintSystem;
using Xunit;

namespace Tests
{
    public class PublicTests
    {
        /// <summary>
        /// Returns whether NumTest set Handled, which means the key was refused. Any texts produced
        /// are appended to texts, so a test can check every refusal message in order.
        /// </summary>
        private static bool Handled(TextBox box, char key, bool isInt, List<string> texts)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            texts.AddRange(Ui.Run(() => cPublic.NumTest(e, box, isInt)));
            return e.Handled;
        }

        [Fact]
        public void NumTest_decimal_box_takes_digits_backspace_and_one_point_not_first()
        {
            TextBox box = new TextBox();
            List<string> texts = new List<string>();
            Assert.False(Handled(box, '7', false, texts));
            Assert.False(Handled(box, '\b', false, texts));
            // Enter passes like a digit, with no message.
            Assert.False(Handled(box, '\r', false, texts));
            Assert.Empty(texts);

            Assert.True(Handled(box, 'a', false, texts));
            // On an empty box a point would come first, so it is refused with its own message.
            Assert.True(Handled(box, '.', false, texts));
            box.Text = "12";
            // With 12 in the box one point is accepted. With 1.2 a second point is refused with a
            // different message.
            Assert.False(Handled(box, '.', false, texts));
            box.Text = "1.2";
            Assert.True(Handled(box, '.', false, texts));
            Assert.Equal(new[] { "必须为数字！", "小数点不能在最前！", "数字输入不合法！" }, texts);
        }

        [Fact]
        public void NumTest_integer_box_refuses_a_point()
        {
            TextBox box = new TextBox { Text = "12" };
            List<string> texts = new List<string>();
            Assert.False(Handled(box, '0', true, texts));
            // An integer box refuses the point with the not-a-number message, not with either of
            // the point messages.
            Assert.True(Handled(box, '.', true, texts));
            Assert.Equal(new[] { "必须为数字！" }, texts);
        }

        [Fact]
        public void CheckByte_counts_a_double_byte_character_as_two()
        {
            // The double-byte character counts 2 and the ASCII letter 1, giving 3.
            Assert.Equal(3, cPublic.CheckByte("中a"));

            // 9 bytes: one more key is taken; 10 bytes: refused, but backspace still passes.
            TextBox box = new TextBox { Text = "中文12345" };
            // The same event object is reused in both calls, so the second call must set Handled
            // itself.
            KeyPressEventArgs key = new KeyPressEventArgs('x');
            Assert.Empty(Ui.Run(() => cPublic.CheckByte(box, 10, key)));
            Assert.False(key.Handled);
            // Two double-byte characters and six digits make 10 bytes, which is the limit, so one
            // more key is refused.
            box.Text = "中文123456";
            Assert.Equal(new[] { "输入名称已超出规定长度！" }, Ui.Run(() => cPublic.CheckByte(box, 10, key)));
            Assert.True(key.Handled);
            KeyPressEventArgs back = new KeyPressEventArgs('\b');
            Assert.Empty(Ui.Run(() => cPublic.CheckByte(box, 10, back)));
            Assert.False(back.Handled);

            // After the fact: exactly the limit passes, one byte more is reported.
            Assert.Empty(Ui.Run(() => cPublic.CheckByte(box, 10)));
            // The message states the limit passed in, 9 here, while the text holds 10 bytes.
            Assert.Equal(new[] { "输入文字最大长度为9字节！请重新输入" }, Ui.Run(() => cPublic.CheckByte(box, 9)));
        }

        [Fact]
        public void TripleDesEncrypt_round_trip()
        {
            TripleDesEncrypt des = new TripleDesEncrypt();
            string secret = des.EncryptString("口令 1234");
            Assert.NotEqual("口令 1234", secret);
            // A separate instance decrypts the text, so the key must not depend on the instance.
            Assert.Equal("口令 1234", new TripleDesEncrypt().DecryptString(secret));
        }

        [Fact]
        public void ExportToExcel_DataTable_writes_headers_then_rows()
        {
            // Deleting the file first stops a sheet left by another test from passing for this
            // export.
            File.Delete("excel-sheet.tsv");
            DataTable table = new DataTable();
            table.Columns.Add("客户名称");
            table.Columns.Add("数量", typeof(int));
            table.Rows.Add("上海电信", 3000);
            table.Rows.Add("北京移动", 12);

            Assert.Empty(Ui.Run(() => cPublic.ExportToExcel(table)));

            List<string[]> sheet = Ui.ExcelSheet();
            Assert.Equal(3, sheet.Count);
            Assert.Equal(new[] { "客户名称", "数量" }, sheet[0]);
            // The int column must come out as plain 3000, with no grouping or decimals.
            Assert.Equal(new[] { "上海电信", "3000" }, sheet[1]);
            Assert.Equal(new[] { "北京移动", "12" }, sheet[2]);
        }

        [Fact]
        public void Exports2Excel_writes_the_grid_table_headers_then_rows()
        {
            File.Delete("excel-sheet.tsv");
            DataTable table = new DataTable();
            table.Columns.Add("客户名称");
            table.Columns.Add("数量", typeof(int));
            table.Columns.Add("备注");
            table.Rows.Add("上海电信", 3000, "加急");
            table.Rows.Add("北京移动", 12, "");
            DataGrid grid = new DataGrid();
            grid.DataSource = table;

            Assert.Empty(Ui.Run(() => cPublic.Exports2Excel(grid)));

            List<string[]> sheet = Ui.ExcelSheet();
            Assert.Equal(3, sheet.Count);
            Assert.Equal(new[] { "客户名称", "数量", "备注" }, sheet[0]);
            Assert.Equal(new[] { "上海电信", "3000", "加急" }, sheet[1]);
            // An empty cell stays an empty string and is not dropped, which keeps the columns
            // aligned.
            Assert.Equal(new[] { "北京移动", "12", "" }, sheet[2]);
            // The book is a new one, with no file in the drive root as its template.
            Assert.False(File.Exists(@"c:\newExcel.xls"));
        }

        [Fact]
        public void Grid_exports_write_the_rows_their_view_shows_in_its_order()
        {
            DataTable table = new DataTable();
            table.Columns.Add("客户名称");
            table.Columns.Add("数量", typeof(int));
            table.Rows.Add("上海电信", 3000);
            table.Rows.Add("北京移动", 12);
            table.Rows.Add("广州联通", 500);
            // The filter removes 12 and the sort orders the rest by quantity, giving 500 then
            // 3000. Both exports must follow the view, not the table's row order.
            DataView view = new DataView(table, "数量 > 100", "数量", DataViewRowState.CurrentRows);
            DataGrid grid = new DataGrid { DataSource = view, Dock = DockStyle.Top };
            DataGridView gridView = new DataGridView { DataSource = view, Dock = DockStyle.Bottom };
            Form form = new Form();
            form.Controls.Add(grid);
            form.Controls.Add(gridView);
            // The form is shown so that both grids bind to the view and build their rows.
            Ui.Show(form);
            string[][] shown = { new[] { "客户名称", "数量" }, new[] { "广州联通", "500" }, new[] { "上海电信", "3000" } };

            File.Delete("excel-sheet.tsv");
            Assert.Empty(Ui.Run(() => cPublic.ExportToExcel(grid)));
            Assert.Equal(shown, Ui.ExcelSheet());
            // The file is deleted between exports so the DataGridView result is read from its own
            // file.
            File.Delete("excel-sheet.tsv");
            Assert.Empty(Ui.Run(() => cPublic.ExportToExcel(gridView)));
            Assert.Equal(shown, Ui.ExcelSheet());

            // A grid on the table shows the table's sorted default view.
            table.DefaultView.Sort = "数量 desc";
            grid.DataSource = table;
            File.Delete("excel-sheet.tsv");
            Assert.Empty(Ui.Run(() => cPublic.Exports2Excel(grid)));
            // Descending order gives 3000, 500, 12. All three rows appear because the default view
            // has no filter.
            Assert.Equal(new[] { "上海电信", "广州联通", "北京移动" }, Ui.ExcelSheet().Skip(1).Select(r => r[0]));
            form.Close();
        }

        [Fact]
        public void ExportToExcel_ListView_writes_column_texts_then_items()
        {
            File.Delete("excel-sheet.tsv");
            ListView lv = new ListView();
            lv.Columns.Add("序号");
            lv.Columns.Add("原因");
            lv.Items.Add(new ListViewItem(new[] { "1", "纸张破损" }));
            lv.Items.Add(new ListViewItem(new[] { "2", "颜色偏差" }));

            // Column header texts become the first row, followed by each item's subitem texts.
            Assert.Empty(Ui.Run(() => cPublic.ExportToExcel(lv)));

            List<string[]> sheet = Ui.ExcelSheet();
            Assert.Equal(new[] { "序号", "原因" }, sheet[0]);
            Assert.Equal(new[] { "1", "纸张破损" }, sheet[1]);
            Assert.Equal(new[] { "2", "颜色偏差" }, sheet[2]);
        }

        [Fact]
        public void ExportToExcel_of_an_empty_table_says_there_is_no_data()
        {
            File.Delete("excel-sheet.tsv");
            DataTable table = new DataTable();
            table.Columns.Add("客户名称");

            // A table with columns but no rows yields only this message and writes no file.
            Assert.Equal(new[] { "没有数据!" }, Ui.Run(() => cPublic.ExportToExcel(table)));
            Assert.False(File.Exists("excel-sheet.tsv"));
        }
    }
}
