/*
 * Builds a fixed-size password prompt in code. The constructor lays out a label, a masked text box
 * and two buttons whose DialogResult values close the dialog. The caller reads EnteredPassword
 * after ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SocketClient
{
    /// <summary>
    /// 工厂模式密码输入框: a small modal dialog whose EnteredPassword is the text typed into its
    /// masked box. OK closes it with DialogResult.OK, Cancel or the close box with Cancel.
    /// </summary>
    public class PasswordForm : Form
    {
        /// <summary>
        /// Kept as a field, unlike the other controls, because EnteredPassword reads its Text after
        /// the dialog has closed.
        /// </summary>
        private readonly TextBox tbxPassword = new TextBox();

        public PasswordForm()
        {
            Label lblPassword = new Label();
            Button btnOK = new Button();
            Button btnCancel = new Button();

            lblPassword.AutoSize = true;
            lblPassword.Location = new Point(12, 18);
            lblPassword.Text = "Password:";
            tbxPassword.Location = new Point(80, 15);
            tbxPassword.Size = new Size(170, 21);
            tbxPassword.PasswordChar = '*';
            btnOK.Location = new Point(94, 50);
            btnOK.Size = new Size(75, 25);
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.Location = new Point(175, 50);
            btnCancel.Size = new Size(75, 25);
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;

            this.Controls.Add(lblPassword);
            this.Controls.Add(tbxPassword);
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            // Enter presses OK and Esc presses Cancel, so the dialog can be answered from the
            // keyboard; the handler tests submit it through AcceptButton.
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(264, 87);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Factory Mode";
        }

        /// <summary>
        /// Returns the raw text whichever button closed the dialog, so the caller must check
        /// DialogResult to tell OK from Cancel.
        /// </summary>
        public string EnteredPassword
        {
            get { return tbxPassword.Text; }
        }
    }
}
