using System.Drawing;
using System.Windows.Forms;

namespace NetworkTest
{
    partial class Form_TestNetwork
    {
        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            m_cb_cartes = new ComboBox();
            m_bt_tester = new Button();
            m_dgv_ordis = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)m_dgv_ordis).BeginInit();
            SuspendLayout();
            m_cb_cartes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            m_cb_cartes.DropDownStyle = ComboBoxStyle.DropDownList;
            m_cb_cartes.Location = new Point(12, 12);
            m_cb_cartes.Name = "m_cb_cartes";
            m_cb_cartes.Size = new Size(439, 21);
            m_bt_tester.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            m_bt_tester.Location = new Point(457, 11);
            m_bt_tester.Name = "m_bt_tester";
            m_bt_tester.Size = new Size(95, 23);
            m_bt_tester.Text = "Tester";
            m_bt_tester.Click += new System.EventHandler(m_bt_tester_Click);
            m_dgv_ordis.AllowUserToAddRows = false;
            m_dgv_ordis.AllowUserToDeleteRows = false;
            m_dgv_ordis.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_dgv_ordis.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            m_dgv_ordis.Location = new Point(12, 40);
            m_dgv_ordis.Name = "m_dgv_ordis";
            m_dgv_ordis.ReadOnly = true;
            m_dgv_ordis.Size = new Size(540, 310);
            ClientSize = new Size(564, 362);
            Controls.Add(m_dgv_ordis);
            Controls.Add(m_bt_tester);
            Controls.Add(m_cb_cartes);
            Name = "Form_TestNetwork";
            Text = "Test réseau";
            ((System.ComponentModel.ISupportInitialize)m_dgv_ordis).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private ComboBox m_cb_cartes;
        private Button m_bt_tester;
        private DataGridView m_dgv_ordis;
    }
}
