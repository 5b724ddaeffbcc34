/*
 * Launches an external program with the argument "-n" in a maximized window and can block until it
 * exits; each instance reuses one Process object, so WaitToFinish waits on the program started
 * last.
 */
using System.Diagnostics;

namespace R.I.P
{
    class CMD
    {
        Process Okno = new Process ();
        public CMD()
        {

        }

        public void UruchomProgram(string sciezka)
        {
            Okno.StartInfo.FileName = sciezka;
            Okno.StartInfo.Arguments = "-n";
            Okno.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
            Okno.Start();
        }

        public void WaitToFinish()
        {
            Okno.WaitForExit();
        }
    }
}
