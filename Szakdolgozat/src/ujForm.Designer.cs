namespace Szakdolgozat
{
    partial class UjForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UjForm));
            this.nyelvTabControl = new System.Windows.Forms.TabControl();
            this.nyelvVarazsloTabPage = new System.Windows.Forms.TabPage();
            this.nyelvVarazsloUjGrammBox = new System.Windows.Forms.GroupBox();
            this.nyelvVarazsloGrammatikaLbl = new System.Windows.Forms.TextBox();
            this.nyelvVarazsloAlgBtn = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.hibaUzVarazsloLbl = new System.Windows.Forms.Label();
            this.varazsloTovabbBtn = new System.Windows.Forms.Button();
            this.PLbl = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.kezdoSzimbTxb = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nyelviJelTxb = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.terminalisTxb = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nyelvManualisTabPage = new System.Windows.Forms.TabPage();
            this.hibaUzenetLbl = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ujGrammatikaKiirasaBox = new System.Windows.Forms.GroupBox();
            this.grammatikaLbl = new System.Windows.Forms.TextBox();
            this.nyelvManualAlgBtn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tovabbGomb = new System.Windows.Forms.Button();
            this.szabalyBeolvasoTextBox = new System.Windows.Forms.RichTextBox();
            this.automataVarazsloTabPage = new System.Windows.Forms.TabPage();
            this.egyszerusit = new System.Windows.Forms.CheckBox();
            this.autVarhibaUzLbl = new System.Windows.Forms.Label();
            this.automataVarazsloHibaUzenetLbl = new System.Windows.Forms.Label();
            this.AutomataVarazsloPanel = new System.Windows.Forms.Panel();
            this.automataVarazsloBox = new System.Windows.Forms.GroupBox();
            this.automataVarazsloKiirLbl = new System.Windows.Forms.TextBox();
            this.automataVarazsloAlgBtn = new System.Windows.Forms.Button();
            this.automataVarazsloTovabbBtn = new System.Windows.Forms.Button();
            this.automataVarazsloAllTxb = new System.Windows.Forms.TextBox();
            this.automataVarazsloTermTbx = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.MegnyitasTabPage = new System.Windows.Forms.TabPage();
            this.megnyitBox = new System.Windows.Forms.GroupBox();
            this.megnyitUjVmiLbl = new System.Windows.Forms.TextBox();
            this.megnyitAlgBtn = new System.Windows.Forms.Button();
            this.megnyitNyelvBtn = new System.Windows.Forms.Button();
            this.megnyitAutBtn = new System.Windows.Forms.Button();
            this.autGBox = new System.Windows.Forms.GroupBox();
            this.megnyitAutHibaLbl = new System.Windows.Forms.Label();
            this.megnyitHibaUzLbl = new System.Windows.Forms.Label();
            this.megnyitAllTxb = new System.Windows.Forms.TextBox();
            this.megnyitTermTxb = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.megnyitAutPanel = new System.Windows.Forms.Panel();
            this.megnyitAutTovabbBtn = new System.Windows.Forms.Button();
            this.megnyitNyelvBox = new System.Windows.Forms.GroupBox();
            this.megnyitNyelvHibaLbl = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.megnyitNyelvTxb = new System.Windows.Forms.RichTextBox();
            this.megnyitNyelvTovabbBtn = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.nyelvTabControl.SuspendLayout();
            this.nyelvVarazsloTabPage.SuspendLayout();
            this.nyelvVarazsloUjGrammBox.SuspendLayout();
            this.nyelvManualisTabPage.SuspendLayout();
            this.ujGrammatikaKiirasaBox.SuspendLayout();
            this.automataVarazsloTabPage.SuspendLayout();
            this.automataVarazsloBox.SuspendLayout();
            this.MegnyitasTabPage.SuspendLayout();
            this.megnyitBox.SuspendLayout();
            this.autGBox.SuspendLayout();
            this.megnyitNyelvBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nyelvTabControl
            // 
            this.nyelvTabControl.Controls.Add(this.nyelvVarazsloTabPage);
            this.nyelvTabControl.Controls.Add(this.nyelvManualisTabPage);
            this.nyelvTabControl.Controls.Add(this.automataVarazsloTabPage);
            this.nyelvTabControl.Controls.Add(this.MegnyitasTabPage);
            resources.ApplyResources(this.nyelvTabControl, "nyelvTabControl");
            this.nyelvTabControl.Name = "nyelvTabControl";
            this.nyelvTabControl.SelectedIndex = 0;
            this.nyelvTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            // 
            // nyelvVarazsloTabPage
            // 
            this.nyelvVarazsloTabPage.Controls.Add(this.nyelvVarazsloUjGrammBox);
            this.nyelvVarazsloTabPage.Controls.Add(this.label8);
            this.nyelvVarazsloTabPage.Controls.Add(this.hibaUzVarazsloLbl);
            this.nyelvVarazsloTabPage.Controls.Add(this.varazsloTovabbBtn);
            this.nyelvVarazsloTabPage.Controls.Add(this.PLbl);
            this.nyelvVarazsloTabPage.Controls.Add(this.label7);
            this.nyelvVarazsloTabPage.Controls.Add(this.kezdoSzimbTxb);
            this.nyelvVarazsloTabPage.Controls.Add(this.label6);
            this.nyelvVarazsloTabPage.Controls.Add(this.nyelviJelTxb);
            this.nyelvVarazsloTabPage.Controls.Add(this.label5);
            this.nyelvVarazsloTabPage.Controls.Add(this.terminalisTxb);
            this.nyelvVarazsloTabPage.Controls.Add(this.label4);
            resources.ApplyResources(this.nyelvVarazsloTabPage, "nyelvVarazsloTabPage");
            this.nyelvVarazsloTabPage.Name = "nyelvVarazsloTabPage";
            this.nyelvVarazsloTabPage.UseVisualStyleBackColor = true;
            this.nyelvVarazsloTabPage.Leave += new System.EventHandler(this.nyelvVarazsloTabPage_Leave);
            // 
            // nyelvVarazsloUjGrammBox
            // 
            this.nyelvVarazsloUjGrammBox.Controls.Add(this.nyelvVarazsloGrammatikaLbl);
            this.nyelvVarazsloUjGrammBox.Controls.Add(this.nyelvVarazsloAlgBtn);
            resources.ApplyResources(this.nyelvVarazsloUjGrammBox, "nyelvVarazsloUjGrammBox");
            this.nyelvVarazsloUjGrammBox.Name = "nyelvVarazsloUjGrammBox";
            this.nyelvVarazsloUjGrammBox.TabStop = false;
            // 
            // nyelvVarazsloGrammatikaLbl
            // 
            resources.ApplyResources(this.nyelvVarazsloGrammatikaLbl, "nyelvVarazsloGrammatikaLbl");
            this.nyelvVarazsloGrammatikaLbl.Name = "nyelvVarazsloGrammatikaLbl";
            this.nyelvVarazsloGrammatikaLbl.ReadOnly = true;
            this.nyelvVarazsloGrammatikaLbl.TabStop = false;
            // 
            // nyelvVarazsloAlgBtn
            // 
            this.nyelvVarazsloAlgBtn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.nyelvVarazsloAlgBtn, "nyelvVarazsloAlgBtn");
            this.nyelvVarazsloAlgBtn.Name = "nyelvVarazsloAlgBtn";
            this.nyelvVarazsloAlgBtn.UseVisualStyleBackColor = false;
            this.nyelvVarazsloAlgBtn.Click += new System.EventHandler(this.nyelvVarazsloAlgBtn_Click);
            this.nyelvVarazsloAlgBtn.Leave += new System.EventHandler(this.nyelviJelTxb_Leave);
            this.nyelvVarazsloAlgBtn.Enter += new System.EventHandler(this.nyelviJelTxb_Enter);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // hibaUzVarazsloLbl
            // 
            resources.ApplyResources(this.hibaUzVarazsloLbl, "hibaUzVarazsloLbl");
            this.hibaUzVarazsloLbl.ForeColor = System.Drawing.Color.Red;
            this.hibaUzVarazsloLbl.Name = "hibaUzVarazsloLbl";
            // 
            // varazsloTovabbBtn
            // 
            this.varazsloTovabbBtn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.varazsloTovabbBtn, "varazsloTovabbBtn");
            this.varazsloTovabbBtn.Name = "varazsloTovabbBtn";
            this.varazsloTovabbBtn.UseVisualStyleBackColor = false;
            this.varazsloTovabbBtn.Click += new System.EventHandler(this.varazsloTovabbBtn_Click);
            this.varazsloTovabbBtn.Leave += new System.EventHandler(this.nyelviJelTxb_Leave);
            this.varazsloTovabbBtn.Enter += new System.EventHandler(this.nyelviJelTxb_Enter);
            // 
            // PLbl
            // 
            resources.ApplyResources(this.PLbl, "PLbl");
            this.PLbl.Name = "PLbl";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // kezdoSzimbTxb
            // 
            this.kezdoSzimbTxb.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.kezdoSzimbTxb, "kezdoSzimbTxb");
            this.kezdoSzimbTxb.Name = "kezdoSzimbTxb";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // nyelviJelTxb
            // 
            this.nyelviJelTxb.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.nyelviJelTxb, "nyelviJelTxb");
            this.nyelviJelTxb.Name = "nyelviJelTxb";
            this.nyelviJelTxb.TextChanged += new System.EventHandler(this.nyelviJelTxb_TextChanged);
            this.nyelviJelTxb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nyelviJelTxb_KeyDown);
            this.nyelviJelTxb.Leave += new System.EventHandler(this.nyelviJelTxb_Leave);
            this.nyelviJelTxb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nyelviJelTxb_KeyPress);
            this.nyelviJelTxb.Enter += new System.EventHandler(this.nyelviJelTxb_Enter);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // terminalisTxb
            // 
            this.terminalisTxb.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            resources.ApplyResources(this.terminalisTxb, "terminalisTxb");
            this.terminalisTxb.Name = "terminalisTxb";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // nyelvManualisTabPage
            // 
            this.nyelvManualisTabPage.Controls.Add(this.hibaUzenetLbl);
            this.nyelvManualisTabPage.Controls.Add(this.label3);
            this.nyelvManualisTabPage.Controls.Add(this.ujGrammatikaKiirasaBox);
            this.nyelvManualisTabPage.Controls.Add(this.label2);
            this.nyelvManualisTabPage.Controls.Add(this.tovabbGomb);
            this.nyelvManualisTabPage.Controls.Add(this.szabalyBeolvasoTextBox);
            resources.ApplyResources(this.nyelvManualisTabPage, "nyelvManualisTabPage");
            this.nyelvManualisTabPage.Name = "nyelvManualisTabPage";
            this.nyelvManualisTabPage.UseVisualStyleBackColor = true;
            this.nyelvManualisTabPage.Leave += new System.EventHandler(this.nyelvManualisTabPage_Leave);
            // 
            // hibaUzenetLbl
            // 
            resources.ApplyResources(this.hibaUzenetLbl, "hibaUzenetLbl");
            this.hibaUzenetLbl.ForeColor = System.Drawing.Color.Red;
            this.hibaUzenetLbl.Name = "hibaUzenetLbl";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.DarkRed;
            this.label3.Name = "label3";
            // 
            // ujGrammatikaKiirasaBox
            // 
            this.ujGrammatikaKiirasaBox.Controls.Add(this.grammatikaLbl);
            this.ujGrammatikaKiirasaBox.Controls.Add(this.nyelvManualAlgBtn);
            resources.ApplyResources(this.ujGrammatikaKiirasaBox, "ujGrammatikaKiirasaBox");
            this.ujGrammatikaKiirasaBox.Name = "ujGrammatikaKiirasaBox";
            this.ujGrammatikaKiirasaBox.TabStop = false;
            // 
            // grammatikaLbl
            // 
            resources.ApplyResources(this.grammatikaLbl, "grammatikaLbl");
            this.grammatikaLbl.Name = "grammatikaLbl";
            this.grammatikaLbl.ReadOnly = true;
            // 
            // nyelvManualAlgBtn
            // 
            this.nyelvManualAlgBtn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.nyelvManualAlgBtn, "nyelvManualAlgBtn");
            this.nyelvManualAlgBtn.Name = "nyelvManualAlgBtn";
            this.nyelvManualAlgBtn.UseVisualStyleBackColor = false;
            this.nyelvManualAlgBtn.Click += new System.EventHandler(this.nyelvManualAlgBtn_Click);
            this.nyelvManualAlgBtn.Leave += new System.EventHandler(this.szabalyBeolvasoTextBox_Leave);
            this.nyelvManualAlgBtn.Enter += new System.EventHandler(this.szabalyBeolvasoTextBox_Enter);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tovabbGomb
            // 
            this.tovabbGomb.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tovabbGomb, "tovabbGomb");
            this.tovabbGomb.Name = "tovabbGomb";
            this.tovabbGomb.UseVisualStyleBackColor = false;
            this.tovabbGomb.Click += new System.EventHandler(this.tovabbGomb_Click);
            this.tovabbGomb.Leave += new System.EventHandler(this.szabalyBeolvasoTextBox_Leave);
            this.tovabbGomb.Enter += new System.EventHandler(this.szabalyBeolvasoTextBox_Enter);
            // 
            // szabalyBeolvasoTextBox
            // 
            resources.ApplyResources(this.szabalyBeolvasoTextBox, "szabalyBeolvasoTextBox");
            this.szabalyBeolvasoTextBox.Name = "szabalyBeolvasoTextBox";
            this.szabalyBeolvasoTextBox.Enter += new System.EventHandler(this.szabalyBeolvasoTextBox_Enter);
            this.szabalyBeolvasoTextBox.Leave += new System.EventHandler(this.szabalyBeolvasoTextBox_Leave);
            this.szabalyBeolvasoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.szabalyBeolvasoTextBox_KeyPress);
            this.szabalyBeolvasoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.szabalyBeolvasoTextBox_Validating);
            // 
            // automataVarazsloTabPage
            // 
            this.automataVarazsloTabPage.Controls.Add(this.egyszerusit);
            this.automataVarazsloTabPage.Controls.Add(this.autVarhibaUzLbl);
            this.automataVarazsloTabPage.Controls.Add(this.automataVarazsloHibaUzenetLbl);
            this.automataVarazsloTabPage.Controls.Add(this.AutomataVarazsloPanel);
            this.automataVarazsloTabPage.Controls.Add(this.automataVarazsloBox);
            this.automataVarazsloTabPage.Controls.Add(this.automataVarazsloTovabbBtn);
            this.automataVarazsloTabPage.Controls.Add(this.automataVarazsloAllTxb);
            this.automataVarazsloTabPage.Controls.Add(this.automataVarazsloTermTbx);
            this.automataVarazsloTabPage.Controls.Add(this.label10);
            this.automataVarazsloTabPage.Controls.Add(this.label9);
            resources.ApplyResources(this.automataVarazsloTabPage, "automataVarazsloTabPage");
            this.automataVarazsloTabPage.Name = "automataVarazsloTabPage";
            this.automataVarazsloTabPage.UseVisualStyleBackColor = true;
            this.automataVarazsloTabPage.Leave += new System.EventHandler(this.automataVarazsloTabPage_Leave);
            this.automataVarazsloTabPage.Enter += new System.EventHandler(this.automataVarazsloTabPage_Enter);
            // 
            // egyszerusit
            // 
            resources.ApplyResources(this.egyszerusit, "egyszerusit");
            this.egyszerusit.Name = "egyszerusit";
            this.egyszerusit.UseVisualStyleBackColor = true;
            this.egyszerusit.Leave += new System.EventHandler(this.egyszerusit_Leave);
            this.egyszerusit.Enter += new System.EventHandler(this.egyszerusit_Enter);
            // 
            // autVarhibaUzLbl
            // 
            resources.ApplyResources(this.autVarhibaUzLbl, "autVarhibaUzLbl");
            this.autVarhibaUzLbl.ForeColor = System.Drawing.Color.Red;
            this.autVarhibaUzLbl.Name = "autVarhibaUzLbl";
            // 
            // automataVarazsloHibaUzenetLbl
            // 
            resources.ApplyResources(this.automataVarazsloHibaUzenetLbl, "automataVarazsloHibaUzenetLbl");
            this.automataVarazsloHibaUzenetLbl.ForeColor = System.Drawing.Color.Red;
            this.automataVarazsloHibaUzenetLbl.Name = "automataVarazsloHibaUzenetLbl";
            // 
            // AutomataVarazsloPanel
            // 
            resources.ApplyResources(this.AutomataVarazsloPanel, "AutomataVarazsloPanel");
            this.AutomataVarazsloPanel.Name = "AutomataVarazsloPanel";
            this.AutomataVarazsloPanel.TabStop = true;
            // 
            // automataVarazsloBox
            // 
            this.automataVarazsloBox.Controls.Add(this.automataVarazsloKiirLbl);
            this.automataVarazsloBox.Controls.Add(this.automataVarazsloAlgBtn);
            resources.ApplyResources(this.automataVarazsloBox, "automataVarazsloBox");
            this.automataVarazsloBox.Name = "automataVarazsloBox";
            this.automataVarazsloBox.TabStop = false;
            // 
            // automataVarazsloKiirLbl
            // 
            resources.ApplyResources(this.automataVarazsloKiirLbl, "automataVarazsloKiirLbl");
            this.automataVarazsloKiirLbl.Name = "automataVarazsloKiirLbl";
            this.automataVarazsloKiirLbl.ReadOnly = true;
            this.automataVarazsloKiirLbl.TabStop = false;
            // 
            // automataVarazsloAlgBtn
            // 
            this.automataVarazsloAlgBtn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.automataVarazsloAlgBtn, "automataVarazsloAlgBtn");
            this.automataVarazsloAlgBtn.Name = "automataVarazsloAlgBtn";
            this.automataVarazsloAlgBtn.UseVisualStyleBackColor = false;
            this.automataVarazsloAlgBtn.Click += new System.EventHandler(this.automataVarazsloAlgBtn_Click);
            this.automataVarazsloAlgBtn.Leave += new System.EventHandler(this.automataVarazsloTermTbx_Leave);
            this.automataVarazsloAlgBtn.Enter += new System.EventHandler(this.automataVarazsloTermTbx_Enter);
            // 
            // automataVarazsloTovabbBtn
            // 
            this.automataVarazsloTovabbBtn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.automataVarazsloTovabbBtn, "automataVarazsloTovabbBtn");
            this.automataVarazsloTovabbBtn.Name = "automataVarazsloTovabbBtn";
            this.automataVarazsloTovabbBtn.UseVisualStyleBackColor = false;
            this.automataVarazsloTovabbBtn.Click += new System.EventHandler(this.automataVarazsloTovabbBtn_Click);
            this.automataVarazsloTovabbBtn.Leave += new System.EventHandler(this.automataVarazsloTermTbx_Leave);
            this.automataVarazsloTovabbBtn.Enter += new System.EventHandler(this.automataVarazsloTermTbx_Enter);
            // 
            // automataVarazsloAllTxb
            // 
            this.automataVarazsloAllTxb.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.automataVarazsloAllTxb, "automataVarazsloAllTxb");
            this.automataVarazsloAllTxb.Name = "automataVarazsloAllTxb";
            this.automataVarazsloAllTxb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.automataVarazsloAllTxb_KeyDown);
            this.automataVarazsloAllTxb.Leave += new System.EventHandler(this.automataVarazsloTermTbx_Leave);
            this.automataVarazsloAllTxb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.automataVarazsloAllTxb_KeyPress);
            this.automataVarazsloAllTxb.Enter += new System.EventHandler(this.automataVarazsloTermTbx_Enter);
            // 
            // automataVarazsloTermTbx
            // 
            this.automataVarazsloTermTbx.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            resources.ApplyResources(this.automataVarazsloTermTbx, "automataVarazsloTermTbx");
            this.automataVarazsloTermTbx.Name = "automataVarazsloTermTbx";
            this.automataVarazsloTermTbx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.automataVarazsloTermTbx_KeyDown);
            this.automataVarazsloTermTbx.Leave += new System.EventHandler(this.automataVarazsloTermTbx_Leave);
            this.automataVarazsloTermTbx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.automataVarazsloTermTbx_KeyPress);
            this.automataVarazsloTermTbx.Enter += new System.EventHandler(this.automataVarazsloTermTbx_Enter);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // MegnyitasTabPage
            // 
            this.MegnyitasTabPage.Controls.Add(this.megnyitBox);
            this.MegnyitasTabPage.Controls.Add(this.megnyitNyelvBtn);
            this.MegnyitasTabPage.Controls.Add(this.megnyitAutBtn);
            this.MegnyitasTabPage.Controls.Add(this.autGBox);
            this.MegnyitasTabPage.Controls.Add(this.megnyitNyelvBox);
            resources.ApplyResources(this.MegnyitasTabPage, "MegnyitasTabPage");
            this.MegnyitasTabPage.Name = "MegnyitasTabPage";
            this.MegnyitasTabPage.UseVisualStyleBackColor = true;
            this.MegnyitasTabPage.Leave += new System.EventHandler(this.MegnyitasTabPage_Leave);
            this.MegnyitasTabPage.Enter += new System.EventHandler(this.MegnyitasTabPage_Enter);
            // 
            // megnyitBox
            // 
            this.megnyitBox.Controls.Add(this.megnyitUjVmiLbl);
            this.megnyitBox.Controls.Add(this.megnyitAlgBtn);
            resources.ApplyResources(this.megnyitBox, "megnyitBox");
            this.megnyitBox.Name = "megnyitBox";
            this.megnyitBox.TabStop = false;
            // 
            // megnyitUjVmiLbl
            // 
            resources.ApplyResources(this.megnyitUjVmiLbl, "megnyitUjVmiLbl");
            this.megnyitUjVmiLbl.Name = "megnyitUjVmiLbl";
            this.megnyitUjVmiLbl.ReadOnly = true;
            // 
            // megnyitAlgBtn
            // 
            this.megnyitAlgBtn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.megnyitAlgBtn, "megnyitAlgBtn");
            this.megnyitAlgBtn.Name = "megnyitAlgBtn";
            this.megnyitAlgBtn.UseVisualStyleBackColor = false;
            this.megnyitAlgBtn.Click += new System.EventHandler(this.megnyitAlgBtn_Click);
            this.megnyitAlgBtn.Leave += new System.EventHandler(this.megnyitAutBtn_Leave);
            this.megnyitAlgBtn.Enter += new System.EventHandler(this.megnyitAutBtn_Enter);
            // 
            // megnyitNyelvBtn
            // 
            this.megnyitNyelvBtn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.megnyitNyelvBtn, "megnyitNyelvBtn");
            this.megnyitNyelvBtn.Name = "megnyitNyelvBtn";
            this.megnyitNyelvBtn.UseVisualStyleBackColor = false;
            this.megnyitNyelvBtn.Click += new System.EventHandler(this.megnyitNyelvBtn_Click);
            this.megnyitNyelvBtn.Leave += new System.EventHandler(this.megnyitAutBtn_Leave);
            this.megnyitNyelvBtn.Enter += new System.EventHandler(this.megnyitAutBtn_Enter);
            // 
            // megnyitAutBtn
            // 
            this.megnyitAutBtn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.megnyitAutBtn, "megnyitAutBtn");
            this.megnyitAutBtn.Name = "megnyitAutBtn";
            this.megnyitAutBtn.UseVisualStyleBackColor = false;
            this.megnyitAutBtn.Click += new System.EventHandler(this.megnyitAutBtn_Click);
            this.megnyitAutBtn.Leave += new System.EventHandler(this.megnyitAutBtn_Leave);
            this.megnyitAutBtn.Enter += new System.EventHandler(this.megnyitAutBtn_Enter);
            // 
            // autGBox
            // 
            this.autGBox.Controls.Add(this.megnyitAutHibaLbl);
            this.autGBox.Controls.Add(this.megnyitHibaUzLbl);
            this.autGBox.Controls.Add(this.megnyitAllTxb);
            this.autGBox.Controls.Add(this.megnyitTermTxb);
            this.autGBox.Controls.Add(this.label14);
            this.autGBox.Controls.Add(this.label15);
            this.autGBox.Controls.Add(this.megnyitAutPanel);
            this.autGBox.Controls.Add(this.megnyitAutTovabbBtn);
            resources.ApplyResources(this.autGBox, "autGBox");
            this.autGBox.Name = "autGBox";
            this.autGBox.TabStop = false;
            // 
            // megnyitAutHibaLbl
            // 
            resources.ApplyResources(this.megnyitAutHibaLbl, "megnyitAutHibaLbl");
            this.megnyitAutHibaLbl.ForeColor = System.Drawing.Color.Red;
            this.megnyitAutHibaLbl.Name = "megnyitAutHibaLbl";
            // 
            // megnyitHibaUzLbl
            // 
            resources.ApplyResources(this.megnyitHibaUzLbl, "megnyitHibaUzLbl");
            this.megnyitHibaUzLbl.ForeColor = System.Drawing.Color.Red;
            this.megnyitHibaUzLbl.Name = "megnyitHibaUzLbl";
            // 
            // megnyitAllTxb
            // 
            this.megnyitAllTxb.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.megnyitAllTxb, "megnyitAllTxb");
            this.megnyitAllTxb.Name = "megnyitAllTxb";
            this.megnyitAllTxb.Leave += new System.EventHandler(this.megnyitAutBtn_Leave);
            this.megnyitAllTxb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.megnyitAllTxb_KeyPress);
            this.megnyitAllTxb.Enter += new System.EventHandler(this.megnyitAutBtn_Enter);
            // 
            // megnyitTermTxb
            // 
            this.megnyitTermTxb.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            resources.ApplyResources(this.megnyitTermTxb, "megnyitTermTxb");
            this.megnyitTermTxb.Name = "megnyitTermTxb";
            this.megnyitTermTxb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.megnyitTermTxb_KeyDown);
            this.megnyitTermTxb.Leave += new System.EventHandler(this.megnyitAutBtn_Leave);
            this.megnyitTermTxb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.megnyitTermTxb_KeyPress);
            this.megnyitTermTxb.Enter += new System.EventHandler(this.megnyitAutBtn_Enter);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // megnyitAutPanel
            // 
            resources.ApplyResources(this.megnyitAutPanel, "megnyitAutPanel");
            this.megnyitAutPanel.Name = "megnyitAutPanel";
            this.megnyitAutPanel.TabStop = true;
            // 
            // megnyitAutTovabbBtn
            // 
            this.megnyitAutTovabbBtn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.megnyitAutTovabbBtn, "megnyitAutTovabbBtn");
            this.megnyitAutTovabbBtn.Name = "megnyitAutTovabbBtn";
            this.megnyitAutTovabbBtn.UseVisualStyleBackColor = false;
            this.megnyitAutTovabbBtn.Click += new System.EventHandler(this.megnyitAutTovabbBtn_Click);
            this.megnyitAutTovabbBtn.Leave += new System.EventHandler(this.megnyitAutBtn_Leave);
            this.megnyitAutTovabbBtn.Enter += new System.EventHandler(this.megnyitAutBtn_Enter);
            // 
            // megnyitNyelvBox
            // 
            this.megnyitNyelvBox.Controls.Add(this.megnyitNyelvHibaLbl);
            this.megnyitNyelvBox.Controls.Add(this.label20);
            this.megnyitNyelvBox.Controls.Add(this.label19);
            this.megnyitNyelvBox.Controls.Add(this.megnyitNyelvTxb);
            this.megnyitNyelvBox.Controls.Add(this.megnyitNyelvTovabbBtn);
            resources.ApplyResources(this.megnyitNyelvBox, "megnyitNyelvBox");
            this.megnyitNyelvBox.Name = "megnyitNyelvBox";
            this.megnyitNyelvBox.TabStop = false;
            // 
            // megnyitNyelvHibaLbl
            // 
            resources.ApplyResources(this.megnyitNyelvHibaLbl, "megnyitNyelvHibaLbl");
            this.megnyitNyelvHibaLbl.ForeColor = System.Drawing.Color.Red;
            this.megnyitNyelvHibaLbl.Name = "megnyitNyelvHibaLbl";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.ForeColor = System.Drawing.Color.DarkRed;
            this.label20.Name = "label20";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // megnyitNyelvTxb
            // 
            resources.ApplyResources(this.megnyitNyelvTxb, "megnyitNyelvTxb");
            this.megnyitNyelvTxb.Name = "megnyitNyelvTxb";
            this.megnyitNyelvTxb.Enter += new System.EventHandler(this.megnyitNyelvTxb_Enter);
            this.megnyitNyelvTxb.Leave += new System.EventHandler(this.megnyitNyelvTxb_Leave);
            this.megnyitNyelvTxb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.megnyitNyelvTxb_KeyPress);
            this.megnyitNyelvTxb.Validating += new System.ComponentModel.CancelEventHandler(this.megnyitNyelvTxb_Validating);
            // 
            // megnyitNyelvTovabbBtn
            // 
            this.megnyitNyelvTovabbBtn.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.megnyitNyelvTovabbBtn, "megnyitNyelvTovabbBtn");
            this.megnyitNyelvTovabbBtn.Name = "megnyitNyelvTovabbBtn";
            this.megnyitNyelvTovabbBtn.UseVisualStyleBackColor = false;
            this.megnyitNyelvTovabbBtn.Click += new System.EventHandler(this.megnyitNyelvTovabbBtn_Click);
            this.megnyitNyelvTovabbBtn.Leave += new System.EventHandler(this.megnyitNyelvTxb_Leave);
            this.megnyitNyelvTovabbBtn.Enter += new System.EventHandler(this.megnyitNyelvTxb_Enter);
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.DarkRed;
            this.label12.Name = "label12";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.button1);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.Color.DarkRed;
            this.label17.Name = "label17";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.button4);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = false;
            // 
            // textBox4
            // 
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.toolTip1.InitialDelay = 50;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 50;
            // 
            // UjForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nyelvTabControl);
            this.MaximizeBox = false;
            this.Name = "UjForm";
            this.nyelvTabControl.ResumeLayout(false);
            this.nyelvVarazsloTabPage.ResumeLayout(false);
            this.nyelvVarazsloTabPage.PerformLayout();
            this.nyelvVarazsloUjGrammBox.ResumeLayout(false);
            this.nyelvVarazsloUjGrammBox.PerformLayout();
            this.nyelvManualisTabPage.ResumeLayout(false);
            this.nyelvManualisTabPage.PerformLayout();
            this.ujGrammatikaKiirasaBox.ResumeLayout(false);
            this.ujGrammatikaKiirasaBox.PerformLayout();
            this.automataVarazsloTabPage.ResumeLayout(false);
            this.automataVarazsloTabPage.PerformLayout();
            this.automataVarazsloBox.ResumeLayout(false);
            this.automataVarazsloBox.PerformLayout();
            this.MegnyitasTabPage.ResumeLayout(false);
            this.megnyitBox.ResumeLayout(false);
            this.megnyitBox.PerformLayout();
            this.autGBox.ResumeLayout(false);
            this.autGBox.PerformLayout();
            this.megnyitNyelvBox.ResumeLayout(false);
            this.megnyitNyelvBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl nyelvTabControl;
        private System.Windows.Forms.TabPage nyelvVarazsloTabPage;
        private System.Windows.Forms.TabPage nyelvManualisTabPage;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage automataVarazsloTabPage;
        private System.Windows.Forms.TabPage MegnyitasTabPage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button tovabbGomb;
        private System.Windows.Forms.RichTextBox szabalyBeolvasoTextBox;
        private System.Windows.Forms.GroupBox ujGrammatikaKiirasaBox;
        private System.Windows.Forms.Button nyelvManualAlgBtn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label hibaUzenetLbl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label PLbl;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox kezdoSzimbTxb;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox nyelviJelTxb;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox terminalisTxb;
        private System.Windows.Forms.Button varazsloTovabbBtn;
        private System.Windows.Forms.Label hibaUzVarazsloLbl;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox nyelvVarazsloUjGrammBox;
        private System.Windows.Forms.Button nyelvVarazsloAlgBtn;
        private System.Windows.Forms.TextBox nyelvVarazsloGrammatikaLbl;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox automataVarazsloAllTxb;
        private System.Windows.Forms.TextBox automataVarazsloTermTbx;
        private System.Windows.Forms.Button automataVarazsloTovabbBtn;
        private System.Windows.Forms.GroupBox automataVarazsloBox;
        private System.Windows.Forms.Button automataVarazsloAlgBtn;
        private System.Windows.Forms.TextBox automataVarazsloKiirLbl;
        private System.Windows.Forms.TextBox grammatikaLbl;
        private System.Windows.Forms.Panel AutomataVarazsloPanel;
        private System.Windows.Forms.Button megnyitNyelvBtn;
        private System.Windows.Forms.Button megnyitAutBtn;
        private System.Windows.Forms.GroupBox megnyitBox;
        private System.Windows.Forms.TextBox megnyitUjVmiLbl;
        private System.Windows.Forms.Button megnyitAlgBtn;
        private System.Windows.Forms.Button megnyitAutTovabbBtn;
        private System.Windows.Forms.Panel megnyitAutPanel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.GroupBox autGBox;
        private System.Windows.Forms.TextBox megnyitAllTxb;
        private System.Windows.Forms.TextBox megnyitTermTxb;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label automataVarazsloHibaUzenetLbl;
        private System.Windows.Forms.Label autVarhibaUzLbl;
        private System.Windows.Forms.CheckBox egyszerusit;
        private System.Windows.Forms.Label megnyitHibaUzLbl;
        private System.Windows.Forms.GroupBox megnyitNyelvBox;
        private System.Windows.Forms.Button megnyitNyelvTovabbBtn;
        private System.Windows.Forms.Label megnyitNyelvHibaLbl;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.RichTextBox megnyitNyelvTxb;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label megnyitAutHibaLbl;
    }
}
