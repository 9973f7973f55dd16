// Stand-in for nVLC's Declarations namespaces, written from PlayForm's calls; the work is done by
// LibVLCSharp and libVLC in Implementation.cs.
using System;
using System.Drawing;
using Declarations.Events;
using Declarations.Media;
using Declarations.Players;

namespace Declarations
{
    /// <summary>libVLC's media states, in libVLC's order.</summary>
    public enum MediaState
    {
        NothingSpecial, Opening, Buffering, Playing, Paused, Stopped, Ended, Error
    }

    public interface IMediaPlayerFactory
    {
        T CreatePlayer<T>() where T : IDiskPlayer;
        T CreateMedia<T>(string path) where T : IMediaFromFile;
    }

    public interface IDeinterlace
    {
        bool Enabled { get; set; }
    }
}

namespace Declarations.Players
{
    public interface IDiskPlayer : IDisposable
    {
        void Open(IMediaFromFile media);
        void Play();
        /// <summary>Pauses, or resumes when paused.</summary>
        void Pause();
        void Stop();
        bool IsPlaying { get; }
        bool CanPause { get; }
        /// <summary>0 to 1.</summary>
        float Position { get; set; }
        /// <summary>Milliseconds.</summary>
        long Time { get; }
        int Volume { get; set; }
        void ToggleMute();
        /// <summary>The window the video is drawn into: an X window on X11, else a HWND.</summary>
        IntPtr WindowHandle { get; set; }
        Size GetVideoSize(uint stream);
        void TakeSnapShot(uint stream, string path);
        /// <summary>null: no subtitles.</summary>
        void SetSubtitleFile(string path);
        IDeinterlace Deinterlace { get; }
        IMediaPlayerEvents Events { get; }
    }
}

namespace Declarations.Media
{
    public interface IMediaFromFile : IDisposable
    {
        MediaState State { get; }
        /// <summary>Reads the file's metadata; synchronous returns once it is done.</summary>
        void Parse(bool synchronous);
        IMediaEvents Events { get; }
    }
}

namespace Declarations.Events
{
    public interface IMediaPlayerEvents
    {
        event EventHandler<MediaPlayerPositionChanged> PlayerPositionChanged;
        event EventHandler<MediaPlayerTimeChanged> TimeChanged;
        event EventHandler MediaEnded;
        event EventHandler PlayerStopped;
    }

    public interface IMediaEvents
    {
        event EventHandler<MediaDurationChange> DurationChanged;
        event EventHandler<MediaStateChange> StateChanged;
        event EventHandler<MediaParseChange> ParsedChanged;
    }

    public class MediaPlayerPositionChanged : EventArgs
    {
        public MediaPlayerPositionChanged(float newPosition) { NewPosition = newPosition; }
        public float NewPosition { get; private set; }
    }

    public class MediaPlayerTimeChanged : EventArgs
    {
        public MediaPlayerTimeChanged(long newTime) { NewTime = newTime; }
        /// <summary>Milliseconds.</summary>
        public long NewTime { get; private set; }
    }

    public class MediaDurationChange : EventArgs
    {
        public MediaDurationChange(long newDuration) { NewDuration = newDuration; }
        /// <summary>Milliseconds.</summary>
        public long NewDuration { get; private set; }
    }

    public class MediaStateChange : EventArgs
    {
        public MediaStateChange(MediaState newState) { NewState = newState; }
        public MediaState NewState { get; private set; }
    }

    public class MediaParseChange : EventArgs
    {
    }
}
