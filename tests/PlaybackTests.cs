/*
 * Drives the real PlayForm through PlayerWindow with the four-second clip and checks how it
 * handles opening, pause, stop, seeking, volume, subtitles, snapshots, looping and full screen.
 * Every test first calls OpenClip, which waits until the player reports playing and the video area
 * is 320x180, then acts through menu clicks, posted key messages or dialog answers and polls with
 * PlayerWindow.Until. Form fields are read on the form's thread through On and Get, and Native
 * reads the private m_player field of the form's player to reach libVLC's MediaPlayer. Screen,
 * Blue and Whites judge the picture from copied screen pixels, so the window has to be visible and
 * uncovered.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Declarations;
using Declarations.Media;
using LibVLCSharp.Shared;
using Xunit;

namespace MtsPlayer.Tests
{
    /// <summary>Jobs on a playing video: tests/data/clip.mts, 4 s of blue at 320x180 with a tone.</summary>
    public class PlaybackTests
    {
        [Fact]
        public void OpenPlaysTheClipInThePanel()
        {
            using (var window = new PlayerWindow())
            {
                window.OpenClip();
                Assert.Equal("clip.mts", window.On(() => window.Form.Text));
                // The 4 s clip's duration should show as 00:00:04 at the start of the label;
                // whatever follows is not checked.
                PlayerWindow.Until(() => window.On(() => window.Get<Label>("durationLabel").Text).StartsWith("00:00:04"), "no duration");
                // The track bar and the time label must both move off zero, which shows that the
                // form gets the player's position and time events.
                PlayerWindow.Until(() => window.On(() => window.Get<TrackBar>("trackBar").Value) > 0 && window.On(() => window.Get<Label>("timeLabel").Text) != "00:00:00.00", "time and track bar did not follow");
                Assert.True(window.On(() => window.Get<Control>("pausePictureBox").Visible && !window.Get<Control>("playPictureBox").Visible));

                // The video shows in its area, which OpenClip saw sized to the video.
                Control panel = window.Get<Control>("playPanel");
                // The panel's client area is turned into screen coordinates because CopyFromScreen
                // in Screen works in screen coordinates.
                Rectangle area = window.On(() => panel.RectangleToScreen(panel.ClientRectangle));
                PlayerWindow.Until(() => Blue(Screen(area)), "the video does not show in the panel");
            }
        }

        [Fact]
        public void PlayPauseTogglesAndReplaysAfterTheEnd()
        {
            using (var window = new PlayerWindow())
            {
                window.OpenClip();
                // With the clip playing, 'p' pauses; the menu item below resumes, so both routes
                // to play and pause are tested.
                window.Key('p');
                PlayerWindow.Until(() => !window.Player.IsPlaying, "did not pause");
                Assert.True(window.On(() => window.Get<Control>("playPictureBox").Visible));
                window.Click("playPauseToolStripMenuItem");
                PlayerWindow.Until(() => window.Player.IsPlaying, "did not resume");

                // The form's m_media reaches Ended about 4 s in, well inside Until's 15 s default.
                PlayerWindow.Until(() => window.Get<IMediaFromFile>("m_media").State == MediaState.Ended, "did not end");
                // The libVLC player is captured before replaying, so the assert below can check
                // what happened to it.
                MediaPlayer ended = Native(window.Player);
                window.Key('p');
                PlayerWindow.Until(() => window.Player.IsPlaying, "did not play again");
                // A replay starts again from the beginning: at most 2.5 s in, not still at the 4 s
                // end.
                Assert.InRange(window.Player.Time, 0, 2500);
                Assert.Equal(IntPtr.Zero, ended.NativeReference); // the ended player was released, not only stopped
            }
        }

        /// <summary>
        /// Runs once for each menu item, and both must free the player and reset the form.
        /// </summary>
        [Theory]
        [InlineData("stopToolStripMenuItem")]
        [InlineData("closeVideoToolStripMenuItem")]
        public void StopAndCloseVideoCloseTheVideo(string menuItem)
        {
            using (var window = new PlayerWindow())
            {
                window.OpenClip();
                PlayerWindow.Until(() => window.On(() => window.Get<TrackBar>("trackBar").Value) > 0, "the track bar did not move");
                window.Click(menuItem);
                PlayerWindow.Until(() => window.Player == null, "the player was not freed");
                Assert.Equal("MTS Player - www.lorlelia.example", window.On(() => window.Form.Text));
                // Time, duration and track value are joined into one string, so a single read on
                // the form's thread checks all three.
                Assert.Equal("00:00:00.00 00:00:00.00 0", window.On(() => window.Get<Label>("timeLabel").Text + " " + window.Get<Label>("durationLabel").Text + " " + window.Get<TrackBar>("trackBar").Value));
            }
        }

        [Fact]
        public void TrackBarSeeksToItsShareOfTheVideo()
        {
            using (var window = new PlayerWindow())
            {
                window.OpenClip();
                // Pausing first keeps playback from moving the position on before it is read back.
                window.Key('p');
                PlayerWindow.Until(() => !window.Player.IsPlaying, "did not pause");
                var trackBar = window.Get<TrackBar>("trackBar");
                // Setting Value in code raises no Scroll event, so the protected OnScroll is
                // invoked by reflection, as a user's drag would raise it.
                MethodInfo onScroll = typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic);
                window.On(() => { trackBar.Value = 50; onScroll.Invoke(trackBar, new object[] { EventArgs.Empty }); });
                // Value 50 should seek to about half the clip, so position near 0.5 and, on the 4
                // s clip, a time label starting 00:00:02.
                Assert.InRange(window.Player.Position, 0.45f, 0.55f);
                PlayerWindow.Until(() => window.On(() => window.Get<Label>("timeLabel").Text).StartsWith("00:00:02"), "the time label did not follow");
            }
        }

        [Fact]
        public void VolumeKeysStepByOneAndMuteToggles()
        {
            using (var window = new PlayerWindow())
            {
                window.OpenClip();
                int volume = window.Player.Volume;
                // '+' and '=' each raise the volume by one, so two presses give the starting
                // volume plus 2; one '-' then gives plus 1.
                window.Key('+');
                window.Key('=');
                PlayerWindow.Until(() => window.Player.Volume == volume + 2, "the volume did not rise");
                window.Key('-');
                PlayerWindow.Until(() => window.Player.Volume == volume + 1, "the volume did not fall");

                // IDiskPlayer offers ToggleMute but no way to read mute, so libVLC's player is
                // read directly.
                MediaPlayer player = Native(window.Player);
                // The result is compared with the state before the key, since the starting mute
                // state is not assumed.
                bool muted = player.Mute;
                window.Key('m');
                PlayerWindow.Until(() => player.Mute != muted, "mute did not toggle");
            }
        }

        [Fact]
        public void SubtitleFileShowsOverTheVideo()
        {
            using (var window = new PlayerWindow())
            {
                window.OpenClip();
                window.Click("addSubtitleFileToolStripMenuItem");
                window.Answer("Open", PlayerWindow.DataFile("clip.srt"));
                Control panel = window.Get<Control>("playPanel");
                // The clip's frames are blue, so more than 50 near-white pixels in the panel are
                // taken as the subtitle.
                PlayerWindow.Until(() => Whites(Screen(window.On(() => panel.RectangleToScreen(panel.ClientRectangle)))) > 50, "no subtitle shows");
            }
        }

        [Fact]
        public void SnapshotPausesAndSavesTheFrameAsJpeg()
        {
            string path = Path.Combine(Path.GetTempPath(), "mts-player-snapshot.jpg");
            // The fixed temp path is cleared first, so the file checked below comes from this run.
            File.Delete(path);
            using (var window = new PlayerWindow())
            {
                window.OpenClip();
                // Waiting past one second makes the saved frame come from a playing clip.
                PlayerWindow.Until(() => window.Player.Time > 1000, "the clip did not play on");
                window.Click("takeSnapshotToolStripMenuItem");
                window.Answer("Save", path);
                // Answer returns the message box's caption and text joined by ": ".
                Assert.Equal("Information: Screenshot has been saved to file \"" + path + "\"", window.Answer("OK"));
                Assert.False(window.Player.IsPlaying);
                using (var image = Image.FromFile(path))
                {
                    Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg.Guid, image.RawFormat.Guid);
                    // The snapshot keeps the clip's own 320x180 size.
                    Assert.Equal(new Size(320, 180), image.Size);
                    Assert.True(Blue(new Bitmap(image)));
                }

                // Cancel in the save dialog, and "No" to overwriting, leave the file as it was.
                DateTime written = File.GetLastWriteTimeUtc(path);
                window.Key('t');
                window.Answer("Cancel");
                window.Key('t');
                window.Answer("Save", path);
                window.Answer("OK"); // Mono's save dialog asks first
                // The overwrite question must appear; "No" then refuses to overwrite.
                Assert.StartsWith("Question: File \"" + path + "\" already exists", window.Answer("No"));
                Assert.Equal(written, File.GetLastWriteTimeUtc(path));
            }
        }

        [Fact]
        public void LoopPlaybackRestartsTheVideoAtTheEnd()
        {
            using (var window = new PlayerWindow())
            {
                // Loop is switched on through the second loop item before the clip opens; both
                // loop items must then show checked, so the two stay in step.
                window.Click("loopPlaybackToolStripMenuItem1");
                window.OpenClip();
                Assert.True(window.On(() => window.Get<ToolStripMenuItem>("loopPlaybackToolStripMenuItem").Checked && window.Get<ToolStripMenuItem>("loopPlaybackToolStripMenuItem1").Checked));
                var first = window.Player;
                // The restart shows up as a different player object that is playing, compared by
                // reference with the first one.
                PlayerWindow.Until(() => window.Player != first && window.Player.IsPlaying, "the video did not start again");
            }
        }

        [Fact]
        public void FullScreenShowsThePlayingVideoAcrossTheScreen()
        {
            using (var window = new PlayerWindow())
            {
                window.OpenClip();
                window.Key('f');
                Rectangle screen = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
                PlayerWindow.Until(() => window.On(() => window.Get<Control>("playPanel").Size) == screen.Size, "the video area does not fill the screen");
                // A 100 x 100 square at the screen's centre is checked; on a 1920 x 1080 screen it
                // starts at (910, 490).
                PlayerWindow.Until(() => Blue(Screen(new Rectangle(screen.Width / 2 - 50, screen.Height / 2 - 50, 100, 100))), "the video does not show full screen");
            }
        }

        /// <summary>libVLC's player behind the stand-in's.</summary>
        private static MediaPlayer Native(object player)
        {
            // Only works on a player whose class has a private instance field m_player holding a
            // MediaPlayer.
            return (MediaPlayer)player.GetType().GetField("m_player", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(player);
        }

        private static Bitmap Screen(Rectangle area)
        {
            // The caller owns the returned bitmap; the copy takes the screen at area.Location and
            // draws it at the bitmap's origin.
            var shot = new Bitmap(area.Width, area.Height);
            using (Graphics g = Graphics.FromImage(shot))
            {
                g.CopyFromScreen(area.Location, Point.Empty, area.Size);
            }
            return shot;
        }

        private static int Whites(Bitmap image)
        {
            int count = 0;
            // Visits every pixel with GetPixel and counts those whose red, green and blue are all
            // above 200.
            for (int x = 0; x < image.Width; x++)
            {
                for (int y = 0; y < image.Height; y++)
                {
                    Color c = image.GetPixel(x, y);
                    count += c.R > 200 && c.G > 200 && c.B > 200 ? 1 : 0;
                }
            }
            return count;
        }

        private static bool Blue(Bitmap image)
        {
            // Only the centre pixel is tested, for example (160, 90) in a 320 x 180 image; it
            // counts as blue when blue exceeds 150 and red and green stay below 80.
            Color c = image.GetPixel(image.Width / 2, image.Height / 2);
            return c.B > 150 && c.R < 80 && c.G < 80;
        }
    }
}
