namespace Szakdolgozat
{
    partial class kettesTipusuAlgoritmusok
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.epszilonBtn = new System.Windows.Forms.Button();
            this.normalformaBtn = new System.Windows.Forms.Button();
            this.cykBtn = new System.Windows.Forms.Button();
            this.algoritmusBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblFocim
            // 
            this.LblFocim.Text = "2-es típusú grammatika algoritmusai";
            // 
            // algoritmusBox
            // 
            this.algoritmusBox.Controls.Add(this.epszilonBtn);
            this.algoritmusBox.Controls.Add(this.normalformaBtn);
            this.algoritmusBox.Controls.Add(this.cykBtn);
            this.algoritmusBox.Size = new System.Drawing.Size(360, 175);
            // 
            // epszilonBtn
            // 
            this.epszilonBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.epszilonBtn.Location = new System.Drawing.Point(15, 22);
            this.epszilonBtn.Name = "epszilonBtn";
            this.epszilonBtn.Size = new System.Drawing.Size(330, 40);
            this.epszilonBtn.TabIndex = 0;
            this.epszilonBtn.Text = "Megszorított alakra hozás (epszilon-mentesítés)";
            this.infoBox.SetToolTip(this.epszilonBtn, "Epszilon-mentesítés, a kezdőszimbólum átalakítása");
            this.epszilonBtn.UseVisualStyleBackColor = true;
            this.epszilonBtn.Click += new System.EventHandler(this.epszilonBtn_Click);
            this.epszilonBtn.Leave += new System.EventHandler(this.gombok_Leave);
            this.epszilonBtn.Enter += new System.EventHandler(this.gombok_Enter);
            // 
            // normalformaBtn
            // 
            this.normalformaBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.normalformaBtn.Enabled = false;
            this.normalformaBtn.Location = new System.Drawing.Point(15, 72);
            this.normalformaBtn.Name = "normalformaBtn";
            this.normalformaBtn.Size = new System.Drawing.Size(330, 40);
            this.normalformaBtn.TabIndex = 1;
            this.normalformaBtn.Text = "Chomsky normálformára hozás";
            this.infoBox.SetToolTip(this.normalformaBtn, "Lánc-mentesítés, redukálás, álterminálisok bevezetése, hosszredukció");
            this.normalformaBtn.UseVisualStyleBackColor = true;
            this.normalformaBtn.Click += new System.EventHandler(this.normalformaBtn_Click);
            this.normalformaBtn.Leave += new System.EventHandler(this.gombok_Leave);
            this.normalformaBtn.Enter += new System.EventHandler(this.gombok_Enter);
            // 
            // cykBtn
            // 
            this.cykBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cykBtn.Enabled = false;
            this.cykBtn.Location = new System.Drawing.Point(15, 122);
            this.cykBtn.Name = "cykBtn";
            this.cykBtn.Size = new System.Drawing.Size(330, 40);
            this.cykBtn.TabIndex = 2;
            this.cykBtn.Text = "CYK algoritmus";
            this.infoBox.SetToolTip(this.cykBtn, "Egy szóról eldönti, hogy eleme-e a nyelvnek");
            this.cykBtn.UseVisualStyleBackColor = true;
            this.cykBtn.Click += new System.EventHandler(this.cykBtn_Click);
            this.cykBtn.Leave += new System.EventHandler(this.gombok_Leave);
            this.cykBtn.Enter += new System.EventHandler(this.gombok_Enter);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            // 
            // vezerloBox
            // 
            this.vezerloBox.Location = new System.Drawing.Point(625, 222);
            // 
            // kettesTipusuAlgoritmusok
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "kettesTipusuAlgoritmusok";
            this.Text = "2-es típusú grammatika algoritmusai";
            this.algoritmusBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button epszilonBtn;
        private System.Windows.Forms.Button normalformaBtn;
        private System.Windows.Forms.Button cykBtn;
    }
}
