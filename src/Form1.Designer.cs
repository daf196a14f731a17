namespace DorreRo
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboBox_baud;
        private System.Windows.Forms.ComboBox comboBox_extport;

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_port;


        private System.Windows.Forms.Button button_clearlog;
        private System.Windows.Forms.Button ClosePort;
        private System.Windows.Forms.Button OpenPort;
        private System.Windows.Forms.Button button_readid;
        private System.Windows.Forms.Button button_readidfp;
        private System.Windows.Forms.Button button_readnewappmsg;
        private System.Windows.Forms.Button button_readsamid;
        private System.Windows.Forms.Button button_readserialnum;
        private System.Windows.Forms.Button button_makeheadphoto;
        private System.Windows.Forms.Button button_makefrontphoto;
        private System.Windows.Forms.Button button_makebackphoto;
        private System.Windows.Forms.Button button_makebothphoto;
        private System.Windows.Forms.Button button_filetobase64;
        private System.Windows.Forms.TextBox tx_log;


        private System.Windows.Forms.TextBox textBox_cardver;
        private System.Windows.Forms.TextBox textBox_cardtag;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_EN_name;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_SAMID;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.PictureBox pictureBox_IDPhoto;
        private System.Windows.Forms.TextBox textBox_addr;
        private System.Windows.Forms.TextBox textBox_gov;
        private System.Windows.Forms.TextBox textBox_IDnum;
        private System.Windows.Forms.TextBox textBox_enddate;
        private System.Windows.Forms.TextBox textBox_startdate;
        private System.Windows.Forms.TextBox textBox_birthday;
        private System.Windows.Forms.TextBox textBox_nation;
        private System.Windows.Forms.TextBox textBox_sex;
        private System.Windows.Forms.TextBox textBox_name;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_timeout;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_serialnum;
        private System.Windows.Forms.PictureBox pictureBox_frontphoto;
        private System.Windows.Forms.PictureBox pictureBox_backphoto;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_fpdata;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_newappmsg;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox TB_PASSCARD;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox TB_SIGN;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox_baud = new System.Windows.Forms.ComboBox();
            this.comboBox_extport = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_port = new System.Windows.Forms.ComboBox();
            this.button_clearlog = new System.Windows.Forms.Button();
            this.ClosePort = new System.Windows.Forms.Button();
            this.OpenPort = new System.Windows.Forms.Button();
            this.button_readid = new System.Windows.Forms.Button();
            this.button_readidfp = new System.Windows.Forms.Button();
            this.button_readnewappmsg = new System.Windows.Forms.Button();
            this.button_readsamid = new System.Windows.Forms.Button();
            this.button_readserialnum = new System.Windows.Forms.Button();
            this.button_makeheadphoto = new System.Windows.Forms.Button();
            this.button_makefrontphoto = new System.Windows.Forms.Button();
            this.button_makebackphoto = new System.Windows.Forms.Button();
            this.button_makebothphoto = new System.Windows.Forms.Button();
            this.button_filetobase64 = new System.Windows.Forms.Button();
            this.tx_log = new System.Windows.Forms.TextBox();
            this.textBox_cardver = new System.Windows.Forms.TextBox();
            this.textBox_cardtag = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_EN_name = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_SAMID = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.pictureBox_IDPhoto = new System.Windows.Forms.PictureBox();
            this.textBox_addr = new System.Windows.Forms.TextBox();
            this.textBox_gov = new System.Windows.Forms.TextBox();
            this.textBox_IDnum = new System.Windows.Forms.TextBox();
            this.textBox_enddate = new System.Windows.Forms.TextBox();
            this.textBox_startdate = new System.Windows.Forms.TextBox();
            this.textBox_birthday = new System.Windows.Forms.TextBox();
            this.textBox_nation = new System.Windows.Forms.TextBox();
            this.textBox_sex = new System.Windows.Forms.TextBox();
            this.textBox_name = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_timeout = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_serialnum = new System.Windows.Forms.TextBox();
            this.pictureBox_frontphoto = new System.Windows.Forms.PictureBox();
            this.pictureBox_backphoto = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_fpdata = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_newappmsg = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.TB_PASSCARD = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.TB_SIGN = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_IDPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_frontphoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_backphoto)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox_baud
            // 
            this.comboBox_baud.FormattingEnabled = true;
            this.comboBox_baud.Items.AddRange(new object[] {
            "9600",
            "115200"});
            this.comboBox_baud.Location = new System.Drawing.Point(69, 59);
            this.comboBox_baud.Name = "comboBox_baud";
            this.comboBox_baud.Size = new System.Drawing.Size(67, 20);
            this.comboBox_baud.TabIndex = 14;
            // 
            // comboBox_extport
            // 
            this.comboBox_extport.FormattingEnabled = true;
            this.comboBox_extport.Items.AddRange(new object[] {
            "9",
            "A",
            "B",
            "C",
            "K"});
            this.comboBox_extport.Location = new System.Drawing.Point(69, 33);
            this.comboBox_extport.Name = "comboBox_extport";
            this.comboBox_extport.Size = new System.Drawing.Size(67, 20);
            this.comboBox_extport.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "波特率：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "扩展盒：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "端口号：";
            // 
            // comboBox_port
            // 
            this.comboBox_port.FormattingEnabled = true;
            this.comboBox_port.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "COM5",
            "USB1001",
            "USB2001",
            "COM6",
            "COM7",
            "COM8",
            "COM9",
            "COM10",
            "COM11",
            "COM12"});
            this.comboBox_port.Location = new System.Drawing.Point(69, 7);
            this.comboBox_port.Name = "comboBox_port";
            this.comboBox_port.Size = new System.Drawing.Size(67, 20);
            this.comboBox_port.TabIndex = 9;
            // 
            // button_clearlog
            // 
            this.button_clearlog.BackColor = System.Drawing.Color.Silver;
            this.button_clearlog.Location = new System.Drawing.Point(24, 437);
            this.button_clearlog.Name = "button_clearlog";
            this.button_clearlog.Size = new System.Drawing.Size(100, 23);
            this.button_clearlog.TabIndex = 17;
            this.button_clearlog.Text = "清空日志";
            this.button_clearlog.UseVisualStyleBackColor = true;
            this.button_clearlog.Click += new System.EventHandler(this.button_clearlog_Click);
            // 
            // ClosePort
            // 
            this.ClosePort.BackColor = System.Drawing.Color.Silver;
            this.ClosePort.Location = new System.Drawing.Point(24, 408);
            this.ClosePort.Name = "ClosePort";
            this.ClosePort.Size = new System.Drawing.Size(100, 23);
            this.ClosePort.TabIndex = 16;
            this.ClosePort.Text = "关闭设备";
            this.ClosePort.UseVisualStyleBackColor = true;
            // 
            // OpenPort
            // 
            this.OpenPort.BackColor = System.Drawing.Color.Silver;
            this.OpenPort.Location = new System.Drawing.Point(24, 89);
            this.OpenPort.Name = "OpenPort";
            this.OpenPort.Size = new System.Drawing.Size(100, 23);
            this.OpenPort.TabIndex = 15;
            this.OpenPort.Text = "连接设备";
            this.OpenPort.UseVisualStyleBackColor = true;
            this.OpenPort.Click += new System.EventHandler(this.OpenPort_Click);
            // 
            // button_readid
            // 
            this.button_readid.Location = new System.Drawing.Point(24, 118);
            this.button_readid.Name = "button_readid";
            this.button_readid.Size = new System.Drawing.Size(100, 23);
            this.button_readid.TabIndex = 18;
            this.button_readid.Text = "读身份证";
            this.button_readid.UseVisualStyleBackColor = true;
            this.button_readid.Click += new System.EventHandler(this.button_readid_Click);
            // 
            // button_readidfp
            // 
            this.button_readidfp.Location = new System.Drawing.Point(24, 147);
            this.button_readidfp.Name = "button_readidfp";
            this.button_readidfp.Size = new System.Drawing.Size(100, 23);
            this.button_readidfp.TabIndex = 19;
            this.button_readidfp.Text = "读身份证含指纹";
            this.button_readidfp.UseVisualStyleBackColor = true;
            this.button_readidfp.Click += new System.EventHandler(this.button_readidfp_Click);
            // 
            // button_readnewappmsg
            // 
            this.button_readnewappmsg.Location = new System.Drawing.Point(24, 176);
            this.button_readnewappmsg.Name = "button_readnewappmsg";
            this.button_readnewappmsg.Size = new System.Drawing.Size(100, 23);
            this.button_readnewappmsg.TabIndex = 20;
            this.button_readnewappmsg.Text = "读追加信息";
            this.button_readnewappmsg.UseVisualStyleBackColor = true;
            this.button_readnewappmsg.Click += new System.EventHandler(this.button_readnewappmsg_Click);
            // 
            // button_readsamid
            // 
            this.button_readsamid.Location = new System.Drawing.Point(24, 205);
            this.button_readsamid.Name = "button_readsamid";
            this.button_readsamid.Size = new System.Drawing.Size(100, 23);
            this.button_readsamid.TabIndex = 21;
            this.button_readsamid.Text = "读SAMID";
            this.button_readsamid.UseVisualStyleBackColor = true;
            this.button_readsamid.Click += new System.EventHandler(this.button_readsamid_Click);
            // 
            // button_readserialnum
            // 
            this.button_readserialnum.Location = new System.Drawing.Point(24, 234);
            this.button_readserialnum.Name = "button_readserialnum";
            this.button_readserialnum.Size = new System.Drawing.Size(100, 23);
            this.button_readserialnum.TabIndex = 22;
            this.button_readserialnum.Text = "读序列号";
            this.button_readserialnum.UseVisualStyleBackColor = true;
            this.button_readserialnum.Click += new System.EventHandler(this.button_readserialnum_Click);
            // 
            // button_makeheadphoto
            // 
            this.button_makeheadphoto.Location = new System.Drawing.Point(24, 263);
            this.button_makeheadphoto.Name = "button_makeheadphoto";
            this.button_makeheadphoto.Size = new System.Drawing.Size(100, 23);
            this.button_makeheadphoto.TabIndex = 23;
            this.button_makeheadphoto.Text = "生成头像照片";
            this.button_makeheadphoto.UseVisualStyleBackColor = true;
            this.button_makeheadphoto.Click += new System.EventHandler(this.button_makeheadphoto_Click);
            // 
            // button_makefrontphoto
            // 
            this.button_makefrontphoto.Location = new System.Drawing.Point(24, 292);
            this.button_makefrontphoto.Name = "button_makefrontphoto";
            this.button_makefrontphoto.Size = new System.Drawing.Size(100, 23);
            this.button_makefrontphoto.TabIndex = 24;
            this.button_makefrontphoto.Text = "生成正面照片";
            this.button_makefrontphoto.UseVisualStyleBackColor = true;
            this.button_makefrontphoto.Click += new System.EventHandler(this.button_makefrontphoto_Click);
            // 
            // button_makebackphoto
            // 
            this.button_makebackphoto.Location = new System.Drawing.Point(24, 321);
            this.button_makebackphoto.Name = "button_makebackphoto";
            this.button_makebackphoto.Size = new System.Drawing.Size(100, 23);
            this.button_makebackphoto.TabIndex = 25;
            this.button_makebackphoto.Text = "生成反面照片";
            this.button_makebackphoto.UseVisualStyleBackColor = true;
            this.button_makebackphoto.Click += new System.EventHandler(this.button_makebackphoto_Click);
            // 
            // button_makebothphoto
            // 
            this.button_makebothphoto.Location = new System.Drawing.Point(24, 350);
            this.button_makebothphoto.Name = "button_makebothphoto";
            this.button_makebothphoto.Size = new System.Drawing.Size(100, 23);
            this.button_makebothphoto.TabIndex = 26;
            this.button_makebothphoto.Text = "生成正反面照片";
            this.button_makebothphoto.UseVisualStyleBackColor = true;
            this.button_makebothphoto.Click += new System.EventHandler(this.button_makebothphoto_Click);
            // 
            // button_filetobase64
            // 
            this.button_filetobase64.Location = new System.Drawing.Point(24, 379);
            this.button_filetobase64.Name = "button_filetobase64";
            this.button_filetobase64.Size = new System.Drawing.Size(100, 23);
            this.button_filetobase64.TabIndex = 27;
            this.button_filetobase64.Text = "文件转base64";
            this.button_filetobase64.UseVisualStyleBackColor = true;
            this.button_filetobase64.Click += new System.EventHandler(this.button_filetobase64_Click);
            // 
            // tx_log
            // 
            this.tx_log.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.tx_log.ForeColor = System.Drawing.Color.Blue;
            this.tx_log.Location = new System.Drawing.Point(0, 462);
            this.tx_log.Multiline = true;
            this.tx_log.Name = "tx_log";
            this.tx_log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tx_log.Size = new System.Drawing.Size(1053, 95);
            this.tx_log.TabIndex = 28;
            // 
            // textBox_cardver
            // 
            this.textBox_cardver.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_cardver.Location = new System.Drawing.Point(445, 162);
            this.textBox_cardver.Name = "textBox_cardver";
            this.textBox_cardver.Size = new System.Drawing.Size(100, 21);
            this.textBox_cardver.TabIndex = 57;
            // 
            // textBox_cardtag
            // 
            this.textBox_cardtag.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_cardtag.Location = new System.Drawing.Point(234, 158);
            this.textBox_cardtag.Name = "textBox_cardtag";
            this.textBox_cardtag.Size = new System.Drawing.Size(100, 21);
            this.textBox_cardtag.TabIndex = 56;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("华文新魏", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(142, 163);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 19);
            this.label13.TabIndex = 55;
            this.label13.Text = "证件标识";
            // 
            // textBox_EN_name
            // 
            this.textBox_EN_name.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_EN_name.Location = new System.Drawing.Point(234, 42);
            this.textBox_EN_name.Name = "textBox_EN_name";
            this.textBox_EN_name.Size = new System.Drawing.Size(311, 21);
            this.textBox_EN_name.TabIndex = 54;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("华文新魏", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(142, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 19);
            this.label10.TabIndex = 53;
            this.label10.Text = "英文姓名";
            // 
            // textBox_SAMID
            // 
            this.textBox_SAMID.Location = new System.Drawing.Point(234, 301);
            this.textBox_SAMID.Name = "textBox_SAMID";
            this.textBox_SAMID.Size = new System.Drawing.Size(444, 21);
            this.textBox_SAMID.TabIndex = 52;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("华文新魏", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.Location = new System.Drawing.Point(152, 310);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(47, 12);
            this.label35.TabIndex = 51;
            this.label35.Text = "SAMID";
            // 
            // pictureBox_IDPhoto
            // 
            this.pictureBox_IDPhoto.Location = new System.Drawing.Point(551, 9);
            this.pictureBox_IDPhoto.Name = "pictureBox_IDPhoto";
            this.pictureBox_IDPhoto.Size = new System.Drawing.Size(127, 162);
            this.pictureBox_IDPhoto.TabIndex = 50;
            this.pictureBox_IDPhoto.TabStop = false;
            // 
            // textBox_addr
            // 
            this.textBox_addr.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_addr.Location = new System.Drawing.Point(234, 245);
            this.textBox_addr.Name = "textBox_addr";
            this.textBox_addr.Size = new System.Drawing.Size(444, 21);
            this.textBox_addr.TabIndex = 49;
            // 
            // textBox_gov
            // 
            this.textBox_gov.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_gov.Location = new System.Drawing.Point(234, 216);
            this.textBox_gov.Name = "textBox_gov";
            this.textBox_gov.Size = new System.Drawing.Size(444, 21);
            this.textBox_gov.TabIndex = 48;
            // 
            // textBox_IDnum
            // 
            this.textBox_IDnum.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_IDnum.Location = new System.Drawing.Point(234, 187);
            this.textBox_IDnum.Name = "textBox_IDnum";
            this.textBox_IDnum.Size = new System.Drawing.Size(295, 21);
            this.textBox_IDnum.TabIndex = 47;
            // 
            // textBox_enddate
            // 
            this.textBox_enddate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_enddate.Location = new System.Drawing.Point(445, 132);
            this.textBox_enddate.Name = "textBox_enddate";
            this.textBox_enddate.Size = new System.Drawing.Size(100, 21);
            this.textBox_enddate.TabIndex = 46;
            // 
            // textBox_startdate
            // 
            this.textBox_startdate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_startdate.Location = new System.Drawing.Point(234, 129);
            this.textBox_startdate.Name = "textBox_startdate";
            this.textBox_startdate.Size = new System.Drawing.Size(100, 21);
            this.textBox_startdate.TabIndex = 45;
            // 
            // textBox_birthday
            // 
            this.textBox_birthday.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_birthday.Location = new System.Drawing.Point(445, 102);
            this.textBox_birthday.Name = "textBox_birthday";
            this.textBox_birthday.Size = new System.Drawing.Size(100, 21);
            this.textBox_birthday.TabIndex = 44;
            // 
            // textBox_nation
            // 
            this.textBox_nation.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_nation.Location = new System.Drawing.Point(234, 100);
            this.textBox_nation.Name = "textBox_nation";
            this.textBox_nation.Size = new System.Drawing.Size(100, 21);
            this.textBox_nation.TabIndex = 43;
            // 
            // textBox_sex
            // 
            this.textBox_sex.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_sex.Location = new System.Drawing.Point(445, 72);
            this.textBox_sex.Name = "textBox_sex";
            this.textBox_sex.Size = new System.Drawing.Size(100, 21);
            this.textBox_sex.TabIndex = 42;
            // 
            // textBox_name
            // 
            this.textBox_name.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_name.Location = new System.Drawing.Point(234, 71);
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new System.Drawing.Size(100, 21);
            this.textBox_name.TabIndex = 41;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("华文新魏", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(142, 253);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(91, 19);
            this.label19.TabIndex = 40;
            this.label19.Text = "地       址";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("华文新魏", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(142, 223);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(89, 19);
            this.label18.TabIndex = 39;
            this.label18.Text = "发证机关";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("华文新魏", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(142, 193);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 19);
            this.label17.TabIndex = 38;
            this.label17.Text = "身份证号";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("华文新魏", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(142, 133);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 19);
            this.label15.TabIndex = 37;
            this.label15.Text = "起始日期";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("华文新魏", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(142, 103);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 19);
            this.label12.TabIndex = 36;
            this.label12.Text = "民       族";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("华文新魏", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(349, 73);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 19);
            this.label11.TabIndex = 35;
            this.label11.Text = "性       别";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("华文新魏", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(142, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 19);
            this.label9.TabIndex = 34;
            this.label9.Text = "姓       名";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("华文新魏", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label49.Location = new System.Drawing.Point(349, 163);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(89, 19);
            this.label49.TabIndex = 60;
            this.label49.Text = "证件版本";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("华文新魏", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(349, 133);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 19);
            this.label16.TabIndex = 59;
            this.label16.Text = "失效日期";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("华文新魏", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(349, 103);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 19);
            this.label14.TabIndex = 58;
            this.label14.Text = "出生日期";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(261, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 61;
            this.label4.Text = "超时时间";
            // 
            // textBox_timeout
            // 
            this.textBox_timeout.Location = new System.Drawing.Point(318, 9);
            this.textBox_timeout.Name = "textBox_timeout";
            this.textBox_timeout.Size = new System.Drawing.Size(100, 21);
            this.textBox_timeout.TabIndex = 62;
            this.textBox_timeout.Text = "500";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(427, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 63;
            this.label5.Text = "毫秒";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("华文新魏", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(150, 333);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 19);
            this.label7.TabIndex = 65;
            this.label7.Text = "序列号";
            // 
            // textBox_serialnum
            // 
            this.textBox_serialnum.Location = new System.Drawing.Point(234, 330);
            this.textBox_serialnum.Name = "textBox_serialnum";
            this.textBox_serialnum.Size = new System.Drawing.Size(444, 21);
            this.textBox_serialnum.TabIndex = 66;
            // 
            // pictureBox_frontphoto
            // 
            this.pictureBox_frontphoto.Location = new System.Drawing.Point(703, 33);
            this.pictureBox_frontphoto.Name = "pictureBox_frontphoto";
            this.pictureBox_frontphoto.Size = new System.Drawing.Size(343, 207);
            this.pictureBox_frontphoto.TabIndex = 67;
            this.pictureBox_frontphoto.TabStop = false;
            // 
            // pictureBox_backphoto
            // 
            this.pictureBox_backphoto.Location = new System.Drawing.Point(703, 246);
            this.pictureBox_backphoto.Name = "pictureBox_backphoto";
            this.pictureBox_backphoto.Size = new System.Drawing.Size(343, 210);
            this.pictureBox_backphoto.TabIndex = 68;
            this.pictureBox_backphoto.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("华文新魏", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(142, 408);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 19);
            this.label6.TabIndex = 69;
            this.label6.Text = "指纹数据";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // textBox_fpdata
            // 
            this.textBox_fpdata.Location = new System.Drawing.Point(234, 391);
            this.textBox_fpdata.Multiline = true;
            this.textBox_fpdata.Name = "textBox_fpdata";
            this.textBox_fpdata.Size = new System.Drawing.Size(444, 65);
            this.textBox_fpdata.TabIndex = 70;
            this.textBox_fpdata.TextChanged += new System.EventHandler(this.textBox_fpdata_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("华文新魏", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(142, 363);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 19);
            this.label8.TabIndex = 71;
            this.label8.Text = "追加信息";
            // 
            // textBox_newappmsg
            // 
            this.textBox_newappmsg.Location = new System.Drawing.Point(234, 359);
            this.textBox_newappmsg.Name = "textBox_newappmsg";
            this.textBox_newappmsg.Size = new System.Drawing.Size(444, 21);
            this.textBox_newappmsg.TabIndex = 72;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("华文新魏", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(139, 278);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(93, 17);
            this.label20.TabIndex = 73;
            this.label20.Text = "通行证号码";
            // 
            // TB_PASSCARD
            // 
            this.TB_PASSCARD.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TB_PASSCARD.Location = new System.Drawing.Point(234, 273);
            this.TB_PASSCARD.Name = "TB_PASSCARD";
            this.TB_PASSCARD.Size = new System.Drawing.Size(444, 21);
            this.TB_PASSCARD.TabIndex = 74;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("华文新魏", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(535, 189);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 19);
            this.label21.TabIndex = 76;
            this.label21.Text = "签发";
            // 
            // TB_SIGN
            // 
            this.TB_SIGN.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TB_SIGN.Location = new System.Drawing.Point(601, 188);
            this.TB_SIGN.Name = "TB_SIGN";
            this.TB_SIGN.Size = new System.Drawing.Size(76, 21);
            this.TB_SIGN.TabIndex = 75;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(1058, 569);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.TB_SIGN);
            this.Controls.Add(this.TB_PASSCARD);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.textBox_newappmsg);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox_fpdata);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pictureBox_backphoto);
            this.Controls.Add(this.pictureBox_frontphoto);
            this.Controls.Add(this.textBox_serialnum);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_timeout);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textBox_cardver);
            this.Controls.Add(this.textBox_cardtag);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBox_EN_name);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBox_SAMID);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.pictureBox_IDPhoto);
            this.Controls.Add(this.textBox_addr);
            this.Controls.Add(this.textBox_gov);
            this.Controls.Add(this.textBox_IDnum);
            this.Controls.Add(this.textBox_enddate);
            this.Controls.Add(this.textBox_startdate);
            this.Controls.Add(this.textBox_birthday);
            this.Controls.Add(this.textBox_nation);
            this.Controls.Add(this.textBox_sex);
            this.Controls.Add(this.textBox_name);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tx_log);
            this.Controls.Add(this.button_filetobase64);
            this.Controls.Add(this.button_makebothphoto);
            this.Controls.Add(this.button_makebackphoto);
            this.Controls.Add(this.button_makefrontphoto);
            this.Controls.Add(this.button_makeheadphoto);
            this.Controls.Add(this.button_readserialnum);
            this.Controls.Add(this.button_readsamid);
            this.Controls.Add(this.button_readnewappmsg);
            this.Controls.Add(this.button_readidfp);
            this.Controls.Add(this.button_readid);
            this.Controls.Add(this.button_clearlog);
            this.Controls.Add(this.ClosePort);
            this.Controls.Add(this.OpenPort);
            this.Controls.Add(this.comboBox_baud);
            this.Controls.Add(this.comboBox_extport);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox_port);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_IDPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_frontphoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_backphoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



    }
}
