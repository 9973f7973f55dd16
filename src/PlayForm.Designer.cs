namespace lorlelia
{
    partial class PlayForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayForm));
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.playPanel = new System.Windows.Forms.Panel();
            this.fillPictureBox = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openVideoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lineContextToolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.playPauseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lineContextToolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.increaseVolumeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.decreaseVolumeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.muteUnmuteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lineContextToolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.addSubtitleFileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.takeSnapshotToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lineContextToolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.loopPlaybackToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lineContextToolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.fullScreenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineFileToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playPauseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linePlaybackToolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.increaseVolumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decreaseVolumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.muteUnmuteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linePlaybackToolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.addSubtitleFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.takeSnapshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linePlaybackToolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.loopPlaybackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linePlaybackToolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.fullScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.homepageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineHelpToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subtitleOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.controlPanel = new System.Windows.Forms.Panel();
            this.divLabel = new System.Windows.Forms.Label();
            this.pausePictureBox = new System.Windows.Forms.PictureBox();
            this.playPictureBox = new System.Windows.Forms.PictureBox();
            this.durationLabel = new System.Windows.Forms.Label();
            this.timeLabel = new System.Windows.Forms.Label();
            this.trackBar = new System.Windows.Forms.TrackBar();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.playPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fillPictureBox)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.controlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pausePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.playPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "MTS Videos|*.mts;*m2ts;*.m2t";
            // 
            // playPanel
            // 
            this.playPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.playPanel.BackColor = System.Drawing.Color.Black;
            this.playPanel.Controls.Add(this.fillPictureBox);
            this.playPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.playPanel.Location = new System.Drawing.Point(0, 24);
            this.playPanel.Name = "playPanel";
            this.playPanel.Size = new System.Drawing.Size(1074, 577);
            this.playPanel.TabIndex = 1;
            // 
            // fillPictureBox
            // 
            this.fillPictureBox.ContextMenuStrip = this.contextMenuStrip;
            this.fillPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fillPictureBox.Location = new System.Drawing.Point(0, 0);
            this.fillPictureBox.Name = "fillPictureBox";
            this.fillPictureBox.Size = new System.Drawing.Size(1074, 577);
            this.fillPictureBox.TabIndex = 2;
            this.fillPictureBox.TabStop = false;
            this.fillPictureBox.Click += new System.EventHandler(this.fillPictureBox_Click);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openVideoToolStripMenuItem1,
            this.lineContextToolStripMenuItem1,
            this.playPauseToolStripMenuItem1,
            this.stopToolStripMenuItem1,
            this.lineContextToolStripMenuItem2,
            this.increaseVolumeToolStripMenuItem1,
            this.decreaseVolumeToolStripMenuItem1,
            this.muteUnmuteToolStripMenuItem1,
            this.lineContextToolStripMenuItem3,
            this.addSubtitleFileToolStripMenuItem1,
            this.takeSnapshotToolStripMenuItem1,
            this.lineContextToolStripMenuItem4,
            this.loopPlaybackToolStripMenuItem1,
            this.lineContextToolStripMenuItem5,
            this.fullScreenToolStripMenuItem1});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(192, 254);
            // 
            // openVideoToolStripMenuItem1
            // 
            this.openVideoToolStripMenuItem1.Name = "openVideoToolStripMenuItem1";
            this.openVideoToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.openVideoToolStripMenuItem1.Text = "Open Video";
            this.openVideoToolStripMenuItem1.Click += new System.EventHandler(this.openVideoToolStripMenuItem_Click);
            // 
            // lineContextToolStripMenuItem1
            // 
            this.lineContextToolStripMenuItem1.Name = "lineContextToolStripMenuItem1";
            this.lineContextToolStripMenuItem1.Size = new System.Drawing.Size(188, 6);
            // 
            // playPauseToolStripMenuItem1
            // 
            this.playPauseToolStripMenuItem1.Name = "playPauseToolStripMenuItem1";
            this.playPauseToolStripMenuItem1.ShortcutKeyDisplayString = "P";
            this.playPauseToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.playPauseToolStripMenuItem1.Text = "Play/Pause";
            this.playPauseToolStripMenuItem1.Click += new System.EventHandler(this.playPauseToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem1
            // 
            this.stopToolStripMenuItem1.Name = "stopToolStripMenuItem1";
            this.stopToolStripMenuItem1.ShortcutKeyDisplayString = "S";
            this.stopToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.stopToolStripMenuItem1.Text = "Stop";
            this.stopToolStripMenuItem1.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // lineContextToolStripMenuItem2
            // 
            this.lineContextToolStripMenuItem2.Name = "lineContextToolStripMenuItem2";
            this.lineContextToolStripMenuItem2.Size = new System.Drawing.Size(188, 6);
            // 
            // increaseVolumeToolStripMenuItem1
            // 
            this.increaseVolumeToolStripMenuItem1.Name = "increaseVolumeToolStripMenuItem1";
            this.increaseVolumeToolStripMenuItem1.ShortcutKeyDisplayString = "+";
            this.increaseVolumeToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.increaseVolumeToolStripMenuItem1.Text = "Increase Volume";
            this.increaseVolumeToolStripMenuItem1.Click += new System.EventHandler(this.increaseVolumeToolStripMenuItem_Click);
            // 
            // decreaseVolumeToolStripMenuItem1
            // 
            this.decreaseVolumeToolStripMenuItem1.Name = "decreaseVolumeToolStripMenuItem1";
            this.decreaseVolumeToolStripMenuItem1.ShortcutKeyDisplayString = "-";
            this.decreaseVolumeToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.decreaseVolumeToolStripMenuItem1.Text = "Decrease Volume";
            this.decreaseVolumeToolStripMenuItem1.Click += new System.EventHandler(this.decreaseVolumeToolStripMenuItem_Click);
            // 
            // muteUnmuteToolStripMenuItem1
            // 
            this.muteUnmuteToolStripMenuItem1.Name = "muteUnmuteToolStripMenuItem1";
            this.muteUnmuteToolStripMenuItem1.ShortcutKeyDisplayString = "M";
            this.muteUnmuteToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.muteUnmuteToolStripMenuItem1.Text = "Mute/Unmute";
            this.muteUnmuteToolStripMenuItem1.Click += new System.EventHandler(this.muteUnmuteToolStripMenuItem_Click);
            // 
            // lineContextToolStripMenuItem3
            // 
            this.lineContextToolStripMenuItem3.Name = "lineContextToolStripMenuItem3";
            this.lineContextToolStripMenuItem3.Size = new System.Drawing.Size(188, 6);
            // 
            // addSubtitleFileToolStripMenuItem1
            // 
            this.addSubtitleFileToolStripMenuItem1.Name = "addSubtitleFileToolStripMenuItem1";
            this.addSubtitleFileToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.addSubtitleFileToolStripMenuItem1.Text = "Add Subtitle File...";
            this.addSubtitleFileToolStripMenuItem1.Click += new System.EventHandler(this.addSubtitleFileToolStripMenuItem_Click);
            // 
            // takeSnapshotToolStripMenuItem1
            // 
            this.takeSnapshotToolStripMenuItem1.Name = "takeSnapshotToolStripMenuItem1";
            this.takeSnapshotToolStripMenuItem1.ShortcutKeyDisplayString = "T";
            this.takeSnapshotToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.takeSnapshotToolStripMenuItem1.Text = "Take Snapshot";
            this.takeSnapshotToolStripMenuItem1.Click += new System.EventHandler(this.takeSnapshotToolStripMenuItem_Click);
            // 
            // lineContextToolStripMenuItem4
            // 
            this.lineContextToolStripMenuItem4.Name = "lineContextToolStripMenuItem4";
            this.lineContextToolStripMenuItem4.Size = new System.Drawing.Size(188, 6);
            // 
            // loopPlaybackToolStripMenuItem1
            // 
            this.loopPlaybackToolStripMenuItem1.Name = "loopPlaybackToolStripMenuItem1";
            this.loopPlaybackToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.loopPlaybackToolStripMenuItem1.Text = "Loop Playback";
            this.loopPlaybackToolStripMenuItem1.Click += new System.EventHandler(this.loopPlaybackToolStripMenuItem_Click);
            // 
            // lineContextToolStripMenuItem5
            // 
            this.lineContextToolStripMenuItem5.Name = "lineContextToolStripMenuItem5";
            this.lineContextToolStripMenuItem5.Size = new System.Drawing.Size(188, 6);
            // 
            // fullScreenToolStripMenuItem1
            // 
            this.fullScreenToolStripMenuItem1.Name = "fullScreenToolStripMenuItem1";
            this.fullScreenToolStripMenuItem1.ShortcutKeyDisplayString = "F";
            this.fullScreenToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.fullScreenToolStripMenuItem1.Text = "Full Screen";
            this.fullScreenToolStripMenuItem1.Click += new System.EventHandler(this.fullScreenToolStripMenuItem_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.playbackToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1074, 25);
            this.menuStrip.TabIndex = 3;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openVideoToolStripMenuItem,
            this.closeVideoToolStripMenuItem,
            this.lineFileToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(39, 21);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openVideoToolStripMenuItem
            // 
            this.openVideoToolStripMenuItem.Name = "openVideoToolStripMenuItem";
            this.openVideoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openVideoToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.openVideoToolStripMenuItem.Text = "Open Video...";
            this.openVideoToolStripMenuItem.Click += new System.EventHandler(this.openVideoToolStripMenuItem_Click);
            // 
            // closeVideoToolStripMenuItem
            // 
            this.closeVideoToolStripMenuItem.Name = "closeVideoToolStripMenuItem";
            this.closeVideoToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.closeVideoToolStripMenuItem.Text = "Close Video";
            this.closeVideoToolStripMenuItem.Click += new System.EventHandler(this.closeVideoToolStripMenuItem_Click);
            // 
            // lineFileToolStripMenuItem
            // 
            this.lineFileToolStripMenuItem.Name = "lineFileToolStripMenuItem";
            this.lineFileToolStripMenuItem.Size = new System.Drawing.Size(199, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // playbackToolStripMenuItem
            // 
            this.playbackToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.playPauseToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.linePlaybackToolStripMenuItem1,
            this.increaseVolumeToolStripMenuItem,
            this.decreaseVolumeToolStripMenuItem,
            this.muteUnmuteToolStripMenuItem,
            this.linePlaybackToolStripMenuItem2,
            this.addSubtitleFileToolStripMenuItem,
            this.takeSnapshotToolStripMenuItem,
            this.linePlaybackToolStripMenuItem3,
            this.loopPlaybackToolStripMenuItem,
            this.linePlaybackToolStripMenuItem4,
            this.fullScreenToolStripMenuItem});
            this.playbackToolStripMenuItem.Name = "playbackToolStripMenuItem";
            this.playbackToolStripMenuItem.Size = new System.Drawing.Size(71, 21);
            this.playbackToolStripMenuItem.Text = "Playback";
            // 
            // playPauseToolStripMenuItem
            // 
            this.playPauseToolStripMenuItem.Name = "playPauseToolStripMenuItem";
            this.playPauseToolStripMenuItem.ShortcutKeyDisplayString = "P";
            this.playPauseToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.playPauseToolStripMenuItem.Text = "Play/Pause";
            this.playPauseToolStripMenuItem.Click += new System.EventHandler(this.playPauseToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.ShortcutKeyDisplayString = "S";
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.stopToolStripMenuItem.Text = "Stop";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // linePlaybackToolStripMenuItem1
            // 
            this.linePlaybackToolStripMenuItem1.Name = "linePlaybackToolStripMenuItem1";
            this.linePlaybackToolStripMenuItem1.Size = new System.Drawing.Size(188, 6);
            // 
            // increaseVolumeToolStripMenuItem
            // 
            this.increaseVolumeToolStripMenuItem.Name = "increaseVolumeToolStripMenuItem";
            this.increaseVolumeToolStripMenuItem.ShortcutKeyDisplayString = "+";
            this.increaseVolumeToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.increaseVolumeToolStripMenuItem.Text = "Increase Volume";
            this.increaseVolumeToolStripMenuItem.Click += new System.EventHandler(this.increaseVolumeToolStripMenuItem_Click);
            // 
            // decreaseVolumeToolStripMenuItem
            // 
            this.decreaseVolumeToolStripMenuItem.Name = "decreaseVolumeToolStripMenuItem";
            this.decreaseVolumeToolStripMenuItem.ShortcutKeyDisplayString = "-";
            this.decreaseVolumeToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.decreaseVolumeToolStripMenuItem.Text = "Decrease Volume";
            this.decreaseVolumeToolStripMenuItem.Click += new System.EventHandler(this.decreaseVolumeToolStripMenuItem_Click);
            // 
            // muteUnmuteToolStripMenuItem
            // 
            this.muteUnmuteToolStripMenuItem.Name = "muteUnmuteToolStripMenuItem";
            this.muteUnmuteToolStripMenuItem.ShortcutKeyDisplayString = "M";
            this.muteUnmuteToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.muteUnmuteToolStripMenuItem.Text = "Mute/Unmute";
            this.muteUnmuteToolStripMenuItem.Click += new System.EventHandler(this.muteUnmuteToolStripMenuItem_Click);
            // 
            // linePlaybackToolStripMenuItem2
            // 
            this.linePlaybackToolStripMenuItem2.Name = "linePlaybackToolStripMenuItem2";
            this.linePlaybackToolStripMenuItem2.Size = new System.Drawing.Size(188, 6);
            // 
            // addSubtitleFileToolStripMenuItem
            // 
            this.addSubtitleFileToolStripMenuItem.Name = "addSubtitleFileToolStripMenuItem";
            this.addSubtitleFileToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.addSubtitleFileToolStripMenuItem.Text = "Add Subtitle File...";
            this.addSubtitleFileToolStripMenuItem.Click += new System.EventHandler(this.addSubtitleFileToolStripMenuItem_Click);
            // 
            // takeSnapshotToolStripMenuItem
            // 
            this.takeSnapshotToolStripMenuItem.Name = "takeSnapshotToolStripMenuItem";
            this.takeSnapshotToolStripMenuItem.ShortcutKeyDisplayString = "T";
            this.takeSnapshotToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.takeSnapshotToolStripMenuItem.Text = "Take Snapshot";
            this.takeSnapshotToolStripMenuItem.Click += new System.EventHandler(this.takeSnapshotToolStripMenuItem_Click);
            // 
            // linePlaybackToolStripMenuItem3
            // 
            this.linePlaybackToolStripMenuItem3.Name = "linePlaybackToolStripMenuItem3";
            this.linePlaybackToolStripMenuItem3.Size = new System.Drawing.Size(188, 6);
            // 
            // loopPlaybackToolStripMenuItem
            // 
            this.loopPlaybackToolStripMenuItem.Name = "loopPlaybackToolStripMenuItem";
            this.loopPlaybackToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.loopPlaybackToolStripMenuItem.Text = "Loop Playback";
            this.loopPlaybackToolStripMenuItem.Click += new System.EventHandler(this.loopPlaybackToolStripMenuItem_Click);
            // 
            // linePlaybackToolStripMenuItem4
            // 
            this.linePlaybackToolStripMenuItem4.Name = "linePlaybackToolStripMenuItem4";
            this.linePlaybackToolStripMenuItem4.Size = new System.Drawing.Size(188, 6);
            // 
            // fullScreenToolStripMenuItem
            // 
            this.fullScreenToolStripMenuItem.Name = "fullScreenToolStripMenuItem";
            this.fullScreenToolStripMenuItem.ShortcutKeyDisplayString = "F";
            this.fullScreenToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.fullScreenToolStripMenuItem.Text = "Full Screen";
            this.fullScreenToolStripMenuItem.Click += new System.EventHandler(this.fullScreenToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.homepageToolStripMenuItem,
            this.lineHelpToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(47, 21);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // homepageToolStripMenuItem
            // 
            this.homepageToolStripMenuItem.Name = "homepageToolStripMenuItem";
            this.homepageToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.homepageToolStripMenuItem.Text = "Homepage";
            this.homepageToolStripMenuItem.Click += new System.EventHandler(this.homepageToolStripMenuItem_Click);
            // 
            // lineHelpToolStripMenuItem
            // 
            this.lineHelpToolStripMenuItem.Name = "lineHelpToolStripMenuItem";
            this.lineHelpToolStripMenuItem.Size = new System.Drawing.Size(138, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // subtitleOpenFileDialog
            // 
            this.subtitleOpenFileDialog.DefaultExt = "srt";
            this.subtitleOpenFileDialog.Filter = "Subtitle Files (*.srt;*ass)|*.srt;*ass|All Files|*.*";
            // 
            // controlPanel
            // 
            this.controlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlPanel.BackColor = System.Drawing.SystemColors.Control;
            this.controlPanel.Controls.Add(this.divLabel);
            this.controlPanel.Controls.Add(this.pausePictureBox);
            this.controlPanel.Controls.Add(this.playPictureBox);
            this.controlPanel.Controls.Add(this.durationLabel);
            this.controlPanel.Controls.Add(this.timeLabel);
            this.controlPanel.Controls.Add(this.trackBar);
            this.controlPanel.Location = new System.Drawing.Point(0, 601);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(1074, 50);
            this.controlPanel.TabIndex = 4;
            // 
            // divLabel
            // 
            this.divLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.divLabel.AutoSize = true;
            this.divLabel.Location = new System.Drawing.Point(964, 31);
            this.divLabel.Name = "divLabel";
            this.divLabel.Size = new System.Drawing.Size(11, 12);
            this.divLabel.TabIndex = 28;
            this.divLabel.Text = "/";
            // 
            // pausePictureBox
            // 
            this.pausePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pausePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pausePictureBox.Image")));
            this.pausePictureBox.Location = new System.Drawing.Point(50, 9);
            this.pausePictureBox.Name = "pausePictureBox";
            this.pausePictureBox.Size = new System.Drawing.Size(32, 32);
            this.pausePictureBox.TabIndex = 26;
            this.pausePictureBox.TabStop = false;
            this.pausePictureBox.Visible = false;
            this.pausePictureBox.Click += new System.EventHandler(this.playPauseToolStripMenuItem_Click);
            // 
            // playPictureBox
            // 
            this.playPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.playPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("playPictureBox.Image")));
            this.playPictureBox.Location = new System.Drawing.Point(12, 9);
            this.playPictureBox.Name = "playPictureBox";
            this.playPictureBox.Size = new System.Drawing.Size(32, 32);
            this.playPictureBox.TabIndex = 25;
            this.playPictureBox.TabStop = false;
            this.playPictureBox.Click += new System.EventHandler(this.playPauseToolStripMenuItem_Click);
            // 
            // durationLabel
            // 
            this.durationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.durationLabel.Location = new System.Drawing.Point(981, 31);
            this.durationLabel.Name = "durationLabel";
            this.durationLabel.Size = new System.Drawing.Size(71, 12);
            this.durationLabel.TabIndex = 17;
            this.durationLabel.Text = "00:00:00.00";
            // 
            // timeLabel
            // 
            this.timeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.timeLabel.Location = new System.Drawing.Point(887, 31);
            this.timeLabel.Name = "timeLabel";
            this.timeLabel.Size = new System.Drawing.Size(71, 12);
            this.timeLabel.TabIndex = 16;
            this.timeLabel.Text = "00:00:00.00";
            // 
            // trackBar
            // 
            this.trackBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar.Location = new System.Drawing.Point(50, 7);
            this.trackBar.Maximum = 100;
            this.trackBar.Name = "trackBar";
            this.trackBar.Size = new System.Drawing.Size(1012, 45);
            this.trackBar.TabIndex = 7;
            this.trackBar.TabStop = false;
            this.trackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar.Scroll += new System.EventHandler(this.trackBar_Scroll);
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // PlayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1074, 651);
            this.Controls.Add(this.controlPanel);
            this.Controls.Add(this.playPanel);
            this.Controls.Add(this.menuStrip);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "PlayForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MTS Player - www.lorlelia.example";
            this.Activated += new System.EventHandler(this.PlayForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PlayForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PlayForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PlayForm_KeyPress);
            this.Resize += new System.EventHandler(this.PlayForm_Resize);
            this.playPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fillPictureBox)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.controlPanel.ResumeLayout(false);
            this.controlPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pausePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.playPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Panel playPanel;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openVideoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeVideoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem playbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem homepageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem playPauseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem muteUnmuteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fullScreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem increaseVolumeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decreaseVolumeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator linePlaybackToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem playPauseToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator lineContextToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem increaseVolumeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem decreaseVolumeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem muteUnmuteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fullScreenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator linePlaybackToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem addSubtitleFileToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog subtitleOpenFileDialog;
        private System.Windows.Forms.ToolStripSeparator linePlaybackToolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator lineContextToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem addSubtitleFileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem openVideoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem takeSnapshotToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator lineContextToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator lineContextToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator lineFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator lineHelpToolStripMenuItem;
        private System.Windows.Forms.Panel controlPanel;
        private System.Windows.Forms.Label divLabel;
        private System.Windows.Forms.PictureBox pausePictureBox;
        private System.Windows.Forms.PictureBox playPictureBox;
        private System.Windows.Forms.Label durationLabel;
        private System.Windows.Forms.Label timeLabel;
        private System.Windows.Forms.TrackBar trackBar;
        private System.Windows.Forms.PictureBox fillPictureBox;
        private System.Windows.Forms.ToolStripMenuItem loopPlaybackToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem loopPlaybackToolStripMenuItem;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ToolStripMenuItem takeSnapshotToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator linePlaybackToolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator lineContextToolStripMenuItem5;
    }
}
