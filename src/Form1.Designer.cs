namespace ElvaDex
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMetaData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRadioSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCityPop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemJPop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAnime = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemJazz = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemClassical = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPlay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPause = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDialog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Visible = true;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTitle,
            this.toolStripMenuItemMetaData,
            this.toolStripMenuItemRadioSelect,
            this.toolStripMenuItemPlay,
            this.toolStripMenuItemPause,
            this.toolStripMenuItemDialog,
            this.toolStripMenuItemExit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.toolStripMenuItemTitle.Enabled = false;
            this.toolStripMenuItemTitle.Name = "toolStripMenuItemTitle";
            this.toolStripMenuItemMetaData.Name = "toolStripMenuItemMetaData";
            this.toolStripMenuItemRadioSelect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCityPop,
            this.toolStripMenuItemJPop,
            this.toolStripMenuItemAnime,
            this.toolStripMenuItemJazz,
            this.toolStripMenuItemClassical});
            this.toolStripMenuItemRadioSelect.Name = "toolStripMenuItemRadioSelect";
            this.toolStripMenuItemCityPop.Image = global::ElvaDex.Properties.Resources.box_city_pop;
            this.toolStripMenuItemCityPop.Name = "toolStripMenuItemCityPop";
            this.toolStripMenuItemCityPop.Tag = "0";
            this.toolStripMenuItemCityPop.Text = "City Pop";
            this.toolStripMenuItemCityPop.Click += new System.EventHandler(this.channel_Click);
            this.toolStripMenuItemJPop.Image = global::ElvaDex.Properties.Resources.box_jpop;
            this.toolStripMenuItemJPop.Name = "toolStripMenuItemJPop";
            this.toolStripMenuItemJPop.Tag = "1";
            this.toolStripMenuItemJPop.Text = "J-Pop";
            this.toolStripMenuItemJPop.Click += new System.EventHandler(this.channel_Click);
            this.toolStripMenuItemAnime.Image = global::ElvaDex.Properties.Resources.box_anime;
            this.toolStripMenuItemAnime.Name = "toolStripMenuItemAnime";
            this.toolStripMenuItemAnime.Tag = "2";
            this.toolStripMenuItemAnime.Text = "Anime";
            this.toolStripMenuItemAnime.Click += new System.EventHandler(this.channel_Click);
            this.toolStripMenuItemJazz.Image = global::ElvaDex.Properties.Resources.box_jazz;
            this.toolStripMenuItemJazz.Name = "toolStripMenuItemJazz";
            this.toolStripMenuItemJazz.Tag = "3";
            this.toolStripMenuItemJazz.Text = "Jazz";
            this.toolStripMenuItemJazz.Click += new System.EventHandler(this.channel_Click);
            this.toolStripMenuItemClassical.Image = global::ElvaDex.Properties.Resources.box_classical;
            this.toolStripMenuItemClassical.Name = "toolStripMenuItemClassical";
            this.toolStripMenuItemClassical.Tag = "4";
            this.toolStripMenuItemClassical.Text = "Classical";
            this.toolStripMenuItemClassical.Click += new System.EventHandler(this.channel_Click);
            this.toolStripMenuItemPlay.Name = "toolStripMenuItemPlay";
            this.toolStripMenuItemPlay.Click += new System.EventHandler(this.toolStripMenuItemPlay_Click);
            this.toolStripMenuItemPause.Name = "toolStripMenuItemPause";
            this.toolStripMenuItemPause.Click += new System.EventHandler(this.toolStripMenuItemPause_Click);
            this.toolStripMenuItemDialog.Name = "toolStripMenuItemDialog";
            this.toolStripMenuItemDialog.Click += new System.EventHandler(this.toolStripMenuItemDialog_Click);
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.toolStripMenuItemExit_Click);
            this.pictureBox1.Image = global::ElvaDex.Properties.Resources.box_city_pop;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 100);
            this.pictureBox1.Tag = "0";
            this.pictureBox1.Click += new System.EventHandler(this.channel_Click);
            this.pictureBox2.Image = global::ElvaDex.Properties.Resources.box_jpop;
            this.pictureBox2.Location = new System.Drawing.Point(118, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 100);
            this.pictureBox2.Tag = "1";
            this.pictureBox2.Click += new System.EventHandler(this.channel_Click);
            this.pictureBox3.Image = global::ElvaDex.Properties.Resources.box_anime;
            this.pictureBox3.Location = new System.Drawing.Point(224, 12);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(100, 100);
            this.pictureBox3.Tag = "2";
            this.pictureBox3.Click += new System.EventHandler(this.channel_Click);
            this.pictureBox4.Image = global::ElvaDex.Properties.Resources.box_jazz;
            this.pictureBox4.Location = new System.Drawing.Point(330, 12);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(100, 100);
            this.pictureBox4.Tag = "3";
            this.pictureBox4.Click += new System.EventHandler(this.channel_Click);
            this.pictureBox5.Image = global::ElvaDex.Properties.Resources.box_classical;
            this.pictureBox5.Location = new System.Drawing.Point(436, 12);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(100, 100);
            this.pictureBox5.Tag = "4";
            this.pictureBox5.Click += new System.EventHandler(this.channel_Click);
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 118);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "Start with Windows";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.webView21.Location = new System.Drawing.Point(436, 118);
            this.webView21.Name = "webView21";
            this.webView21.Size = new System.Drawing.Size(100, 24);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 154);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.webView21);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NotifyIcon notifyIcon1;
        internal System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTitle;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMetaData;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRadioSelect;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCityPop;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemJPop;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAnime;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemJazz;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClassical;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPlay;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPause;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDialog;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        internal System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Timer timer1;
        internal Microsoft.Web.WebView2.WinForms.WebView2 webView21;
    }
}
