using ValdaLor.Controls;
namespace CyneTra
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.tabMain = new MaterialSkin.Controls.MaterialTabControl();
            this.tabPageLevel1 = new System.Windows.Forms.TabPage();
            this.groupLevel1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.picQ2 = new System.Windows.Forms.PictureBox();
            this.picQ1 = new System.Windows.Forms.PictureBox();
            this.chkNaveDoxtar = new MaterialSkin.Controls.MaterialCheckBox();
            this.chkNavePesar = new MaterialSkin.Controls.MaterialCheckBox();
            this.chkHajab = new MaterialSkin.Controls.MaterialCheckBox();
            this.chkMadar = new MaterialSkin.Controls.MaterialCheckBox();
            this.chkPedar = new MaterialSkin.Controls.MaterialCheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbDoxtar = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbPesar = new System.Windows.Forms.ComboBox();
            this.groupCouples = new System.Windows.Forms.GroupBox();
            this.radioQadim = new MaterialSkin.Controls.MaterialRadioButton();
            this.radioJadid = new MaterialSkin.Controls.MaterialRadioButton();
            this.chkZoj = new MaterialSkin.Controls.MaterialCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblQanun = new System.Windows.Forms.Label();
            this.cmbZoje = new System.Windows.Forms.ComboBox();
            this.groupBequest = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtAyan = new System.Windows.Forms.TextBox();
            this.lblAyan = new System.Windows.Forms.Label();
            this.lblArse = new System.Windows.Forms.Label();
            this.tabPageLevel2 = new System.Windows.Forms.TabPage();
            this.groupLevel2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.picQ3 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkJadeA = new MaterialSkin.Controls.MaterialCheckBox();
            this.chkJadeO = new MaterialSkin.Controls.MaterialCheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbXaharO = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbBaradarO = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbXaharA = new System.Windows.Forms.ComboBox();
            this.lbl = new System.Windows.Forms.Label();
            this.cmbBaradarA = new System.Windows.Forms.ComboBox();
            this.cmbXahar2 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbBaradar2 = new System.Windows.Forms.ComboBox();
            this.chkJadO = new MaterialSkin.Controls.MaterialCheckBox();
            this.chkJadA = new MaterialSkin.Controls.MaterialCheckBox();
            this.tabPageLevel3 = new System.Windows.Forms.TabPage();
            this.groupLevel3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.picQ4 = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbDayiO = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbDayiA = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbDayi2 = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbAmuO = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbAmuA = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbAmu2 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbXaleO = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbXaleA = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbXale2 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbAmeO = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbAmeA = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbAme2 = new System.Windows.Forms.ComboBox();
            this.tabPageResult = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblMatarak = new System.Windows.Forms.Label();
            this.lblKoleSahm = new System.Windows.Forms.Label();
            this.listResult = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.picAbout = new System.Windows.Forms.PictureBox();
            this.picBuy = new System.Windows.Forms.PictureBox();
            this.picUpdate = new System.Windows.Forms.PictureBox();
            this.picHelp = new System.Windows.Forms.PictureBox();
            this.picQavanin = new System.Windows.Forms.PictureBox();
            this.picMenu = new System.Windows.Forms.PictureBox();
            this.picComments = new System.Windows.Forms.PictureBox();
            this.picLaw = new System.Windows.Forms.PictureBox();
            this.panelMore = new System.Windows.Forms.Panel();
            this.lblComments = new System.Windows.Forms.Label();
            this.lblLaw = new System.Windows.Forms.Label();
            this.lblBuy = new System.Windows.Forms.Label();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.lblHelp = new System.Windows.Forms.Label();
            this.lblQavanin = new System.Windows.Forms.Label();
            this.timerAnim = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLblExp = new System.Windows.Forms.ToolStripStatusLabel();
            this.TransControl = new TranspCtrl();
            this.lblTitle = new MonoFlat_Label();
            this.btnNext1 = new MonoFlat_Button_2();
            this.txtArse = new NumericTextBox();
            this.btnNext2 = new MonoFlat_Button_2();
            this.btnPrev2 = new MonoFlat_Button_2();
            this.btnPrev3 = new MonoFlat_Button_2();
            this.btnNext3 = new MonoFlat_Button_2();
            this.btnPrint = new MonoFlat_Button_2();
            this.btnRestart = new MonoFlat_Button_2();
            this.tabMain.SuspendLayout();
            this.tabPageLevel1.SuspendLayout();
            this.groupLevel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQ1)).BeginInit();
            this.groupCouples.SuspendLayout();
            this.groupBequest.SuspendLayout();
            this.tabPageLevel2.SuspendLayout();
            this.groupLevel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQ3)).BeginInit();
            this.tabPageLevel3.SuspendLayout();
            this.groupLevel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQ4)).BeginInit();
            this.tabPageResult.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAbout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQavanin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLaw)).BeginInit();
            this.panelMore.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tabMain.Controls.Add(this.tabPageLevel1);
            this.tabMain.Controls.Add(this.tabPageLevel2);
            this.tabMain.Controls.Add(this.tabPageLevel3);
            this.tabMain.Controls.Add(this.tabPageResult);
            this.tabMain.Depth = 0;
            this.tabMain.Location = new System.Drawing.Point(5, 66);
            this.tabMain.MouseState = MaterialSkin.MouseState.HOVER;
            this.tabMain.Name = "tabMain";
            this.tabMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabMain.RightToLeftLayout = true;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(530, 425);
            this.tabMain.TabIndex = 25;
            // 
            // tabPageLevel1
            // 
            this.tabPageLevel1.BackColor = System.Drawing.Color.White;
            this.tabPageLevel1.Controls.Add(this.btnNext1);
            this.tabPageLevel1.Controls.Add(this.groupLevel1);
            this.tabPageLevel1.Controls.Add(this.groupCouples);
            this.tabPageLevel1.Controls.Add(this.groupBequest);
            this.tabPageLevel1.Location = new System.Drawing.Point(4, 22);
            this.tabPageLevel1.Name = "tabPageLevel1";
            this.tabPageLevel1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLevel1.Size = new System.Drawing.Size(522, 399);
            this.tabPageLevel1.TabIndex = 0;
            this.tabPageLevel1.Text = "وراث درجه1";
            // 
            // groupLevel1
            // 
            this.groupLevel1.Controls.Add(this.label7);
            this.groupLevel1.Controls.Add(this.picQ2);
            this.groupLevel1.Controls.Add(this.picQ1);
            this.groupLevel1.Controls.Add(this.chkNaveDoxtar);
            this.groupLevel1.Controls.Add(this.chkNavePesar);
            this.groupLevel1.Controls.Add(this.chkHajab);
            this.groupLevel1.Controls.Add(this.chkMadar);
            this.groupLevel1.Controls.Add(this.chkPedar);
            this.groupLevel1.Controls.Add(this.label5);
            this.groupLevel1.Controls.Add(this.cmbDoxtar);
            this.groupLevel1.Controls.Add(this.label3);
            this.groupLevel1.Controls.Add(this.cmbPesar);
            this.groupLevel1.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.groupLevel1.Location = new System.Drawing.Point(6, 6);
            this.groupLevel1.Name = "groupLevel1";
            this.groupLevel1.Size = new System.Drawing.Size(250, 333);
            this.groupLevel1.TabIndex = 26;
            this.groupLevel1.TabStop = false;
            this.groupLevel1.Text = "درجه1 (فرزندان و ابوين)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label7.Location = new System.Drawing.Point(157, 242);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 18);
            this.label7.TabIndex = 32;
            this.label7.Text = "خواهر همسر";
            // 
            // picQ2
            // 
            this.picQ2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picQ2.Image = global::CyneTra.Properties.Resources.ques;
            this.picQ2.Location = new System.Drawing.Point(135, 244);
            this.picQ2.Name = "picQ2";
            this.picQ2.Size = new System.Drawing.Size(16, 16);
            this.picQ2.TabIndex = 31;
            this.picQ2.TabStop = false;
            this.picQ2.MouseLeave += new System.EventHandler(this.picQ_MouseLeave);
            this.picQ2.MouseHover += new System.EventHandler(this.picQ_MouseHover);
            // 
            // picQ1
            // 
            this.picQ1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picQ1.Image = global::CyneTra.Properties.Resources.ques;
            this.picQ1.Location = new System.Drawing.Point(3, 89);
            this.picQ1.Name = "picQ1";
            this.picQ1.Size = new System.Drawing.Size(16, 16);
            this.picQ1.TabIndex = 29;
            this.picQ1.TabStop = false;
            this.picQ1.Visible = false;
            this.picQ1.MouseLeave += new System.EventHandler(this.picQ_MouseLeave);
            this.picQ1.MouseHover += new System.EventHandler(this.picQ_MouseHover);
            // 
            // chkNaveDoxtar
            // 
            this.chkNaveDoxtar.AutoSize = true;
            this.chkNaveDoxtar.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkNaveDoxtar.Depth = 0;
            this.chkNaveDoxtar.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkNaveDoxtar.Location = new System.Drawing.Point(136, 285);
            this.chkNaveDoxtar.Margin = new System.Windows.Forms.Padding(0);
            this.chkNaveDoxtar.MouseLocation = new System.Drawing.Point(-1, -1);
            this.chkNaveDoxtar.MouseState = MaterialSkin.MouseState.HOVER;
            this.chkNaveDoxtar.Name = "chkNaveDoxtar";
            this.chkNaveDoxtar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNaveDoxtar.Ripple = true;
            this.chkNaveDoxtar.Size = new System.Drawing.Size(96, 30);
            this.chkNaveDoxtar.TabIndex = 28;
            this.chkNaveDoxtar.Text = "نوه دختری";
            this.chkNaveDoxtar.UseVisualStyleBackColor = true;
            this.chkNaveDoxtar.Visible = false;
            this.chkNaveDoxtar.CheckedChanged += new System.EventHandler(this.chkLevel1_CheckedChanged);
            // 
            // chkNavePesar
            // 
            this.chkNavePesar.AutoSize = true;
            this.chkNavePesar.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkNavePesar.Depth = 0;
            this.chkNavePesar.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkNavePesar.Location = new System.Drawing.Point(18, 285);
            this.chkNavePesar.Margin = new System.Windows.Forms.Padding(0);
            this.chkNavePesar.MouseLocation = new System.Drawing.Point(-1, -1);
            this.chkNavePesar.MouseState = MaterialSkin.MouseState.HOVER;
            this.chkNavePesar.Name = "chkNavePesar";
            this.chkNavePesar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNavePesar.Ripple = true;
            this.chkNavePesar.Size = new System.Drawing.Size(94, 30);
            this.chkNavePesar.TabIndex = 27;
            this.chkNavePesar.Text = "نوه پسری";
            this.chkNavePesar.UseVisualStyleBackColor = true;
            this.chkNavePesar.Visible = false;
            this.chkNavePesar.CheckedChanged += new System.EventHandler(this.chkLevel1_CheckedChanged);
            // 
            // chkHajab
            // 
            this.chkHajab.AutoSize = true;
            this.chkHajab.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkHajab.Depth = 0;
            this.chkHajab.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkHajab.Location = new System.Drawing.Point(18, 83);
            this.chkHajab.Margin = new System.Windows.Forms.Padding(0);
            this.chkHajab.MouseLocation = new System.Drawing.Point(-1, -1);
            this.chkHajab.MouseState = MaterialSkin.MouseState.HOVER;
            this.chkHajab.Name = "chkHajab";
            this.chkHajab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkHajab.Ripple = true;
            this.chkHajab.Size = new System.Drawing.Size(151, 30);
            this.chkHajab.TabIndex = 26;
            this.chkHajab.Text = "اگر حاجب باشد";
            this.chkHajab.UseVisualStyleBackColor = true;
            this.chkHajab.Visible = false;
            // 
            // chkMadar
            // 
            this.chkMadar.AutoSize = true;
            this.chkMadar.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkMadar.Depth = 0;
            this.chkMadar.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkMadar.Location = new System.Drawing.Point(177, 83);
            this.chkMadar.Margin = new System.Windows.Forms.Padding(0);
            this.chkMadar.MouseLocation = new System.Drawing.Point(-1, -1);
            this.chkMadar.MouseState = MaterialSkin.MouseState.HOVER;
            this.chkMadar.Name = "chkMadar";
            this.chkMadar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkMadar.Ripple = true;
            this.chkMadar.Size = new System.Drawing.Size(55, 30);
            this.chkMadar.TabIndex = 25;
            this.chkMadar.Text = "مادر";
            this.chkMadar.UseVisualStyleBackColor = true;
            this.chkMadar.CheckedChanged += new System.EventHandler(this.chkLevel1_CheckedChanged);
            // 
            // chkPedar
            // 
            this.chkPedar.AutoSize = true;
            this.chkPedar.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPedar.Depth = 0;
            this.chkPedar.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkPedar.Location = new System.Drawing.Point(184, 34);
            this.chkPedar.Margin = new System.Windows.Forms.Padding(0);
            this.chkPedar.MouseLocation = new System.Drawing.Point(-1, -1);
            this.chkPedar.MouseState = MaterialSkin.MouseState.HOVER;
            this.chkPedar.Name = "chkPedar";
            this.chkPedar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPedar.Ripple = true;
            this.chkPedar.Size = new System.Drawing.Size(48, 30);
            this.chkPedar.TabIndex = 24;
            this.chkPedar.Text = "پدر";
            this.chkPedar.UseVisualStyleBackColor = true;
            this.chkPedar.CheckedChanged += new System.EventHandler(this.chkLevel1_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label5.Location = new System.Drawing.Point(155, 187);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 18);
            this.label5.TabIndex = 11;
            this.label5.Text = "دختر (ها)ی :";
            // 
            // cmbDoxtar
            // 
            this.cmbDoxtar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDoxtar.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbDoxtar.FormattingEnabled = true;
            this.cmbDoxtar.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbDoxtar.Location = new System.Drawing.Point(18, 184);
            this.cmbDoxtar.Name = "cmbDoxtar";
            this.cmbDoxtar.Size = new System.Drawing.Size(120, 26);
            this.cmbDoxtar.TabIndex = 10;
            this.cmbDoxtar.SelectedIndexChanged += new System.EventHandler(this.cmbLevel1_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label3.Location = new System.Drawing.Point(157, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 18);
            this.label3.TabIndex = 7;
            this.label3.Text = "پسر (ها)ی :";
            // 
            // cmbPesar
            // 
            this.cmbPesar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPesar.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbPesar.FormattingEnabled = true;
            this.cmbPesar.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbPesar.Location = new System.Drawing.Point(18, 135);
            this.cmbPesar.Name = "cmbPesar";
            this.cmbPesar.Size = new System.Drawing.Size(120, 26);
            this.cmbPesar.TabIndex = 2;
            this.cmbPesar.SelectedIndexChanged += new System.EventHandler(this.cmbLevel1_SelectedIndexChanged);
            // 
            // groupCouples
            // 
            this.groupCouples.Controls.Add(this.radioQadim);
            this.groupCouples.Controls.Add(this.radioJadid);
            this.groupCouples.Controls.Add(this.chkZoj);
            this.groupCouples.Controls.Add(this.label2);
            this.groupCouples.Controls.Add(this.lblQanun);
            this.groupCouples.Controls.Add(this.cmbZoje);
            this.groupCouples.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.groupCouples.Location = new System.Drawing.Point(262, 6);
            this.groupCouples.Name = "groupCouples";
            this.groupCouples.Size = new System.Drawing.Size(250, 206);
            this.groupCouples.TabIndex = 24;
            this.groupCouples.TabStop = false;
            this.groupCouples.Text = "همسران \"میّت\"";
            // 
            // radioQadim
            // 
            this.radioQadim.AutoSize = true;
            this.radioQadim.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioQadim.Depth = 0;
            this.radioQadim.Font = new System.Drawing.Font("Tahoma", 11F);
            this.radioQadim.Location = new System.Drawing.Point(97, 162);
            this.radioQadim.Margin = new System.Windows.Forms.Padding(0);
            this.radioQadim.MouseLocation = new System.Drawing.Point(-1, -1);
            this.radioQadim.MouseState = MaterialSkin.MouseState.HOVER;
            this.radioQadim.Name = "radioQadim";
            this.radioQadim.Ripple = true;
            this.radioQadim.Size = new System.Drawing.Size(58, 30);
            this.radioQadim.TabIndex = 25;
            this.radioQadim.Text = "قدیم ";
            this.radioQadim.UseVisualStyleBackColor = true;
            this.radioQadim.Visible = false;
            this.radioQadim.CheckedChanged += new System.EventHandler(this.radioQadim_CheckedChanged);
            // 
            // radioJadid
            // 
            this.radioJadid.AutoSize = true;
            this.radioJadid.Checked = true;
            this.radioJadid.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioJadid.Depth = 0;
            this.radioJadid.Font = new System.Drawing.Font("Tahoma", 11F);
            this.radioJadid.Location = new System.Drawing.Point(22, 162);
            this.radioJadid.Margin = new System.Windows.Forms.Padding(0);
            this.radioJadid.MouseLocation = new System.Drawing.Point(-1, -1);
            this.radioJadid.MouseState = MaterialSkin.MouseState.HOVER;
            this.radioJadid.Name = "radioJadid";
            this.radioJadid.Ripple = true;
            this.radioJadid.Size = new System.Drawing.Size(60, 30);
            this.radioJadid.TabIndex = 24;
            this.radioJadid.TabStop = true;
            this.radioJadid.Text = " جدید";
            this.radioJadid.UseVisualStyleBackColor = true;
            this.radioJadid.Visible = false;
            // 
            // chkZoj
            // 
            this.chkZoj.AutoSize = true;
            this.chkZoj.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkZoj.Depth = 0;
            this.chkZoj.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkZoj.Location = new System.Drawing.Point(178, 34);
            this.chkZoj.Margin = new System.Windows.Forms.Padding(0);
            this.chkZoj.MouseLocation = new System.Drawing.Point(-1, -1);
            this.chkZoj.MouseState = MaterialSkin.MouseState.HOVER;
            this.chkZoj.Name = "chkZoj";
            this.chkZoj.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkZoj.Ripple = true;
            this.chkZoj.Size = new System.Drawing.Size(51, 30);
            this.chkZoj.TabIndex = 23;
            this.chkZoj.Text = "زوج";
            this.chkZoj.UseVisualStyleBackColor = true;
            this.chkZoj.CheckedChanged += new System.EventHandler(this.chkZoj_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label2.Location = new System.Drawing.Point(150, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 18);
            this.label2.TabIndex = 7;
            this.label2.Text = "زوجه (ها)ی :";
            // 
            // lblQanun
            // 
            this.lblQanun.AutoSize = true;
            this.lblQanun.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblQanun.Location = new System.Drawing.Point(55, 135);
            this.lblQanun.Name = "lblQanun";
            this.lblQanun.Size = new System.Drawing.Size(178, 18);
            this.lblQanun.TabIndex = 4;
            this.lblQanun.Text = "کدام قانون برای محاسبه ؟\r\n";
            this.lblQanun.Visible = false;
            // 
            // cmbZoje
            // 
            this.cmbZoje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZoje.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbZoje.FormattingEnabled = true;
            this.cmbZoje.Items.AddRange(new object[] {
            "فاقد همسر",
            "دارای یک همسر",
            "دارای دو همسر",
            "دارای سه همسر",
            "دارای چهار همسر"});
            this.cmbZoje.Location = new System.Drawing.Point(22, 85);
            this.cmbZoje.Name = "cmbZoje";
            this.cmbZoje.Size = new System.Drawing.Size(120, 26);
            this.cmbZoje.TabIndex = 2;
            this.cmbZoje.SelectedIndexChanged += new System.EventHandler(this.cmbZoje_SelectedIndexChanged);
            // 
            // groupBequest
            // 
            this.groupBequest.Controls.Add(this.txtArse);
            this.groupBequest.Controls.Add(this.label16);
            this.groupBequest.Controls.Add(this.txtAyan);
            this.groupBequest.Controls.Add(this.lblAyan);
            this.groupBequest.Controls.Add(this.lblArse);
            this.groupBequest.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.groupBequest.Location = new System.Drawing.Point(262, 218);
            this.groupBequest.Name = "groupBequest";
            this.groupBequest.Size = new System.Drawing.Size(250, 121);
            this.groupBequest.TabIndex = 25;
            this.groupBequest.TabStop = false;
            this.groupBequest.Text = "ارث و مَن تَرَكَ (اختیاری)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label16.Location = new System.Drawing.Point(4, 37);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(31, 18);
            this.label16.TabIndex = 33;
            this.label16.Text = "ریال";
            // 
            // txtAyan
            // 
            this.txtAyan.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtAyan.Location = new System.Drawing.Point(22, 75);
            this.txtAyan.Name = "txtAyan";
            this.txtAyan.Size = new System.Drawing.Size(133, 26);
            this.txtAyan.TabIndex = 11;
            this.txtAyan.Visible = false;
            this.txtAyan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAyan_KeyPress);
            // 
            // lblAyan
            // 
            this.lblAyan.AutoSize = true;
            this.lblAyan.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblAyan.Location = new System.Drawing.Point(161, 78);
            this.lblAyan.Name = "lblAyan";
            this.lblAyan.Size = new System.Drawing.Size(50, 18);
            this.lblAyan.TabIndex = 10;
            this.lblAyan.Text = "عینی ؟\r\n";
            this.lblAyan.Visible = false;
            // 
            // lblArse
            // 
            this.lblArse.AutoSize = true;
            this.lblArse.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblArse.Location = new System.Drawing.Point(161, 37);
            this.lblArse.Name = "lblArse";
            this.lblArse.Size = new System.Drawing.Size(77, 18);
            this.lblArse.TabIndex = 8;
            this.lblArse.Text = "مَن تَرَكَ :";
            // 
            // tabPageLevel2
            // 
            this.tabPageLevel2.BackColor = System.Drawing.Color.White;
            this.tabPageLevel2.Controls.Add(this.btnNext2);
            this.tabPageLevel2.Controls.Add(this.btnPrev2);
            this.tabPageLevel2.Controls.Add(this.groupLevel2);
            this.tabPageLevel2.Location = new System.Drawing.Point(4, 22);
            this.tabPageLevel2.Name = "tabPageLevel2";
            this.tabPageLevel2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLevel2.Size = new System.Drawing.Size(522, 399);
            this.tabPageLevel2.TabIndex = 1;
            this.tabPageLevel2.Text = "وراث درجه2";
            // 
            // groupLevel2
            // 
            this.groupLevel2.Controls.Add(this.label8);
            this.groupLevel2.Controls.Add(this.picQ3);
            this.groupLevel2.Controls.Add(this.label6);
            this.groupLevel2.Controls.Add(this.chkJadeA);
            this.groupLevel2.Controls.Add(this.chkJadeO);
            this.groupLevel2.Controls.Add(this.label13);
            this.groupLevel2.Controls.Add(this.cmbXaharO);
            this.groupLevel2.Controls.Add(this.label14);
            this.groupLevel2.Controls.Add(this.cmbBaradarO);
            this.groupLevel2.Controls.Add(this.label10);
            this.groupLevel2.Controls.Add(this.cmbXaharA);
            this.groupLevel2.Controls.Add(this.lbl);
            this.groupLevel2.Controls.Add(this.cmbBaradarA);
            this.groupLevel2.Controls.Add(this.cmbXahar2);
            this.groupLevel2.Controls.Add(this.label12);
            this.groupLevel2.Controls.Add(this.cmbBaradar2);
            this.groupLevel2.Controls.Add(this.chkJadO);
            this.groupLevel2.Controls.Add(this.chkJadA);
            this.groupLevel2.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.groupLevel2.Location = new System.Drawing.Point(6, 6);
            this.groupLevel2.Name = "groupLevel2";
            this.groupLevel2.Size = new System.Drawing.Size(508, 333);
            this.groupLevel2.TabIndex = 27;
            this.groupLevel2.TabStop = false;
            this.groupLevel2.Text = "درجه2 (برادران و خواهران)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label8.Location = new System.Drawing.Point(124, 294);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 18);
            this.label8.TabIndex = 49;
            this.label8.Text = "خواهر ناتنی مادری : ";
            // 
            // picQ3
            // 
            this.picQ3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picQ3.Image = global::CyneTra.Properties.Resources.ques;
            this.picQ3.Location = new System.Drawing.Point(102, 296);
            this.picQ3.Name = "picQ3";
            this.picQ3.Size = new System.Drawing.Size(16, 16);
            this.picQ3.TabIndex = 48;
            this.picQ3.TabStop = false;
            this.picQ3.MouseLeave += new System.EventHandler(this.picQ_MouseLeave);
            this.picQ3.MouseHover += new System.EventHandler(this.picQ_MouseHover);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label6.Location = new System.Drawing.Point(126, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(134, 18);
            this.label6.TabIndex = 47;
            this.label6.Text = "خواهر ابوینی : ";
            // 
            // chkJadeA
            // 
            this.chkJadeA.AutoSize = true;
            this.chkJadeA.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkJadeA.Depth = 0;
            this.chkJadeA.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkJadeA.Location = new System.Drawing.Point(174, 41);
            this.chkJadeA.Margin = new System.Windows.Forms.Padding(0);
            this.chkJadeA.MouseLocation = new System.Drawing.Point(-1, -1);
            this.chkJadeA.MouseState = MaterialSkin.MouseState.HOVER;
            this.chkJadeA.Name = "chkJadeA";
            this.chkJadeA.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkJadeA.Ripple = true;
            this.chkJadeA.Size = new System.Drawing.Size(83, 30);
            this.chkJadeA.TabIndex = 46;
            this.chkJadeA.Text = "جده ابی";
            this.chkJadeA.UseVisualStyleBackColor = true;
            this.chkJadeA.CheckedChanged += new System.EventHandler(this.chkLevel2_CheckedChanged);
            // 
            // chkJadeO
            // 
            this.chkJadeO.AutoSize = true;
            this.chkJadeO.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkJadeO.Depth = 0;
            this.chkJadeO.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkJadeO.Location = new System.Drawing.Point(170, 91);
            this.chkJadeO.Margin = new System.Windows.Forms.Padding(0);
            this.chkJadeO.MouseLocation = new System.Drawing.Point(-1, -1);
            this.chkJadeO.MouseState = MaterialSkin.MouseState.HOVER;
            this.chkJadeO.Name = "chkJadeO";
            this.chkJadeO.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkJadeO.Ripple = true;
            this.chkJadeO.Size = new System.Drawing.Size(87, 30);
            this.chkJadeO.TabIndex = 45;
            this.chkJadeO.Text = "جده امی";
            this.chkJadeO.UseVisualStyleBackColor = true;
            this.chkJadeO.CheckedChanged += new System.EventHandler(this.chkLevel2_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label13.Location = new System.Drawing.Point(124, 253);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(122, 18);
            this.label13.TabIndex = 44;
            this.label13.Text = "خواهر امی : ";
            // 
            // cmbXaharO
            // 
            this.cmbXaharO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXaharO.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbXaharO.FormattingEnabled = true;
            this.cmbXaharO.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbXaharO.Location = new System.Drawing.Point(28, 250);
            this.cmbXaharO.Name = "cmbXaharO";
            this.cmbXaharO.Size = new System.Drawing.Size(90, 26);
            this.cmbXaharO.TabIndex = 43;
            this.cmbXaharO.SelectedIndexChanged += new System.EventHandler(this.cmbLevel2_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label14.Location = new System.Drawing.Point(374, 253);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(111, 18);
            this.label14.TabIndex = 42;
            this.label14.Text = "برادر امی : ";
            // 
            // cmbBaradarO
            // 
            this.cmbBaradarO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaradarO.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbBaradarO.FormattingEnabled = true;
            this.cmbBaradarO.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbBaradarO.Location = new System.Drawing.Point(278, 250);
            this.cmbBaradarO.Name = "cmbBaradarO";
            this.cmbBaradarO.Size = new System.Drawing.Size(90, 26);
            this.cmbBaradarO.TabIndex = 41;
            this.cmbBaradarO.SelectedIndexChanged += new System.EventHandler(this.cmbLevel2_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label10.Location = new System.Drawing.Point(124, 200);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(118, 18);
            this.label10.TabIndex = 40;
            this.label10.Text = "خواهر ابی : ";
            // 
            // cmbXaharA
            // 
            this.cmbXaharA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXaharA.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbXaharA.FormattingEnabled = true;
            this.cmbXaharA.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbXaharA.Location = new System.Drawing.Point(28, 197);
            this.cmbXaharA.Name = "cmbXaharA";
            this.cmbXaharA.Size = new System.Drawing.Size(90, 26);
            this.cmbXaharA.TabIndex = 39;
            this.cmbXaharA.SelectedIndexChanged += new System.EventHandler(this.cmbLevel2_SelectedIndexChanged);
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lbl.Location = new System.Drawing.Point(374, 200);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(107, 18);
            this.lbl.TabIndex = 38;
            this.lbl.Text = "برادر ابی : ";
            // 
            // cmbBaradarA
            // 
            this.cmbBaradarA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaradarA.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbBaradarA.FormattingEnabled = true;
            this.cmbBaradarA.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbBaradarA.Location = new System.Drawing.Point(278, 197);
            this.cmbBaradarA.Name = "cmbBaradarA";
            this.cmbBaradarA.Size = new System.Drawing.Size(90, 26);
            this.cmbBaradarA.TabIndex = 37;
            this.cmbBaradarA.SelectedIndexChanged += new System.EventHandler(this.cmbLevel2_SelectedIndexChanged);
            // 
            // cmbXahar2
            // 
            this.cmbXahar2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXahar2.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbXahar2.FormattingEnabled = true;
            this.cmbXahar2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbXahar2.Location = new System.Drawing.Point(28, 144);
            this.cmbXahar2.Name = "cmbXahar2";
            this.cmbXahar2.Size = new System.Drawing.Size(90, 26);
            this.cmbXahar2.TabIndex = 35;
            this.cmbXahar2.SelectedIndexChanged += new System.EventHandler(this.cmbLevel2_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label12.Location = new System.Drawing.Point(374, 147);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(123, 18);
            this.label12.TabIndex = 31;
            this.label12.Text = "برادر ابوینی : ";
            // 
            // cmbBaradar2
            // 
            this.cmbBaradar2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaradar2.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbBaradar2.FormattingEnabled = true;
            this.cmbBaradar2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbBaradar2.Location = new System.Drawing.Point(278, 144);
            this.cmbBaradar2.Name = "cmbBaradar2";
            this.cmbBaradar2.Size = new System.Drawing.Size(90, 26);
            this.cmbBaradar2.TabIndex = 29;
            this.cmbBaradar2.SelectedIndexChanged += new System.EventHandler(this.cmbLevel2_SelectedIndexChanged);
            // 
            // chkJadO
            // 
            this.chkJadO.AutoSize = true;
            this.chkJadO.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkJadO.Depth = 0;
            this.chkJadO.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkJadO.Location = new System.Drawing.Point(413, 91);
            this.chkJadO.Margin = new System.Windows.Forms.Padding(0);
            this.chkJadO.MouseLocation = new System.Drawing.Point(-1, -1);
            this.chkJadO.MouseState = MaterialSkin.MouseState.HOVER;
            this.chkJadO.Name = "chkJadO";
            this.chkJadO.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkJadO.Ripple = true;
            this.chkJadO.Size = new System.Drawing.Size(80, 30);
            this.chkJadO.TabIndex = 25;
            this.chkJadO.Text = "جد امی";
            this.chkJadO.UseVisualStyleBackColor = true;
            this.chkJadO.CheckedChanged += new System.EventHandler(this.chkLevel2_CheckedChanged);
            // 
            // chkJadA
            // 
            this.chkJadA.AutoSize = true;
            this.chkJadA.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkJadA.Depth = 0;
            this.chkJadA.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkJadA.Location = new System.Drawing.Point(417, 41);
            this.chkJadA.Margin = new System.Windows.Forms.Padding(0);
            this.chkJadA.MouseLocation = new System.Drawing.Point(-1, -1);
            this.chkJadA.MouseState = MaterialSkin.MouseState.HOVER;
            this.chkJadA.Name = "chkJadA";
            this.chkJadA.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkJadA.Ripple = true;
            this.chkJadA.Size = new System.Drawing.Size(76, 30);
            this.chkJadA.TabIndex = 24;
            this.chkJadA.Text = "جد ابی";
            this.chkJadA.UseVisualStyleBackColor = true;
            this.chkJadA.CheckedChanged += new System.EventHandler(this.chkLevel2_CheckedChanged);
            // 
            // tabPageLevel3
            // 
            this.tabPageLevel3.BackColor = System.Drawing.Color.White;
            this.tabPageLevel3.Controls.Add(this.btnPrev3);
            this.tabPageLevel3.Controls.Add(this.btnNext3);
            this.tabPageLevel3.Controls.Add(this.groupLevel3);
            this.tabPageLevel3.Location = new System.Drawing.Point(4, 22);
            this.tabPageLevel3.Name = "tabPageLevel3";
            this.tabPageLevel3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLevel3.Size = new System.Drawing.Size(522, 399);
            this.tabPageLevel3.TabIndex = 2;
            this.tabPageLevel3.Text = "وراث درجه3";
            // 
            // groupLevel3
            // 
            this.groupLevel3.Controls.Add(this.label11);
            this.groupLevel3.Controls.Add(this.picQ4);
            this.groupLevel3.Controls.Add(this.label21);
            this.groupLevel3.Controls.Add(this.cmbDayiO);
            this.groupLevel3.Controls.Add(this.label22);
            this.groupLevel3.Controls.Add(this.cmbDayiA);
            this.groupLevel3.Controls.Add(this.label23);
            this.groupLevel3.Controls.Add(this.cmbDayi2);
            this.groupLevel3.Controls.Add(this.label24);
            this.groupLevel3.Controls.Add(this.cmbAmuO);
            this.groupLevel3.Controls.Add(this.label25);
            this.groupLevel3.Controls.Add(this.cmbAmuA);
            this.groupLevel3.Controls.Add(this.label26);
            this.groupLevel3.Controls.Add(this.cmbAmu2);
            this.groupLevel3.Controls.Add(this.label15);
            this.groupLevel3.Controls.Add(this.cmbXaleO);
            this.groupLevel3.Controls.Add(this.label9);
            this.groupLevel3.Controls.Add(this.cmbXaleA);
            this.groupLevel3.Controls.Add(this.label18);
            this.groupLevel3.Controls.Add(this.cmbXale2);
            this.groupLevel3.Controls.Add(this.label19);
            this.groupLevel3.Controls.Add(this.cmbAmeO);
            this.groupLevel3.Controls.Add(this.label20);
            this.groupLevel3.Controls.Add(this.cmbAmeA);
            this.groupLevel3.Controls.Add(this.label27);
            this.groupLevel3.Controls.Add(this.cmbAme2);
            this.groupLevel3.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.groupLevel3.Location = new System.Drawing.Point(6, 6);
            this.groupLevel3.Name = "groupLevel3";
            this.groupLevel3.Size = new System.Drawing.Size(508, 333);
            this.groupLevel3.TabIndex = 51;
            this.groupLevel3.TabStop = false;
            this.groupLevel3.Text = "درجه3 (عمه و خاله و عمو و دایی)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label11.Location = new System.Drawing.Point(123, 299);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(137, 18);
            this.label11.TabIndex = 73;
            this.label11.Text = "خاله مادری یا ابوینی : ";
            // 
            // picQ4
            // 
            this.picQ4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picQ4.Image = global::CyneTra.Properties.Resources.ques;
            this.picQ4.Location = new System.Drawing.Point(101, 301);
            this.picQ4.Name = "picQ4";
            this.picQ4.Size = new System.Drawing.Size(16, 16);
            this.picQ4.TabIndex = 72;
            this.picQ4.TabStop = false;
            this.picQ4.MouseLeave += new System.EventHandler(this.picQ_MouseLeave);
            this.picQ4.MouseHover += new System.EventHandler(this.picQ_MouseHover);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label21.Location = new System.Drawing.Point(123, 131);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(112, 18);
            this.label21.TabIndex = 71;
            this.label21.Text = "عمه امی : ";
            // 
            // cmbDayiO
            // 
            this.cmbDayiO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDayiO.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbDayiO.FormattingEnabled = true;
            this.cmbDayiO.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbDayiO.Location = new System.Drawing.Point(264, 257);
            this.cmbDayiO.Name = "cmbDayiO";
            this.cmbDayiO.Size = new System.Drawing.Size(100, 26);
            this.cmbDayiO.TabIndex = 70;
            this.cmbDayiO.SelectedIndexChanged += new System.EventHandler(this.cmbLevel3_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label22.Location = new System.Drawing.Point(369, 131);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 18);
            this.label22.TabIndex = 69;
            this.label22.Text = "عمو امی : ";
            // 
            // cmbDayiA
            // 
            this.cmbDayiA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDayiA.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbDayiA.FormattingEnabled = true;
            this.cmbDayiA.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbDayiA.Location = new System.Drawing.Point(264, 214);
            this.cmbDayiA.Name = "cmbDayiA";
            this.cmbDayiA.Size = new System.Drawing.Size(100, 26);
            this.cmbDayiA.TabIndex = 68;
            this.cmbDayiA.SelectedIndexChanged += new System.EventHandler(this.cmbLevel3_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label23.Location = new System.Drawing.Point(123, 88);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(108, 18);
            this.label23.TabIndex = 67;
            this.label23.Text = "عمه ابی : ";
            // 
            // cmbDayi2
            // 
            this.cmbDayi2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDayi2.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbDayi2.FormattingEnabled = true;
            this.cmbDayi2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbDayi2.Location = new System.Drawing.Point(264, 171);
            this.cmbDayi2.Name = "cmbDayi2";
            this.cmbDayi2.Size = new System.Drawing.Size(100, 26);
            this.cmbDayi2.TabIndex = 66;
            this.cmbDayi2.SelectedIndexChanged += new System.EventHandler(this.cmbLevel3_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label24.Location = new System.Drawing.Point(369, 92);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(106, 18);
            this.label24.TabIndex = 65;
            this.label24.Text = "عمو ابی : ";
            // 
            // cmbAmuO
            // 
            this.cmbAmuO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmuO.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbAmuO.FormattingEnabled = true;
            this.cmbAmuO.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbAmuO.Location = new System.Drawing.Point(263, 128);
            this.cmbAmuO.Name = "cmbAmuO";
            this.cmbAmuO.Size = new System.Drawing.Size(100, 26);
            this.cmbAmuO.TabIndex = 64;
            this.cmbAmuO.SelectedIndexChanged += new System.EventHandler(this.cmbLevel3_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label25.Location = new System.Drawing.Point(369, 174);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(127, 18);
            this.label25.TabIndex = 63;
            this.label25.Text = "دایی ابوینی : ";
            // 
            // cmbAmuA
            // 
            this.cmbAmuA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmuA.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbAmuA.FormattingEnabled = true;
            this.cmbAmuA.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbAmuA.Location = new System.Drawing.Point(263, 85);
            this.cmbAmuA.Name = "cmbAmuA";
            this.cmbAmuA.Size = new System.Drawing.Size(100, 26);
            this.cmbAmuA.TabIndex = 62;
            this.cmbAmuA.SelectedIndexChanged += new System.EventHandler(this.cmbLevel3_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label26.Location = new System.Drawing.Point(369, 45);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(122, 18);
            this.label26.TabIndex = 61;
            this.label26.Text = "عمو ابوینی : ";
            // 
            // cmbAmu2
            // 
            this.cmbAmu2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmu2.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbAmu2.FormattingEnabled = true;
            this.cmbAmu2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbAmu2.Location = new System.Drawing.Point(264, 42);
            this.cmbAmu2.Name = "cmbAmu2";
            this.cmbAmu2.Size = new System.Drawing.Size(100, 26);
            this.cmbAmu2.TabIndex = 60;
            this.cmbAmu2.SelectedIndexChanged += new System.EventHandler(this.cmbLevel3_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label15.Location = new System.Drawing.Point(123, 260);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(112, 18);
            this.label15.TabIndex = 59;
            this.label15.Text = "خاله امی : ";
            // 
            // cmbXaleO
            // 
            this.cmbXaleO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXaleO.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbXaleO.FormattingEnabled = true;
            this.cmbXaleO.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbXaleO.Location = new System.Drawing.Point(17, 257);
            this.cmbXaleO.Name = "cmbXaleO";
            this.cmbXaleO.Size = new System.Drawing.Size(100, 26);
            this.cmbXaleO.TabIndex = 58;
            this.cmbXaleO.SelectedIndexChanged += new System.EventHandler(this.cmbLevel3_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label9.Location = new System.Drawing.Point(369, 260);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(115, 18);
            this.label9.TabIndex = 57;
            this.label9.Text = "دایی امی : ";
            // 
            // cmbXaleA
            // 
            this.cmbXaleA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXaleA.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbXaleA.FormattingEnabled = true;
            this.cmbXaleA.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbXaleA.Location = new System.Drawing.Point(17, 214);
            this.cmbXaleA.Name = "cmbXaleA";
            this.cmbXaleA.Size = new System.Drawing.Size(100, 26);
            this.cmbXaleA.TabIndex = 56;
            this.cmbXaleA.SelectedIndexChanged += new System.EventHandler(this.cmbLevel3_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label18.Location = new System.Drawing.Point(369, 217);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(111, 18);
            this.label18.TabIndex = 55;
            this.label18.Text = "دایی ابی : ";
            // 
            // cmbXale2
            // 
            this.cmbXale2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXale2.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbXale2.FormattingEnabled = true;
            this.cmbXale2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbXale2.Location = new System.Drawing.Point(17, 171);
            this.cmbXale2.Name = "cmbXale2";
            this.cmbXale2.Size = new System.Drawing.Size(100, 26);
            this.cmbXale2.TabIndex = 54;
            this.cmbXale2.SelectedIndexChanged += new System.EventHandler(this.cmbLevel3_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label19.Location = new System.Drawing.Point(123, 217);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(108, 18);
            this.label19.TabIndex = 53;
            this.label19.Text = "خاله ابی : ";
            // 
            // cmbAmeO
            // 
            this.cmbAmeO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmeO.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbAmeO.FormattingEnabled = true;
            this.cmbAmeO.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbAmeO.Location = new System.Drawing.Point(17, 128);
            this.cmbAmeO.Name = "cmbAmeO";
            this.cmbAmeO.Size = new System.Drawing.Size(100, 26);
            this.cmbAmeO.TabIndex = 52;
            this.cmbAmeO.SelectedIndexChanged += new System.EventHandler(this.cmbLevel3_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label20.Location = new System.Drawing.Point(123, 174);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(124, 18);
            this.label20.TabIndex = 51;
            this.label20.Text = "خاله ابوینی : ";
            // 
            // cmbAmeA
            // 
            this.cmbAmeA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmeA.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbAmeA.FormattingEnabled = true;
            this.cmbAmeA.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbAmeA.Location = new System.Drawing.Point(17, 85);
            this.cmbAmeA.Name = "cmbAmeA";
            this.cmbAmeA.Size = new System.Drawing.Size(100, 26);
            this.cmbAmeA.TabIndex = 50;
            this.cmbAmeA.SelectedIndexChanged += new System.EventHandler(this.cmbLevel3_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label27.Location = new System.Drawing.Point(123, 45);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(124, 18);
            this.label27.TabIndex = 49;
            this.label27.Text = "عمه ابوینی : ";
            // 
            // cmbAme2
            // 
            this.cmbAme2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAme2.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbAme2.FormattingEnabled = true;
            this.cmbAme2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cmbAme2.Location = new System.Drawing.Point(17, 42);
            this.cmbAme2.Name = "cmbAme2";
            this.cmbAme2.Size = new System.Drawing.Size(100, 26);
            this.cmbAme2.TabIndex = 48;
            this.cmbAme2.SelectedIndexChanged += new System.EventHandler(this.cmbLevel3_SelectedIndexChanged);
            // 
            // tabPageResult
            // 
            this.tabPageResult.Controls.Add(this.btnPrint);
            this.tabPageResult.Controls.Add(this.btnRestart);
            this.tabPageResult.Controls.Add(this.groupBox1);
            this.tabPageResult.Location = new System.Drawing.Point(4, 22);
            this.tabPageResult.Name = "tabPageResult";
            this.tabPageResult.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageResult.Size = new System.Drawing.Size(522, 399);
            this.tabPageResult.TabIndex = 3;
            this.tabPageResult.Text = "نتيجه ارث";
            this.tabPageResult.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblMatarak);
            this.groupBox1.Controls.Add(this.lblKoleSahm);
            this.groupBox1.Controls.Add(this.listResult);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(508, 333);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نتیجه ارث میّت";
            // 
            // lblMatarak
            // 
            this.lblMatarak.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMatarak.Location = new System.Drawing.Point(229, 27);
            this.lblMatarak.Name = "lblMatarak";
            this.lblMatarak.Size = new System.Drawing.Size(188, 18);
            this.lblMatarak.TabIndex = 66;
            this.lblMatarak.Text = "سهام بعد از چند برابر کردن مخاریج";
            // 
            // lblKoleSahm
            // 
            this.lblKoleSahm.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKoleSahm.Location = new System.Drawing.Point(6, 27);
            this.lblKoleSahm.Name = "lblKoleSahm";
            this.lblKoleSahm.Size = new System.Drawing.Size(87, 18);
            this.lblKoleSahm.TabIndex = 65;
            this.lblKoleSahm.Text = "سهام بعد از چند برابر کردن مخاریج";
            // 
            // listResult
            // 
            this.listResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader5,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listResult.FullRowSelect = true;
            this.listResult.GridLines = true;
            this.listResult.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listResult.Location = new System.Drawing.Point(6, 54);
            this.listResult.MultiSelect = false;
            this.listResult.Name = "listResult";
            this.listResult.RightToLeftLayout = true;
            this.listResult.Size = new System.Drawing.Size(493, 268);
            this.listResult.TabIndex = 64;
            this.listResult.UseCompatibleStateImageBehavior = false;
            this.listResult.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "عنوان وارث";
            this.columnHeader1.Width = 211;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "جنس";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 43;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ریال";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 109;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "تعداد";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 58;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "مجموع سهم";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 64;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label4.Location = new System.Drawing.Point(99, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 18);
            this.label4.TabIndex = 63;
            this.label4.Text = "سهام بعد از ارث :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label1.Location = new System.Drawing.Point(423, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 18);
            this.label1.TabIndex = 62;
            this.label1.Text = "مَن تَرَكَ :";
            // 
            // picAbout
            // 
            this.picAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picAbout.BackColor = System.Drawing.Color.Transparent;
            this.picAbout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAbout.Image = ((System.Drawing.Image)(resources.GetObject("picAbout.Image")));
            this.picAbout.Location = new System.Drawing.Point(433, 0);
            this.picAbout.Name = "picAbout";
            this.picAbout.Size = new System.Drawing.Size(24, 24);
            this.picAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picAbout.TabIndex = 32;
            this.picAbout.TabStop = false;
            this.toolTip1.SetToolTip(this.picAbout, "سایر گزینه ها");
            this.picAbout.Click += new System.EventHandler(this.picAbout_Click);
            this.picAbout.MouseEnter += new System.EventHandler(this.picMenu_MouseEnter);
            this.picAbout.MouseLeave += new System.EventHandler(this.picMenu_MouseLeave);
            // 
            // picBuy
            // 
            this.picBuy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(90)))), ((int)(((byte)(100)))));
            this.picBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBuy.Image = global::CyneTra.Properties.Resources.credit_card;
            this.picBuy.Location = new System.Drawing.Point(164, 236);
            this.picBuy.Name = "picBuy";
            this.picBuy.Size = new System.Drawing.Size(32, 32);
            this.picBuy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBuy.TabIndex = 39;
            this.picBuy.TabStop = false;
            this.toolTip1.SetToolTip(this.picBuy, "سایر گزینه ها");
            this.picBuy.Click += new System.EventHandler(this.lblBuy_Click);
            this.picBuy.MouseEnter += new System.EventHandler(this.tool_MouseEnter);
            this.picBuy.MouseLeave += new System.EventHandler(this.tool_MouseLeave);
            // 
            // picUpdate
            // 
            this.picUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(90)))), ((int)(((byte)(100)))));
            this.picUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUpdate.Image = global::CyneTra.Properties.Resources.update;
            this.picUpdate.Location = new System.Drawing.Point(164, 107);
            this.picUpdate.Name = "picUpdate";
            this.picUpdate.Size = new System.Drawing.Size(32, 32);
            this.picUpdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picUpdate.TabIndex = 37;
            this.picUpdate.TabStop = false;
            this.toolTip1.SetToolTip(this.picUpdate, "سایر گزینه ها");
            this.picUpdate.Click += new System.EventHandler(this.lblUpdate_Click);
            this.picUpdate.MouseEnter += new System.EventHandler(this.tool_MouseEnter);
            this.picUpdate.MouseLeave += new System.EventHandler(this.tool_MouseLeave);
            // 
            // picHelp
            // 
            this.picHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(90)))), ((int)(((byte)(100)))));
            this.picHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHelp.Image = global::CyneTra.Properties.Resources.help;
            this.picHelp.Location = new System.Drawing.Point(163, 64);
            this.picHelp.Name = "picHelp";
            this.picHelp.Size = new System.Drawing.Size(32, 32);
            this.picHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picHelp.TabIndex = 35;
            this.picHelp.TabStop = false;
            this.toolTip1.SetToolTip(this.picHelp, "سایر گزینه ها");
            this.picHelp.Click += new System.EventHandler(this.lblHelp_Click);
            this.picHelp.MouseEnter += new System.EventHandler(this.tool_MouseEnter);
            this.picHelp.MouseLeave += new System.EventHandler(this.tool_MouseLeave);
            // 
            // picQavanin
            // 
            this.picQavanin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(90)))), ((int)(((byte)(100)))));
            this.picQavanin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picQavanin.Image = global::CyneTra.Properties.Resources.Hammer;
            this.picQavanin.Location = new System.Drawing.Point(164, 21);
            this.picQavanin.Name = "picQavanin";
            this.picQavanin.Size = new System.Drawing.Size(32, 32);
            this.picQavanin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picQavanin.TabIndex = 33;
            this.picQavanin.TabStop = false;
            this.toolTip1.SetToolTip(this.picQavanin, "سایر گزینه ها");
            this.picQavanin.Click += new System.EventHandler(this.lblQavanin_Click);
            this.picQavanin.MouseEnter += new System.EventHandler(this.tool_MouseEnter);
            this.picQavanin.MouseLeave += new System.EventHandler(this.tool_MouseLeave);
            // 
            // picMenu
            // 
            this.picMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picMenu.BackColor = System.Drawing.Color.Transparent;
            this.picMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMenu.Image = global::CyneTra.Properties.Resources.more;
            this.picMenu.Location = new System.Drawing.Point(459, 0);
            this.picMenu.Name = "picMenu";
            this.picMenu.Size = new System.Drawing.Size(24, 24);
            this.picMenu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMenu.TabIndex = 30;
            this.picMenu.TabStop = false;
            this.toolTip1.SetToolTip(this.picMenu, "سایر گزینه ها");
            this.picMenu.Click += new System.EventHandler(this.picMenu_Click);
            this.picMenu.MouseEnter += new System.EventHandler(this.picMenu_MouseEnter);
            this.picMenu.MouseLeave += new System.EventHandler(this.picMenu_MouseLeave);
            // 
            // picComments
            // 
            this.picComments.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(90)))), ((int)(((byte)(100)))));
            this.picComments.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picComments.Image = global::CyneTra.Properties.Resources.comment;
            this.picComments.Location = new System.Drawing.Point(164, 150);
            this.picComments.Name = "picComments";
            this.picComments.Size = new System.Drawing.Size(32, 32);
            this.picComments.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picComments.TabIndex = 43;
            this.picComments.TabStop = false;
            this.toolTip1.SetToolTip(this.picComments, "سایر گزینه ها");
            this.picComments.Click += new System.EventHandler(this.lblComments_Click);
            // 
            // picLaw
            // 
            this.picLaw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(90)))), ((int)(((byte)(100)))));
            this.picLaw.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLaw.Image = global::CyneTra.Properties.Resources.terms;
            this.picLaw.Location = new System.Drawing.Point(164, 193);
            this.picLaw.Name = "picLaw";
            this.picLaw.Size = new System.Drawing.Size(32, 32);
            this.picLaw.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLaw.TabIndex = 41;
            this.picLaw.TabStop = false;
            this.toolTip1.SetToolTip(this.picLaw, "سایر گزینه ها");
            this.picLaw.Click += new System.EventHandler(this.lblLaw_Click);
            // 
            // panelMore
            // 
            this.panelMore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(50)))), ((int)(((byte)(56)))));
            this.panelMore.Controls.Add(this.picComments);
            this.panelMore.Controls.Add(this.lblComments);
            this.panelMore.Controls.Add(this.picLaw);
            this.panelMore.Controls.Add(this.lblLaw);
            this.panelMore.Controls.Add(this.picBuy);
            this.panelMore.Controls.Add(this.lblBuy);
            this.panelMore.Controls.Add(this.picUpdate);
            this.panelMore.Controls.Add(this.lblUpdate);
            this.panelMore.Controls.Add(this.picHelp);
            this.panelMore.Controls.Add(this.lblHelp);
            this.panelMore.Controls.Add(this.picQavanin);
            this.panelMore.Controls.Add(this.lblQavanin);
            this.panelMore.Location = new System.Drawing.Point(340, 24);
            this.panelMore.Name = "panelMore";
            this.panelMore.Size = new System.Drawing.Size(200, 472);
            this.panelMore.TabIndex = 31;
            this.panelMore.Visible = false;
            // 
            // lblComments
            // 
            this.lblComments.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(90)))), ((int)(((byte)(100)))));
            this.lblComments.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblComments.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComments.ForeColor = System.Drawing.Color.White;
            this.lblComments.Location = new System.Drawing.Point(0, 150);
            this.lblComments.Name = "lblComments";
            this.lblComments.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblComments.Size = new System.Drawing.Size(200, 32);
            this.lblComments.TabIndex = 42;
            this.lblComments.Text = "معرفی نرم افزار و پشتیبانی   ";
            this.lblComments.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblComments.Click += new System.EventHandler(this.lblComments_Click);
            this.lblComments.MouseEnter += new System.EventHandler(this.tool_MouseEnter);
            this.lblComments.MouseLeave += new System.EventHandler(this.tool_MouseLeave);
            // 
            // lblLaw
            // 
            this.lblLaw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(90)))), ((int)(((byte)(100)))));
            this.lblLaw.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaw.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLaw.ForeColor = System.Drawing.Color.White;
            this.lblLaw.Location = new System.Drawing.Point(0, 193);
            this.lblLaw.Name = "lblLaw";
            this.lblLaw.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLaw.Size = new System.Drawing.Size(200, 32);
            this.lblLaw.TabIndex = 40;
            this.lblLaw.Text = "خلاصه قانون   ";
            this.lblLaw.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLaw.Click += new System.EventHandler(this.lblLaw_Click);
            this.lblLaw.MouseEnter += new System.EventHandler(this.tool_MouseEnter);
            this.lblLaw.MouseLeave += new System.EventHandler(this.tool_MouseLeave);
            // 
            // lblBuy
            // 
            this.lblBuy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(90)))), ((int)(((byte)(100)))));
            this.lblBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBuy.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuy.ForeColor = System.Drawing.Color.White;
            this.lblBuy.Location = new System.Drawing.Point(0, 236);
            this.lblBuy.Name = "lblBuy";
            this.lblBuy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblBuy.Size = new System.Drawing.Size(200, 32);
            this.lblBuy.TabIndex = 38;
            this.lblBuy.Text = "خرید نسخه کامل   ";
            this.lblBuy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBuy.Click += new System.EventHandler(this.lblBuy_Click);
            this.lblBuy.MouseEnter += new System.EventHandler(this.tool_MouseEnter);
            this.lblBuy.MouseLeave += new System.EventHandler(this.tool_MouseLeave);
            // 
            // lblUpdate
            // 
            this.lblUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(90)))), ((int)(((byte)(100)))));
            this.lblUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUpdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdate.ForeColor = System.Drawing.Color.White;
            this.lblUpdate.Location = new System.Drawing.Point(0, 107);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblUpdate.Size = new System.Drawing.Size(200, 32);
            this.lblUpdate.TabIndex = 36;
            this.lblUpdate.Text = "به روز رسانی   ";
            this.lblUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUpdate.Click += new System.EventHandler(this.lblUpdate_Click);
            this.lblUpdate.MouseEnter += new System.EventHandler(this.tool_MouseEnter);
            this.lblUpdate.MouseLeave += new System.EventHandler(this.tool_MouseLeave);
            // 
            // lblHelp
            // 
            this.lblHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(90)))), ((int)(((byte)(100)))));
            this.lblHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHelp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelp.ForeColor = System.Drawing.Color.White;
            this.lblHelp.Location = new System.Drawing.Point(-1, 64);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblHelp.Size = new System.Drawing.Size(200, 32);
            this.lblHelp.TabIndex = 34;
            this.lblHelp.Text = "راهنما    ";
            this.lblHelp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHelp.Click += new System.EventHandler(this.lblHelp_Click);
            this.lblHelp.MouseEnter += new System.EventHandler(this.tool_MouseEnter);
            this.lblHelp.MouseLeave += new System.EventHandler(this.tool_MouseLeave);
            // 
            // lblQavanin
            // 
            this.lblQavanin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(90)))), ((int)(((byte)(100)))));
            this.lblQavanin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblQavanin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQavanin.ForeColor = System.Drawing.Color.White;
            this.lblQavanin.Location = new System.Drawing.Point(0, 21);
            this.lblQavanin.Name = "lblQavanin";
            this.lblQavanin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblQavanin.Size = new System.Drawing.Size(200, 32);
            this.lblQavanin.TabIndex = 0;
            this.lblQavanin.Text = "قوانین ارث ایران    ";
            this.lblQavanin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblQavanin.Click += new System.EventHandler(this.lblQavanin_Click);
            this.lblQavanin.MouseEnter += new System.EventHandler(this.tool_MouseEnter);
            this.lblQavanin.MouseLeave += new System.EventHandler(this.tool_MouseLeave);
            // 
            // timerAnim
            // 
            this.timerAnim.Interval = 20;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLblExp});
            this.statusStrip1.Location = new System.Drawing.Point(3, 474);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(534, 22);
            this.statusStrip1.TabIndex = 34;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLblExp
            // 
            this.toolStripStatusLblExp.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLblExp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLblExp.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLblExp.Name = "toolStripStatusLblExp";
            this.toolStripStatusLblExp.Size = new System.Drawing.Size(0, 17);
            // 
            // TransControl
            // 
            this.TransControl.BackColor = System.Drawing.Color.Transparent;
            this.TransControl.Location = new System.Drawing.Point(0, 0);
            this.TransControl.Name = "TransControl";
            this.TransControl.Opacity = 100;
            this.TransControl.Size = new System.Drawing.Size(340, 496);
            this.TransControl.TabIndex = 33;
            this.TransControl.Visible = false;
            this.TransControl.Click += new System.EventHandler(this.TransControl_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(331, 33);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(200, 19);
            this.lblTitle.TabIndex = 26;
            this.lblTitle.Text = "محاسبه ارث بر مبنای قوانین ایران";
            // 
            // btnNext1
            // 
            this.btnNext1.BackColor = System.Drawing.Color.Transparent;
            this.btnNext1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext1.Image = null;
            this.btnNext1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNext1.Location = new System.Drawing.Point(46, 354);
            this.btnNext1.Name = "btnNext1";
            this.btnNext1.Size = new System.Drawing.Size(170, 40);
            this.btnNext1.TabIndex = 29;
            this.btnNext1.Text = "ادامه";
            this.btnNext1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.btnNext1.Click += new System.EventHandler(this.btnNext1_Click);
            // 
            // txtArse
            // 
            this.txtArse.AcceptNegative = false;
            this.txtArse.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtArse.Format = "#,0";
            this.txtArse.HasDecimal = false;
            this.txtArse.Location = new System.Drawing.Point(37, 34);
            this.txtArse.Name = "txtArse";
            this.txtArse.Size = new System.Drawing.Size(118, 26);
            this.txtArse.TabIndex = 12;
            this.txtArse.Text = "0";
            // 
            // btnNext2
            // 
            this.btnNext2.BackColor = System.Drawing.Color.Transparent;
            this.btnNext2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext2.Image = null;
            this.btnNext2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNext2.Location = new System.Drawing.Point(46, 354);
            this.btnNext2.Name = "btnNext2";
            this.btnNext2.Size = new System.Drawing.Size(170, 40);
            this.btnNext2.TabIndex = 55;
            this.btnNext2.Text = "ادامه";
            this.btnNext2.TextAlignment = System.Drawing.StringAlignment.Center;
            this.btnNext2.Click += new System.EventHandler(this.btnNext2_Click);
            // 
            // btnPrev2
            // 
            this.btnPrev2.BackColor = System.Drawing.Color.Transparent;
            this.btnPrev2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrev2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrev2.Image = null;
            this.btnPrev2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrev2.Location = new System.Drawing.Point(302, 354);
            this.btnPrev2.Name = "btnPrev2";
            this.btnPrev2.Size = new System.Drawing.Size(170, 40);
            this.btnPrev2.TabIndex = 54;
            this.btnPrev2.Text = "بازگشت";
            this.btnPrev2.TextAlignment = System.Drawing.StringAlignment.Center;
            this.btnPrev2.Click += new System.EventHandler(this.btnPrev2_Click);
            // 
            // btnPrev3
            // 
            this.btnPrev3.BackColor = System.Drawing.Color.Transparent;
            this.btnPrev3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrev3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrev3.Image = null;
            this.btnPrev3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrev3.Location = new System.Drawing.Point(302, 354);
            this.btnPrev3.Name = "btnPrev3";
            this.btnPrev3.Size = new System.Drawing.Size(170, 40);
            this.btnPrev3.TabIndex = 57;
            this.btnPrev3.Text = "بازگشت";
            this.btnPrev3.TextAlignment = System.Drawing.StringAlignment.Center;
            this.btnPrev3.Click += new System.EventHandler(this.btnPrev3_Click);
            // 
            // btnNext3
            // 
            this.btnNext3.BackColor = System.Drawing.Color.Transparent;
            this.btnNext3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext3.Image = null;
            this.btnNext3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNext3.Location = new System.Drawing.Point(46, 354);
            this.btnNext3.Name = "btnNext3";
            this.btnNext3.Size = new System.Drawing.Size(170, 40);
            this.btnNext3.TabIndex = 56;
            this.btnNext3.Text = "ادامه";
            this.btnNext3.TextAlignment = System.Drawing.StringAlignment.Center;
            this.btnNext3.Click += new System.EventHandler(this.btnNext3_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Image = null;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(302, 354);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(170, 40);
            this.btnPrint.TabIndex = 59;
            this.btnPrint.Text = "پرینت نتیجه";
            this.btnPrint.TextAlignment = System.Drawing.StringAlignment.Center;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRestart
            // 
            this.btnRestart.BackColor = System.Drawing.Color.Transparent;
            this.btnRestart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRestart.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestart.Image = null;
            this.btnRestart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRestart.Location = new System.Drawing.Point(46, 354);
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.Size = new System.Drawing.Size(170, 40);
            this.btnRestart.TabIndex = 58;
            this.btnRestart.Text = "راهنمای استفاده";
            this.btnRestart.TextAlignment = System.Drawing.StringAlignment.Center;
            this.btnRestart.Click += new System.EventHandler(this.btnRestart_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(41)))), ((int)(((byte)(50)))));
            this.ClientSize = new System.Drawing.Size(540, 498);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.TransControl);
            this.Controls.Add(this.picAbout);
            this.Controls.Add(this.panelMore);
            this.Controls.Add(this.picMenu);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.tabMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.RightToLeftLayout = true;
            this.Sizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.tabMain.ResumeLayout(false);
            this.tabPageLevel1.ResumeLayout(false);
            this.groupLevel1.ResumeLayout(false);
            this.groupLevel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQ1)).EndInit();
            this.groupCouples.ResumeLayout(false);
            this.groupCouples.PerformLayout();
            this.groupBequest.ResumeLayout(false);
            this.groupBequest.PerformLayout();
            this.tabPageLevel2.ResumeLayout(false);
            this.groupLevel2.ResumeLayout(false);
            this.groupLevel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQ3)).EndInit();
            this.tabPageLevel3.ResumeLayout(false);
            this.groupLevel3.ResumeLayout(false);
            this.groupLevel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQ4)).EndInit();
            this.tabPageResult.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAbout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQavanin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLaw)).EndInit();
            this.panelMore.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MaterialSkin.Controls.MaterialTabControl tabMain;
        private System.Windows.Forms.TabPage tabPageLevel1;
        private System.Windows.Forms.GroupBox groupBequest;
        private System.Windows.Forms.Label lblArse;
        private System.Windows.Forms.GroupBox groupCouples;
        private MaterialSkin.Controls.MaterialCheckBox chkZoj;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblQanun;
        private System.Windows.Forms.ComboBox cmbZoje;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TabPage tabPageLevel2;
        private System.Windows.Forms.TabPage tabPageLevel3;
        private System.Windows.Forms.TabPage tabPageResult;
        private System.Windows.Forms.PictureBox picMenu;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblMatarak;
        private System.Windows.Forms.Label lblKoleSahm;
        private System.Windows.Forms.ListView listResult;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox picAbout;
        private System.Windows.Forms.PictureBox picBuy;
        private System.Windows.Forms.Label lblBuy;
        private System.Windows.Forms.PictureBox picUpdate;
        private System.Windows.Forms.Label lblUpdate;
        private System.Windows.Forms.PictureBox picHelp;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.PictureBox picQavanin;
        private System.Windows.Forms.Label lblQavanin;
        private System.Windows.Forms.Panel panelMore;
        private System.Windows.Forms.PictureBox picComments;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.PictureBox picLaw;
        private System.Windows.Forms.Label lblLaw;
        private System.Windows.Forms.GroupBox groupLevel1;
        private MaterialSkin.Controls.MaterialCheckBox chkNaveDoxtar;
        private MaterialSkin.Controls.MaterialCheckBox chkNavePesar;
        private MaterialSkin.Controls.MaterialCheckBox chkHajab;
        private MaterialSkin.Controls.MaterialCheckBox chkMadar;
        private MaterialSkin.Controls.MaterialCheckBox chkPedar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbDoxtar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbPesar;
        private MaterialSkin.Controls.MaterialRadioButton radioQadim;
        private MaterialSkin.Controls.MaterialRadioButton radioJadid;
        private System.Windows.Forms.GroupBox groupLevel2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private MaterialSkin.Controls.MaterialCheckBox chkJadeA;
        private MaterialSkin.Controls.MaterialCheckBox chkJadeO;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbXaharO;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbBaradarO;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbXaharA;
        private System.Windows.Forms.Label lbl;
        private System.Windows.Forms.ComboBox cmbBaradarA;
        private System.Windows.Forms.ComboBox cmbXahar2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbBaradar2;
        private MaterialSkin.Controls.MaterialCheckBox chkJadO;
        private MaterialSkin.Controls.MaterialCheckBox chkJadA;
        private System.Windows.Forms.GroupBox groupLevel3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmbDayiO;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbDayiA;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbDayi2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbAmuO;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbAmuA;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbAmu2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbXaleO;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbXaleA;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbXale2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbAmeO;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbAmeA;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbAme2;
        private System.Windows.Forms.Timer timerAnim;
        private System.Windows.Forms.PictureBox picQ1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox picQ2;
        private System.Windows.Forms.PictureBox picQ3;
        private System.Windows.Forms.PictureBox picQ4;
        private TranspCtrl TransControl;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLblExp;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtAyan;
        private System.Windows.Forms.Label lblAyan;
        private NumericTextBox txtArse;
        private MonoFlat_Button_2 btnNext1;
        private MonoFlat_Button_2 btnNext2;
        private MonoFlat_Button_2 btnPrev2;
        private MonoFlat_Button_2 btnPrev3;
        private MonoFlat_Button_2 btnNext3;
        private MonoFlat_Button_2 btnPrint;
        private MonoFlat_Button_2 btnRestart;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
    }
}
