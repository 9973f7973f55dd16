/*
 * Checks the form with no video loaded: its starting layout, the About box, entering and leaving
 * full screen, Exit, and that the playback keys and menu items do nothing until a clip is opened.
 * Each test starts a new PlayerWindow, drives it with clicks, posted key messages and dialog
 * answers, and reads the form's private fields on its own thread through Get.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MtsPlayer.Tests
{
    /// <summary>Jobs that need no video: start, About, full screen, Exit, and keys with nothing loaded.</summary>
    public class StartTests
    {
        [Fact]
        public void StartOpensTheMainWindowSizedToTheScreen()
        {
            using (var window = new PlayerWindow())
            {
                Assert.Equal("MTS Player - www.lorlelia.example", window.On(() => window.Form.Text));
                var menu = window.Get<MenuStrip>("menuStrip");
                // The top menu must have exactly these three items in this order.
                Assert.Equal(new[] { "File", "Playback", "Help" }, window.On(() => menu.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray()));
                // With nothing playing, the play picture shows and the pause picture is hidden.
                Assert.True(window.On(() => window.Get<Control>("controlPanel").Visible && window.Get<Control>("playPictureBox").Visible && !window.Get<Control>("pausePictureBox").Visible));
                Assert.Equal("00:00:00.00", window.On(() => window.Get<Label>("durationLabel").Text));

                // ResizeForm: the video area takes a 16:9 share of the screen, and the window fits.
                Size panel = window.On(() => window.Get<Control>("playPanel").Size);
                // 16:9 is 1.777..., and the range allows for whole-pixel rounding; for example
                // 1280 x 720 gives 1.7778.
                Assert.InRange(panel.Width / (double)panel.Height, 1.76, 1.79);
                Rectangle screen = Screen.PrimaryScreen.WorkingArea;
                Rectangle bounds = window.On(() => window.Form.Bounds);
                Assert.True(screen.Contains(bounds));
                // The window lies inside the working area and fills it in at least one direction.
                Assert.True(bounds.Width == screen.Width || bounds.Height == screen.Height);
            }
        }

        [Fact]
        public void AboutShowsTheInformationBox()
        {
            using (var window = new PlayerWindow())
            {
                window.Click("aboutToolStripMenuItem");
                Assert.StartsWith("About: Name: MTS Player", window.Answer("OK"));
            }
        }

        [Fact]
        public void FullScreenAndEscapeRestoreTheWindow()
        {
            using (var window = new PlayerWindow())
            {
                Rectangle before = window.On(() => window.Form.Bounds);
                // Escape outside full screen must leave the window alone; the bounds recorded
                // above are checked again after leaving full screen.
                window.KeyDown(Keys.Escape); // not in full screen: nothing happens
                window.Key('f');
                // Full screen means the form covers the whole screen's bounds, not just its
                // working area.
                PlayerWindow.Until(() => window.On(() => window.Form.Bounds) == Screen.PrimaryScreen.Bounds, "no full screen");
                Assert.True(window.On(() => window.Form.FormBorderStyle == FormBorderStyle.None && !window.Get<Control>("menuStrip").Visible && !window.Get<Control>("controlPanel").Visible));
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, window.On(() => window.Get<Control>("playPanel").Size));

                window.KeyDown(Keys.Escape);
                PlayerWindow.Until(() => window.On(() => window.Form.Bounds) == before, "full screen was not left");
                Assert.True(window.On(() => window.Get<Control>("menuStrip").Visible && window.Get<Control>("controlPanel").Visible));
            }
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            using (var window = new PlayerWindow())
            {
                window.Click("exitToolStripMenuItem");
                // Closed turns true once the form's thread ends, that is once Application.Run has
                // returned.
                PlayerWindow.Until(() => window.Closed, "the program did not end");
            }
        }

        [Fact]
        public void PlaybackKeysWithNoVideoDoNothingAndPlayOpensTheDialog()
        {
            using (var window = new PlayerWindow())
            {
                // These keys need a loaded video, so with none they must change nothing.
                foreach (char key in "sm+-t")
                {
                    window.Key(key);
                }
                window.Click("closeVideoToolStripMenuItem");
                window.Click("addSubtitleFileToolStripMenuItem");
                Assert.Equal("MTS Player - www.lorlelia.example", window.On(() => window.Form.Text));
                // Key and Click post their work with BeginInvoke, and On's Invoke runs after it,
                // so by this read those posts have run; exactly one visible form means none of
                // them opened a dialog.
                Assert.Single(window.On(() => Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray()));

                // Play with nothing loaded opens the file dialog; Cancel leaves everything as it was.
                window.Key('p');
                window.Answer("Cancel");
                // After Cancel no player has been created, so the field stays null.
                Assert.Null(window.Player);
                Assert.Equal("MTS Player - www.lorlelia.example", window.On(() => window.Form.Text));
            }
        }
    }
}
