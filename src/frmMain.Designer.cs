namespace AddSongForAndroid
{
    partial class frmMain
    {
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.grbSongInfo = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnBatchAdd = new System.Windows.Forms.Button();
            this.cmbHuaZhi = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbYuanPanChang = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSongWordCount = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtVoice = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPopularType = new System.Windows.Forms.ComboBox();
            this.txtSinger = new System.Windows.Forms.TextBox();
            this.cmbDanceType = new System.Windows.Forms.ComboBox();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.txtSongName = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cmbPictureType = new System.Windows.Forms.ComboBox();
            this.lblOthers = new System.Windows.Forms.Label();
            this.lblLocal = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbSongType = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbMovieType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSongCode = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnOpenSong = new System.Windows.Forms.Button();
            this.txtSongPath = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.grbSongInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMain.Location = new System.Drawing.Point(9, 303);
            this.dgvMain.MultiSelect = false;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(953, 374);
            this.dgvMain.TabIndex = 73;
            this.dgvMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellClick);
            // 
            // grbSongInfo
            // 
            this.grbSongInfo.Controls.Add(this.label14);
            this.grbSongInfo.Controls.Add(this.label13);
            this.grbSongInfo.Controls.Add(this.label12);
            this.grbSongInfo.Controls.Add(this.label11);
            this.grbSongInfo.Controls.Add(this.btnBatchAdd);
            this.grbSongInfo.Controls.Add(this.cmbHuaZhi);
            this.grbSongInfo.Controls.Add(this.label10);
            this.grbSongInfo.Controls.Add(this.cmbYuanPanChang);
            this.grbSongInfo.Controls.Add(this.label7);
            this.grbSongInfo.Controls.Add(this.txtSongWordCount);
            this.grbSongInfo.Controls.Add(this.label2);
            this.grbSongInfo.Controls.Add(this.txtVoice);
            this.grbSongInfo.Controls.Add(this.label1);
            this.grbSongInfo.Controls.Add(this.cmbPopularType);
            this.grbSongInfo.Controls.Add(this.txtSinger);
            this.grbSongInfo.Controls.Add(this.cmbDanceType);
            this.grbSongInfo.Controls.Add(this.cmbLanguage);
            this.grbSongInfo.Controls.Add(this.txtSongName);
            this.grbSongInfo.Controls.Add(this.btnClose);
            this.grbSongInfo.Controls.Add(this.btnDelete);
            this.grbSongInfo.Controls.Add(this.btnModify);
            this.grbSongInfo.Controls.Add(this.btnAdd);
            this.grbSongInfo.Controls.Add(this.cmbPictureType);
            this.grbSongInfo.Controls.Add(this.lblOthers);
            this.grbSongInfo.Controls.Add(this.lblLocal);
            this.grbSongInfo.Controls.Add(this.label15);
            this.grbSongInfo.Controls.Add(this.label3);
            this.grbSongInfo.Controls.Add(this.cmbSongType);
            this.grbSongInfo.Controls.Add(this.label9);
            this.grbSongInfo.Controls.Add(this.label8);
            this.grbSongInfo.Controls.Add(this.label4);
            this.grbSongInfo.Controls.Add(this.cmbMovieType);
            this.grbSongInfo.Controls.Add(this.label6);
            this.grbSongInfo.Controls.Add(this.txtSongCode);
            this.grbSongInfo.Controls.Add(this.label5);
            this.grbSongInfo.Controls.Add(this.btnOpenSong);
            this.grbSongInfo.Controls.Add(this.txtSongPath);
            this.grbSongInfo.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grbSongInfo.Location = new System.Drawing.Point(8, 4);
            this.grbSongInfo.Name = "grbSongInfo";
            this.grbSongInfo.Size = new System.Drawing.Size(602, 293);
            this.grbSongInfo.TabIndex = 72;
            this.grbSongInfo.TabStop = false;
            this.grbSongInfo.Text = "歌曲信息";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(512, 179);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 13);
            this.label14.TabIndex = 135;
            this.label14.Text = "(0至100）";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(293, 54);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(14, 13);
            this.label13.TabIndex = 134;
            this.label13.Text = "*";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(293, 85);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(14, 13);
            this.label12.TabIndex = 133;
            this.label12.Text = "*";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(585, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 13);
            this.label11.TabIndex = 132;
            this.label11.Text = "*";
            // 
            // btnBatchAdd
            // 
            this.btnBatchAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBatchAdd.Font = new System.Drawing.Font("宋体", 10F);
            this.btnBatchAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnBatchAdd.Location = new System.Drawing.Point(100, 263);
            this.btnBatchAdd.Name = "btnBatchAdd";
            this.btnBatchAdd.Size = new System.Drawing.Size(100, 23);
            this.btnBatchAdd.TabIndex = 131;
            this.btnBatchAdd.TabStop = false;
            this.btnBatchAdd.Text = "选择加歌目录";
            this.btnBatchAdd.UseVisualStyleBackColor = true;
            this.btnBatchAdd.Click += new System.EventHandler(this.btnBatchAdd_Click);
            // 
            // cmbHuaZhi
            // 
            this.cmbHuaZhi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHuaZhi.DropDownWidth = 250;
            this.cmbHuaZhi.FormattingEnabled = true;
            this.cmbHuaZhi.Items.AddRange(new object[] {
            "",
            "352x288(VCD画质)",
            "720x480(DVD画质) 720x576(DVD画质)",
            "高清720P (1280x720)",
            "高清1080P(1920x1080)",
            "4K"});
            this.cmbHuaZhi.Location = new System.Drawing.Point(101, 232);
            this.cmbHuaZhi.Name = "cmbHuaZhi";
            this.cmbHuaZhi.Size = new System.Drawing.Size(192, 21);
            this.cmbHuaZhi.TabIndex = 130;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(55, 236);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 129;
            this.label10.Text = "画质:";
            // 
            // cmbYuanPanChang
            // 
            this.cmbYuanPanChang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYuanPanChang.DropDownWidth = 250;
            this.cmbYuanPanChang.FormattingEnabled = true;
            this.cmbYuanPanChang.Items.AddRange(new object[] {
            "",
            "单音轨右声道原唱、多音轨第一音轨原唱",
            "单音轨左声道原唱、多音轨第二音轨原唱"});
            this.cmbYuanPanChang.Location = new System.Drawing.Point(399, 205);
            this.cmbYuanPanChang.Name = "cmbYuanPanChang";
            this.cmbYuanPanChang.Size = new System.Drawing.Size(184, 21);
            this.cmbYuanPanChang.TabIndex = 128;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(317, 210);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 13);
            this.label7.TabIndex = 127;
            this.label7.Text = "原伴唱信息:";
            // 
            // txtSongWordCount
            // 
            this.txtSongWordCount.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtSongWordCount.Location = new System.Drawing.Point(101, 201);
            this.txtSongWordCount.MaxLength = 50;
            this.txtSongWordCount.Name = "txtSongWordCount";
            this.txtSongWordCount.Size = new System.Drawing.Size(192, 23);
            this.txtSongWordCount.TabIndex = 125;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(29, 206);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 126;
            this.label2.Text = "歌曲字数:";
            // 
            // txtVoice
            // 
            this.txtVoice.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtVoice.Location = new System.Drawing.Point(399, 174);
            this.txtVoice.MaxLength = 50;
            this.txtVoice.Name = "txtVoice";
            this.txtVoice.Size = new System.Drawing.Size(110, 23);
            this.txtVoice.TabIndex = 123;
            this.txtVoice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSongCode_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(330, 178);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 124;
            this.label1.Text = "最大音量:";
            // 
            // cmbPopularType
            // 
            this.cmbPopularType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPopularType.FormattingEnabled = true;
            this.cmbPopularType.Items.AddRange(new object[] {
            "",
            "我是歌手",
            "中国好声音",
            "我为歌狂",
            "中国最强音",
            "中国梦之声",
            "最美和声",
            "全能星战",
            "中国好歌曲",
            "中国之星",
            "我想和你唱",
            "跨界歌王",
            "隐藏的歌手",
            "盖世英雄",
            "中国新歌声",
            "蒙面歌王"});
            this.cmbPopularType.Location = new System.Drawing.Point(399, 143);
            this.cmbPopularType.Name = "cmbPopularType";
            this.cmbPopularType.Size = new System.Drawing.Size(184, 21);
            this.cmbPopularType.TabIndex = 122;
            // 
            // txtSinger
            // 
            this.txtSinger.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtSinger.Location = new System.Drawing.Point(101, 80);
            this.txtSinger.MaxLength = 50;
            this.txtSinger.Name = "txtSinger";
            this.txtSinger.Size = new System.Drawing.Size(190, 23);
            this.txtSinger.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtSinger, "多个歌星");
            // 
            // cmbDanceType
            // 
            this.cmbDanceType.DropDownHeight = 200;
            this.cmbDanceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDanceType.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbDanceType.FormattingEnabled = true;
            this.cmbDanceType.IntegralHeight = false;
            this.cmbDanceType.Items.AddRange(new object[] {
            "",
            "串烧",
            "迪士高",
            "恰恰",
            "普鲁士",
            "探戈",
            "华尔兹",
            "吉特巴",
            "慢摇",
            "交际舞(快三,慢三,快四,慢四)",
            "广场舞",
            "健美操",
            "瑜伽"});
            this.cmbDanceType.Location = new System.Drawing.Point(399, 112);
            this.cmbDanceType.Name = "cmbDanceType";
            this.cmbDanceType.Size = new System.Drawing.Size(184, 22);
            this.cmbDanceType.TabIndex = 8;
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.DropDownHeight = 200;
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.IntegralHeight = false;
            this.cmbLanguage.Items.AddRange(new object[] {
            "",
            "国语",
            "粤语",
            "闽南语",
            "英语",
            "日语 ",
            "韩语",
            "越南语",
            "马来语",
            "柬埔寨语",
            "印尼语",
            "法语",
            "泰语",
            "印度语",
            "菲律宾语",
            "西班牙语",
            "俄语",
            "缅甸语"});
            this.cmbLanguage.Location = new System.Drawing.Point(399, 80);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(184, 22);
            this.cmbLanguage.TabIndex = 7;
            // 
            // txtSongName
            // 
            this.txtSongName.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtSongName.Location = new System.Drawing.Point(399, 49);
            this.txtSongName.MaxLength = 50;
            this.txtSongName.Name = "txtSongName";
            this.txtSongName.Size = new System.Drawing.Size(184, 23);
            this.txtSongName.TabIndex = 4;
            this.txtSongName.TextChanged += new System.EventHandler(this.txtSongName_TextChanged);
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("宋体", 10F);
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(472, 263);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "完成";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.Font = new System.Drawing.Font("宋体", 10F);
            this.btnDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDelete.Location = new System.Drawing.Point(384, 263);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 23);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "删除记录";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModify.Font = new System.Drawing.Font("宋体", 10F);
            this.btnModify.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnModify.Location = new System.Drawing.Point(296, 263);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(80, 23);
            this.btnModify.TabIndex = 12;
            this.btnModify.TabStop = false;
            this.btnModify.Text = "修改记录";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.Font = new System.Drawing.Font("宋体", 10F);
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAdd.Location = new System.Drawing.Point(208, 263);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 23);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "添加记录";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cmbPictureType
            // 
            this.cmbPictureType.DropDownHeight = 200;
            this.cmbPictureType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPictureType.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbPictureType.FormattingEnabled = true;
            this.cmbPictureType.IntegralHeight = false;
            this.cmbPictureType.Items.AddRange(new object[] {
            "",
            "MTV",
            "演唱会",
            "欣赏版",
            "风景",
            "DIY",
            "舞曲"});
            this.cmbPictureType.Location = new System.Drawing.Point(101, 171);
            this.cmbPictureType.Name = "cmbPictureType";
            this.cmbPictureType.Size = new System.Drawing.Size(192, 22);
            this.cmbPictureType.TabIndex = 10;
            // 
            // lblOthers
            // 
            this.lblOthers.AutoSize = true;
            this.lblOthers.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOthers.Location = new System.Drawing.Point(29, 176);
            this.lblOthers.Name = "lblOthers";
            this.lblOthers.Size = new System.Drawing.Size(66, 13);
            this.lblOthers.TabIndex = 115;
            this.lblOthers.Text = "画面类型:";
            // 
            // lblLocal
            // 
            this.lblLocal.AutoSize = true;
            this.lblLocal.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLocal.Location = new System.Drawing.Point(330, 148);
            this.lblLocal.Name = "lblLocal";
            this.lblLocal.Size = new System.Drawing.Size(66, 13);
            this.lblLocal.TabIndex = 114;
            this.lblLocal.Text = "流行分类:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(330, 117);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 13);
            this.label15.TabIndex = 113;
            this.label15.Text = "舞曲分类:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(330, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 111;
            this.label3.Text = "语别分类:";
            // 
            // cmbSongType
            // 
            this.cmbSongType.DropDownHeight = 200;
            this.cmbSongType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSongType.DropDownWidth = 220;
            this.cmbSongType.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbSongType.FormattingEnabled = true;
            this.cmbSongType.IntegralHeight = false;
            this.cmbSongType.Items.AddRange(new object[] {
            "",
            "合唱",
            "革命",
            "儿歌",
            "怀旧",
            "喜庆",
            "粤剧",
            "京剧",
            "生日歌曲",
            "越剧",
            "黄梅戏",
            "其他戏曲",
            "PUB音乐",
            "相声小品",
            "草原歌曲",
            "民族歌曲",
            "民谣歌曲",
            "网络歌曲",
            "音乐欣赏",
            "校园歌曲",
            "影视歌曲",
            "宗教歌曲",
            "潮剧",
            "轻音乐"});
            this.cmbSongType.Location = new System.Drawing.Point(101, 141);
            this.cmbSongType.Name = "cmbSongType";
            this.cmbSongType.Size = new System.Drawing.Size(190, 22);
            this.cmbSongType.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(29, 145);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 109;
            this.label9.Text = "曲种分类:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(29, 116);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 107;
            this.label8.Text = "电影分类:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(330, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 85;
            this.label4.Text = "歌曲名称:";
            // 
            // cmbMovieType
            // 
            this.cmbMovieType.DropDownHeight = 400;
            this.cmbMovieType.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbMovieType.FormattingEnabled = true;
            this.cmbMovieType.IntegralHeight = false;
            this.cmbMovieType.Items.AddRange(new object[] {
            "",
            "动作片",
            "卡通",
            "喜剧片",
            "科幻片",
            "爱情片",
            "剧情片",
            "悬疑片",
            "恐怖片",
            "灾难片",
            "文艺片",
            "战争片",
            "综艺"});
            this.cmbMovieType.Location = new System.Drawing.Point(101, 111);
            this.cmbMovieType.MaxLength = 30;
            this.cmbMovieType.Name = "cmbMovieType";
            this.cmbMovieType.Size = new System.Drawing.Size(190, 22);
            this.cmbMovieType.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(55, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 83;
            this.label6.Text = "歌星:";
            // 
            // txtSongCode
            // 
            this.txtSongCode.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtSongCode.ForeColor = System.Drawing.Color.Red;
            this.txtSongCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtSongCode.Location = new System.Drawing.Point(101, 49);
            this.txtSongCode.MaxLength = 8;
            this.txtSongCode.Name = "txtSongCode";
            this.txtSongCode.Size = new System.Drawing.Size(190, 23);
            this.txtSongCode.TabIndex = 2;
            this.txtSongCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSongCode_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(55, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 81;
            this.label5.Text = "歌号:";
            // 
            // btnOpenSong
            // 
            this.btnOpenSong.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOpenSong.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOpenSong.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOpenSong.Location = new System.Drawing.Point(19, 19);
            this.btnOpenSong.Name = "btnOpenSong";
            this.btnOpenSong.Size = new System.Drawing.Size(76, 23);
            this.btnOpenSong.TabIndex = 0;
            this.btnOpenSong.TabStop = false;
            this.btnOpenSong.Text = "打开歌曲";
            this.btnOpenSong.UseVisualStyleBackColor = true;
            this.btnOpenSong.Click += new System.EventHandler(this.btnOpenSong_Click);
            // 
            // txtSongPath
            // 
            this.txtSongPath.Location = new System.Drawing.Point(101, 20);
            this.txtSongPath.Name = "txtSongPath";
            this.txtSongPath.ReadOnly = true;
            this.txtSongPath.Size = new System.Drawing.Size(482, 22);
            this.txtSongPath.TabIndex = 1;
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 200;
            this.toolTip1.IsBalloon = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(242, 380);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(486, 23);
            this.progressBar1.TabIndex = 75;
            this.progressBar1.Visible = false;
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(616, 11);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(346, 285);
            this.axWindowsMediaPlayer1.TabIndex = 74;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 689);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.grbSongInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "安卓版点歌机加歌软件 v1.0.5";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.grbSongInfo.ResumeLayout(false);
            this.grbSongInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
