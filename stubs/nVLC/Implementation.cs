// Stand-in for nVLC's Implementation namespace, written from PlayForm's calls: each member hands
// the work on to LibVLCSharp and so to libVLC.
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Declarations;
using Declarations.Events;
using Declarations.Media;
using Declarations.Players;
using LibVLCSharp.Shared;

namespace Implementation
{
    public class MediaPlayerFactory : IMediaPlayerFactory
    {
        private readonly LibVLC m_libVLC;

        /// <summary>Starts libVLC with these arguments; PlayForm passes false for both flags, which
        /// this stand-in does not use.</summary>
        public MediaPlayerFactory(string[] args, bool flag1, bool flag2)
        {
            Core.Initialize();
            m_libVLC = new LibVLC(args);
        }

        public T CreatePlayer<T>() where T : IDiskPlayer
        {
            return (T)(IDiskPlayer)new DiskPlayer(new MediaPlayer(m_libVLC));
        }

        public T CreateMedia<T>(string path) where T : IMediaFromFile
        {
            return (T)(IMediaFromFile)new MediaFromFile(new LibVLCSharp.Shared.Media(m_libVLC, path, FromType.FromPath));
        }
    }

    internal class DiskPlayer : IDiskPlayer, IMediaPlayerEvents, IDeinterlace
    {
        private readonly MediaPlayer m_player;
        private IntPtr m_window;
        private Control m_video;
        private bool m_deinterlace;

        public DiskPlayer(MediaPlayer player)
        {
            m_player = player;
            m_player.PositionChanged += (s, e) => PlayerPositionChanged?.Invoke(this, new MediaPlayerPositionChanged(e.Position));
            m_player.TimeChanged += (s, e) => TimeChanged?.Invoke(this, new MediaPlayerTimeChanged(e.Time));
            m_player.EndReached += (s, e) => MediaEnded?.Invoke(this, EventArgs.Empty);
            m_player.Stopped += (s, e) => PlayerStopped?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler<MediaPlayerPositionChanged> PlayerPositionChanged;
        public event EventHandler<MediaPlayerTimeChanged> TimeChanged;
        public event EventHandler MediaEnded;
        public event EventHandler PlayerStopped;

        public IMediaPlayerEvents Events { get { return this; } }
        public IDeinterlace Deinterlace { get { return this; } }

        public bool Enabled
        {
            get { return m_deinterlace; }
            set
            {
                m_deinterlace = value;
                m_player.SetDeinterlace(value ? "blend" : null);
            }
        }

        public void Open(IMediaFromFile media) { m_player.Media = ((MediaFromFile)media).Media; }
        public void Play() { m_player.Play(); }
        public void Pause() { m_player.Pause(); }

        public void Stop()
        {
            m_player.Stop();
            if (m_video != null)
            {
                m_video.Dispose();
                m_video = null;
            }
        }

        public bool IsPlaying { get { return m_player.IsPlaying; } }
        public bool CanPause { get { return m_player.CanPause; } }
        public float Position { get { return m_player.Position; } set { m_player.Position = value; } }
        public long Time { get { return m_player.Time; } }
        public int Volume { get { return m_player.Volume; } set { m_player.Volume = value; } }
        public void ToggleMute() { m_player.ToggleMute(); }

        public IntPtr WindowHandle
        {
            get { return m_window; }
            set
            {
                m_window = value;
                if (Environment.OSVersion.Platform != PlatformID.Unix)
                {
                    m_player.Hwnd = value;
                    return;
                }

                // On Windows libVLC draws in a child window of its own, above the controls inside
                // the given one; on X11 it draws in the given window itself, under them. A child
                // control on top, with the right-click menu of the one it covers, does the same here.
                Control host = Control.FromHandle(value);
                m_video = new Control { Dock = DockStyle.Fill, BackColor = Color.Black };
                m_video.ContextMenuStrip = host.Controls.Count > 0 ? host.Controls[0].ContextMenuStrip : host.ContextMenuStrip;
                host.Controls.Add(m_video);
                m_video.BringToFront();
                m_player.EnableMouseInput = false;
                m_player.XWindow = (uint)m_video.Handle.ToInt64();
            }
        }

        public Size GetVideoSize(uint stream)
        {
            uint width = 0, height = 0;
            m_player.Size(stream, ref width, ref height);
            return new Size((int)width, (int)height);
        }

        /// <summary>Writes the frame on screen at the video's own size (0 x 0 asks libVLC for it).</summary>
        public void TakeSnapShot(uint stream, string path)
        {
            m_player.TakeSnapshot(stream, path, 0, 0);
        }

        /// <summary>Releases libVLC's player; PlayForm stops it first.</summary>
        public void Dispose()
        {
            m_player.Dispose();
        }

        public void SetSubtitleFile(string path)
        {
            if (path == null)
            {
                m_player.SetSpu(-1);
            }
            else
            {
                m_player.AddSlave(MediaSlaveType.Subtitle, new Uri(path).AbsoluteUri, true);
            }
        }
    }

    internal class MediaFromFile : IMediaFromFile, IMediaEvents
    {
        public readonly LibVLCSharp.Shared.Media Media;

        public MediaFromFile(LibVLCSharp.Shared.Media media)
        {
            Media = media;
            Media.DurationChanged += (s, e) => DurationChanged?.Invoke(this, new MediaDurationChange(e.Duration));
            Media.StateChanged += (s, e) => StateChanged?.Invoke(this, new MediaStateChange((MediaState)e.State));
            Media.ParsedChanged += (s, e) => ParsedChanged?.Invoke(this, new MediaParseChange());
        }

        public event EventHandler<MediaDurationChange> DurationChanged;
        public event EventHandler<MediaStateChange> StateChanged;
        public event EventHandler<MediaParseChange> ParsedChanged;

        public IMediaEvents Events { get { return this; } }
        public MediaState State { get { return (MediaState)Media.State; } }

        /// <summary>Synchronous parsing waits on a pool thread, so libVLC's answer never needs the
        /// caller's (the form's) thread.</summary>
        public void Parse(bool synchronous)
        {
            Task parse = Task.Run(() => Media.Parse(MediaParseOptions.ParseLocal));
            if (synchronous)
            {
                parse.Wait();
            }
        }

        public void Dispose()
        {
            Media.Dispose();
        }
    }
}
