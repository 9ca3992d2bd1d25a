namespace NetworkTest
{
    partial class FormAsk
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_l_phrase = new System.Windows.Forms.Label();
            this.m_bt_Yes = new System.Windows.Forms.Button();
            this.m_bt_No = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_l_phrase
            // 
            this.m_l_phrase.AutoSize = true;
            this.m_l_phrase.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_l_phrase.Location = new System.Drawing.Point(34, 3);
            this.m_l_phrase.Name = "m_l_phrase";
            this.m_l_phrase.Size = new System.Drawing.Size(477, 25);
            this.m_l_phrase.TabIndex = 0;
            this.m_l_phrase.Text = "Quel type de sauvegarde voulez-vous faire?";
            this.m_l_phrase.SizeChanged += new System.EventHandler(this.m_l_phrase_SizeChanged);
            // 
            // m_bt_Yes
            // 
            this.m_bt_Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_bt_Yes.Location = new System.Drawing.Point(39, 33);
            this.m_bt_Yes.Name = "m_bt_Yes";
            this.m_bt_Yes.Size = new System.Drawing.Size(95, 23);
            this.m_bt_Yes.TabIndex = 1;
            this.m_bt_Yes.Text = "Sur Clé";
            this.m_bt_Yes.UseVisualStyleBackColor = true;
            this.m_bt_Yes.Click += new System.EventHandler(this.m_bt_Yes_Click);
            // 
            // m_bt_No
            // 
            this.m_bt_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_bt_No.Location = new System.Drawing.Point(416, 33);
            this.m_bt_No.Name = "m_bt_No";
            this.m_bt_No.Size = new System.Drawing.Size(95, 23);
            this.m_bt_No.TabIndex = 2;
            this.m_bt_No.Text = "FTP";
            this.m_bt_No.UseVisualStyleBackColor = true;
            this.m_bt_No.Click += new System.EventHandler(this.m_bt_No_Click);
            // 
            // FormAsk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 62);
            this.Controls.Add(this.m_bt_No);
            this.Controls.Add(this.m_bt_Yes);
            this.Controls.Add(this.m_l_phrase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAsk";
            this.ShowIcon = false;
            this.Text = "Type de sauvegarde";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label m_l_phrase;
        private System.Windows.Forms.Button m_bt_Yes;
        private System.Windows.Forms.Button m_bt_No;
    }
}
