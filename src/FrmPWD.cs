/*
 * Runs a Windows Forms dialog that changes one user's password in the PERSON table. The work
 * number comes from the constructor argument or from dbc.GetLoginGH() and is shown read-only. On
 * confirm, btnOK_Click encrypts the old and new passwords with des and checks the old one against
 * the database. It then checks the confirmation and the new password and writes the new ciphertext
 * with the change date. Pressing Enter moves focus from old password to new password to
 * confirmation, and Enter in the confirmation box runs the confirm handler.
 */
namespace PrintSystem
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class FrmPWD : Form
    {
        internal Label lblTitle;
        private TextBox txtOldPWD;
        private Label label2;
        private TextBox txtGH;
        private Label label4;
        private TextBox txtNewPWD;
        private Label label3;
        private TextBox txtValidPWD;
        private Label label5;
        private Button btnExit;
        private Button btnOK;
        /// <summary>
        /// Shared database helper, used for the login work number, the credential lookup, the
        /// server date and the update.
        /// </summary>
        private DBclass dbc = new DBclass();
        /// <summary>
        /// Passwords go through this before any SQL, so PASSWD is compared and stored as Base64
        /// ciphertext, never as typed text.
        /// </summary>
        private TripleDesEncrypt des = new TripleDesEncrypt();
        private IContainer components = null;
        public FrmPWD(string mGh)
        {
            this.InitializeComponent();
            this.txtGH.Text = mGh;
        }

        public FrmPWD()
        {
            this.InitializeComponent();
            // Without an argument the dialog targets the currently logged-in user.
            this.txtGH.Text = this.dbc.GetLoginGH();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks run in a fixed order: empty fields, then old credentials against the database,
        /// then confirmation match, then new differs from old; the first failure shows a message
        /// and stops.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.txtGH.Text.Trim() == "")
            {
                MessageBox.Show("工号不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtGH.Focus();
            }
            else if (this.txtOldPWD.Text.Trim() == "")
            {
                MessageBox.Show("密码不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtOldPWD.Focus();
            }
            else if (this.txtNewPWD.Text.Trim() == "")
            {
                MessageBox.Show("新密码不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtNewPWD.Focus();
            }
            else
            {
                // Encryption gives the same output for the same input, so the ciphertext of the
                // trimmed old password can be matched directly against the stored PASSWD value.
                string oldPassword = this.des.EncryptString(this.txtOldPWD.Text.Trim());
                string newPassword = this.des.EncryptString(this.txtNewPWD.Text.Trim());
                // Doubling single quotes keeps a quote typed in a field inside the SQL string
                // literal.
                string sql = "select GH,PASSWD from PERSON where GH='" + this.txtGH.Text.Trim().Replace("'", "''") + "'";
                sql = sql + "  and PASSWD='" + oldPassword.Replace("'", "''") + "'";
                SqlDataReader reader = this.dbc.ReadData(sql);
                // The reader is closed on both branches before any further database call.
                if (reader.HasRows)
                {
                    reader.Close();
                    // This compares untrimmed text, so new "abc" with confirmation "abc " counts
                    // as a mismatch; an empty confirmation also fails here, since the new password
                    // is already known non-empty.
                    if (this.txtNewPWD.Text != this.txtValidPWD.Text)
                    {
                        MessageBox.Show("新密码与验证密码不一致！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.ClearInput();
                    }
                    else if (this.txtNewPWD.Text.Trim() == this.txtOldPWD.Text.Trim())
                    {
                        MessageBox.Show("新密码不能与原密码相同！请变更", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.ClearInput();
                    }
                    else
                    {
                        // Keeps only the first 10 characters of the date string; Substring throws
                        // if GetDate returns fewer.
                        string changeDate = this.dbc.GetDate().Substring(0, 10);
                        sql = "update PERSON set PASSWD='" + newPassword.Replace("'", "''") + "',LastPWDTime='" + changeDate.Replace("'", "''") + "' where GH='" + this.txtGH.Text.Replace("'", "''") + "'";
                        // Any exception from the update is reported as a failure; the dialog stays
                        // open with the password boxes cleared.
                        try
                        {
                            this.dbc.UpdateCommand(sql);
                            MessageBox.Show("密码修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.Close();
                        }
                        catch
                        {
                            MessageBox.Show("密码修改失败！请联系系统管理员。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.ClearInput();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("工号或密码错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    reader.Close();
                    this.ClearInput();
                }
            }
        }

        /// <summary>
        /// Leaves the work number untouched and returns focus to the first password box for a
        /// retry.
        /// </summary>
        private void ClearInput()
        {
            this.txtOldPWD.Clear();
            this.txtNewPWD.Clear();
            this.txtValidPWD.Clear();
            this.txtOldPWD.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmPWD_Load(object sender, EventArgs e)
        {
            CIME.SetIme(this);
            // Focus starts on the old password because the work-number box is read-only.
            this.txtOldPWD.Focus();
        }

        /// <summary>
        /// Password boxes mask input with '*', and the new and confirmation boxes accept at most 40
        /// characters. Tab order runs old, new, confirmation, then OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.txtOldPWD = new TextBox();
            this.label2 = new Label();
            this.txtGH = new TextBox();
            this.label4 = new Label();
            this.txtNewPWD = new TextBox();
            this.label3 = new Label();
            this.txtValidPWD = new TextBox();
            this.label5 = new Label();
            this.btnExit = new Button();
            this.btnOK = new Button();
            base.SuspendLayout();
            this.lblTitle.BackColor = SystemColors.Info;
            this.lblTitle.BorderStyle = BorderStyle.Fixed3D;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("隶书", 24f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(368, 0x29);
            this.lblTitle.TabIndex = 9;
            this.lblTitle.Text = "密码修改";
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.txtOldPWD.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtOldPWD.Location = new Point(0x61, 0x60);
            this.txtOldPWD.Name = "txtOldPWD";
            this.txtOldPWD.PasswordChar = '*';
            this.txtOldPWD.Size = new Size(0xf7, 0x17);
            this.txtOldPWD.TabIndex = 0;
            this.txtOldPWD.KeyDown += new KeyEventHandler(this.txtOldPWD_KeyDown);
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label2.Location = new Point(0x11, 0x65);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x31, 14);
            this.label2.TabIndex = 0x25;
            this.label2.Text = "旧密码";
            this.txtGH.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.txtGH.Location = new Point(0x61, 0x43);
            this.txtGH.MaxLength = 10;
            this.txtGH.Name = "txtGH";
            this.txtGH.ReadOnly = true;
            this.txtGH.Size = new Size(0x83, 0x17);
            this.txtGH.TabIndex = 32;
            this.txtGH.KeyDown += new KeyEventHandler(this.txtGH_KeyDown);
            this.label4.AutoSize = true;
            this.label4.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label4.Location = new Point(0x11, 0x48);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x23, 14);
            this.label4.TabIndex = 33;
            this.label4.Text = "工号";
            this.txtNewPWD.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtNewPWD.Location = new Point(0x61, 0x7d);
            this.txtNewPWD.MaxLength = 40;
            this.txtNewPWD.Name = "txtNewPWD";
            this.txtNewPWD.PasswordChar = '*';
            this.txtNewPWD.Size = new Size(0xf7, 0x17);
            this.txtNewPWD.TabIndex = 1;
            this.txtNewPWD.KeyDown += new KeyEventHandler(this.txtNewPWD_KeyDown);
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label3.Location = new Point(0x11, 130);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x31, 14);
            this.label3.TabIndex = 0x27;
            this.label3.Text = "新密码";
            this.txtValidPWD.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtValidPWD.Location = new Point(0x61, 0x9a);
            this.txtValidPWD.MaxLength = 40;
            this.txtValidPWD.Name = "txtValidPWD";
            this.txtValidPWD.PasswordChar = '*';
            this.txtValidPWD.Size = new Size(0xf7, 0x17);
            this.txtValidPWD.TabIndex = 2;
            this.txtValidPWD.KeyDown += new KeyEventHandler(this.txtValidPWD_KeyDown);
            this.label5.AutoSize = true;
            this.label5.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label5.Location = new Point(0x11, 0x9f);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x4d, 14);
            this.label5.TabIndex = 0x29;
            this.label5.Text = "确认新密码";
            this.btnExit.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnExit.Location = new Point(0x100, 0xc4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(0x58, 0x18);
            this.btnExit.TabIndex = 0x2b;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.btnOK.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnOK.Location = new Point(0xa7, 0xc4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x58, 0x18);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确认";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x170, 260);
            base.Controls.Add(this.btnExit);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.txtValidPWD);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.txtNewPWD);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.txtOldPWD);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtGH);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.lblTitle);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmPWD";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "修改密码";
            base.Load += new EventHandler(this.FrmPWD_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void txtGH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtOldPWD.Focus();
            }
        }

        private void txtNewPWD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtValidPWD.Focus();
            }
        }

        private void txtOldPWD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtNewPWD.Focus();
            }
        }

        /// <summary>
        /// Calls the click handler directly with null arguments, which it never reads.
        /// </summary>
        private void txtValidPWD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnOK_Click(null, null);
            }
        }
    }
}
