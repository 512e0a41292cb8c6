using WinfootDefaultNetworkPlugin.Controls;

namespace WinfootDefaultNetworkPlugin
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
			this.disableIPSourceRouting1 = new DisableIPSourceRouting();
			this.enableDeadGWDetect1 = new EnableDeadGWDetect();
			this.keepAliveTime1 = new KeepAliveTime();
			this.noNameReleaseOnDemand1 = new NoNameReleaseOnDemand();
			this.performRouterDiscovery1 = new PerformRouterDiscovery();
			this.queryIpMatching1 = new QueryIpMatching();
			this.synAttackProtect1 = new SynAttackProtect();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoScroll = true;
			this.flowLayoutPanel1.Controls.Add(this.disableIPSourceRouting1);
			this.flowLayoutPanel1.Controls.Add(this.enableDeadGWDetect1);
			this.flowLayoutPanel1.Controls.Add(this.keepAliveTime1);
			this.flowLayoutPanel1.Controls.Add(this.noNameReleaseOnDemand1);
			this.flowLayoutPanel1.Controls.Add(this.performRouterDiscovery1);
			this.flowLayoutPanel1.Controls.Add(this.queryIpMatching1);
			this.flowLayoutPanel1.Controls.Add(this.synAttackProtect1);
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
		private DisableIPSourceRouting disableIPSourceRouting1;
		private EnableDeadGWDetect enableDeadGWDetect1;
		private KeepAliveTime keepAliveTime1;
		private NoNameReleaseOnDemand noNameReleaseOnDemand1;
		private PerformRouterDiscovery performRouterDiscovery1;
		private QueryIpMatching queryIpMatching1;
		private SynAttackProtect synAttackProtect1;
	}
}
