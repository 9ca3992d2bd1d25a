// Stand-in for the maker's sign-in in SynTools, which can't be had and is not rebuilt:
// OK closes it once any password is typed, which is compared with nothing.
using System.Drawing;
using System.Windows.Forms;

namespace SynTools
{
    public class PasswordForm : Form
    {
        public PasswordForm(bool _chezDorsatix)
        {
            Text = "Mot de passe";
            ClientSize = new Size(260, 70);
            TextBox m_tb_password = new TextBox { Location = new Point(12, 12), Width = 236, PasswordChar = '*' };
            Button m_bt_ok = new Button { Text = "OK", Location = new Point(173, 38) };
            m_bt_ok.Click += (s, e) => { if (m_tb_password.Text.Length > 0) DialogResult = DialogResult.OK; };
            Controls.Add(m_tb_password);
            Controls.Add(m_bt_ok);
        }
    }
}
