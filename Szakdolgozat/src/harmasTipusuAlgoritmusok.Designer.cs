namespace Szakdolgozat
{
    partial class harmasTipusuAlgoritmusok
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.megszoritottBtn = new System.Windows.Forms.Button();
            this.normalformaBtn = new System.Windows.Forms.Button();
            this.epszMentNelkulBtn = new System.Windows.Forms.Button();
            this.automataBtn = new System.Windows.Forms.Button();
            this.algoritmusBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblFocim
            // 
            this.LblFocim.Text = "3-as típusú grammatika algoritmusai";
            // 
            // algoritmusBox
            // 
            this.algoritmusBox.Controls.Add(this.megszoritottBtn);
            this.algoritmusBox.Controls.Add(this.normalformaBtn);
            this.algoritmusBox.Controls.Add(this.epszMentNelkulBtn);
            this.algoritmusBox.Controls.Add(this.automataBtn);
            this.algoritmusBox.Size = new System.Drawing.Size(360, 225);
            // 
            // megszoritottBtn
            // 
            this.megszoritottBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.megszoritottBtn.Location = new System.Drawing.Point(15, 22);
            this.megszoritottBtn.Name = "megszoritottBtn";
            this.megszoritottBtn.Size = new System.Drawing.Size(330, 40);
            this.megszoritottBtn.TabIndex = 0;
            this.megszoritottBtn.Text = "Megszorított alakra hozás";
            this.infoBox.SetToolTip(this.megszoritottBtn, "Epszilon-mentesítés, lánc-mentesítés, hosszredukció");
            this.megszoritottBtn.UseVisualStyleBackColor = true;
            this.megszoritottBtn.Click += new System.EventHandler(this.megszoritottBtn_Click);
            this.megszoritottBtn.Leave += new System.EventHandler(this.gombok_Leave);
            this.megszoritottBtn.Enter += new System.EventHandler(this.gombok_Enter);
            // 
            // normalformaBtn
            // 
            this.normalformaBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.normalformaBtn.Enabled = false;
            this.normalformaBtn.Location = new System.Drawing.Point(15, 72);
            this.normalformaBtn.Name = "normalformaBtn";
            this.normalformaBtn.Size = new System.Drawing.Size(330, 40);
            this.normalformaBtn.TabIndex = 1;
            this.normalformaBtn.Text = "Megszorítottról normálformára hozás";
            this.infoBox.SetToolTip(this.normalformaBtn, "Új nyelvtani jel bevezetése");
            this.normalformaBtn.UseVisualStyleBackColor = true;
            this.normalformaBtn.Click += new System.EventHandler(this.normalformaBtn_Click);
            this.normalformaBtn.Leave += new System.EventHandler(this.gombok_Leave);
            this.normalformaBtn.Enter += new System.EventHandler(this.gombok_Enter);
            // 
            // epszMentNelkulBtn
            // 
            this.epszMentNelkulBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.epszMentNelkulBtn.Location = new System.Drawing.Point(15, 122);
            this.epszMentNelkulBtn.Name = "epszMentNelkulBtn";
            this.epszMentNelkulBtn.Size = new System.Drawing.Size(330, 40);
            this.epszMentNelkulBtn.TabIndex = 2;
            this.epszMentNelkulBtn.Text = "Normálformára hozás epszilon-mentesítés nélkül";
            this.infoBox.SetToolTip(this.epszMentNelkulBtn, "Lánc-mentesítés, hosszredukció, új nyelvtani jel bevezetése");
            this.epszMentNelkulBtn.UseVisualStyleBackColor = true;
            this.epszMentNelkulBtn.Click += new System.EventHandler(this.epszMentNelkulBtn_Click);
            this.epszMentNelkulBtn.Leave += new System.EventHandler(this.gombok_Leave);
            this.epszMentNelkulBtn.Enter += new System.EventHandler(this.gombok_Enter);
            // 
            // automataBtn
            // 
            this.automataBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.automataBtn.Enabled = false;
            this.automataBtn.Location = new System.Drawing.Point(15, 172);
            this.automataBtn.Name = "automataBtn";
            this.automataBtn.Size = new System.Drawing.Size(330, 40);
            this.automataBtn.TabIndex = 3;
            this.automataBtn.Text = "Automata készítése a grammatikából";
            this.infoBox.SetToolTip(this.automataBtn, "A grammatikából készült automata az automata algoritmusai ablakban");
            this.automataBtn.UseVisualStyleBackColor = true;
            this.automataBtn.Click += new System.EventHandler(this.automataBtn_Click);
            this.automataBtn.Leave += new System.EventHandler(this.gombok_Leave);
            this.automataBtn.Enter += new System.EventHandler(this.gombok_Enter);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            // 
            // vezerloBox
            // 
            this.vezerloBox.Location = new System.Drawing.Point(625, 272);
            // 
            // harmasTipusuAlgoritmusok
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "harmasTipusuAlgoritmusok";
            this.Text = "3-as típusú grammatika algoritmusai";
            this.algoritmusBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button megszoritottBtn;
        private System.Windows.Forms.Button normalformaBtn;
        private System.Windows.Forms.Button epszMentNelkulBtn;
        private System.Windows.Forms.Button automataBtn;
    }
}
