namespace FldMacroCS
{
    partial class FldMacro
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FldMacro));
            this.label1 = new System.Windows.Forms.Label();
            this.txStdFolder = new System.Windows.Forms.TextBox();
            this.btSetStdFolder = new System.Windows.Forms.Button();
            this.txTextMessage = new System.Windows.Forms.TextBox();
            this.btEditUserMacro = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.meOpenMacroFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.meOpenInsFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.meOpenInsFolderExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.meAppExit = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.meVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.meSupportWebPage = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.操作OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.meEditUserMacro = new System.Windows.Forms.ToolStripMenuItem();
            this.meSetStdFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.meFldMacroTableOut = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(193, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "フォルダマクロの定義ファイル保存フォルダ";
            // 
            // txStdFolder
            // 
            this.txStdFolder.AllowDrop = true;
            this.txStdFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txStdFolder.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txStdFolder.Location = new System.Drawing.Point(12, 64);
            this.txStdFolder.Name = "txStdFolder";
            this.txStdFolder.Size = new System.Drawing.Size(433, 19);
            this.txStdFolder.TabIndex = 2;
            this.txStdFolder.DragDrop += new System.Windows.Forms.DragEventHandler(this.txStdFolder_DragDrop);
            this.txStdFolder.DragEnter += new System.Windows.Forms.DragEventHandler(this.txStdFolder_DragEnter);
            // 
            // btSetStdFolder
            // 
            this.btSetStdFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSetStdFolder.Location = new System.Drawing.Point(298, 37);
            this.btSetStdFolder.Name = "btSetStdFolder";
            this.btSetStdFolder.Size = new System.Drawing.Size(147, 23);
            this.btSetStdFolder.TabIndex = 1;
            this.btSetStdFolder.Text = "保存フォルダ再設定";
            this.btSetStdFolder.UseVisualStyleBackColor = true;
            this.btSetStdFolder.Click += new System.EventHandler(this.btSetStdFolder_Click);
            // 
            // txTextMessage
            // 
            this.txTextMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txTextMessage.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txTextMessage.Location = new System.Drawing.Point(15, 114);
            this.txTextMessage.Multiline = true;
            this.txTextMessage.Name = "txTextMessage";
            this.txTextMessage.ReadOnly = true;
            this.txTextMessage.Size = new System.Drawing.Size(433, 112);
            this.txTextMessage.TabIndex = 3;
            this.txTextMessage.TabStop = false;
            // 
            // btEditUserMacro
            // 
            this.btEditUserMacro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btEditUserMacro.Location = new System.Drawing.Point(301, 232);
            this.btEditUserMacro.Name = "btEditUserMacro";
            this.btEditUserMacro.Size = new System.Drawing.Size(147, 23);
            this.btEditUserMacro.TabIndex = 3;
            this.btEditUserMacro.Text = "マクロの追加編集";
            this.btEditUserMacro.UseVisualStyleBackColor = true;
            this.btEditUserMacro.Click += new System.EventHandler(this.btEditUserMacro_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.操作OToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(460, 26);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.meFldMacroTableOut,
            this.meOpenMacroFolder,
            this.meOpenInsFolder,
            this.meOpenInsFolderExit,
            this.toolStripSeparator1,
            this.meAppExit});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
            this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // meOpenMacroFolder
            // 
            this.meOpenMacroFolder.Name = "meOpenMacroFolder";
            this.meOpenMacroFolder.Size = new System.Drawing.Size(286, 22);
            this.meOpenMacroFolder.Text = "マクロ定義保存フォルダを開く(&M)";
            this.meOpenMacroFolder.Click += new System.EventHandler(this.meOpenMacroFolder_Click);
            // 
            // meOpenInsFolder
            // 
            this.meOpenInsFolder.Name = "meOpenInsFolder";
            this.meOpenInsFolder.Size = new System.Drawing.Size(286, 22);
            this.meOpenInsFolder.Text = "インストール先フォルダを開く(&I)";
            this.meOpenInsFolder.Click += new System.EventHandler(this.meOpenInsFolder_Click);
            // 
            // meOpenInsFolderExit
            // 
            this.meOpenInsFolderExit.Name = "meOpenInsFolderExit";
            this.meOpenInsFolderExit.Size = new System.Drawing.Size(286, 22);
            this.meOpenInsFolderExit.Text = "インストール先フォルダを開き終了(&Z)";
            this.meOpenInsFolderExit.Click += new System.EventHandler(this.meOpenInsFolderExit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(283, 6);
            // 
            // meAppExit
            // 
            this.meAppExit.Name = "meAppExit";
            this.meAppExit.Size = new System.Drawing.Size(286, 22);
            this.meAppExit.Text = "アプリケーションの終了(&X)";
            this.meAppExit.Click += new System.EventHandler(this.meAppExit_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.meVersion,
            this.meSupportWebPage});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // meVersion
            // 
            this.meVersion.Name = "meVersion";
            this.meVersion.Size = new System.Drawing.Size(203, 22);
            this.meVersion.Text = "バージョン情報(&A)";
            this.meVersion.Click += new System.EventHandler(this.meVersion_Click);
            // 
            // meSupportWebPage
            // 
            this.meSupportWebPage.Name = "meSupportWebPage";
            this.meSupportWebPage.Size = new System.Drawing.Size(203, 22);
            this.meSupportWebPage.Text = "サポートWebページ(&S)";
            this.meSupportWebPage.Click += new System.EventHandler(this.meSupportWebPage_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(128, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(317, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "内容変更した場合は保存フォルダ再設定ボタンをクリックしてください";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // 操作OToolStripMenuItem
            // 
            this.操作OToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.meEditUserMacro,
            this.meSetStdFolder});
            this.操作OToolStripMenuItem.Name = "操作OToolStripMenuItem";
            this.操作OToolStripMenuItem.Size = new System.Drawing.Size(63, 22);
            this.操作OToolStripMenuItem.Text = "操作(&O)";
            // 
            // meEditUserMacro
            // 
            this.meEditUserMacro.Name = "meEditUserMacro";
            this.meEditUserMacro.Size = new System.Drawing.Size(214, 22);
            this.meEditUserMacro.Text = "マクロの追加編集(&E)";
            this.meEditUserMacro.Click += new System.EventHandler(this.meEditUserMacro_Click);
            // 
            // meSetStdFolder
            // 
            this.meSetStdFolder.Name = "meSetStdFolder";
            this.meSetStdFolder.Size = new System.Drawing.Size(214, 22);
            this.meSetStdFolder.Text = "保存フォルダの再設定(&R)";
            this.meSetStdFolder.Click += new System.EventHandler(this.meSetStdFolder_Click);
            // 
            // meFldMacroTableOut
            // 
            this.meFldMacroTableOut.Name = "meFldMacroTableOut";
            this.meFldMacroTableOut.Size = new System.Drawing.Size(286, 22);
            this.meFldMacroTableOut.Text = "マクロ定義対応表出力(&T)";
            this.meFldMacroTableOut.Click += new System.EventHandler(this.meFldMacroTableOut_Click);
            // 
            // FldMacro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 266);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btEditUserMacro);
            this.Controls.Add(this.txTextMessage);
            this.Controls.Add(this.btSetStdFolder);
            this.Controls.Add(this.txStdFolder);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FldMacro";
            this.Text = "フォルダ-マクロ対応表編集ツール(FldMacroCS)";
            this.Load += new System.EventHandler(this.FldMacro_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FldMacro_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txStdFolder;
        private System.Windows.Forms.Button btSetStdFolder;
        private System.Windows.Forms.TextBox txTextMessage;
        private System.Windows.Forms.Button btEditUserMacro;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem meOpenMacroFolder;
        private System.Windows.Forms.ToolStripMenuItem meOpenInsFolder;
        private System.Windows.Forms.ToolStripMenuItem meOpenInsFolderExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem meAppExit;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem meVersion;
        private System.Windows.Forms.ToolStripMenuItem meSupportWebPage;
        private System.Windows.Forms.ToolStripMenuItem 操作OToolStripMenuItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem meEditUserMacro;
        private System.Windows.Forms.ToolStripMenuItem meSetStdFolder;
        private System.Windows.Forms.ToolStripMenuItem meFldMacroTableOut;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
