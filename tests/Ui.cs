using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PrintSystem;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives the forms as a user would: answers the message boxes and dialogs that a handler opens,
    /// and reaches the forms' private controls and handlers.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        private static object innermost;

        public static List<string> Run(Action action, params DialogResult[] answers)
        {
            return Run<Form>(action, null, answers);
        }

        /// <summary>
        /// Runs action. Each message box that opens meanwhile gets the next of answers (OK once they
        /// run out) by the innermost Run; the first dialog of type T that opens is handed to
        /// onDialog, then closed.
        /// Returns the texts of the message boxes in order.
        /// </summary>
        public static List<string> Run<T>(Action action, Action<T> onDialog, params DialogResult[] answers) where T : Form
        {
            List<string> texts = new List<string>();
            object outer = innermost;
            innermost = texts;
            Queue<DialogResult> queue = new Queue<DialogResult>(answers);
            Exception failure = null;
            System.Windows.Forms.Timer boxes = new System.Windows.Forms.Timer { Interval = 50 };
            boxes.Tick += delegate
            {
                Form box = Find(f => f.GetType().Name == "MessageBoxForm");
                if (box == null || innermost != texts) return;
                texts.Add((string)box.GetType().GetField("msgbox_text", Members).GetValue(box));
                box.DialogResult = queue.Count > 0 ? queue.Dequeue() : DialogResult.OK;
            };
            System.Windows.Forms.Timer dialogs = new System.Windows.Forms.Timer { Interval = 50 };
            T dialog = null;
            dialogs.Tick += delegate
            {
                dialog = (T)Find(f => f is T && f.Modal);
                if (dialog == null) return;
                dialogs.Stop();
                try
                {
                    onDialog(dialog);
                }
                catch (Exception e)
                {
                    failure = e;
                }
                if (!dialog.IsDisposed) dialog.Close();
            };
            ThreadExceptionEventHandler onError = (s, e) => failure = failure ?? e.Exception;
            Application.ThreadException += onError;
            boxes.Start();
            if (onDialog != null) dialogs.Start();
            try
            {
                action();
            }
            finally
            {
                innermost = outer;
                boxes.Dispose();
                dialogs.Dispose();
                // Disposed here, as its caller doesn't: Mono's finalizer of a dialog touches its
                // owner, which may be gone by then.
                if (dialog != null) dialog.Dispose();
                Application.ThreadException -= onError;
            }
            if (failure != null) throw new Exception("failed while a dialog was open", failure);
            return texts;
        }

        private static Form Find(Predicate<Form> match)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Visible && match(f)) return f;
            }
            return null;
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Members).GetValue(target);
        }

        public static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, Members).SetValue(target, value);
        }

        /// <summary>Calls a private method (an event handler gets null sender and args).</summary>
        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo method = type.GetMethod(name, Members);
            if (args.Length == 0 && method.GetParameters().Length == 2) args = new object[] { null, null };
            try
            {
                return method.Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Shows a form (its Load runs) with any message boxes of its Load answered.</summary>
        public static T Show<T>(T form, params DialogResult[] answers) where T : Form
        {
            Run(() => form.Show(), answers);
            Application.DoEvents();
            return form;
        }

        /// <summary>What the Excel stand-in last wrote: rows of cells.</summary>
        public static List<string[]> ExcelSheet()
        {
            List<string[]> rows = new List<string[]>();
            foreach (string line in File.ReadAllLines("excel-sheet.tsv", Encoding.UTF8))
            {
                rows.Add(line.Split('\t'));
            }
            return rows;
        }
    }

    /// <summary>Sets up and reads the test data through the program's own DBclass.</summary>
    public static class Db
    {
        public static int Exec(string sql, params SqlParameter[] parameters)
        {
            return new DBclass().UpdateCommand(sql, parameters);
        }

        public static object Scalar(string sql)
        {
            return new DBclass().GetSingleValue(sql);
        }
    }
}
