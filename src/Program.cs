/*
 * Chooses a form from the command-line arguments and runs it as the application's main window on
 * an STA thread. OpenForm checks the patterns in order, each matched on the first word and the
 * exact argument count, and builds the form with its data. Arguments that fit no pattern,
 * including none at all, print the usage line and end the program without a window.
 */
namespace PrintSystem
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    static class Program
    {
        /// <summary>
        /// 程序入口:按参数打开对应窗体。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Form frm = OpenForm(args);
            if (frm == null)
            {
                Console.WriteLine("usage: PrintSystem.exe state <ListNum> | pwd | revert <WorkDay> <Dept> <Name> | reason <ListNum> [read] | plate <SalesID>");
                return;
            }
            Application.Run(frm);
        }

        private static Form OpenForm(string[] args)
        {
            string command = args.Length > 0 ? args[0] : "";
            int listNum;
            // A number that does not parse, such as "12a", fails this test and ends at the usage
            // line.
            if (command == "state" && args.Length == 2 && int.TryParse(args[1], out listNum))
            {
                // FrmState takes finished SQL text; the number was parsed as an int, so only
                // digits reach it.
                FrmState f = new FrmState();
                f.sqllist = "select * from ProduceBill where ListNum=" + listNum.ToString();
                f.sqladv = "select * from Advertise where ListNum=" + listNum.ToString();
                return f;
            }
            if (command == "pwd" && args.Length == 1)
            {
                return new FrmPWD();
            }
            if (command == "revert" && args.Length == 4)
            {
                return new FrmDayReportRevert(args[1], args[2], args[3]);
            }
            if (command == "reason" && args.Length == 2)
            {
                return new FrmPurchaseReason(args[1]);
            }
            // Any third word other than "read" fits no pattern.
            if (command == "reason" && args.Length == 3 && args[2] == "read")
            {
                return new FrmPurchaseReason(args[1], true);
            }
            if (command == "plate" && args.Length == 2)
            {
                DataSet ds = new DataSet();
                // The plate rows are fetched before the form exists, with the SalesID passed as a
                // parameter.
                new DBclass().FillDataSet("select * from Plate where SalesID=@SalesID", ds, "plate", new SqlParameter("@SalesID", args[1]));
                return new FrmPlateDetail(ds.Tables["plate"]);
            }
            return null;
        }
    }
}
