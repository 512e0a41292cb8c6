namespace WinfootDefaultSystemPlugin.Controls
{
	partial class MainPanel
	{
		/// <summary>
		/// コンテナ制御を使用する場合、必要なプロジェクト ファイルです。
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// 使用されているすべてのリソースをクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.clearRecentDocsOnExit1 = new ClearRecentDocsOnExit();
			this.encryptionContextMenu1 = new EncryptionContextMenu();
			this.forceCopyAclwithFile1 = new ForceCopyAclwithFile();
			this.foregroundFlashCount1 = new ForegroundFlashCount();
			this.foregroundLockTimeout1 = new ForegroundLockTimeout();
			this.hungAppTimeout1 = new HungAppTimeout();
			this.initialKeyboardIndicators1 = new InitialKeyboardIndicators();
			this.isShortcut1 = new IsShortcut();
			this.link1 = new Link();
			this.minAnimate1 = new MinAnimate();
			this.taskbarGroupSize1 = new TaskbarGroupSize();
			this.thumbnailSize1 = new ThumbnailSize();
			this.waitToKillAppTimeout1 = new WaitToKillAppTimeout();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoScroll = true;
			this.flowLayoutPanel1.Controls.Add(this.clearRecentDocsOnExit1);
			this.flowLayoutPanel1.Controls.Add(this.encryptionContextMenu1);
			this.flowLayoutPanel1.Controls.Add(this.forceCopyAclwithFile1);
			this.flowLayoutPanel1.Controls.Add(this.foregroundFlashCount1);
			this.flowLayoutPanel1.Controls.Add(this.foregroundLockTimeout1);
			this.flowLayoutPanel1.Controls.Add(this.hungAppTimeout1);
			this.flowLayoutPanel1.Controls.Add(this.initialKeyboardIndicators1);
			this.flowLayoutPanel1.Controls.Add(this.isShortcut1);
			this.flowLayoutPanel1.Controls.Add(this.link1);
			this.flowLayoutPanel1.Controls.Add(this.minAnimate1);
			this.flowLayoutPanel1.Controls.Add(this.taskbarGroupSize1);
			this.flowLayoutPanel1.Controls.Add(this.thumbnailSize1);
			this.flowLayoutPanel1.Controls.Add(this.waitToKillAppTimeout1);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(530, 480);
			this.flowLayoutPanel1.TabIndex = 0;
			// 
			// MainPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.flowLayoutPanel1);
			this.Name = "MainPanel";
			this.Size = new System.Drawing.Size(530, 480);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private ClearRecentDocsOnExit clearRecentDocsOnExit1;
		private EncryptionContextMenu encryptionContextMenu1;
		private ForceCopyAclwithFile forceCopyAclwithFile1;
		private ForegroundFlashCount foregroundFlashCount1;
		private ForegroundLockTimeout foregroundLockTimeout1;
		private HungAppTimeout hungAppTimeout1;
		private InitialKeyboardIndicators initialKeyboardIndicators1;
		private IsShortcut isShortcut1;
		private Link link1;
		private MinAnimate minAnimate1;
		private TaskbarGroupSize taskbarGroupSize1;
		private ThumbnailSize thumbnailSize1;
		private WaitToKillAppTimeout waitToKillAppTimeout1;
	}
}
