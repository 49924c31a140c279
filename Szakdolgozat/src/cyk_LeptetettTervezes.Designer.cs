namespace Szakdolgozat
{
    partial class cyk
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cyk));
            this.cykInditBtn = new System.Windows.Forms.Button();
            this.cykKeresendoTxb = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cykAlgLeptet = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cysRTxb = new System.Windows.Forms.RichTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.aktGrm = new System.Windows.Forms.RichTextBox();
            this.LblFocimkettesgrammalg = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.progress = new System.Windows.Forms.ToolStripProgressBar();
            this.cykpipa = new System.Windows.Forms.PictureBox();
            this.balRTxb = new System.Windows.Forms.RichTextBox();
            this.jobbRTxb = new System.Windows.Forms.RichTextBox();
            this.amikijonRTxb = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nagyito = new System.Windows.Forms.Label();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.vezerloBox = new System.Windows.Forms.GroupBox();
            this.automataBox = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.kesleltetesTxb = new System.Windows.Forms.TextBox();
            this.automataInditBtn = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.keziBox = new System.Windows.Forms.GroupBox();
            this.sorLeptetBtn = new System.Windows.Forms.Button();
            this.aldobozLeptetBtn = new System.Windows.Forms.Button();
            this.dobozleptetesBtn = new System.Windows.Forms.Button();
            this.egyetLeptetBtn = new System.Windows.Forms.Button();
            this.sortLeptetBtn = new System.Windows.Forms.Button();
            this.keziLeptetesRadio = new System.Windows.Forms.RadioButton();
            this.kilepesBtn = new System.Windows.Forms.Button();
            this.automataLeptetesRadio = new System.Windows.Forms.RadioButton();
            this.infoBox = new System.Windows.Forms.ToolTip(this.components);
            this.idozito = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cykpipa)).BeginInit();
            this.vezerloBox.SuspendLayout();
            this.automataBox.SuspendLayout();
            this.keziBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // cykInditBtn
            // 
            this.cykInditBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cykInditBtn.Location = new System.Drawing.Point(251, 7);
            this.cykInditBtn.Name = "cykInditBtn";
            this.cykInditBtn.Size = new System.Drawing.Size(142, 23);
            this.cykInditBtn.TabIndex = 2;
            this.cykInditBtn.Text = "CYK indítása";
            this.cykInditBtn.UseVisualStyleBackColor = true;
            this.cykInditBtn.Click += new System.EventHandler(this.cykInditBtn_Click);
            this.cykInditBtn.Leave += new System.EventHandler(this.cykKeresendoTxb_Leave);
            this.cykInditBtn.Enter += new System.EventHandler(this.cykKeresendoTxb_Enter);
            // 
            // cykKeresendoTxb
            // 
            this.cykKeresendoTxb.BackColor = System.Drawing.SystemColors.Window;
            this.cykKeresendoTxb.Location = new System.Drawing.Point(107, 9);
            this.cykKeresendoTxb.MaxLength = 23;
            this.cykKeresendoTxb.Name = "cykKeresendoTxb";
            this.cykKeresendoTxb.Size = new System.Drawing.Size(138, 20);
            this.cykKeresendoTxb.TabIndex = 1;
            this.cykKeresendoTxb.Leave += new System.EventHandler(this.cykKeresendoTxb_Leave);
            this.cykKeresendoTxb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cykKeresendoTxb_KeyPress);
            this.cykKeresendoTxb.Enter += new System.EventHandler(this.cykKeresendoTxb_Enter);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(0, 10);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(101, 16);
            this.label19.TabIndex = 0;
            this.label19.Text = "Keresendő szó:";
            // 
            // cykAlgLeptet
            // 
            this.cykAlgLeptet.AutoSize = true;
            this.cykAlgLeptet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cykAlgLeptet.Location = new System.Drawing.Point(850, 12);
            this.cykAlgLeptet.Name = "cykAlgLeptet";
            this.cykAlgLeptet.Size = new System.Drawing.Size(130, 16);
            this.cykAlgLeptet.TabIndex = 0;
            this.cykAlgLeptet.Text = "Algoritmus léptetése";
            this.cykAlgLeptet.Visible = false;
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
            // cysRTxb
            // 
            this.cysRTxb.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cysRTxb.ForeColor = System.Drawing.Color.Green;
            this.cysRTxb.Location = new System.Drawing.Point(3, 466);
            this.cysRTxb.Name = "cysRTxb";
            this.cysRTxb.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.cysRTxb.Size = new System.Drawing.Size(242, 235);
            this.cysRTxb.TabIndex = 4;
            this.cysRTxb.Text = "A \"CYK\" algoritmus elindítására várok..";
            this.cysRTxb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cysRTxb_KeyDown);
            this.cysRTxb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cysRTxb_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(0, 40);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(81, 16);
            this.label18.TabIndex = 0;
            this.label18.Text = "Grammatika";
            // 
            // aktGrm
            // 
            this.aktGrm.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.aktGrm.Location = new System.Drawing.Point(3, 56);
            this.aktGrm.Name = "aktGrm";
            this.aktGrm.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.aktGrm.Size = new System.Drawing.Size(242, 388);
            this.aktGrm.TabIndex = 3;
            this.aktGrm.Text = "";
            this.aktGrm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cyksGrmRTxb_KeyDown);
            this.aktGrm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cyksGrmRTxb_KeyPress);
            // 
            // LblFocimkettesgrammalg
            // 
            this.LblFocimkettesgrammalg.AutoSize = true;
            this.LblFocimkettesgrammalg.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.LblFocimkettesgrammalg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LblFocimkettesgrammalg.Location = new System.Drawing.Point(532, 1);
            this.LblFocimkettesgrammalg.Name = "LblFocimkettesgrammalg";
            this.LblFocimkettesgrammalg.Size = new System.Drawing.Size(132, 20);
            this.LblFocimkettesgrammalg.TabIndex = 0;
            this.LblFocimkettesgrammalg.Text = "CYK algoritmus";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLbl,
            this.progress});
            this.statusStrip1.Location = new System.Drawing.Point(0, 714);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1192, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "A CYK algoritmus indításával várok..";
            // 
            // statusLbl
            // 
            this.statusLbl.Name = "statusLbl";
            this.statusLbl.Size = new System.Drawing.Size(184, 17);
            this.statusLbl.Text = "A \"CYK\" algoritmus indítására várok..";
            // 
            // progress
            // 
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(200, 16);
            // 
            // cykpipa
            // 
            this.cykpipa.Image = global::Szakdolgozat.Properties.Resources.pipayes1;
            this.cykpipa.Location = new System.Drawing.Point(909, 28);
            this.cykpipa.Name = "cykpipa";
            this.cykpipa.Size = new System.Drawing.Size(230, 230);
            this.cykpipa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cykpipa.TabIndex = 14;
            this.cykpipa.TabStop = false;
            this.cykpipa.Visible = false;
            // 
            // balRTxb
            // 
            this.balRTxb.Location = new System.Drawing.Point(251, 81);
            this.balRTxb.Name = "balRTxb";
            this.balRTxb.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.balRTxb.Size = new System.Drawing.Size(100, 60);
            this.balRTxb.TabIndex = 29;
            this.balRTxb.Text = "";
            this.balRTxb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cysRTxb_KeyDown);
            this.balRTxb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cyksGrmRTxb_KeyPress);
            // 
            // jobbRTxb
            // 
            this.jobbRTxb.Location = new System.Drawing.Point(357, 81);
            this.jobbRTxb.Name = "jobbRTxb";
            this.jobbRTxb.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.jobbRTxb.Size = new System.Drawing.Size(100, 60);
            this.jobbRTxb.TabIndex = 30;
            this.jobbRTxb.Text = "";
            this.jobbRTxb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cysRTxb_KeyDown);
            this.jobbRTxb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cyksGrmRTxb_KeyPress);
            // 
            // amikijonRTxb
            // 
            this.amikijonRTxb.Location = new System.Drawing.Point(251, 35);
            this.amikijonRTxb.Name = "amikijonRTxb";
            this.amikijonRTxb.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.amikijonRTxb.Size = new System.Drawing.Size(206, 40);
            this.amikijonRTxb.TabIndex = 31;
            this.amikijonRTxb.Text = "";
            this.amikijonRTxb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cysRTxb_KeyDown);
            this.amikijonRTxb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cyksGrmRTxb_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(146, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 16);
            this.label1.TabIndex = 32;
            this.label1.Text = "Vizsgált doboz:";
            // 
            // nagyito
            // 
            this.nagyito.AutoSize = true;
            this.nagyito.BackColor = System.Drawing.Color.Khaki;
            this.nagyito.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.nagyito.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nagyito.Location = new System.Drawing.Point(251, 148);
            this.nagyito.Name = "nagyito";
            this.nagyito.Padding = new System.Windows.Forms.Padding(5);
            this.nagyito.Size = new System.Drawing.Size(72, 32);
            this.nagyito.TabIndex = 33;
            this.nagyito.Text = "nagyito";
            this.nagyito.Visible = false;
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
            this.vezerloBox.TabIndex = 34;
            this.vezerloBox.TabStop = false;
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
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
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
            this.kesleltetesTxb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kesleltetesTxb_KeyDown);
            this.kesleltetesTxb.Leave += new System.EventHandler(this.cykKeresendoTxb_Leave);
            this.kesleltetesTxb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kesleltetesTxb_KeyPress);
            this.kesleltetesTxb.Enter += new System.EventHandler(this.cykKeresendoTxb_Enter);
            this.kesleltetesTxb.Validating += new System.ComponentModel.CancelEventHandler(this.kesleltetesTxb_Validating);
            // 
            // automataInditBtn
            // 
            this.automataInditBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.automataInditBtn.Location = new System.Drawing.Point(41, 69);
            this.automataInditBtn.Name = "automataInditBtn";
            this.automataInditBtn.Size = new System.Drawing.Size(75, 23);
            this.automataInditBtn.TabIndex = 1;
            this.automataInditBtn.Text = "Indít";
            this.infoBox.SetToolTip(this.automataInditBtn, "Automata lejátszás indítása");
            this.automataInditBtn.UseVisualStyleBackColor = true;
            this.automataInditBtn.Click += new System.EventHandler(this.automataInditBtn_Click);
            this.automataInditBtn.Leave += new System.EventHandler(this.cykKeresendoTxb_Leave);
            this.automataInditBtn.Enter += new System.EventHandler(this.cykKeresendoTxb_Enter);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(4, 14);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(61, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "Késleltetés:";
            // 
            // keziBox
            // 
            this.keziBox.Controls.Add(this.sorLeptetBtn);
            this.keziBox.Controls.Add(this.aldobozLeptetBtn);
            this.keziBox.Controls.Add(this.dobozleptetesBtn);
            this.keziBox.Controls.Add(this.egyetLeptetBtn);
            this.keziBox.Controls.Add(this.sortLeptetBtn);
            this.keziBox.Location = new System.Drawing.Point(30, 42);
            this.keziBox.Name = "keziBox";
            this.keziBox.Size = new System.Drawing.Size(110, 162);
            this.keziBox.TabIndex = 6;
            this.keziBox.TabStop = false;
            // 
            // sorLeptetBtn
            // 
            this.sorLeptetBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sorLeptetBtn.Location = new System.Drawing.Point(17, 100);
            this.sorLeptetBtn.Name = "sorLeptetBtn";
            this.sorLeptetBtn.Size = new System.Drawing.Size(75, 23);
            this.sorLeptetBtn.TabIndex = 3;
            this.sorLeptetBtn.Text = "sor >";
            this.infoBox.SetToolTip(this.sorLeptetBtn, "Piramis következő sorára ugrik");
            this.sorLeptetBtn.UseVisualStyleBackColor = true;
            this.sorLeptetBtn.Click += new System.EventHandler(this.sorLeptetBtn_Click);
            this.sorLeptetBtn.Leave += new System.EventHandler(this.cykKeresendoTxb_Leave);
            this.sorLeptetBtn.Enter += new System.EventHandler(this.cykKeresendoTxb_Enter);
            // 
            // aldobozLeptetBtn
            // 
            this.aldobozLeptetBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.aldobozLeptetBtn.Location = new System.Drawing.Point(17, 42);
            this.aldobozLeptetBtn.Name = "aldobozLeptetBtn";
            this.aldobozLeptetBtn.Size = new System.Drawing.Size(75, 23);
            this.aldobozLeptetBtn.TabIndex = 1;
            this.aldobozLeptetBtn.Text = "aldoboz >";
            this.infoBox.SetToolTip(this.aldobozLeptetBtn, "Aldobozonként lépked az algoritmuson");
            this.aldobozLeptetBtn.UseVisualStyleBackColor = true;
            this.aldobozLeptetBtn.Click += new System.EventHandler(this.aldobozLeptetBtn_Click);
            this.aldobozLeptetBtn.Leave += new System.EventHandler(this.cykKeresendoTxb_Leave);
            this.aldobozLeptetBtn.Enter += new System.EventHandler(this.cykKeresendoTxb_Enter);
            // 
            // dobozleptetesBtn
            // 
            this.dobozleptetesBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dobozleptetesBtn.Location = new System.Drawing.Point(17, 71);
            this.dobozleptetesBtn.Name = "dobozleptetesBtn";
            this.dobozleptetesBtn.Size = new System.Drawing.Size(75, 23);
            this.dobozleptetesBtn.TabIndex = 2;
            this.dobozleptetesBtn.Text = "doboz >";
            this.infoBox.SetToolTip(this.dobozleptetesBtn, "A meghatározandó dobozokon lépked");
            this.dobozleptetesBtn.UseVisualStyleBackColor = true;
            this.dobozleptetesBtn.Click += new System.EventHandler(this.dobozleptetesBtn_Click);
            this.dobozleptetesBtn.Leave += new System.EventHandler(this.cykKeresendoTxb_Leave);
            this.dobozleptetesBtn.Enter += new System.EventHandler(this.cykKeresendoTxb_Enter);
            // 
            // egyetLeptetBtn
            // 
            this.egyetLeptetBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.egyetLeptetBtn.Location = new System.Drawing.Point(17, 13);
            this.egyetLeptetBtn.Name = "egyetLeptetBtn";
            this.egyetLeptetBtn.Size = new System.Drawing.Size(75, 23);
            this.egyetLeptetBtn.TabIndex = 0;
            this.egyetLeptetBtn.Text = ">";
            this.infoBox.SetToolTip(this.egyetLeptetBtn, "Legkisebb léptetési lehetőség az algoritmusban");
            this.egyetLeptetBtn.UseVisualStyleBackColor = true;
            this.egyetLeptetBtn.Click += new System.EventHandler(this.egyetLeptetBtn_Click);
            this.egyetLeptetBtn.Leave += new System.EventHandler(this.cykKeresendoTxb_Leave);
            this.egyetLeptetBtn.Enter += new System.EventHandler(this.cykKeresendoTxb_Enter);
            // 
            // sortLeptetBtn
            // 
            this.sortLeptetBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sortLeptetBtn.Location = new System.Drawing.Point(17, 129);
            this.sortLeptetBtn.Name = "sortLeptetBtn";
            this.sortLeptetBtn.Size = new System.Drawing.Size(75, 23);
            this.sortLeptetBtn.TabIndex = 4;
            this.sortLeptetBtn.Text = ">>";
            this.infoBox.SetToolTip(this.sortLeptetBtn, "Algoritmus következő lépésére ugrik");
            this.sortLeptetBtn.UseVisualStyleBackColor = true;
            this.sortLeptetBtn.Click += new System.EventHandler(this.sortLeptetBtn_Click);
            this.sortLeptetBtn.Leave += new System.EventHandler(this.cykKeresendoTxb_Leave);
            this.sortLeptetBtn.Enter += new System.EventHandler(this.cykKeresendoTxb_Enter);
            // 
            // keziLeptetesRadio
            // 
            this.keziLeptetesRadio.AutoSize = true;
            this.keziLeptetesRadio.Checked = true;
            this.keziLeptetesRadio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.keziLeptetesRadio.Location = new System.Drawing.Point(56, 24);
            this.keziLeptetesRadio.Name = "keziLeptetesRadio";
            this.keziLeptetesRadio.Size = new System.Drawing.Size(45, 17);
            this.keziLeptetesRadio.TabIndex = 5;
            this.keziLeptetesRadio.TabStop = true;
            this.keziLeptetesRadio.Text = "Kézi";
            this.keziLeptetesRadio.UseVisualStyleBackColor = true;
            this.keziLeptetesRadio.Leave += new System.EventHandler(this.keziLeptetesRadio_Leave);
            this.keziLeptetesRadio.Enter += new System.EventHandler(this.keziLeptetesRadio_Enter);
            this.keziLeptetesRadio.CheckedChanged += new System.EventHandler(this.keziLeptetesRadio_CheckedChanged);
            // 
            // kilepesBtn
            // 
            this.kilepesBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.kilepesBtn.Location = new System.Drawing.Point(158, 162);
            this.kilepesBtn.Name = "kilepesBtn";
            this.kilepesBtn.Size = new System.Drawing.Size(138, 32);
            this.kilepesBtn.TabIndex = 9;
            this.kilepesBtn.Text = "Algoritmus befejezése";
            this.infoBox.SetToolTip(this.kilepesBtn, "Algoritmus végére ugrik");
            this.kilepesBtn.UseVisualStyleBackColor = true;
            this.kilepesBtn.Click += new System.EventHandler(this.kilepesBtn_Click);
            this.kilepesBtn.Leave += new System.EventHandler(this.cykKeresendoTxb_Leave);
            this.kilepesBtn.Enter += new System.EventHandler(this.cykKeresendoTxb_Enter);
            // 
            // automataLeptetesRadio
            // 
            this.automataLeptetesRadio.AutoSize = true;
            this.automataLeptetesRadio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.automataLeptetesRadio.Location = new System.Drawing.Point(192, 24);
            this.automataLeptetesRadio.Name = "automataLeptetesRadio";
            this.automataLeptetesRadio.Size = new System.Drawing.Size(70, 17);
            this.automataLeptetesRadio.TabIndex = 7;
            this.automataLeptetesRadio.TabStop = true;
            this.automataLeptetesRadio.Text = "Automata";
            this.automataLeptetesRadio.UseVisualStyleBackColor = true;
            this.automataLeptetesRadio.Leave += new System.EventHandler(this.keziLeptetesRadio_Leave);
            this.automataLeptetesRadio.Enter += new System.EventHandler(this.keziLeptetesRadio_Enter);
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
            // cyk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1192, 736);
            this.Controls.Add(this.vezerloBox);
            this.Controls.Add(this.nagyito);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.amikijonRTxb);
            this.Controls.Add(this.jobbRTxb);
            this.Controls.Add(this.balRTxb);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.cykInditBtn);
            this.Controls.Add(this.LblFocimkettesgrammalg);
            this.Controls.Add(this.cykKeresendoTxb);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.cykpipa);
            this.Controls.Add(this.cykAlgLeptet);
            this.Controls.Add(this.aktGrm);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cysRTxb);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1200, 770);
            this.MinimumSize = new System.Drawing.Size(1200, 770);
            this.Name = "cyk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CYK algoritmus";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cykpipa)).EndInit();
            this.vezerloBox.ResumeLayout(false);
            this.vezerloBox.PerformLayout();
            this.automataBox.ResumeLayout(false);
            this.automataBox.PerformLayout();
            this.keziBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cykInditBtn;
        private System.Windows.Forms.TextBox cykKeresendoTxb;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox cykpipa;
        private System.Windows.Forms.Label cykAlgLeptet;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RichTextBox cysRTxb;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RichTextBox aktGrm;
        private System.Windows.Forms.Label LblFocimkettesgrammalg;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusLbl;
        private System.Windows.Forms.RichTextBox balRTxb;
        private System.Windows.Forms.RichTextBox jobbRTxb;
        private System.Windows.Forms.RichTextBox amikijonRTxb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label nagyito;
        private System.Windows.Forms.ToolStripProgressBar progress;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.GroupBox vezerloBox;
        private System.Windows.Forms.GroupBox automataBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox kesleltetesTxb;
        private System.Windows.Forms.Button automataInditBtn;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox keziBox;
        private System.Windows.Forms.Button sorLeptetBtn;
        private System.Windows.Forms.Button aldobozLeptetBtn;
        private System.Windows.Forms.Button dobozleptetesBtn;
        private System.Windows.Forms.Button egyetLeptetBtn;
        private System.Windows.Forms.Button sortLeptetBtn;
        private System.Windows.Forms.RadioButton keziLeptetesRadio;
        private System.Windows.Forms.Button kilepesBtn;
        private System.Windows.Forms.RadioButton automataLeptetesRadio;
        private System.Windows.Forms.ToolTip infoBox;
        private System.Windows.Forms.Timer idozito;
    }
}
