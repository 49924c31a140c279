namespace Szakdolgozat
{
    partial class AutomataAlgoritmusai
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pAutomataBtn = new System.Windows.Forms.Button();
            this.detAutomataBtn = new System.Windows.Forms.Button();
            this.minAutomataBtn = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.aktAut = new System.Windows.Forms.RichTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.infoRTxb = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tablaPanel = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.grafPanel = new Szakdolgozat.DBPanel();
            this.nagyito = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ekvBox = new System.Windows.Forms.RichTextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.vezerloBox = new System.Windows.Forms.GroupBox();
            this.automataBox = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.kesleltetesTxb = new System.Windows.Forms.TextBox();
            this.automataInditBtn = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.keziBox = new System.Windows.Forms.GroupBox();
            this.egyetLeptetBtn = new System.Windows.Forms.Button();
            this.sortLeptetBtn = new System.Windows.Forms.Button();
            this.keziLeptetesRadio = new System.Windows.Forms.RadioButton();
            this.kilepesBtn = new System.Windows.Forms.Button();
            this.automataLeptetesRadio = new System.Windows.Forms.RadioButton();
            this.infoBox = new System.Windows.Forms.ToolTip(this.components);
            this.idozito = new System.Windows.Forms.Timer(this.components);
            this.grafPanel.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.vezerloBox.SuspendLayout();
            this.automataBox.SuspendLayout();
            this.keziBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // pAutomataBtn
            // 
            this.pAutomataBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pAutomataBtn.Location = new System.Drawing.Point(251, 7);
            this.pAutomataBtn.Name = "pAutomataBtn";
            this.pAutomataBtn.Size = new System.Drawing.Size(190, 23);
            this.pAutomataBtn.TabIndex = 1;
            this.pAutomataBtn.Text = "Hibaállapot bevezetése";
            this.infoBox.SetToolTip(this.pAutomataBtn, "A hiányzó átmenetek a {H} hibaállapotba vezetnek");
            this.pAutomataBtn.UseVisualStyleBackColor = true;
            this.pAutomataBtn.Click += new System.EventHandler(this.pAutomataBtn_Click);
            // 
            // detAutomataBtn
            // 
            this.detAutomataBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.detAutomataBtn.Enabled = false;
            this.detAutomataBtn.Location = new System.Drawing.Point(447, 7);
            this.detAutomataBtn.Name = "detAutomataBtn";
            this.detAutomataBtn.Size = new System.Drawing.Size(190, 23);
            this.detAutomataBtn.TabIndex = 2;
            this.detAutomataBtn.Text = "Determinisztikus automata";
            this.infoBox.SetToolTip(this.detAutomataBtn, "đ kiterjesztése halmazokra");
            this.detAutomataBtn.UseVisualStyleBackColor = true;
            this.detAutomataBtn.Click += new System.EventHandler(this.detAutomataBtn_Click);
            // 
            // minAutomataBtn
            // 
            this.minAutomataBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.minAutomataBtn.Enabled = false;
            this.minAutomataBtn.Location = new System.Drawing.Point(643, 7);
            this.minAutomataBtn.Name = "minAutomataBtn";
            this.minAutomataBtn.Size = new System.Drawing.Size(190, 23);
            this.minAutomataBtn.TabIndex = 3;
            this.minAutomataBtn.Text = "Minimális automata";
            this.infoBox.SetToolTip(this.minAutomataBtn, "Összefüggőség, ekvivalens állapotok, minimális automata");
            this.minAutomataBtn.UseVisualStyleBackColor = true;
            this.minAutomataBtn.Click += new System.EventHandler(this.minAutomataBtn_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(0, 37);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 16);
            this.label18.TabIndex = 0;
            this.label18.Text = "Automata";
            // 
            // aktAut
            // 
            this.aktAut.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.aktAut.Location = new System.Drawing.Point(3, 56);
            this.aktAut.Name = "aktAut";
            this.aktAut.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.aktAut.Size = new System.Drawing.Size(242, 388);
            this.aktAut.TabIndex = 4;
            this.aktAut.Text = "";
            this.aktAut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.autRTxb_KeyDown);
            this.aktAut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.autRTxb_KeyPress);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new System.Drawing.Point(0, 447);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 16);
            this.label17.TabIndex = 0;
            this.label17.Text = "Állapot";
            // 
            // infoRTxb
            // 
            this.infoRTxb.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.infoRTxb.ForeColor = System.Drawing.Color.Green;
            this.infoRTxb.Location = new System.Drawing.Point(3, 466);
            this.infoRTxb.Name = "infoRTxb";
            this.infoRTxb.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.infoRTxb.Size = new System.Drawing.Size(242, 235);
            this.infoRTxb.TabIndex = 5;
            this.infoRTxb.Text = "Az algoritmus elindítására várok..";
            this.infoRTxb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.autRTxb_KeyDown);
            this.infoRTxb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.autRTxb_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(248, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Átmenettábla";
            // 
            // tablaPanel
            // 
            this.tablaPanel.AutoScroll = true;
            this.tablaPanel.BackColor = System.Drawing.Color.White;
            this.tablaPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tablaPanel.Location = new System.Drawing.Point(251, 56);
            this.tablaPanel.Name = "tablaPanel";
            this.tablaPanel.Size = new System.Drawing.Size(596, 240);
            this.tablaPanel.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(248, 299);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Gráf";
            // 
            // grafPanel
            // 
            this.grafPanel.BackColor = System.Drawing.SystemColors.Control;
            this.grafPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grafPanel.Controls.Add(this.nagyito);
            this.grafPanel.Location = new System.Drawing.Point(251, 318);
            this.grafPanel.Name = "grafPanel";
            this.grafPanel.Size = new System.Drawing.Size(480, 383);
            this.grafPanel.TabIndex = 7;
            this.grafPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.grafPanel_Paint);
            this.grafPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grafPanel_MouseDown);
            this.grafPanel.MouseLeave += new System.EventHandler(this.grafPanel_MouseLeave);
            this.grafPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grafPanel_MouseMove);
            this.grafPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grafPanel_MouseUp);
            // 
            // nagyito
            // 
            this.nagyito.AutoSize = true;
            this.nagyito.BackColor = System.Drawing.Color.Khaki;
            this.nagyito.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.nagyito.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nagyito.Location = new System.Drawing.Point(0, 0);
            this.nagyito.Name = "nagyito";
            this.nagyito.Padding = new System.Windows.Forms.Padding(5);
            this.nagyito.Size = new System.Drawing.Size(72, 32);
            this.nagyito.TabIndex = 0;
            this.nagyito.Text = "nagyito";
            this.nagyito.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(734, 299);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(279, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Összefüggő állapotok, ekvivalens osztályok";
            // 
            // ekvBox
            // 
            this.ekvBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ekvBox.Location = new System.Drawing.Point(737, 318);
            this.ekvBox.Name = "ekvBox";
            this.ekvBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.ekvBox.Size = new System.Drawing.Size(441, 383);
            this.ekvBox.TabIndex = 8;
            this.ekvBox.Text = "";
            this.ekvBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.autRTxb_KeyDown);
            this.ekvBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.autRTxb_KeyPress);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLbl});
            this.statusStrip1.Location = new System.Drawing.Point(0, 714);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1192, 22);
            this.statusStrip1.TabIndex = 0;
            // 
            // statusLbl
            // 
            this.statusLbl.Name = "statusLbl";
            this.statusLbl.Size = new System.Drawing.Size(184, 17);
            this.statusLbl.Text = "Az algoritmus indítására várok..";
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            // 
            // vezerloBox
            // 
            this.vezerloBox.Controls.Add(this.automataBox);
            this.vezerloBox.Controls.Add(this.keziBox);
            this.vezerloBox.Controls.Add(this.keziLeptetesRadio);
            this.vezerloBox.Controls.Add(this.kilepesBtn);
            this.vezerloBox.Controls.Add(this.automataLeptetesRadio);
            this.vezerloBox.Location = new System.Drawing.Point(853, 28);
            this.vezerloBox.Name = "vezerloBox";
            this.vezerloBox.Size = new System.Drawing.Size(325, 230);
            this.vezerloBox.TabIndex = 9;
            this.vezerloBox.TabStop = false;
            this.vezerloBox.Text = "Algoritmus léptetése";
            this.vezerloBox.Visible = false;
            // 
            // automataBox
            // 
            this.automataBox.Controls.Add(this.label2);
            this.automataBox.Controls.Add(this.kesleltetesTxb);
            this.automataBox.Controls.Add(this.automataInditBtn);
            this.automataBox.Controls.Add(this.label21);
            this.automataBox.Enabled = false;
            this.automataBox.Location = new System.Drawing.Point(158, 42);
            this.automataBox.Name = "automataBox";
            this.automataBox.Size = new System.Drawing.Size(138, 110);
            this.automataBox.TabIndex = 8;
            this.automataBox.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(91, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "msec";
            // 
            // kesleltetesTxb
            // 
            this.kesleltetesTxb.Location = new System.Drawing.Point(16, 33);
            this.kesleltetesTxb.Name = "kesleltetesTxb";
            this.kesleltetesTxb.Size = new System.Drawing.Size(69, 20);
            this.kesleltetesTxb.TabIndex = 0;
            this.kesleltetesTxb.Text = "1000";
            this.kesleltetesTxb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kesleltetesTxb.TextChanged += new System.EventHandler(this.kesleltetesTxb_TextChanged);
            this.kesleltetesTxb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kesleltetesTxb_KeyPress);
            this.kesleltetesTxb.Validating += new System.ComponentModel.CancelEventHandler(this.kesleltetesTxb_Validating);
            // 
            // automataInditBtn
            // 
            this.automataInditBtn.Location = new System.Drawing.Point(41, 69);
            this.automataInditBtn.Name = "automataInditBtn";
            this.automataInditBtn.Size = new System.Drawing.Size(75, 23);
            this.automataInditBtn.TabIndex = 1;
            this.automataInditBtn.Text = "Indít";
            this.infoBox.SetToolTip(this.automataInditBtn, "Automata lejátszás indítása");
            this.automataInditBtn.UseVisualStyleBackColor = true;
            this.automataInditBtn.Click += new System.EventHandler(this.automataInditBtn_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(4, 14);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(61, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "Késleltetés:";
            // 
            // keziBox
            // 
            this.keziBox.Controls.Add(this.egyetLeptetBtn);
            this.keziBox.Controls.Add(this.sortLeptetBtn);
            this.keziBox.Location = new System.Drawing.Point(30, 42);
            this.keziBox.Name = "keziBox";
            this.keziBox.Size = new System.Drawing.Size(110, 110);
            this.keziBox.TabIndex = 6;
            this.keziBox.TabStop = false;
            // 
            // egyetLeptetBtn
            // 
            this.egyetLeptetBtn.Location = new System.Drawing.Point(17, 25);
            this.egyetLeptetBtn.Name = "egyetLeptetBtn";
            this.egyetLeptetBtn.Size = new System.Drawing.Size(75, 23);
            this.egyetLeptetBtn.TabIndex = 0;
            this.egyetLeptetBtn.Text = ">";
            this.infoBox.SetToolTip(this.egyetLeptetBtn, "Legkisebb léptetési lehetőség az algoritmusban");
            this.egyetLeptetBtn.UseVisualStyleBackColor = true;
            this.egyetLeptetBtn.Click += new System.EventHandler(this.egyetLeptetBtn_Click);
            // 
            // sortLeptetBtn
            // 
            this.sortLeptetBtn.Location = new System.Drawing.Point(17, 69);
            this.sortLeptetBtn.Name = "sortLeptetBtn";
            this.sortLeptetBtn.Size = new System.Drawing.Size(75, 23);
            this.sortLeptetBtn.TabIndex = 1;
            this.sortLeptetBtn.Text = ">>";
            this.infoBox.SetToolTip(this.sortLeptetBtn, "Algoritmus következő lépésére ugrik");
            this.sortLeptetBtn.UseVisualStyleBackColor = true;
            this.sortLeptetBtn.Click += new System.EventHandler(this.sortLeptetBtn_Click);
            // 
            // keziLeptetesRadio
            // 
            this.keziLeptetesRadio.AutoSize = true;
            this.keziLeptetesRadio.Checked = true;
            this.keziLeptetesRadio.Location = new System.Drawing.Point(56, 24);
            this.keziLeptetesRadio.Name = "keziLeptetesRadio";
            this.keziLeptetesRadio.Size = new System.Drawing.Size(45, 17);
            this.keziLeptetesRadio.TabIndex = 5;
            this.keziLeptetesRadio.TabStop = true;
            this.keziLeptetesRadio.Text = "Kézi";
            this.keziLeptetesRadio.UseVisualStyleBackColor = true;
            this.keziLeptetesRadio.CheckedChanged += new System.EventHandler(this.keziLeptetesRadio_CheckedChanged);
            // 
            // kilepesBtn
            // 
            this.kilepesBtn.Location = new System.Drawing.Point(158, 162);
            this.kilepesBtn.Name = "kilepesBtn";
            this.kilepesBtn.Size = new System.Drawing.Size(138, 32);
            this.kilepesBtn.TabIndex = 9;
            this.kilepesBtn.Text = "Algoritmus befejezése";
            this.infoBox.SetToolTip(this.kilepesBtn, "Algoritmus végére ugrik");
            this.kilepesBtn.UseVisualStyleBackColor = true;
            this.kilepesBtn.Click += new System.EventHandler(this.kilepesBtn_Click);
            // 
            // automataLeptetesRadio
            // 
            this.automataLeptetesRadio.AutoSize = true;
            this.automataLeptetesRadio.Location = new System.Drawing.Point(192, 24);
            this.automataLeptetesRadio.Name = "automataLeptetesRadio";
            this.automataLeptetesRadio.Size = new System.Drawing.Size(70, 17);
            this.automataLeptetesRadio.TabIndex = 7;
            this.automataLeptetesRadio.TabStop = true;
            this.automataLeptetesRadio.Text = "Automata";
            this.automataLeptetesRadio.UseVisualStyleBackColor = true;
            this.automataLeptetesRadio.CheckedChanged += new System.EventHandler(this.automataLeptetesRadio_CheckedChanged);
            // 
            // infoBox
            // 
            this.infoBox.AutomaticDelay = 0;
            this.infoBox.AutoPopDelay = 10000;
            this.infoBox.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.infoBox.InitialDelay = 50;
            this.infoBox.IsBalloon = true;
            this.infoBox.ReshowDelay = 0;
            // 
            // idozito
            // 
            this.idozito.Interval = 1000;
            this.idozito.Tick += new System.EventHandler(this.idozito_Tick);
            // 
            // AutomataAlgoritmusai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1192, 736);
            this.Controls.Add(this.vezerloBox);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.ekvBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.grafPanel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tablaPanel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.infoRTxb);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.aktAut);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.minAutomataBtn);
            this.Controls.Add(this.detAutomataBtn);
            this.Controls.Add(this.pAutomataBtn);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1200, 770);
            this.MinimumSize = new System.Drawing.Size(1200, 770);
            this.Name = "AutomataAlgoritmusai";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Automata algoritmusai";
            this.grafPanel.ResumeLayout(false);
            this.grafPanel.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.vezerloBox.ResumeLayout(false);
            this.vezerloBox.PerformLayout();
            this.automataBox.ResumeLayout(false);
            this.automataBox.PerformLayout();
            this.keziBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button pAutomataBtn;
        private System.Windows.Forms.Button detAutomataBtn;
        private System.Windows.Forms.Button minAutomataBtn;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RichTextBox aktAut;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RichTextBox infoRTxb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel tablaPanel;
        private System.Windows.Forms.Label label3;
        private DBPanel grafPanel;
        private System.Windows.Forms.Label nagyito;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RichTextBox ekvBox;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusLbl;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.GroupBox vezerloBox;
        private System.Windows.Forms.GroupBox automataBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox kesleltetesTxb;
        private System.Windows.Forms.Button automataInditBtn;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox keziBox;
        private System.Windows.Forms.Button egyetLeptetBtn;
        private System.Windows.Forms.Button sortLeptetBtn;
        private System.Windows.Forms.RadioButton keziLeptetesRadio;
        private System.Windows.Forms.Button kilepesBtn;
        private System.Windows.Forms.RadioButton automataLeptetesRadio;
        private System.Windows.Forms.ToolTip infoBox;
        private System.Windows.Forms.Timer idozito;
    }
}
