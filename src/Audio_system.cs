/*
 * Wraps one Windows Media Player object per track: each track change builds a new player and sets
 * its URL, and Play, Stop and OdtworzKolejnaFORCE drive the controls of whichever player is
 * current.
 */
namespace R.I.P
{
    class Audio_system
    {
        WMPLib.WindowsMediaPlayer player;
        public Audio_system()
        {
            player = new WMPLib.WindowsMediaPlayer();
        }

        public Audio_system(string sciezka)
        {
            player = new WMPLib.WindowsMediaPlayer();
            player.URL = sciezka;
        }
        public void ChangeTrack(string sciezka)
        {
            player = new WMPLib.WindowsMediaPlayer();
            player.URL = sciezka;
        }

        /// <summary>
        /// Stops the current player before it is replaced, then plays the new track on the new
        /// player.
        /// </summary>
        public void ChangeTrackAndPlay(string sciezka)
        {
            Stop();
            player = new WMPLib.WindowsMediaPlayer();
            player.URL = sciezka;
            Play();
        }
        /// <summary>
        /// Calls Stop first, so playback always begins from a stopped state.
        /// </summary>
        public void Play()
        {
            Stop();
            player.controls.play();
        }


        public void OdtworzKolejnaFORCE()
        {
            player.controls.play();
        }

        public void Stop()
        {
            player.controls.stop();
        }
    }
}
