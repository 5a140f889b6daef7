namespace PrintSystem
{
    using System.Windows.Forms;

    /// <summary>
    /// 输入法设置:窗体及其控件的输入保持半角。
    /// </summary>
    public class CIME
    {
        public static void SetIme(Form frm)
        {
            // The controls inherit the form's ImeMode.
            frm.ImeMode = ImeMode.OnHalf;
        }
    }
}
