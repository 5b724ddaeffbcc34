/*
 * Runs the console front end: it plays the intro music, shows a warning and the RIP banner, and
 * waits for a key. Enter stops the music, runs RIP\RIP.bat and waits for it, and shows the first
 * credits. It then offers to close the external audio with audio_close.bat and switch to
 * Outro.mp3. Escape skips straight to the closing screen. Both paths end with the second credits
 * and a final key press, after which the internal player is stopped.
 */
using System;


namespace R.I.P
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Title = "RIP";
            // Set only on the Enter path; it decides whether the external-music prompt is shown.
            bool WyszedlZProgramu = false;
            CMD Program = new CMD();
            // A separate CMD for audio_close.bat keeps the first one's Process tied to RIP.bat.
            CMD Sub_program = new CMD();
            Audio_system Wmp = new Audio_system("Music\\INTRO.mp3");
            Wmp.Play();

            Console.ForegroundColor = ConsoleColor.DarkRed;
            Console.WriteLine();
            System.Threading.Thread.Sleep(1000);
            Console.WriteLine("  Warning:   This software is not suitable for children and people with anxiety.");
            System.Threading.Thread.Sleep(4000);
            Console.WriteLine(@"             Be sure you are at least sixteen years old and your emotions can handle that experience.");
            System.Threading.Thread.Sleep(4000);
            Console.WriteLine(@"             If you are not ready yet press [ESC] button to exit...");
            System.Threading.Thread.Sleep(1500);
            Console.WriteLine();
            Console.WriteLine();

            Credits.PrintRipBanner();

            Console.WriteLine();
            Console.WriteLine();
            System.Threading.Thread.Sleep(1500);
            Console.WriteLine(@"                       Press [ENTER] button to continue...");

            // Any key other than Enter or Escape is ignored, and another key is read.
            ConsoleKeyInfo Klawisz = Console.ReadKey();
            while (Klawisz.Key != ConsoleKey.Escape)
            {
                if (Klawisz.Key == ConsoleKey.Enter)
                {
                    WyszedlZProgramu = true;
                    Console.WriteLine(@"       Starting protocol RIP...");
                    System.Threading.Thread.Sleep(1000);

                    // The intro is stopped before the batch file starts, and WaitToFinish blocks
                    // until it exits, so the credits follow only after RIP.bat ends.
                    Wmp.Stop();
                    Program.UruchomProgram("RIP\\RIP.bat");
                    Program.WaitToFinish();
                    Credits.Creditsy();
                    break;
                }

                Klawisz = Console.ReadKey();
            }

            System.Threading.Thread.Sleep(1000);
            Console.Clear();

            //Dodanie audio w razie nie wyczyszczenia przez protokol
            if (WyszedlZProgramu)
            {
                Console.WriteLine("");
                System.Threading.Thread.Sleep(1000);
                Console.WriteLine(@"       Do you wanna close the external music?");
                System.Threading.Thread.Sleep(2000);
                Console.WriteLine(@"       It's Instanced on your operating system");
                System.Threading.Thread.Sleep(2000);
                Console.WriteLine(@"       Anyway, when the audio ends, the player will close automatically.");
                Console.WriteLine("");
                System.Threading.Thread.Sleep(1500);
                Console.WriteLine(@"       [Y] - Close the external player and play internal music instead.");
                Console.WriteLine(@"       [N] - Continue playing the external music.");

                // On entry Klawisz still holds the Enter key, so the first pass matches neither
                // branch and reads a fresh key; the loop ends through the break on Y or N.
                while (Klawisz.Key != ConsoleKey.Y || Klawisz.Key != ConsoleKey.N)
                {
                    if (Klawisz.Key == ConsoleKey.Y)
                    {
                        // The closing batch file is started without waiting, and the internal
                        // player switches to Outro.mp3 at once.
                        Sub_program.UruchomProgram("RIP\\audio_close.bat");

                        Wmp.ChangeTrackAndPlay("Music\\Outro.mp3");

                        break;
                    }

                    if (Klawisz.Key == ConsoleKey.N)
                        break;

                    Klawisz = Console.ReadKey();
                }
            }

            Console.Clear();
            System.Threading.Thread.Sleep(1000);
            Console.WriteLine();
            Console.WriteLine(@"       Thank you for trying the software!");
            System.Threading.Thread.Sleep(2000);
            Console.WriteLine();

            Credits.PrintRipBanner();
            Console.WriteLine();

            System.Threading.Thread.Sleep(8000);

            Credits.Creditsy2();

            System.Threading.Thread.Sleep(2000);
            Console.WriteLine();
            Console.WriteLine(@"       Press any key to exit...");
            Console.ReadKey();

            System.Threading.Thread.Sleep(1500);
            Console.WriteLine();
            Console.WriteLine(@"       You are leaving now...");
            System.Threading.Thread.Sleep(3500);

            // Stops the internal player's current track before Main returns.
            Wmp.Stop();

        }
    }
}
