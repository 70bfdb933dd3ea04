namespace FldMacroCS
{
    partial class VersionDlg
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
            this.lbAppName = new System.Windows.Forms.Label();
            this.lbAppVersion = new System.Windows.Forms.Label();
            this.lbDllVersion = new System.Windows.Forms.Label();
            this.btOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbAppName
            // 
            this.lbAppName.AutoSize = true;
            this.lbAppName.Location = new System.Drawing.Point(20, 20);
            this.lbAppName.Name = "lbAppName";
            this.lbAppName.Size = new System.Drawing.Size(200, 12);
            this.lbAppName.TabIndex = 0;
            // 
            // lbAppVersion
            // 
            this.lbAppVersion.AutoSize = true;
            this.lbAppVersion.Location = new System.Drawing.Point(20, 44);
            this.lbAppVersion.Name = "lbAppVersion";
            this.lbAppVersion.Size = new System.Drawing.Size(200, 12);
            this.lbAppVersion.TabIndex = 1;
            // 
            // lbDllVersion
            // 
            this.lbDllVersion.AutoSize = true;
            this.lbDllVersion.Location = new System.Drawing.Point(20, 68);
            this.lbDllVersion.Name = "lbDllVersion";
            this.lbDllVersion.Size = new System.Drawing.Size(200, 12);
            this.lbDllVersion.TabIndex = 2;
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(197, 96);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 3;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            // 
            // VersionDlg
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 131);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.lbDllVersion);
            this.Controls.Add(this.lbAppVersion);
            this.Controls.Add(this.lbAppName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VersionDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "バージョン情報";
            this.Load += new System.EventHandler(this.VersionDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lbAppName;
        private System.Windows.Forms.Label lbAppVersion;
        private System.Windows.Forms.Label lbDllVersion;
        private System.Windows.Forms.Button btOK;
    }
}
