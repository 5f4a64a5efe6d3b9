namespace RenraTro
{
    partial class frmSimulator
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
            this.panScreen = new System.Windows.Forms.Panel();
            this.panRecs = new System.Windows.Forms.Panel();
            this.panTime = new System.Windows.Forms.Panel();
            this.panStrip = new System.Windows.Forms.Panel();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.pcxAlpha = new System.Windows.Forms.PictureBox();
            this.pcxFn = new System.Windows.Forms.PictureBox();
            this.pcx_9 = new System.Windows.Forms.PictureBox();
            this.pcx_6 = new System.Windows.Forms.PictureBox();
            this.pcx_7 = new System.Windows.Forms.PictureBox();
            this.pcx_0 = new System.Windows.Forms.PictureBox();
            this.pcx_8 = new System.Windows.Forms.PictureBox();
            this.pcx_5 = new System.Windows.Forms.PictureBox();
            this.pcx_4 = new System.Windows.Forms.PictureBox();
            this.pcx_3 = new System.Windows.Forms.PictureBox();
            this.pcx_2 = new System.Windows.Forms.PictureBox();
            this.pcxSymbol_2 = new System.Windows.Forms.PictureBox();
            this.pcxEnter = new System.Windows.Forms.PictureBox();
            this.pcxSymbol_1 = new System.Windows.Forms.PictureBox();
            this.pcx_1 = new System.Windows.Forms.PictureBox();
            this.pcxBS = new System.Windows.Forms.PictureBox();
            this.pcxEsc = new System.Windows.Forms.PictureBox();
            this.pcxScan = new System.Windows.Forms.PictureBox();
            this.pcxLeft = new System.Windows.Forms.PictureBox();
            this.pcxPower = new System.Windows.Forms.PictureBox();
            this.pcxTitle = new System.Windows.Forms.PictureBox();
            this.pcxRight = new System.Windows.Forms.PictureBox();
            this.pcxBackground = new System.Windows.Forms.PictureBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.panScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxAlpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxFn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxSymbol_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxEnter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxSymbol_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxEsc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxBackground)).BeginInit();
            this.SuspendLayout();
            // 
            // panScreen
            // 
            this.panScreen.BackColor = System.Drawing.Color.Gainsboro;
            this.panScreen.Controls.Add(this.panRecs);
            this.panScreen.Controls.Add(this.panTime);
            this.panScreen.Controls.Add(this.panStrip);
            this.panScreen.Location = new System.Drawing.Point(38, 64);
            this.panScreen.Name = "panScreen";
            this.panScreen.Size = new System.Drawing.Size(166, 164);
            this.panScreen.TabIndex = 31;
            // 
            // panRecs
            // 
            this.panRecs.BackColor = System.Drawing.Color.Gainsboro;
            this.panRecs.Location = new System.Drawing.Point(0, 91);
            this.panRecs.Name = "panRecs";
            this.panRecs.Size = new System.Drawing.Size(166, 20);
            this.panRecs.TabIndex = 53;
            // 
            // panTime
            // 
            this.panTime.BackColor = System.Drawing.Color.Gainsboro;
            this.panTime.Location = new System.Drawing.Point(0, 124);
            this.panTime.Name = "panTime";
            this.panTime.Size = new System.Drawing.Size(166, 20);
            this.panTime.TabIndex = 52;
            // 
            // panStrip
            // 
            this.panStrip.BackColor = System.Drawing.Color.Gainsboro;
            this.panStrip.Location = new System.Drawing.Point(0, 144);
            this.panStrip.Name = "panStrip";
            this.panStrip.Size = new System.Drawing.Size(166, 19);
            this.panStrip.TabIndex = 51;
            // 
            // tmrClock
            // 
            this.tmrClock.Interval = 500;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // pcxAlpha
            // 
            this.pcxAlpha.BackColor = System.Drawing.Color.Transparent;
            this.pcxAlpha.BackgroundImage = global::RenraTro.Properties.Resources.alpha_c;
            this.pcxAlpha.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcxAlpha.Location = new System.Drawing.Point(153, 474);
            this.pcxAlpha.Name = "pcxAlpha";
            this.pcxAlpha.Size = new System.Drawing.Size(52, 31);
            this.pcxAlpha.TabIndex = 50;
            this.pcxAlpha.TabStop = false;
            this.pcxAlpha.MouseLeave += new System.EventHandler(this.pcxAlpha_MouseLeave);
            this.pcxAlpha.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcxAlpha_MouseDown);
            this.pcxAlpha.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcxAlpha_MouseUp);
            this.pcxAlpha.MouseEnter += new System.EventHandler(this.pcxAlpha_MouseEnter);
            // 
            // pcxFn
            // 
            this.pcxFn.BackColor = System.Drawing.Color.Transparent;
            this.pcxFn.BackgroundImage = global::RenraTro.Properties.Resources.fn_c;
            this.pcxFn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcxFn.Location = new System.Drawing.Point(45, 474);
            this.pcxFn.Name = "pcxFn";
            this.pcxFn.Size = new System.Drawing.Size(47, 31);
            this.pcxFn.TabIndex = 49;
            this.pcxFn.TabStop = false;
            this.pcxFn.MouseLeave += new System.EventHandler(this.pcxFn_MouseLeave);
            this.pcxFn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcxFn_MouseDown);
            this.pcxFn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcxFn_MouseUp);
            this.pcxFn.MouseEnter += new System.EventHandler(this.pcxFn_MouseEnter);
            // 
            // pcx_9
            // 
            this.pcx_9.BackColor = System.Drawing.Color.Transparent;
            this.pcx_9.BackgroundImage = global::RenraTro.Properties.Resources._9_c;
            this.pcx_9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcx_9.Location = new System.Drawing.Point(157, 443);
            this.pcx_9.Name = "pcx_9";
            this.pcx_9.Size = new System.Drawing.Size(48, 30);
            this.pcx_9.TabIndex = 48;
            this.pcx_9.TabStop = false;
            this.pcx_9.MouseLeave += new System.EventHandler(this.pcx_9_MouseLeave);
            this.pcx_9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcx_9_MouseDown);
            this.pcx_9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcx_9_MouseUp);
            this.pcx_9.MouseEnter += new System.EventHandler(this.pcx_9_MouseEnter);
            // 
            // pcx_6
            // 
            this.pcx_6.BackColor = System.Drawing.Color.Transparent;
            this.pcx_6.BackgroundImage = global::RenraTro.Properties.Resources._6_c;
            this.pcx_6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcx_6.Location = new System.Drawing.Point(155, 409);
            this.pcx_6.Name = "pcx_6";
            this.pcx_6.Size = new System.Drawing.Size(48, 33);
            this.pcx_6.TabIndex = 47;
            this.pcx_6.TabStop = false;
            this.pcx_6.MouseLeave += new System.EventHandler(this.pcx_6_MouseLeave);
            this.pcx_6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcx_6_MouseDown);
            this.pcx_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcx_6_MouseUp);
            this.pcx_6.MouseEnter += new System.EventHandler(this.pcx_6_MouseEnter);
            // 
            // pcx_7
            // 
            this.pcx_7.BackColor = System.Drawing.Color.Transparent;
            this.pcx_7.BackgroundImage = global::RenraTro.Properties.Resources._7_c;
            this.pcx_7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcx_7.Location = new System.Drawing.Point(46, 444);
            this.pcx_7.Name = "pcx_7";
            this.pcx_7.Size = new System.Drawing.Size(47, 30);
            this.pcx_7.TabIndex = 46;
            this.pcx_7.TabStop = false;
            this.pcx_7.MouseLeave += new System.EventHandler(this.pcx_7_MouseLeave);
            this.pcx_7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcx_7_MouseDown);
            this.pcx_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcx_7_MouseUp);
            this.pcx_7.MouseEnter += new System.EventHandler(this.pcx_7_MouseEnter);
            // 
            // pcx_0
            // 
            this.pcx_0.BackColor = System.Drawing.Color.Transparent;
            this.pcx_0.BackgroundImage = global::RenraTro.Properties.Resources._0_c;
            this.pcx_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcx_0.Location = new System.Drawing.Point(91, 474);
            this.pcx_0.Name = "pcx_0";
            this.pcx_0.Size = new System.Drawing.Size(61, 31);
            this.pcx_0.TabIndex = 45;
            this.pcx_0.TabStop = false;
            this.pcx_0.MouseLeave += new System.EventHandler(this.pcx_0_MouseLeave);
            this.pcx_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcx_0_MouseDown);
            this.pcx_0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcx_0_MouseUp);
            this.pcx_0.MouseEnter += new System.EventHandler(this.pcx_0_MouseEnter);
            // 
            // pcx_8
            // 
            this.pcx_8.BackColor = System.Drawing.Color.Transparent;
            this.pcx_8.BackgroundImage = global::RenraTro.Properties.Resources._8_c;
            this.pcx_8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcx_8.Location = new System.Drawing.Point(91, 443);
            this.pcx_8.Name = "pcx_8";
            this.pcx_8.Size = new System.Drawing.Size(65, 30);
            this.pcx_8.TabIndex = 44;
            this.pcx_8.TabStop = false;
            this.pcx_8.MouseLeave += new System.EventHandler(this.pcx_8_MouseLeave);
            this.pcx_8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcx_8_MouseDown);
            this.pcx_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcx_8_MouseUp);
            this.pcx_8.MouseEnter += new System.EventHandler(this.pcx_8_MouseEnter);
            // 
            // pcx_5
            // 
            this.pcx_5.BackColor = System.Drawing.Color.Transparent;
            this.pcx_5.BackgroundImage = global::RenraTro.Properties.Resources._5_c;
            this.pcx_5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcx_5.Location = new System.Drawing.Point(86, 411);
            this.pcx_5.Name = "pcx_5";
            this.pcx_5.Size = new System.Drawing.Size(71, 33);
            this.pcx_5.TabIndex = 43;
            this.pcx_5.TabStop = false;
            this.pcx_5.MouseLeave += new System.EventHandler(this.pcx_5_MouseLeave);
            this.pcx_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcx_5_MouseDown);
            this.pcx_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcx_5_MouseUp);
            this.pcx_5.MouseEnter += new System.EventHandler(this.pcx_5_MouseEnter);
            // 
            // pcx_4
            // 
            this.pcx_4.BackColor = System.Drawing.Color.Transparent;
            this.pcx_4.BackgroundImage = global::RenraTro.Properties.Resources._4_c;
            this.pcx_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcx_4.Location = new System.Drawing.Point(37, 411);
            this.pcx_4.Name = "pcx_4";
            this.pcx_4.Size = new System.Drawing.Size(50, 33);
            this.pcx_4.TabIndex = 42;
            this.pcx_4.TabStop = false;
            this.pcx_4.MouseLeave += new System.EventHandler(this.pcx_4_MouseLeave);
            this.pcx_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcx_4_MouseDown);
            this.pcx_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcx_4_MouseUp);
            this.pcx_4.MouseEnter += new System.EventHandler(this.pcx_4_MouseEnter);
            // 
            // pcx_3
            // 
            this.pcx_3.BackColor = System.Drawing.Color.Transparent;
            this.pcx_3.BackgroundImage = global::RenraTro.Properties.Resources._3_c;
            this.pcx_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcx_3.Location = new System.Drawing.Point(158, 380);
            this.pcx_3.Name = "pcx_3";
            this.pcx_3.Size = new System.Drawing.Size(48, 31);
            this.pcx_3.TabIndex = 41;
            this.pcx_3.TabStop = false;
            this.pcx_3.MouseLeave += new System.EventHandler(this.pcx_3_MouseLeave);
            this.pcx_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcx_3_MouseDown);
            this.pcx_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcx_3_MouseUp);
            this.pcx_3.MouseEnter += new System.EventHandler(this.pcx_3_MouseEnter);
            // 
            // pcx_2
            // 
            this.pcx_2.BackColor = System.Drawing.Color.Transparent;
            this.pcx_2.BackgroundImage = global::RenraTro.Properties.Resources._2_c;
            this.pcx_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcx_2.Location = new System.Drawing.Point(85, 380);
            this.pcx_2.Name = "pcx_2";
            this.pcx_2.Size = new System.Drawing.Size(71, 31);
            this.pcx_2.TabIndex = 40;
            this.pcx_2.TabStop = false;
            this.pcx_2.MouseLeave += new System.EventHandler(this.pcx_2_MouseLeave);
            this.pcx_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcx_2_MouseDown);
            this.pcx_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcx_2_MouseUp);
            this.pcx_2.MouseEnter += new System.EventHandler(this.pcx_2_MouseEnter);
            // 
            // pcxSymbol_2
            // 
            this.pcxSymbol_2.BackColor = System.Drawing.Color.Transparent;
            this.pcxSymbol_2.BackgroundImage = global::RenraTro.Properties.Resources.symbol_2_c;
            this.pcxSymbol_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcxSymbol_2.Location = new System.Drawing.Point(157, 345);
            this.pcxSymbol_2.Name = "pcxSymbol_2";
            this.pcxSymbol_2.Size = new System.Drawing.Size(48, 34);
            this.pcxSymbol_2.TabIndex = 39;
            this.pcxSymbol_2.TabStop = false;
            this.pcxSymbol_2.MouseLeave += new System.EventHandler(this.pcxSymbol_2_MouseLeave);
            this.pcxSymbol_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcxSymbol_2_MouseDown);
            this.pcxSymbol_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcxSymbol_2_MouseUp);
            this.pcxSymbol_2.MouseEnter += new System.EventHandler(this.pcxSymbol_2_MouseEnter);
            // 
            // pcxEnter
            // 
            this.pcxEnter.BackColor = System.Drawing.Color.Transparent;
            this.pcxEnter.BackgroundImage = global::RenraTro.Properties.Resources.enter_c;
            this.pcxEnter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcxEnter.Location = new System.Drawing.Point(85, 346);
            this.pcxEnter.Name = "pcxEnter";
            this.pcxEnter.Size = new System.Drawing.Size(71, 34);
            this.pcxEnter.TabIndex = 38;
            this.pcxEnter.TabStop = false;
            this.pcxEnter.MouseLeave += new System.EventHandler(this.pcxEnter_MouseLeave);
            this.pcxEnter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcxEnter_MouseDown);
            this.pcxEnter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcxEnter_MouseUp);
            this.pcxEnter.MouseEnter += new System.EventHandler(this.pcxEnter_MouseEnter);
            // 
            // pcxSymbol_1
            // 
            this.pcxSymbol_1.BackColor = System.Drawing.Color.Transparent;
            this.pcxSymbol_1.BackgroundImage = global::RenraTro.Properties.Resources.symbol_1_c;
            this.pcxSymbol_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcxSymbol_1.Location = new System.Drawing.Point(37, 346);
            this.pcxSymbol_1.Name = "pcxSymbol_1";
            this.pcxSymbol_1.Size = new System.Drawing.Size(50, 34);
            this.pcxSymbol_1.TabIndex = 37;
            this.pcxSymbol_1.TabStop = false;
            this.pcxSymbol_1.MouseLeave += new System.EventHandler(this.pcxSymbol_1_MouseLeave);
            this.pcxSymbol_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcxSymbol_1_MouseDown);
            this.pcxSymbol_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcxSymbol_1_MouseUp);
            this.pcxSymbol_1.MouseEnter += new System.EventHandler(this.pcxSymbol_1_MouseEnter);
            // 
            // pcx_1
            // 
            this.pcx_1.BackColor = System.Drawing.Color.Transparent;
            this.pcx_1.BackgroundImage = global::RenraTro.Properties.Resources._1_c;
            this.pcx_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcx_1.Location = new System.Drawing.Point(37, 381);
            this.pcx_1.Name = "pcx_1";
            this.pcx_1.Size = new System.Drawing.Size(50, 31);
            this.pcx_1.TabIndex = 36;
            this.pcx_1.TabStop = false;
            this.pcx_1.MouseLeave += new System.EventHandler(this.pcx_1_MouseLeave);
            this.pcx_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcx_1_MouseDown);
            this.pcx_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcx_1_MouseUp);
            this.pcx_1.MouseEnter += new System.EventHandler(this.pcx_1_MouseEnter);
            // 
            // pcxBS
            // 
            this.pcxBS.BackColor = System.Drawing.Color.Transparent;
            this.pcxBS.BackgroundImage = global::RenraTro.Properties.Resources.bs_c;
            this.pcxBS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcxBS.Location = new System.Drawing.Point(157, 316);
            this.pcxBS.Name = "pcxBS";
            this.pcxBS.Size = new System.Drawing.Size(48, 29);
            this.pcxBS.TabIndex = 35;
            this.pcxBS.TabStop = false;
            this.pcxBS.MouseLeave += new System.EventHandler(this.pcxBS_MouseLeave);
            this.pcxBS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcxBS_MouseDown);
            this.pcxBS.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcxBS_MouseUp);
            this.pcxBS.MouseEnter += new System.EventHandler(this.pcxBS_MouseEnter);
            // 
            // pcxEsc
            // 
            this.pcxEsc.BackColor = System.Drawing.Color.Transparent;
            this.pcxEsc.BackgroundImage = global::RenraTro.Properties.Resources.esc_c;
            this.pcxEsc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcxEsc.Location = new System.Drawing.Point(36, 317);
            this.pcxEsc.Name = "pcxEsc";
            this.pcxEsc.Size = new System.Drawing.Size(50, 29);
            this.pcxEsc.TabIndex = 34;
            this.pcxEsc.TabStop = false;
            this.pcxEsc.MouseLeave += new System.EventHandler(this.pcxEsc_MouseLeave);
            this.pcxEsc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcxEsc_MouseDown);
            this.pcxEsc.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcxEsc_MouseUp);
            this.pcxEsc.MouseEnter += new System.EventHandler(this.pcxEsc_MouseEnter);
            // 
            // pcxScan
            // 
            this.pcxScan.BackColor = System.Drawing.Color.Transparent;
            this.pcxScan.BackgroundImage = global::RenraTro.Properties.Resources.scan_c;
            this.pcxScan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcxScan.Location = new System.Drawing.Point(84, 281);
            this.pcxScan.Name = "pcxScan";
            this.pcxScan.Size = new System.Drawing.Size(71, 65);
            this.pcxScan.TabIndex = 33;
            this.pcxScan.TabStop = false;
            this.pcxScan.MouseLeave += new System.EventHandler(this.pcxScan_MouseLeave);
            this.pcxScan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcxScan_MouseDown);
            this.pcxScan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcxScan_MouseUp);
            this.pcxScan.MouseEnter += new System.EventHandler(this.pcxScan_MouseEnter);
            // 
            // pcxLeft
            // 
            this.pcxLeft.BackColor = System.Drawing.Color.Transparent;
            this.pcxLeft.BackgroundImage = global::RenraTro.Properties.Resources.left_up_c;
            this.pcxLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcxLeft.Location = new System.Drawing.Point(36, 282);
            this.pcxLeft.Name = "pcxLeft";
            this.pcxLeft.Size = new System.Drawing.Size(50, 36);
            this.pcxLeft.TabIndex = 32;
            this.pcxLeft.TabStop = false;
            this.pcxLeft.MouseLeave += new System.EventHandler(this.pcxLeft_MouseLeave);
            this.pcxLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcxLeft_MouseDown);
            this.pcxLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcxLeft_MouseUp);
            this.pcxLeft.MouseEnter += new System.EventHandler(this.pcxLeft_MouseEnter);
            // 
            // pcxPower
            // 
            this.pcxPower.BackColor = System.Drawing.Color.Transparent;
            this.pcxPower.BackgroundImage = global::RenraTro.Properties.Resources.power_c;
            this.pcxPower.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcxPower.Location = new System.Drawing.Point(159, 18);
            this.pcxPower.Name = "pcxPower";
            this.pcxPower.Size = new System.Drawing.Size(40, 26);
            this.pcxPower.TabIndex = 28;
            this.pcxPower.TabStop = false;
            this.pcxPower.MouseLeave += new System.EventHandler(this.pcxPower_MouseLeave);
            this.pcxPower.Click += new System.EventHandler(this.pcxPower_Click);
            this.pcxPower.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcxPower_MouseDown);
            this.pcxPower.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcxPower_MouseUp);
            this.pcxPower.MouseEnter += new System.EventHandler(this.pcxPower_MouseEnter);
            // 
            // pcxTitle
            // 
            this.pcxTitle.BackColor = System.Drawing.Color.Transparent;
            this.pcxTitle.BackgroundImage = global::RenraTro.Properties.Resources.Z_9000_Title;
            this.pcxTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcxTitle.Location = new System.Drawing.Point(11, 8);
            this.pcxTitle.Name = "pcxTitle";
            this.pcxTitle.Size = new System.Drawing.Size(223, 34);
            this.pcxTitle.TabIndex = 30;
            this.pcxTitle.TabStop = false;
            this.pcxTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pcxTitle_MouseMove);
            this.pcxTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcxTitle_MouseDown);
            this.pcxTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcxTitle_MouseUp);
            // 
            // pcxRight
            // 
            this.pcxRight.BackColor = System.Drawing.Color.Transparent;
            this.pcxRight.BackgroundImage = global::RenraTro.Properties.Resources.right_down_c;
            this.pcxRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcxRight.Location = new System.Drawing.Point(156, 281);
            this.pcxRight.Name = "pcxRight";
            this.pcxRight.Size = new System.Drawing.Size(48, 36);
            this.pcxRight.TabIndex = 29;
            this.pcxRight.TabStop = false;
            this.pcxRight.MouseLeave += new System.EventHandler(this.pcxRight_MouseLeave);
            this.pcxRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcxRight_MouseDown);
            this.pcxRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcxRight_MouseUp);
            this.pcxRight.MouseEnter += new System.EventHandler(this.pcxRight_MouseEnter);
            // 
            // pcxBackground
            // 
            this.pcxBackground.BackColor = System.Drawing.Color.Transparent;
            this.pcxBackground.BackgroundImage = global::RenraTro.Properties.Resources.Z_9000;
            this.pcxBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcxBackground.Location = new System.Drawing.Point(0, 0);
            this.pcxBackground.Name = "pcxBackground";
            this.pcxBackground.Size = new System.Drawing.Size(244, 531);
            this.pcxBackground.TabIndex = 27;
            this.pcxBackground.TabStop = false;
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.BackColor = System.Drawing.Color.White;
            this.lblSize.Location = new System.Drawing.Point(99, 257);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(32, 16);
            this.lblSize.TabIndex = 67;
            this.lblSize.Text = "123";
            // 
            // frmSimulator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.ClientSize = new System.Drawing.Size(244, 531);
            this.Controls.Add(this.pcxAlpha);
            this.Controls.Add(this.pcxFn);
            this.Controls.Add(this.pcx_9);
            this.Controls.Add(this.pcx_6);
            this.Controls.Add(this.pcx_7);
            this.Controls.Add(this.pcx_0);
            this.Controls.Add(this.pcx_8);
            this.Controls.Add(this.pcx_5);
            this.Controls.Add(this.pcx_4);
            this.Controls.Add(this.pcx_3);
            this.Controls.Add(this.pcx_2);
            this.Controls.Add(this.pcxSymbol_2);
            this.Controls.Add(this.pcxEnter);
            this.Controls.Add(this.pcxSymbol_1);
            this.Controls.Add(this.pcx_1);
            this.Controls.Add(this.pcxBS);
            this.Controls.Add(this.pcxEsc);
            this.Controls.Add(this.pcxScan);
            this.Controls.Add(this.pcxLeft);
            this.Controls.Add(this.panScreen);
            this.Controls.Add(this.pcxPower);
            this.Controls.Add(this.pcxTitle);
            this.Controls.Add(this.pcxRight);
            this.Controls.Add(this.pcxBackground);
            this.Controls.Add(this.lblSize);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmSimulator";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSimulator";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.Load += new System.EventHandler(this.frmSimulator_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSimulator_FormClosing);
            this.panScreen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcxAlpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxFn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxSymbol_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxEnter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxSymbol_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcx_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxEsc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcxBackground)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pcxBackground;
        private System.Windows.Forms.PictureBox pcxPower;
        private System.Windows.Forms.PictureBox pcxRight;
        private System.Windows.Forms.PictureBox pcxTitle;
        private System.Windows.Forms.Panel panScreen;
        private System.Windows.Forms.PictureBox pcxLeft;
        private System.Windows.Forms.PictureBox pcxScan;
        private System.Windows.Forms.PictureBox pcxEsc;
        private System.Windows.Forms.PictureBox pcxBS;
        private System.Windows.Forms.PictureBox pcx_1;
        private System.Windows.Forms.PictureBox pcxSymbol_1;
        private System.Windows.Forms.PictureBox pcxEnter;
        private System.Windows.Forms.PictureBox pcxSymbol_2;
        private System.Windows.Forms.PictureBox pcx_2;
        private System.Windows.Forms.PictureBox pcx_3;
        private System.Windows.Forms.PictureBox pcx_4;
        private System.Windows.Forms.PictureBox pcx_5;
        private System.Windows.Forms.PictureBox pcx_8;
        private System.Windows.Forms.PictureBox pcx_0;
        private System.Windows.Forms.PictureBox pcx_7;
        private System.Windows.Forms.PictureBox pcx_6;
        private System.Windows.Forms.PictureBox pcx_9;
        private System.Windows.Forms.PictureBox pcxFn;
        private System.Windows.Forms.PictureBox pcxAlpha;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.Panel panStrip;
        private System.Windows.Forms.Panel panTime;
        private System.Windows.Forms.Panel panRecs;
        private System.Windows.Forms.Label lblSize;
    }
}
