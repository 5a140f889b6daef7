/*
 * Static helpers for WinForms screens: KeyPress filters that reject non-numeric keys or input past
 * a byte limit, a filled-rectangle drawing routine, a work-log writer that builds an INSERT
 * statement for a DBclass, DataGrid table styles, and exports of grid, list view or table contents
 * to a new Excel workbook through Office interop. The class holds no state, and each method works
 * only from its arguments. The key filters must run inside a KeyPress handler, because they reject
 * a key by setting Handled on its event arguments. The export methods catch their exceptions and
 * report them in a message box instead of throwing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;

namespace PrintSystem
{
    public class cPublic
    {
        /// <summary>
        /// Every member is static, so no instance is needed to use them.
        /// </summary>
        public cPublic()
        { 
        }

        /// <summary>
        /// Filters a KeyPress for a numeric text box. A rejected key is marked by setting KeyAscII
        /// to 0, and the last check then sets Handled so the key never reaches the box. isInt true allows
        /// only digits; false also allows one decimal point.
        /// </summary>
        public static void NumTest(KeyPressEventArgs e, TextBox box, Boolean isInt)
        {
            // The key is handled as its character code: 8 is backspace, 13 Enter, 27 Escape, 46
            // the period, and 48–57 the digits 0–9.
            int KeyAscII = e.KeyChar;

            // Enter skips every check and passes through untouched in both modes.
            if (KeyAscII == 13)
            {
                ;
            }
            else
            {
                if (isInt == false)
                {
                    // Decimal mode first rejects anything that is not a digit, backspace, Escape
                    // or a period.
                    if ((!((KeyAscII >= 48) && (KeyAscII <= 57)) && (KeyAscII != 8 && KeyAscII != 27)) && KeyAscII != 46)
                    {
                        MessageBox.Show("必须为数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        KeyAscII = 0;
                        box.Focus();
                        box.SelectionStart = box.Text.Length;
                    }
                    // A key rejected above is already 0, so the two period checks only see keys
                    // that passed. Typing '.' into an empty box is blocked here, and typing '.'
                    // into '3.5' is blocked by the next check because the text already holds a
                    // period.
                    if ((box.Text.Length == 0) && (KeyAscII == 46))
                    {
                        MessageBox.Show("小数点不能在最前！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        KeyAscII = 0;
                        box.Focus();
                        box.SelectionStart = box.Text.Length;
                    }
                    if ((box.Text.Length != 0) && (KeyAscII == 46))
                    {
                        if (box.Text.IndexOf(".") != -1)
                        {
                            MessageBox.Show("数字输入不合法！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            KeyAscII = 0;
                            box.Focus();
                            box.SelectionStart = box.Text.Length;
                        }
                    }

                }
                else
                {
                    // Integer mode accepts only digits, backspace and Escape, so a period is
                    // rejected here as well.
                    if ((((KeyAscII >= 48) && (KeyAscII <= 57)) || (KeyAscII == 8)) || (KeyAscII == 27))
                    {
                        //no action
                    }
                    else
                    {
                        MessageBox.Show("必须为数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        KeyAscII = 0;
                        box.Focus();
                        box.SelectionStart = box.Text.Length;
                    }
                }
                // Only Handled stops the character; the message box and refocusing alone would
                // still let it into the box.
                if (KeyAscII == 0) e.Handled = true;
            }
        }

        public static void CheckByte(TextBox mybox, int Num, KeyPressEventArgs e)
        {
            int KeyAscI = e.KeyChar;

            // Bytes are counted on the text before this key is added, under Encoding.Default.
            // Under a double-byte system code page, each Chinese character counts 2 and each ASCII
            // letter counts 1.
            int Len = Encoding.Default.GetByteCount(mybox.Text);
            // Backspace, Escape, 255 and Enter are always let through, so the user can still
            // delete or confirm at the limit.
            if ((KeyAscI == 8) || (KeyAscI == 27) || (KeyAscI == 255) || (KeyAscI == 13))
            { 
                ;
            }
            else if (Len >= Num)
            {
                // Blocks the key once the text already holds Num bytes or more. With Num 10, a
                // 10-byte text blocks the next letter, and a 9-byte text still accepts it.
                MessageBox.Show("输入名称已超出规定长度！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                KeyAscI = 0;
            }
            if (KeyAscI == 0) e.Handled = true;     
        }

        public static void CheckByte(Control mycontrol, int Num)
        {
            // This check runs after the text is entered. It only warns and returns focus, and
            // leaves the text unchanged. It uses a strict > Num, so exactly Num bytes passes,
            // which matches the KeyPress overload that blocks only once Num is reached.
            int ByteNum = Encoding.Default.GetByteCount(mycontrol.Text);
            if (ByteNum > Num)
            {
                MessageBox.Show("输入文字最大长度为"+Num.ToString()+"字节！请重新输入", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mycontrol.Focus();
            }
        }

        public static int CheckByte(String strText )
        {
            // Returns the same Encoding.Default byte count that the two checks above compare with
            // their limit.
            int ByteNum = Encoding.Default.GetByteCount(strText);
            return ByteNum; 
        }

        public static void PrintRectangle(int X, int Y, int Width, int Height, Pen DrawPen, Color color, Graphics g)
        {
            // The path is outlined with the caller's pen and then filled. The fill is painted
            // second, so it covers the inner half of a wide pen's stroke. Only the brush and path
            // made here are disposed; the pen and the Graphics stay with the caller.
            GraphicsPath myPath = new GraphicsPath();
            Rectangle myRectangle = new Rectangle(X, Y, Width, Height);
            myPath.AddRectangle(myRectangle);
            g.DrawPath(DrawPen, myPath);
            SolidBrush myBrush = new SolidBrush(color);
            g.FillPath(myBrush, myPath);            
            myBrush.Dispose();
            myPath.Dispose();
        }

        public static void WriteLog(string GH, string code, string lev, DBclass dbc)
        {
            string SQL;
            int level;
            // A lev that does not parse as an int is written as the unquoted SQL literal NULL. For
            // example, '3' gives 3 and 'x' gives NULL.
            string levText = int.TryParse(lev, out level) ? level.ToString() : "NULL";
            // RQ gets today's date as yyyy-MM-dd and SJ gets the current time in the culture's
            // short time format. GH and code are quoted after SqlText doubles their quotes.
            SQL = "INSERT INTO WORKLOG(RQ,SJ,GH,CODE,LEVEL)VALUES('" + DateTime.Today.ToString("yyyy-MM-dd")
                + "','" + DateTime.Now.ToShortTimeString() + "','" + SqlText(GH) + "','" + SqlText(code) + "'," + levText + ")";
            // Execution is left to DBclass.UpdateCommand, and any exception it raises reaches the
            // caller.
            dbc.UpdateCommand(SQL);
        }

        private static string SqlText(string value)
        {
            // Doubles every single quote, so it's becomes it''s inside the literal. A null stays
            // null, and the string concatenation in WriteLog turns it into an empty string, giving
            // ''.
            return value == null ? null : value.Replace("'", "''");
        }

        public static void InitDataGrid(DataGrid myGrid, DataTable myDataTable)
        {
            DataGridTableStyle tableStyle = new DataGridTableStyle();

            // The DataGrid applies a style only when its MappingName equals the bound table's
            // name. Each column then becomes a text-box column headed by its column name, with
            // nulls shown blank.
            tableStyle.MappingName = myDataTable.TableName;
            tableStyle.GridLineColor = Color.Navy;
            tableStyle.AlternatingBackColor = Color.MintCream;

            DataGridColumnStyle[] columnStyle = new DataGridColumnStyle[myDataTable.Columns.Count];
            for (int iCol = 0; iCol < myDataTable.Columns.Count; iCol++)
            {
                columnStyle[iCol] = new DataGridTextBoxColumn();
                columnStyle[iCol].MappingName = myDataTable.Columns[iCol].ColumnName;
                columnStyle[iCol].HeaderText = myDataTable.Columns[iCol].ColumnName;
                columnStyle[iCol].NullText = "";
                tableStyle.GridColumnStyles.Add(columnStyle[iCol]);
            }

            // If the grid already has a style for this table name, the new one is dropped. The
            // first call for a table therefore fixes its columns, and later calls with changed
            // columns have no effect.
            if (myGrid.TableStyles.Contains(tableStyle.MappingName)) return;
            myGrid.TableStyles.Add(tableStyle);
        }

        public static void InitDataGrid(DataGrid myGrid, DataView myDataTable)
        {
            DataGridTableStyle tableStyle = new DataGridTableStyle();

            // The view only supplies its table. The style is keyed by the table's name and covers
            // every column of the table, whatever the view filters or hides.
            tableStyle.MappingName = myDataTable.Table.TableName;
            tableStyle.GridLineColor = Color.Navy;
            tableStyle.AlternatingBackColor = Color.MintCream;

            DataGridColumnStyle[] columnStyle = new DataGridColumnStyle[myDataTable.Table.Columns.Count];
            for (int iCol = 0; iCol < myDataTable.Table.Columns.Count; iCol++)
            {
                columnStyle[iCol] = new DataGridTextBoxColumn();
                columnStyle[iCol].MappingName = myDataTable.Table.Columns[iCol].ColumnName;
                columnStyle[iCol].HeaderText = myDataTable.Table.Columns[iCol].ColumnName;
                columnStyle[iCol].NullText = "";
                tableStyle.GridColumnStyles.Add(columnStyle[iCol]);
            }
            if (myGrid.TableStyles.Contains(tableStyle.MappingName)) return;
            myGrid.TableStyles.Add(tableStyle);
        }

        public static void InitDataGrid(DataGrid myGrid, DataTable myDataTable,Boolean flag)
        {
            DataGridTableStyle tableStyle = new DataGridTableStyle();

            tableStyle.MappingName = myDataTable.TableName;
            tableStyle.GridLineColor = Color.Navy;
            tableStyle.AlternatingBackColor = Color.MintCream;

            DataGridColumnStyle[] columnStyle = new DataGridColumnStyle[myDataTable.Columns.Count];
            for (int iCol = 0; iCol < myDataTable.Columns.Count; iCol++)
            {
                columnStyle[iCol] = new DataGridTextBoxColumn();
                columnStyle[iCol].MappingName = myDataTable.Columns[iCol].ColumnName;
                columnStyle[iCol].HeaderText = myDataTable.Columns[iCol].ColumnName;
                columnStyle[iCol].NullText = "";
                // flag sets how many leading columns are read-only: 8 when true, 5 when false.
                // With 10 columns and flag false, columns 0–4 are locked and 5–9 stay editable. A
                // table with fewer columns than the limit is read-only throughout.
                if (flag)
                {
                    if (iCol < 8) columnStyle[iCol].ReadOnly = true;
                }
                else
                {
                    if (iCol < 5) columnStyle[iCol].ReadOnly = true;
                }
                tableStyle.GridColumnStyles.Add(columnStyle[iCol]);
            }
            if (myGrid.TableStyles.Contains(tableStyle.MappingName)) return;
            myGrid.TableStyles.Add(tableStyle);
        }

        public static void Exports2Excel(DataGrid myGrid)
        {
            try
            {
                Excel.Application myApp = null;
                Excel.Workbooks myBooks = null;
                Excel.Workbook myBook = null;
                Excel.Sheets mySheets = null;
                Excel.Worksheet mySheet = null;
                object missing = System.Reflection.Missing.Value;
                myApp = new Excel.Application();
                int rowIndex = 1;//列子ID  index=1 开始，将列名加入
                int colIndex = 0;

                myBooks = myApp.Workbooks;
                myBook = myBooks.Add(missing);

                mySheets = myBook.Worksheets;
                // Cells on the application object address the active sheet, which is the sheet of
                // the workbook just added.
                mySheet = (Excel.Worksheet)mySheets.get_Item(1);
                // The cast throws for any source that is not a DataTable, and that exception ends
                // in the message box below.
                DataTable dt = (DataTable)myGrid.DataSource;

                foreach (DataColumn c in dt.Columns)//向第一行加列名
                {
                    colIndex++; //Excel中列是从1开始的，myApp.Cells[1,2]代表Excel第1行2列，而不是第0行
                    myApp.Cells[1, colIndex] = c.ColumnName;
                }

                // Rows come from DefaultView, so its sort and filter apply. Each cell takes a
                // separate interop call and receives the raw value, not a string. With 2 columns
                // and 3 view rows, the headers fill A1:B1 and the data fills rows 2–4.
                foreach (DataRowView row in dt.DefaultView)//将dataset数据加入
                {
                    rowIndex++;
                    colIndex = 0;
                    foreach (DataColumn c in dt.Columns)
                    {
                        colIndex++;
                        myApp.Cells[rowIndex, colIndex] = row[c.ColumnName];
                    }
                }

                // Excel is shown and left running for the user. The references are then dropped
                // and a collection is forced, so the runtime wrappers around the Excel objects can
                // be collected.
                myApp.Visible = true;

                myApp = null;
                myBooks = null;
                myBook = null;
                mySheets = null;
                mySheet = null;

                GC.Collect();
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including its stack trace.
                MessageBox.Show(ex.ToString(), "提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //将datagrid的数据导出到excel
        public static void ExportToExcel(DataGrid Dtg)
        {
            Object oMissiong = System.Reflection.Missing.Value;
            // VisibleRowCount counts the rows the grid displays. When it is 0, a notice is shown
            // instead of starting Excel.
            if (Dtg.VisibleRowCount > 0)
            {
                try
                {
                    DataView dataView = new DataView();

                    // The source is matched by its type name. A DataView is used as is; anything
                    // else is cast to DataTable, and a failed cast lands in the catch.
                    if (Dtg.DataSource.GetType().Name == "DataView")
                    {
                        dataView = (DataView)Dtg.DataSource;
                    }
                    else
                    {
                        dataView = ((DataTable)Dtg.DataSource).DefaultView;
                    }
                    // Counts and cells come from the view, so only the rows it shows are exported,
                    // in its sort order.
                    int rowNum = dataView.Count;
                    int i, j;
                    int colNum = dataView.Table.Columns.Count;

                    // Values are first copied as strings into one array, so the sheet can be
                    // filled with a single range assignment instead of one interop call per cell.
                    // ToString turns DBNull into an empty string.
                    string[,] excelData = new string[rowNum, colNum];
                    Excel.Application xlapp = new Excel.ApplicationClass();
                    //获取数据集
                    for (i = 0; i < rowNum; i++)
                    {
                        for (j = 0; j < colNum; j++)
                        {
                            excelData[i, j] = dataView[i][j].ToString();
                        }
                    }
                    //添加活动表
                    xlapp.Application.Workbooks.Add(true);
                    // Excel becomes visible before any cell is written, so the user watches the
                    // sheet fill.
                    xlapp.Visible = true;
                    //添加标题列
                    for (j = 0; j < colNum; j++)
                    {
                        // Headers go in row 1 from column A. The data block starts at A2, resized
                        // to rowNum by colNum. The border range starts at A1 with one extra row so
                        // it includes the headers, and LineStyle 1 is Excel's continuous line.
                        xlapp.Cells[1, j + 1] = dataView.Table.Columns[j].ColumnName;
                    }
                    //填充数据
                    xlapp.get_Range("A2", oMissiong).get_Resize(rowNum, colNum).Value2 = excelData;
                    //添加线条
                    xlapp.get_Range("A1", oMissiong).get_Resize(rowNum + 1, colNum).Borders.LineStyle = 1;

                    // Only the local reference is dropped; Excel stays open with the new workbook.
                    xlapp = null;
                    GC.Collect();
                }
                catch (Exception e)
                {
                    // Any failure is reported with the full exception text, including Excel not
                    // starting and the source cast failing.
                    System.Windows.Forms.MessageBox.Show("数据导出失败!请查看是否已经安装了Excel" + e.ToString(), "提示：", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                finally
                {

                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("没有数据!", "提示：", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }


        }
        //将datagridview的数据导出到excel
        public static void ExportToExcel(DataGridView Dtg)
        {
            Object oMissiong = System.Reflection.Missing.Value;
            // The gate uses the grid's own row count, but the rows written come from the bound
            // view's Count below.
            if (Dtg.Rows.Count > 0)
            {
                try
                {
                    DataView dataView = new DataView();

                    // Source handling matches the DataGrid overload: a DataView is recognised by
                    // its type name, and anything else is cast to DataTable.
                    if (Dtg.DataSource.GetType().Name == "DataView")
                    {
                        dataView = (DataView)Dtg.DataSource;
                    }
                    else
                    {
                        dataView = ((DataTable)Dtg.DataSource).DefaultView;
                    }
                    int rowNum = dataView.Count;
                    int i, j;
                    int colNum = dataView.Table.Columns.Count;

                    string[,] excelData = new string[rowNum, colNum];
                    Excel.Application xlapp = new Excel.ApplicationClass();
                    //获取数据集
                    for (i = 0; i < rowNum; i++)
                    {
                        for (j = 0; j < colNum; j++)
                        {
                            excelData[i, j] = dataView[i][j].ToString();
                        }
                    }
                    //添加活动表
                    xlapp.Application.Workbooks.Add(true);
                    xlapp.Visible = true;
                    //添加标题列
                    for (j = 0; j < colNum; j++)
                    {
                        xlapp.Cells[1, j + 1] = dataView.Table.Columns[j].ColumnName;
                    }
                    //填充数据
                    xlapp.get_Range("A2", oMissiong).get_Resize(rowNum, colNum).Value2 = excelData;
                    //添加线条
                    xlapp.get_Range("A1", oMissiong).get_Resize(rowNum + 1, colNum).Borders.LineStyle = 1;

                    xlapp = null;
                    GC.Collect();
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show("数据导出失败!请查看是否已经安装了Excel" + e.ToString(), "提示：", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                finally
                {

                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("没有数据!", "提示：", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }


        }
        //将listview的数据导出到excel
        public static void ExportToExcel(ListView lv)
        {
            Object oMissiong = System.Reflection.Missing.Value;
            // Exports what the list holds. Headers come from the column texts and cells from each
            // item's SubItems, where SubItems[0] is the item's own text.
            if (lv.Items.Count > 0)
            {
                try
                {
                    int rowNum = lv.Items.Count;
                    int i, j;
                    int colNum = lv.Columns.Count;

                    string[,] excelData = new string[rowNum, colNum];
                    Excel.Application xlapp = new Excel.ApplicationClass();
                    //获取数据集
                    for (i = 0; i < rowNum; i++)
                    {
                        // An item with fewer subitems than there are columns makes SubItems[j]
                        // throw, and the catch reports it.
                        for (j = 0; j < colNum; j++)
                        {
                            // With 3 items and 4 columns the data fills A2:D4 below the headers in
                            // A1:D1, and the border range A1 resized to 4 by 4 is A1:D4.
                            excelData[i, j] = lv.Items[i].SubItems[j].Text;
                        }
                    }
                    //添加活动表
                    xlapp.Application.Workbooks.Add(true);
                    //添加标题列
                    for (j = 0; j < colNum; j++)
                    {
                        xlapp.Cells[1, j + 1] = lv.Columns[j].Text;
                    }
                    //填充数据
                    xlapp.get_Range("A2", oMissiong).get_Resize(rowNum, colNum).Value2 = excelData;
                    //添加线条
                    xlapp.get_Range("A1", oMissiong).get_Resize(rowNum + 1, colNum).Borders.LineStyle = 1;
                    // Here Excel is shown only after all cells and borders are written, unlike the
                    // grid overloads.
                    xlapp.Visible = true;
                    xlapp = null;
                    GC.Collect();
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show("数据导出失败!请查看是否已经安装了Excel" + e.ToString(), "提示：", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                finally
                {

                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("没有数据!", "提示：", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

        }
        //将DataTable的数据导出到excel
        public static void ExportToExcel(DataTable lv)
        {
            Object oMissiong = System.Reflection.Missing.Value;
            // Rows are read directly from the table, so any DefaultView sort or filter is ignored
            // and rows are written in table order.
            if (lv.Rows.Count > 0)
            {
                try
                {
                    int rowNum = lv.Rows.Count;
                    int i, j;
                    int colNum = lv.Columns.Count;

                    string[,] excelData = new string[rowNum, colNum];
                    Excel.Application xlapp = new Excel.ApplicationClass();
                    //获取数据集
                    for (i = 0; i < rowNum; i++)
                    {
                        for (j = 0; j < colNum; j++)
                        {
                            // ToString turns DBNull into an empty string, as in the grid
                            // overloads.
                            excelData[i, j] = lv.Rows[i][j].ToString();
                        }
                    }
                    //添加活动表
                    xlapp.Application.Workbooks.Add(true);
                    //添加标题列
                    for (j = 0; j < colNum; j++)
                    {
                        xlapp.Cells[1, j + 1] = lv.Columns[j].ColumnName;
                    }
                    //填充数据
                    xlapp.get_Range("A2", oMissiong).get_Resize(rowNum, colNum).Value2 = excelData;
                    //添加线条
                    xlapp.get_Range("A1", oMissiong).get_Resize(rowNum + 1, colNum).Borders.LineStyle = 1;
                    // Excel is made visible after the data and borders are in place, and then left
                    // open for the user.
                    xlapp.Visible = true;
                    xlapp = null;
                    GC.Collect();
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show("数据导出失败!请查看是否已经安装了Excel" + e.ToString(), "提示：", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                finally
                {

                }
            }
            else
            {
                // An empty table only shows a notice, and Excel is not started.
                System.Windows.Forms.MessageBox.Show("没有数据!", "提示：", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

        }
    }
}
