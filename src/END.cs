/*
 * Prints ASCII banners and two timed credit screens to the console. PrintLogo and PrintRipBanner
 * write their string arrays line by line. Creditsy and Creditsy2 clear the screen, print the logo,
 * reveal text lines with Thread.Sleep pauses between them, then wait for a key and clear the
 * screen again. All members are static, so callers use them without an instance.
 */
using System;

namespace R.I.P
{
    class Credits
    {
        /// <summary>
        /// Each element is one console row, printed in order; the verbatim strings keep the leading
        /// spaces that indent the art.
        /// </summary>
        private static string[] LOGO = {
        @"          @@@     @@@@@@     @@@@@@@@@@      @@@@@@     @@@@@@@    @@@    @@@  @@@",
        @"          @@!    @@!  @@@    @@! @@! @@!    @@!  @@@      @!!      @@!    @@!  !@@",
        @"          !!@    @!@  !@!    @!! !!@ @!@    @!@!@!@!      @!!      !!@     !@@!@!",
        @"          !!:    !!:  !!!    !!:     !!:    !!:  !!!      !!:      !!:     !: :!!",
        @"          :       : :. :      :      :       :   : :        :        :    :::  :::"
        };

        /// <summary>
        /// Printed by PrintRipBanner row by row, like LOGO; Main shows it under the opening warning
        /// and again on the closing screen.
        /// </summary>
        private static string[] RIP = {
        @"          @@@@@@@      @@@     @@@@@@@",
        @"          @@@@@@@@     @@@     @@@@@@@@",
        @"          @@!  @@@     @@!     @@!  @@@",
        @"          !@!  @!@     !@!     !@!  @!@",
        @"          @!@!!@!      !!@     @!@@!@!",
        @"          !!@!@!       !!!     !!@!!!",
        @"          !!: :!!      !!:     !!:",
        @"          :!:  !:!     :!:     :!:",
        @"          ::   :::      ::      ::",
        @"           :   : :     :        :"
    };

        public static void PrintLogo()
        {
            foreach (string linijka in LOGO)
                Console.WriteLine(linijka);
        }

        public static void PrintRipBanner()
        {
            foreach (string linijka in RIP)
                Console.WriteLine(linijka);
        }

        /// <summary>
        /// Blocks the calling thread for 24 seconds of sleeps (four pauses of 6000 ms) before
        /// asking for a key, so the text appears one line at a time.
        /// </summary>
        public static void Creditsy()
        {
            Console.Clear();
            Console.WriteLine();
            Console.WriteLine();
            Console.WriteLine();
            PrintLogo();
            Console.WriteLine();
            Console.WriteLine();
            System.Threading.Thread.Sleep(6000);
            Console.WriteLine(@"          Thank you for spending your time with this software.");
            System.Threading.Thread.Sleep(6000);
            Console.WriteLine(@"          I hope that would give a pause for thought...");
            System.Threading.Thread.Sleep(6000);
            Console.WriteLine();
            Console.WriteLine(@"                       Farewell...");
            System.Threading.Thread.Sleep(6000);
            Console.WriteLine();
            Console.WriteLine("Press any key to continue...");
            // Waits for any key; the final Clear leaves a blank console for the caller's next
            // output.
            Console.ReadKey();
            Console.Clear();
        }

        /// <summary>
        /// Same layout as Creditsy but with quotations; its sleeps add up to 37 seconds (5000 +
        /// 2000 + 6000 + 2000 + 2000 + 6000 + 2000×4 + 6000 ms) before the key prompt.
        /// </summary>
        public static void Creditsy2()
        {
            Console.Clear();
            Console.WriteLine();
            Console.WriteLine();
            Console.WriteLine();
            PrintLogo();
            Console.WriteLine();
            Console.WriteLine();
            // The first pause lets the logo stand alone before the quotes start.
            System.Threading.Thread.Sleep(5000);
            Console.WriteLine(@"          A Journey of a thousand miles begins with a single step.");
            System.Threading.Thread.Sleep(2000);
            Console.WriteLine(@"                                                     ~~ Lao Tzu");
            Console.WriteLine();
            System.Threading.Thread.Sleep(6000);
            Console.WriteLine(@"          Life isn't about finding yourself...");
            System.Threading.Thread.Sleep(2000);
            Console.WriteLine(@"          Life is about creating yourself...");
            System.Threading.Thread.Sleep(2000);
            Console.WriteLine(@"                      ~~ George Bernard Shaw");
            System.Threading.Thread.Sleep(6000);
            Console.WriteLine();
            Console.WriteLine(@"            Don't ask yourself what the world needs...");
            System.Threading.Thread.Sleep(2000);
            Console.WriteLine(@"                      ask yourself what makes you come alive...");
            System.Threading.Thread.Sleep(2000);
            Console.WriteLine(@"            And then go and do that.");
            System.Threading.Thread.Sleep(2000);
            Console.WriteLine(@"            Because what the world needs is people who have come alive.");
            System.Threading.Thread.Sleep(2000);
            Console.WriteLine(@"                                                     ~~ Harold Whitman");
            System.Threading.Thread.Sleep(6000);
            Console.WriteLine();
            Console.WriteLine("Press any key to continue...");
            Console.ReadKey();
            Console.Clear();
        }

    }
}
