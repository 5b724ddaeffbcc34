// Stand-in for the Windows Media Player COM library (WMPLib), a host program that
// cannot run here (no Windows, no sound device). It plays nothing: play() and stop()
// write one line to standard error saying which track would be heard or stopped.
using System;
using System.IO;

namespace WMPLib
{
    public class WindowsMediaPlayer
    {
        /// <summary>
        /// Setting URL starts nothing in this stub, unlike Windows Media Player, which autoStarts
        /// playback.
        /// </summary>
        public string URL;
        public readonly WMPControls controls;

        public WindowsMediaPlayer()
        {
            controls = new WMPControls(this);
        }
    }

    public class WMPControls
    {
        readonly WindowsMediaPlayer player;
        string playing;

        internal WMPControls(WindowsMediaPlayer player)
        {
            this.player = player;
        }

        public void play()
        {
            if (File.Exists(player.URL.Replace('\\', Path.DirectorySeparatorChar)))
            {
                playing = player.URL;
                Console.Error.WriteLine("WMP: playing " + playing);
            }
            else
                Console.Error.WriteLine("WMP: cannot play " + player.URL + ": no such file");
        }

        public void stop()
        {
            if (playing != null)
                Console.Error.WriteLine("WMP: stopped " + playing);
            playing = null;
        }
    }
}
