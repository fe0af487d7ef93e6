namespace KokoroWindowEditor
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("ヒートマン");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("エレキマン");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("スラッシュマン");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("キラーマン");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("チャージマン");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("ブルース");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("リンクナビ", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("ヒートマン");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("エレキマン");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("スラッシュマン");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("キラーマン");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("チャージマン");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("ブルース");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("リンクナビ（フルシンクロ）", new System.Windows.Forms.TreeNode[] {
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13});
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("通常");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("怒り");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("疲労");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("フルシンクロ");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("極限");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("ロックマン", new System.Windows.Forms.TreeNode[] {
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19});
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("ヒートクロス");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("エレキクロス");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("スラッシュクロス");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("キラークロス");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("チャージクロス");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("ヒートクロス（疲労）");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("エレキクロス（疲労）");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("スラッシュクロス（疲労）");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("キラークロス（疲労）");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("チャージクロス（疲労）");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("クロス", new System.Windows.Forms.TreeNode[] {
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28,
            treeNode29,
            treeNode30});
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("ヒートビースト");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("エレキビースト");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("スラッシュビースト");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("キラービースト");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("チャージビースト");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("クロス獣化", new System.Windows.Forms.TreeNode[] {
            treeNode32,
            treeNode33,
            treeNode34,
            treeNode35,
            treeNode36});
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("獣化");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("超獣化");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("獣化", new System.Windows.Forms.TreeNode[] {
            treeNode38,
            treeNode39});
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("獣化（フルシンクロ）");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("獣化（フルシンクロ）", new System.Windows.Forms.TreeNode[] {
            treeNode41});
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("リンクナビ");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("ロックマン");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("クロス");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("9");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("8");
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("7");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("6");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("5");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("4");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("3");
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("2");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("1");
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("0");
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("端（数字）", new System.Windows.Forms.TreeNode[] {
            treeNode43,
            treeNode44,
            treeNode45,
            treeNode46,
            treeNode47,
            treeNode48,
            treeNode49,
            treeNode50,
            treeNode51,
            treeNode52,
            treeNode53,
            treeNode54,
            treeNode55});
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDump = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReplace = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTREZ = new System.Windows.Forms.ToolStripMenuItem();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.zoom = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.menuEXE6wiki = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zoom)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuEdit,
            this.menuHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(284, 26);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileOpen,
            this.menuFileSave,
            this.menuFileSaveAs,
            this.menuFileExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(85, 22);
            this.menuFile.Text = "ファイル(&F)";
            // 
            // menuFileOpen
            // 
            this.menuFileOpen.Name = "menuFileOpen";
            this.menuFileOpen.Size = new System.Drawing.Size(172, 22);
            this.menuFileOpen.Text = "開く";
            this.menuFileOpen.Click += new System.EventHandler(this.menuFileOpen_Click);
            // 
            // menuFileSave
            // 
            this.menuFileSave.Enabled = false;
            this.menuFileSave.Name = "menuFileSave";
            this.menuFileSave.Size = new System.Drawing.Size(172, 22);
            this.menuFileSave.Text = "上書き保存";
            this.menuFileSave.Click += new System.EventHandler(this.menuFileSave_Click);
            // 
            // menuFileSaveAs
            // 
            this.menuFileSaveAs.Enabled = false;
            this.menuFileSaveAs.Name = "menuFileSaveAs";
            this.menuFileSaveAs.Size = new System.Drawing.Size(172, 22);
            this.menuFileSaveAs.Text = "名前を付けて保存";
            this.menuFileSaveAs.Click += new System.EventHandler(this.menuFileSaveAs_Click);
            // 
            // menuFileExit
            // 
            this.menuFileExit.Name = "menuFileExit";
            this.menuFileExit.Size = new System.Drawing.Size(172, 22);
            this.menuFileExit.Text = "終了";
            this.menuFileExit.Click += new System.EventHandler(this.menuFileExit_Click);
            // 
            // menuEdit
            // 
            this.menuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDump,
            this.menuReplace});
            this.menuEdit.Enabled = false;
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Size = new System.Drawing.Size(61, 22);
            this.menuEdit.Text = "編集(&E)";
            // 
            // menuDump
            // 
            this.menuDump.Name = "menuDump";
            this.menuDump.Size = new System.Drawing.Size(124, 22);
            this.menuDump.Text = "ダンプ";
            this.menuDump.Click += new System.EventHandler(this.menuDump_Click);
            // 
            // menuReplace
            // 
            this.menuReplace.Name = "menuReplace";
            this.menuReplace.Size = new System.Drawing.Size(124, 22);
            this.menuReplace.Text = "置き換え";
            this.menuReplace.Click += new System.EventHandler(this.menuReplace_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAbout,
            this.menuTREZ,
            this.menuEXE6wiki});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(75, 22);
            this.menuHelp.Text = "ヘルプ(&H)";
            // 
            // menuAbout
            // 
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(232, 22);
            this.menuAbout.Text = "バージョン情報";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // menuTREZ
            // 
            this.menuTREZ.Name = "menuTREZ";
            this.menuTREZ.Size = new System.Drawing.Size(232, 22);
            this.menuTREZ.Text = "The Rockman EXE Zone";
            this.menuTREZ.Click += new System.EventHandler(this.menuTREZ_Click);
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(121, 3);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "link1";
            treeNode1.Text = "ヒートマン";
            treeNode2.Name = "link2";
            treeNode2.Text = "エレキマン";
            treeNode3.Name = "link3";
            treeNode3.Text = "スラッシュマン";
            treeNode4.Name = "link4";
            treeNode4.Text = "キラーマン";
            treeNode5.Name = "link5";
            treeNode5.Text = "チャージマン";
            treeNode6.Name = "blues";
            treeNode6.Text = "ブルース";
            treeNode7.Name = "linknavi";
            treeNode7.Text = "リンクナビ";
            treeNode8.Name = "link1";
            treeNode8.Text = "ヒートマン";
            treeNode9.Name = "link2";
            treeNode9.Text = "エレキマン";
            treeNode10.Name = "link3";
            treeNode10.Text = "スラッシュマン";
            treeNode11.Name = "link4";
            treeNode11.Text = "キラーマン";
            treeNode12.Name = "link5";
            treeNode12.Text = "チャージマン";
            treeNode13.Name = "blues";
            treeNode13.Text = "ブルース";
            treeNode14.Name = "linknavi_full";
            treeNode14.Text = "リンクナビ（フルシンクロ）";
            treeNode15.Name = "normal";
            treeNode15.Text = "通常";
            treeNode16.Name = "angry";
            treeNode16.Text = "怒り";
            treeNode17.Name = "tired";
            treeNode17.Text = "疲労";
            treeNode18.Name = "fullsync";
            treeNode18.Text = "フルシンクロ";
            treeNode19.Name = "weak";
            treeNode19.Text = "極限";
            treeNode20.Name = "rockman";
            treeNode20.Text = "ロックマン";
            treeNode21.Name = "heat";
            treeNode21.Text = "ヒートクロス";
            treeNode22.Name = "elec";
            treeNode22.Text = "エレキクロス";
            treeNode23.Name = "slash";
            treeNode23.Text = "スラッシュクロス";
            treeNode24.Name = "killer";
            treeNode24.Text = "キラークロス";
            treeNode25.Name = "charge";
            treeNode25.Text = "チャージクロス";
            treeNode26.Name = "heat_t";
            treeNode26.Text = "ヒートクロス（疲労）";
            treeNode27.Name = "elec_t";
            treeNode27.Text = "エレキクロス（疲労）";
            treeNode28.Name = "slash_t";
            treeNode28.Text = "スラッシュクロス（疲労）";
            treeNode29.Name = "killer_t";
            treeNode29.Text = "キラークロス（疲労）";
            treeNode30.Name = "charge_t";
            treeNode30.Text = "チャージクロス（疲労）";
            treeNode31.Name = "cross";
            treeNode31.Text = "クロス";
            treeNode32.Name = "heat";
            treeNode32.Text = "ヒートビースト";
            treeNode33.Name = "elec";
            treeNode33.Text = "エレキビースト";
            treeNode34.Name = "slash";
            treeNode34.Text = "スラッシュビースト";
            treeNode35.Name = "killer";
            treeNode35.Text = "キラービースト";
            treeNode36.Name = "charge";
            treeNode36.Text = "チャージビースト";
            treeNode37.Name = "crossbeast";
            treeNode37.Text = "クロス獣化";
            treeNode38.Name = "beastout";
            treeNode38.Text = "獣化";
            treeNode39.Name = "beastover";
            treeNode39.Text = "超獣化";
            treeNode40.Name = "beastout";
            treeNode40.Text = "獣化";
            treeNode41.Name = "beast_full";
            treeNode41.Text = "獣化（フルシンクロ）";
            treeNode42.Name = "beast_full";
            treeNode42.Text = "獣化（フルシンクロ）";
            treeNode43.Name = "linknavi";
            treeNode43.Text = "リンクナビ";
            treeNode44.Name = "rockman";
            treeNode44.Text = "ロックマン";
            treeNode45.Name = "cross";
            treeNode45.Text = "クロス";
            treeNode46.Name = "9";
            treeNode46.Text = "9";
            treeNode47.Name = "8";
            treeNode47.Text = "8";
            treeNode48.Name = "7";
            treeNode48.Text = "7";
            treeNode49.Name = "6";
            treeNode49.Text = "6";
            treeNode50.Name = "5";
            treeNode50.Text = "5";
            treeNode51.Name = "4";
            treeNode51.Text = "4";
            treeNode52.Name = "3";
            treeNode52.Text = "3";
            treeNode53.Name = "2";
            treeNode53.Text = "2";
            treeNode54.Name = "1";
            treeNode54.Text = "1";
            treeNode55.Name = "0";
            treeNode55.Text = "0";
            treeNode56.Name = "stubs";
            treeNode56.Text = "端（数字）";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode14,
            treeNode20,
            treeNode31,
            treeNode37,
            treeNode40,
            treeNode42,
            treeNode56});
            this.treeView1.Size = new System.Drawing.Size(160, 212);
            this.treeView1.TabIndex = 1;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(118, 80);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(25, 118);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "置き換え";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(151, 218);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(130, 12);
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(106, 217);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "パレット";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "GBA ROM |*.gba";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "gba";
            this.saveFileDialog1.Filter = "GBA ROM |*.gba";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.zoom);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.treeView1);
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 233);
            this.panel1.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 195);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "ROM ： ";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(25, 89);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 8;
            this.button2.Text = "ダンプ";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // zoom
            // 
            this.zoom.Location = new System.Drawing.Point(52, 210);
            this.zoom.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.zoom.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.zoom.Name = "zoom";
            this.zoom.Size = new System.Drawing.Size(48, 19);
            this.zoom.TabIndex = 7;
            this.zoom.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.zoom.ValueChanged += new System.EventHandler(this.zoom_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 212);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "ズーム";
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.Filter = "PNG|*.png|GIF|*.gif|BMP|*.bmp";
            // 
            // saveFileDialog2
            // 
            this.saveFileDialog2.Filter = "PNG|*.png|GIF|*.gif|BMP|*.bmp";
            // 
            // menuEXE6wiki
            // 
            this.menuEXE6wiki.Name = "menuEXE6wiki";
            this.menuEXE6wiki.Size = new System.Drawing.Size(232, 22);
            this.menuEXE6wiki.Text = "ロックマンエグゼ6 解析Wiki";
            this.menuEXE6wiki.Click += new System.EventHandler(this.menuEXE6wiki_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "ココロウィンドウエディタ";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zoom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuFileOpen;
        private System.Windows.Forms.ToolStripMenuItem menuFileSaveAs;
        private System.Windows.Forms.ToolStripMenuItem menuFileExit;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown zoom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.ToolStripMenuItem menuTREZ;
        private System.Windows.Forms.ToolStripMenuItem menuReplace;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.ToolStripMenuItem menuFileSave;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.ToolStripMenuItem menuDump;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripMenuItem menuEXE6wiki;
    }
}
