/*
 * Runs the built program under the `script` command so it sees a terminal, while a background
 * thread copies everything it prints into a shared buffer. Expect advances the cursor `seen`
 * through that buffer, so each expected text must appear after the previous match, in the order
 * given. Answer waits for a prompt and then types a key. Protocol and Ending are shared key
 * sequences that each test puts between Start and its own checks, and xUnit gives each test a
 * fresh instance and process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

// Runs the built RIP.exe with Mono in a pseudo-terminal, as a user would: waits for
// each prompt's text in what it prints and sends the key. The runs go one after another.
public class RipRunTests
{
    /// <summary>
    /// Climbs four folders from the test output to the program's Debug net48 build, which is both
    /// the working folder and where RIP/music.pid is read.
    /// </summary>
    static readonly string Folder = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../src/bin/Debug/net48"));
    readonly StringBuilder printed = new StringBuilder();
    /// <summary>
    /// Because searches start here, a repeated prompt such as "Press any key to continue..."
    /// matches its next occurrence.
    /// </summary>
    int seen;
    Process rip = null!;

    string Output
    {
        get { lock (printed) return printed.ToString(); }
    }

    void Start()
    {
        // The -q, -e, -f and -c options make script quiet, return the child's exit code and flush
        // as it goes, and /dev/null discards its log copy.
        var info = new ProcessStartInfo("script", "-qefc \"mono RIP.exe\" /dev/null")
        {
            WorkingDirectory = Folder,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        info.Environment["TERM"] = "xterm";
        rip = Process.Start(info)!;
        // Reading one character at a time exposes prompts that end without a newline.
        new Thread(() =>
        {
            int c;
            while ((c = rip.StandardOutput.Read()) >= 0)
                lock (printed) printed.Append((char)c);
        }).Start();
    }

    // Waits until the text is printed after what was seen before.
    void Expect(string text)
    {
        var deadline = DateTime.Now.AddSeconds(90);
        int at;
        // For example, with seen at 0 and "Warning:" found at 40, seen becomes 48.
        while ((at = Output.IndexOf(text, seen, StringComparison.Ordinal)) < 0)
        {
            Assert.True(DateTime.Now < deadline, $"no \"{text}\" after:\n{Output.Substring(seen)}");
            Thread.Sleep(200);
        }
        seen = at + text.Length;
    }

    void Answer(string prompt, string key)
    {
        Expect(prompt);
        rip.StandardInput.Write(key);
        rip.StandardInput.Flush();
    }

    void Protocol()
    {
        Answer("Press [ENTER] button to continue...", "\r");
        Expect("Starting protocol RIP...");
        Expect("WMP: stopped Music\\INTRO.mp3");
        Expect("RIP protocol: started with -n");
        Expect("Farewell...");
        Answer("Press any key to continue...", "k");
    }

    void Ending()
    {
        Expect("Thank you for trying the software!");
        Expect("~~ Harold Whitman");
        Answer("Press any key to continue...", "k");
        Answer("Press any key to exit...", "k");
        Expect("You are leaving now...");
        Assert.True(rip.WaitForExit(30000));
        Assert.Equal(0, rip.ExitCode);
    }

    [Fact]
    public void EscapeSkipsTheProtocol()
    {
        Start();
        Expect("\x1b]0;RIP");
        Expect("WMP: playing Music\\INTRO.mp3");
        Expect("\x1b[31m");
        Expect("Warning:");
        Expect("@@@@@@@@     @@@     @@@@@@@@");
        Answer("Press [ENTER] button to continue...", "x");
        // Escape is sent only after the earlier "x" shows up in the output.
        Answer("x", "\x1b");
        Ending();
        Expect("WMP: stopped Music\\INTRO.mp3");
        // Checks the whole transcript, not only what follows seen.
        Assert.DoesNotContain("Starting protocol RIP...", Output);
    }

    [Fact]
    public void YesClosesTheExternalMusicAndPlaysTheOutro()
    {
        Start();
        Protocol();
        Answer("[N] - Continue playing the external music.", "y");
        Ending();
        Assert.Contains("RIP protocol: external music closed", Output);
        Assert.Contains("WMP: playing Music\\Outro.mp3", Output);
        Expect("WMP: stopped Music\\Outro.mp3");
    }

    [Fact]
    public void NoKeepsTheExternalMusic()
    {
        Start();
        Protocol();
        Answer("[N] - Continue playing the external music.", "x");
        Answer("x", "n");
        Ending();
        // Requires that the process named in the program's pid file outlives the program, and the
        // test kills it afterwards.
        var music = Process.GetProcessById(int.Parse(File.ReadAllText(Path.Combine(Folder, "RIP/music.pid"))));
        Assert.False(music.HasExited);
        Assert.DoesNotContain("Outro", Output);
        music.Kill();
    }
}
