/*
 * A two-button question dialog whose close box is disabled, so the user must pick an answer; the
 * chosen button becomes the DialogResult, and the window widens to fit the question.
 */
using System;
using System.Windows.Forms;

namespace NetworkTest
{
    public partial class FormAsk : System.Windows.Forms.Form
    {
        #region bouton croix inactif
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parms = base.CreateParams;
                // Adds the no-close class style, which disables the title-bar close button.
                parms.ClassStyle |= CP_NOCLOSE_BUTTON;
                return parms;
            }
        }
        private const int CP_NOCLOSE_BUTTON = 0x200;
        #endregion

        public FormAsk()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Replaces the designer's default title, question and button captions; the label's
        /// SizeChanged handler then resizes the form.
        /// </summary>
        public FormAsk(string _title,string _Phrase,string _yes, string _no)
        {
            InitializeComponent();
            Text = _title;
            m_l_phrase.Text = _Phrase;
            m_bt_Yes.Text = _yes;
            m_bt_No.Text = _no;
        }

        private void m_bt_Yes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void m_bt_No_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            this.Close();
        }

        private void m_l_phrase_SizeChanged(object sender, EventArgs e)
        {
            // Keeps a 50-pixel margin beside the auto-sized label: a 477-wide label gives a
            // 527-wide form.
            this.Width = m_l_phrase.Width + 50;
        }
    }
}
