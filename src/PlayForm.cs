/*
 * A desktop player for MTS video files, built on a VLC-based media library: one factory made in
 * the constructor creates a fresh player and media object for each opened file. Menu items,
 * context-menu items, picture boxes and key presses all funnel into the same click handlers, which
 * first check ReadyVideo and then act on m_player. Player and media events update the track bar,
 * time labels and play/pause icons through UISync, which queues each change onto the form's
 * thread. The form is sized to the video once per file, guarded by bResize. Closing, stopping and
 * restarting all go through CloseVideo and FreePlayer, so a new player is always built from
 * scratch.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using Declarations;
using Declarations.Events;
using Declarations.Media;
using Declarations.Players;
using Implementation;

namespace lorlelia
{
    public partial class PlayForm : Form
    {
        
        #region Fields

        /// <summary>
        /// Created once in the constructor and shared by every player and media object made later;
        /// it is never replaced.
        /// </summary>
        private IMediaPlayerFactory m_factory;

        /// <summary>
        /// Rebuilt for each play-through: StartPlayer assigns it and FreePlayer disposes it and
        /// sets it back to null.
        /// </summary>
        private IDiskPlayer m_player;
        private IMediaFromFile m_media;

        // Play video file
        private string cVideoFile = "";
        /// <summary>
        /// Only the file-name part of the path; ReadyVideo treats an empty value as "no video
        /// loaded", and OpenVideo sets it only after StartPlayer succeeds.
        /// </summary>
        private string cVideoFileName = "";

        /// <summary>
        /// Becomes true once ResizeWindow has sized the form to the video and is cleared only by
        /// CloseVideo, so each opened file resizes the window at most once.
        /// </summary>
        private bool bResize = false;
        /// <summary>
        /// True only while trackBar_Scroll is pushing a user seek into the player, so position
        /// events don't move the thumb under the user's drag.
        /// </summary>
        private bool bScroll = false;

        /// <summary>
        /// These four hold the window state, border, form bounds and panel bounds from just before
        /// full screen, so leaving full screen can put them back.
        /// </summary>
        private FormWindowState formWindowState;
        private FormBorderStyle formBorderStyle;
        private Rectangle formBounds;
        private Rectangle playBounds;

        #endregion

        #region Constructor

        /// <summary>
        /// The factory must exist before UISync.Init and before any player is made; if either step
        /// throws, the form shows an error and closes itself.
        /// </summary>
        public PlayForm()
        {
            // The designer controls must exist first, because the rest of the constructor and the
            // factory's later players use playPanel and the picture boxes.
            InitializeComponent();

            // The factory options run the engine with no interface of its own, no saved
            // configuration, no on-screen display, no automatic subtitle loading, and plugins from
            // the plugins folder beside the program.
            try
            {
                m_factory = new MediaPlayerFactory(new[]
                                                           {
                                                               "-I", "dummy", // No interface
                                                               "--ignore-config", // Don't use VLC's config
                                                               "--no-osd",
                                                               "--no-sub-autodetect-file",
                                                               "--disable-screensaver",
                                                               "--plugin-path=./plugins"
                                                           }, false, false);

                // Must run before any event handler calls UISync.Execute, since Execute uses the
                // static Sync set here.
                UISync.Init(this);
            }
            catch
            {
                MessageBox.Show(@"Failed to init VLC.", @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }

            // Init pausePicture and playPicture Visible
            pausePictureBox.Left = playPictureBox.Left;
            // Puts the pause box exactly over the play box, so the two act as one toggling button
            // with only one visible at a time.
            pausePictureBox.Top = playPictureBox.Top;
            pausePictureBox.Visible = false;
            playPictureBox.Visible = true;

            // Sizes the window for a 16:9 video area before any file is opened.
            ResizeForm();
            PlayForm_Resize(null, null);
        }

        #endregion

        #region Functions - Events of Player

        /// <summary>
        /// Puts the seek bar and both time labels back to zero; called from CloseVideo.
        /// </summary>
        private void InitControls()
        {
            trackBar.Value = 0;
            timeLabel.Text = @"00:00:00.00";
            durationLabel.Text = @"00:00:00.00";
        }

        private void Events_PlayerStopped(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Marks the end visibly: the thumb goes to the far right and the current time copies the
        /// duration. With looping on, it only starts the timer; timer_Tick then rebuilds the player
        /// after the timer's one-second interval.
        /// </summary>
        private void Events_MediaEnded(object sender, EventArgs e)
        {
            try
            {
                // Each update is queued with UISync, so it runs on the form's thread whatever
                // thread raised the event; the queued actions run in the order they were queued.
                UISync.Execute(() => trackBar.Value = trackBar.Maximum);
                UISync.Execute(() => timeLabel.Text = durationLabel.Text);
                UISync.Execute(() => playPictureBox.Visible = true);
                UISync.Execute(() => pausePictureBox.Visible = false);
                if (loopPlaybackToolStripMenuItem.Checked)
                {
                    UISync.Execute(() => timer.Enabled = true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the player's time in the TimeSpan default format, for example 83500 ms becomes
        /// "00:01:23.5000000".
        /// </summary>
        private void Events_TimeChanged(object sender, MediaPlayerTimeChanged e)
        {
            try
            {
                UISync.Execute(() => timeLabel.Text = TimeSpan.FromMilliseconds(e.NewTime).ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps the seek bar in step with playback and picks the play or pause icon from the
        /// player's playing state.
        /// </summary>
        private void Events_PlayerPositionChanged(object sender, MediaPlayerPositionChanged e)
        {
            try
            {
                // The player reports position as a fraction of the file; scaling by 100 matches
                // the track bar's range of 0 to 100, so 0.375 becomes 37.
                int nValue = (int)(e.NewPosition * 100f);

                // Values outside the bar's range are dropped rather than clamped, because setting
                // TrackBar.Value out of range throws.
                if (nValue < trackBar.Minimum || nValue > trackBar.Maximum)
                {
                    return;
                }

                if (!bScroll)
                {
                    UISync.Execute(() => trackBar.Value = nValue);
                }

                if (m_player.IsPlaying)
                {
                    UISync.Execute(() => playPictureBox.Visible = false);
                    UISync.Execute(() => pausePictureBox.Visible = true);
                }
                else
                {
                    UISync.Execute(() => playPictureBox.Visible = true);
                    UISync.Execute(() => pausePictureBox.Visible = false);
                }

                // Called on every position change, but ResizeWindow returns at once after the
                // first successful resize for this file.
                ResizeWindow(0);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Marshals work from player events onto the form's thread: Init stores the form as the
        /// ISynchronizeInvoke target and Execute queues an action with BeginInvoke without waiting
        /// for it.
        /// </summary>
        private sealed class UISync
        {
            private static ISynchronizeInvoke Sync;
            public static void Init(ISynchronizeInvoke sync) { Sync = sync; }
            public static void Execute(Action action)
            {
                // BeginInvoke returns at once, so a caller cannot rely on the change having
                // happened when Execute returns.
                Sync.BeginInvoke(action, null);
            }
            
        }

        #endregion

        #region Functions - Form Events

        /// <summary>
        /// Sizes the video area to 1920x1080, or scales it down at 16:9 to fit the primary screen's
        /// working area, then centres the window.
        /// </summary>
        private void ResizeForm()
        {
            Size newForm = new Size(1920, 1080);

            // The usable area for video is the working area minus the form's chrome, meaning
            // everything in the form that isn't playPanel: borders, title bar, menu and control
            // panel.
            int screenWidth = Screen.PrimaryScreen.WorkingArea.Width - (this.Width - playPanel.Width);
            int screenHeight = Screen.PrimaryScreen.WorkingArea.Height - (this.Height - playPanel.Height);

            if (screenWidth > 0 && screenHeight > 0)
            {
                // Example: with 1350 by 640 available, the width ratio is 0.703 and the height
                // ratio 0.593, so the height branch runs: height 640 and width (int)(640 * 1.7777)
                // = 1137.
                if (newForm.Width > screenWidth || newForm.Height > screenHeight)
                {
                    float wScale = (float)screenWidth / newForm.Width;
                    if (((float)screenHeight / newForm.Height) >wScale)
                    {
                        // set width
                        newForm.Width = screenWidth;
                        newForm.Height = (int)(newForm.Width / 1.7777);
                    }
                    else
                    {
                        // set height
                        newForm.Height = screenHeight;
                        newForm.Width = (int)(newForm.Height * 1.7777);
                    }
                }
            }

            // If the space was not positive, newForm is still 1920x1080 and this test fails, so
            // the else branch fills the whole working area instead.
            if (newForm.Width <= screenWidth && newForm.Height <= screenHeight)
            {
                // The panel is anchored to top-left only while the client size changes, so the
                // form resize doesn't stretch it; re-anchoring afterwards lets it follow later
                // resizes.
                playPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                playPanel.SetBounds(0, menuStrip.Height, newForm.Width, newForm.Height);

                // Client height is video height plus the menu strip and the control panel stacked
                // above and below it.
                this.SetClientSizeCore(newForm.Width, newForm.Height + menuStrip.Height + controlPanel.Height);

                playPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                // Centres the window in the working area, adding the area's left and top so the
                // offset holds when the taskbar is not at the bottom.
                Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2 + Screen.PrimaryScreen.WorkingArea.Left, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2 + Screen.PrimaryScreen.WorkingArea.Top);
            }
            else
            {
                this.SetBounds(Screen.PrimaryScreen.WorkingArea.Left, Screen.PrimaryScreen.WorkingArea.Top, Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            }
        }
        
        /// <summary>
        /// Same fitting as ResizeForm but driven by the real video size of the given stream,
        /// keeping the video's own aspect ratio rather than 16:9.
        /// </summary>
        private void ResizeWindow(UInt32 stream)
        {
            if (bResize)
            {
                return;
            }

            // Before the video has been decoded the size can come back as zero, so the method
            // leaves bResize false and a later event can try again.
            Size newForm = m_player.GetVideoSize(stream);
            if (newForm.Width <= 0 || newForm.Height <= 0)
            {
                return;
            }

            // Set before any layout is queued, so repeated position and state events skip straight
            // to the early return.
            bResize = true;

            int screenWidth = Screen.PrimaryScreen.WorkingArea.Width - (this.Width - playPanel.Width);
            int screenHeight = Screen.PrimaryScreen.WorkingArea.Height - (this.Height - playPanel.Height);

            if (screenWidth > 0 && screenHeight > 0)
            {
                if (newForm.Width > screenWidth || newForm.Height > screenHeight)
                {
                    float wScale = (float)screenWidth / newForm.Width;
                    if (((float)screenHeight / newForm.Height) > wScale)
                    {
                        // set width
                        newForm.Width = screenWidth;
                        // Keeps the video's shape. Example: 1920x1080 into a width of 1350 gives
                        // height (int)(1080 * 0.703) = 759.
                        newForm.Height = (int)(newForm.Height * wScale);
                    }
                    else
                    {
                        // set height
                        newForm.Width = (int)(newForm.Width * ((float)screenHeight / newForm.Height));
                        // Example: 1920x1080 with 1800 by 800 available: the height ratio 0.741 is
                        // below the width ratio 0.9375, so width becomes (int)(1920 * 0.741) =
                        // 1422 and height 800.
                        newForm.Height = screenHeight;
                    }
                }
            }

            if (newForm.Width <= screenWidth && newForm.Height <= screenHeight)
            {
                // The same anchor, bounds, client size and centring steps as ResizeForm, queued
                // through UISync because this method is reached from player events.
                UISync.Execute(() => playPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left);
                UISync.Execute(() => playPanel.SetBounds(0, menuStrip.Height, newForm.Width, newForm.Height));
                UISync.Execute(() => this.SetClientSizeCore(newForm.Width, newForm.Height + menuStrip.Height + controlPanel.Height));
                UISync.Execute(() => playPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
                UISync.Execute(() => Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2 + Screen.PrimaryScreen.WorkingArea.Left, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2 + Screen.PrimaryScreen.WorkingArea.Top));
            }
            else
            {
                UISync.Execute(() => this.SetBounds(Screen.PrimaryScreen.WorkingArea.Left, Screen.PrimaryScreen.WorkingArea.Top, Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height));
            }
        }

        /// <summary>
        /// A second trigger for the one-time resize, fired when the media reports it has started
        /// playing.
        /// </summary>
        private void Events_StateChanged(object sender, MediaStateChange e)
        {
            if (!bResize && e.NewState == Declarations.MediaState.Playing)
            {
                ResizeWindow(0);
            }
        }

        /// <summary>
        /// Fills the duration label in the same TimeSpan format as the time label.
        /// </summary>
        private void Events_DurationChanged(object sender, MediaDurationChange e)
        {
            try
            {
                UISync.Execute(() => durationLabel.Text = TimeSpan.FromMilliseconds(e.NewDuration).ToString());
            }
            catch
            {
            }
        }

        private void Events_ParsedChanged(object sender, MediaParseChange e)
        {

        }

        private void PlayForm_Activated(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Unloads the video so the player and media are disposed before the form closes.
        /// </summary>
        private void PlayForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseVideo();
        }

        #endregion

        #region Functions - Common

        /// <summary>
        /// Stops and disposes the player and disposes the media. Exceptions are swallowed so
        /// closing never fails.
        /// </summary>
        private void FreePlayer()
        {
            // m_player is set to null only after both Stop and Dispose return; the media is
            // handled in its own try so a failure here doesn't block it.
            if (m_player != null)
            {
                try
                {
                    m_player.Stop();
                    m_player.Dispose();
                    m_player = null;
                }
                catch
                {
                }
            }

            if (m_media != null)
            {
                try
                {
                    m_media.Dispose();
                    m_media = null;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Returns the form to its no-video state: full screen off, default title, cleared file
        /// names and flags, zeroed controls, and then the player and media freed.
        /// </summary>
        private void CloseVideo()
        {
            // Turn off full screen
            if (fullScreenToolStripMenuItem.Checked)
            {
                // Calls the toggle handler, which flips the checked state back off and restores
                // the saved window bounds.
                fullScreenToolStripMenuItem_Click(null, null);
            }

            this.Text = @"MTS Player - www.lorlelia.example";

            cVideoFile = "";
            cVideoFileName = "";
            // Clearing bResize lets the next opened file resize the window to its own video size.
            bResize = false;
            bScroll = false;

            pausePictureBox.Visible = false;
            playPictureBox.Visible = true;

            InitControls();

            // Free player
            FreePlayer();
        }

        /// <summary>
        /// Builds a player for the file last chosen in openFileDialog and starts it; returns false
        /// after showing an error if any step throws, and callers then call CloseVideo.
        /// </summary>
        private bool StartPlayer()
        {
            try
            {
                // A new player each time; looping and replay after the end also come through here
                // after FreePlayer.
                m_player = m_factory.CreatePlayer<IDiskPlayer>();
                
                try
                {
                    // Deinterlacing is attempted but optional; a failure here does not stop
                    // playback.
                    m_player.Deinterlace.Enabled = true;
                }
                catch
                {
                    // no need to show error
                }
                
                // Handlers are attached before Play so no early position, time or end events are
                // missed.
                m_player.Events.PlayerPositionChanged += Events_PlayerPositionChanged;
                m_player.Events.TimeChanged += Events_TimeChanged;
                m_player.Events.MediaEnded += Events_MediaEnded;
                m_player.Events.PlayerStopped += Events_PlayerStopped;

                // The player draws into playPanel's window, which is why the panel's bounds decide
                // the visible video size.
                m_player.WindowHandle = playPanel.Handle;
                // Reads the dialog's FileName, so a restart replays whichever file was last picked
                // there.
                m_media = m_factory.CreateMedia<IMediaFromFile>(openFileDialog.FileName);

                m_media.Events.DurationChanged += Events_DurationChanged;
                m_media.Events.StateChanged += Events_StateChanged;
                m_media.Events.ParsedChanged += Events_ParsedChanged;

                // Clears any subtitle file from a previous run, so each new player starts without
                // subtitles.
                m_player.SetSubtitleFile(null);

                m_player.Open(m_media);
                m_media.Parse(true);
                m_player.Play();

                return true;
            }
            catch
            {
                MessageBox.Show(@"Failed to play video.", @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// A cancelled dialog returns before CloseVideo, so the current video keeps playing.
        /// </summary>
        private void OpenVideo()
        {
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The old player is released before the new one is built, so two players never draw
            // into playPanel.
            CloseVideo();

            // Play video
            if (StartPlayer())
            {
                cVideoFile = openFileDialog.FileName;
                cVideoFileName = Path.GetFileName(openFileDialog.FileName);

                this.Text = cVideoFileName;
            }
            else
            {
                // On failure StartPlayer has already shown the error; this clears whatever it had
                // half set up.
                CloseVideo();
            }
        }

        /// <summary>
        /// A video counts as ready only when a file name was recorded and both the player and the
        /// media exist; every playback command checks this first.
        /// </summary>
        private bool ReadyVideo()
        {
            if (cVideoFileName == "" || m_player == null || m_media == null)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Seeks to the thumb's value as a fraction, so 37 becomes position 0.37.
        /// </summary>
        private void trackBar_Scroll(object sender, EventArgs e)
        {
            if (!ReadyVideo())
            {
                return;
            }

            if (bScroll) // scrolling with code
            {
                return;
            }

            // Raised around the seek so position events during it don't move the thumb; it is
            // lowered again even if the seek throws, since the exception is caught.
            bScroll = true;

            try
            {
                m_player.Position = trackBar.Value / 100f;
            }
            catch
            {
            }

            bScroll = false;

            // Shows the new time at once instead of waiting for the next time event.
            showTime();
        }

        private void showTime()
        {
            try
            {
                timeLabel.Text = TimeSpan.FromMilliseconds(m_player.Time).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the player's position and moves the thumb only when the scaled value is in range
        /// and differs from the current value.
        /// </summary>
        private void showPosition()
        {
            try
            {
                int nValue = (int)(m_player.Position * 100f);
                if (nValue >= trackBar.Minimum && nValue <= trackBar.Maximum && nValue != trackBar.Value)
                {
                    trackBar.Value = nValue;
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Functions - Events of Controls

        private void openVideoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenVideo();
        }

        private void closeVideoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseVideo();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Letter keys match in either case; '=' and '_' share keys with '+' and '-', so volume
        /// works without Shift. KeyPreview on the form sends these keys here before child controls
        /// get them.
        /// </summary>
        private void PlayForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 'p' || e.KeyChar == 'P')
            {
                playPauseToolStripMenuItem_Click(null, null);
            }

            if (e.KeyChar == 's' || e.KeyChar == 'S')
            {
                stopToolStripMenuItem_Click(null, null);
            }

            if (e.KeyChar == 'm' || e.KeyChar == 'M')
            {
                muteUnmuteToolStripMenuItem_Click(null, null);
            }

            if (e.KeyChar == '+' || e.KeyChar == '=')
            {
                increaseVolumeToolStripMenuItem_Click(null, null);
            }

            if (e.KeyChar == '-' || e.KeyChar == '_')
            {
                decreaseVolumeToolStripMenuItem_Click(null, null);
            }
            
            if (e.KeyChar == 't' || e.KeyChar == 'T')
            {
                takeSnapshotToolStripMenuItem_Click(null, null);
            }

            if (e.KeyChar == 'f' || e.KeyChar == 'F')
            {
                fullScreenToolStripMenuItem_Click(null, null);
            }
        }

        /// <summary>
        /// With no video loaded this opens the file dialog instead. An ended media is rebuilt from
        /// scratch rather than replayed; a stopped one is played; any other state goes through
        /// Pause, when the player allows it, and shows the play icon.
        /// </summary>
        private void playPauseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ReadyVideo())
            {
                OpenVideo();
                return;
            }

            if (m_media.State == Declarations.MediaState.Ended)
            {
                // Frees and recreates the player, as timer_Tick does for looping, so playback
                // restarts from the beginning of the same file.
                FreePlayer();
                if (!StartPlayer())
                {
                    CloseVideo();
                    return;
                }
                playPictureBox.Visible = false;
                pausePictureBox.Visible = true;
                return;
            }

            if (m_media.State == Declarations.MediaState.Stopped)
            {
                m_player.Play();
                playPictureBox.Visible = false;
                pausePictureBox.Visible = true;
            }
            else
            {
                if (m_player.CanPause)
                {
                    m_player.Pause();
                }

                showTime();

                playPictureBox.Visible = true;
                pausePictureBox.Visible = false;
            }
        }

        /// <summary>
        /// Stop unloads the video completely, so the next play command opens the file dialog
        /// because ReadyVideo then fails.
        /// </summary>
        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ReadyVideo())
            {
                return;
            }

            CloseVideo();
        }

        private void muteUnmuteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ReadyVideo())
            {
                return;
            }

            m_player.ToggleMute();
        }

        private void increaseVolumeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ReadyVideo())
            {
                return;
            }

            // Steps of one unit per press; no limits are applied here.
            m_player.Volume = m_player.Volume + 1;
        }

        private void decreaseVolumeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ReadyVideo())
            {
                return;
            }

            m_player.Volume = m_player.Volume - 1;
        }
        
        /// <summary>
        /// Toggles full screen and keeps the menu-bar and context-menu check marks equal, since
        /// other code reads only fullScreenToolStripMenuItem.
        /// </summary>
        private void fullScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                fullScreenToolStripMenuItem.Checked = !fullScreenToolStripMenuItem.Checked;
                fullScreenToolStripMenuItem1.Checked = fullScreenToolStripMenuItem.Checked;

                if (fullScreenToolStripMenuItem.Checked) // Turn on full screen
                {
                    // The current window state, border and both bounds are saved before anything
                    // changes, so turning full screen off can restore them.
                    formWindowState = this.WindowState;
                    formBorderStyle = this.FormBorderStyle;
                    formBounds = this.Bounds;
                    playBounds = playPanel.Bounds;

                    // The window is made Normal first because a maximized form keeps its maximized
                    // size and ignores the Bounds assignment.
                    this.WindowState = FormWindowState.Normal;
                    this.FormBorderStyle = FormBorderStyle.None;
                    this.Bounds = Screen.PrimaryScreen.Bounds;
                    menuStrip.Visible = false;
                    controlPanel.Visible = false;

                    // Anchored top-left while its bounds change so the layout doesn't shift it,
                    // then re-anchored so it tracks the form afterwards.
                    playPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    playPanel.Bounds = this.Bounds;
                    playPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                }
                else // Turn off full screen
                {
                    this.WindowState = formWindowState;
                    this.FormBorderStyle = formBorderStyle;
                    this.Bounds = formBounds;
                    menuStrip.Visible = true;
                    controlPanel.Visible = true;

                    playPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    // The panel returns to its old top-left corner but takes the restored client
                    // width, and the height left between the menu strip and the control panel.
                    playPanel.Top = playBounds.Top;
                    playPanel.Left = playBounds.Left;
                    playPanel.Width = this.ClientSize.Width;
                    playPanel.Height = this.ClientSize.Height - menuStrip.Height - controlPanel.Height;
                    playPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                }

                PlayForm_Resize(null, null);
            }
            catch
            {
            }
        }
        
        private void homepageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the program's homepage through the shell.
            System.Diagnostics.Process.Start("http://www.lorlelia.example");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Lists the program and the libraries it uses, each with its license and homepage.
            MessageBox.Show("Name: MTS Player\n" +
                "License: Freeware\n" +
                "Homepage: www.lorlelia.example\n" +
                "\n" +
                "Name: nVLC\n" +
                "License: GPL3\n" +
                "Homepage: www.codeproject.com/Articles/109639/nVLC\n" +
                "\n" +
                "Name: libVLC and libVLCcore\n" +
                "License: LGPL\n" +
                "Homepage: www.videolan.org",
                "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Escape only leaves full screen; it does nothing in a normal window.
        /// </summary>
        private void PlayForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (fullScreenToolStripMenuItem.Checked && e.KeyCode == Keys.Escape)
            {
                fullScreenToolStripMenuItem_Click(null, null);
            }
        }

        private void addSubtitleFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ReadyVideo())
            {
                return;
            }

            // The subtitle dialog opens only once a video is loaded, and a cancel leaves the
            // current subtitles as they are.
            if (subtitleOpenFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            m_player.SetSubtitleFile(subtitleOpenFileDialog.FileName);
        }
        
        /// <summary>
        /// Clicking the video area acts like Play/Pause, including opening a file when none is
        /// loaded.
        /// </summary>
        private void fillPictureBox_Click(object sender, EventArgs e)
        {
            playPauseToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Scales an image file into a newWidth by newHeight bitmap, keeping its shape and centring
        /// it on black; shows the error and returns null if anything throws.
        /// </summary>
        private Image resizeImage(int newWidth, int newHeight, string stPhotoPath)
        {
            try
            {
                Image imgPhoto = Image.FromFile(stPhotoPath);

                int sourceWidth = imgPhoto.Width;
                int sourceHeight = imgPhoto.Height;

                // For a portrait source the requested width and height are swapped, so the box
                // takes the same orientation as the image.
                if (sourceWidth < sourceHeight)
                {
                    int buff = newWidth;
                    newWidth = newHeight;
                    newHeight = buff;
                }

                int sourceX = 0;
                int sourceY = 0;

                int destX = 0;
                int destY = 0;

                float nPercent = 0;
                float nPercentW = 0;
                float nPercentH = 0;

                nPercentW = (float)newWidth / sourceWidth;
                nPercentH = (float)newHeight / sourceHeight;

                // The smaller scale decides the fit. Example: 1920x1080 into 640x480 gives 0.333
                // wide and 0.444 high, so the width scale wins, the image becomes 640x360 and
                // destY = (480 - 360) / 2 = 60.
                if (nPercentH < nPercentW)
                {
                    nPercent = nPercentH;
                    destX = System.Convert.ToInt16((newWidth -
                                  (sourceWidth * nPercent)) / 2);
                }
                else
                {
                    nPercent = nPercentW;
                    destY = System.Convert.ToInt16((newHeight -
                                  (sourceHeight * nPercent)) / 2);
                }

                int destWidth = (int)(sourceWidth * nPercent);
                int destHeight = (int)(sourceHeight * nPercent);

                Bitmap bmPhoto = new Bitmap(newWidth, newHeight,
                                  PixelFormat.Format24bppRgb);

                bmPhoto.SetResolution(imgPhoto.HorizontalResolution,
                                 imgPhoto.VerticalResolution);

                Graphics grPhoto = Graphics.FromImage(bmPhoto);
                grPhoto.Clear(Color.Black);
                grPhoto.InterpolationMode =
                        System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                grPhoto.DrawImage(imgPhoto,
                    new Rectangle(destX, destY, destWidth, destHeight),
                    new Rectangle(sourceX, sourceY, sourceWidth, sourceHeight),
                    GraphicsUnit.Pixel);

                // The graphics object and source image are disposed here, but the returned bitmap
                // belongs to the caller.
                grPhoto.Dispose();
                imgPhoto.Dispose();
                
                return bmPhoto;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return null;
            }
        }

        /// <summary>
        /// Pauses playback if it is running, asks for a JPEG path, has the player write a PNG
        /// snapshot to a temp path, then re-encodes it as a JPEG at quality 90.
        /// </summary>
        private void takeSnapshotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ReadyVideo())
            {
                return;
            }

            m_player.GetVideoSize(0);

            // Pausing first keeps the picture steady while the save dialog is open.
            if (m_media.State == Declarations.MediaState.Playing)
            {
                if (m_player.CanPause)
                {
                    m_player.Pause();
                }

                playPictureBox.Visible = true;
                pausePictureBox.Visible = false;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "jpg";
            saveFileDialog.Filter = @"JPG Images (*.jpg)|*.jpg";
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string filePath = saveFileDialog.FileName;
            if (File.Exists(filePath))
            {
                if (MessageBox.Show("File \"" + filePath + "\" already exists, do you want to overwrite it?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                bool bWritable = false;
                try
                {
                    // Only opened: the old file stays until the new JPEG is written over it.
                    using (File.OpenWrite(filePath))
                    {
                        bWritable = true;
                    }
                }
                catch
                {
                }

                // Open errors are swallowed, so the flag decides whether the overwrite can work.
                if (!bWritable)
                {
                    MessageBox.Show(@"Failed to overwrite.", @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // GetTempFileName creates an empty file; it is deleted and only its name is reused,
            // with ".tmp" changed to ".png", as the snapshot target.
            string tmpFile = Path.GetTempFileName();

            try
            {
                if (File.Exists(tmpFile))
                {
                    File.Delete(tmpFile);
                }
            }
            catch
            {
            }

            tmpFile = tmpFile.Replace(".tmp", ".png");
            
            try
            {
                m_player.TakeSnapShot(0, tmpFile);
                
                // Picks the JPEG encoder from the installed codecs; First throws if none is found,
                // which the catch reports.
                var encoderJPEG = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                var paramsJPEG = new EncoderParameters() { Param = new[] { new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 90L) } };

                // The PNG is opened inside using so its file handle is released before the finally
                // block deletes the temp file.
                using (Image screenshot = Image.FromFile(tmpFile))
                {
                    screenshot.Save(filePath, encoderJPEG, paramsJPEG);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // cleanup temp path
                try
                {
                    if (File.Exists(tmpFile))
                    {
                        File.Delete(tmpFile);
                    }
                }
                catch
                {
                }
            }

            // Success is judged by whether the target file exists after saving.
            if (File.Exists(filePath))
            {
                MessageBox.Show("Screenshot has been saved to file \"" + filePath + "\"", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Failed to take a screenshot", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PlayForm_Resize(object sender, EventArgs e)
        {
       
        }
        #endregion

        #region Functions - Other Controls
        #endregion

        /// <summary>
        /// Flips looping and mirrors the check into the context menu; Events_MediaEnded reads only
        /// the menu-bar item.
        /// </summary>
        private void loopPlaybackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loopPlaybackToolStripMenuItem.Checked = !loopPlaybackToolStripMenuItem.Checked;
            loopPlaybackToolStripMenuItem1.Checked = loopPlaybackToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Restarts a looping video by building a new player for the same file, or closes the video
        /// if that fails.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (ReadyVideo())
                {
                    FreePlayer();
                    if (!StartPlayer())
                    {
                        CloseVideo();
                    }
                }
            }
            finally
            {
                // Disabled in finally, so each end of media gives one restart even when
                // StartPlayer throws or shows an error.
                timer.Enabled = false;
            }
        }
    }
}
