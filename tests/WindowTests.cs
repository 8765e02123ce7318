using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Transliterator.Tests
{
    /// <summary>
    /// Starts the built program, as its start command does, with the user's events on standard input.
    /// </summary>
    public class WindowTests
    {
        static string Run(params string[] aEvents)
        {
            // UTF-8 without a byte order mark keeps extra bytes off the front of the first event,
            // and the Hebrew and Arabic text passes through both pipes intact.
            ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "TransliteratorApp.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardInputEncoding = new UTF8Encoding(false),
                StandardOutputEncoding = Encoding.UTF8
            };
            using (Process process = Process.Start(start))
            {
                // Appending an empty string ends the last event with a newline as well. Closing
                // input then lets the program's read loop reach end of input and return.
                process.StandardInput.Write(string.Join("\n", aEvents.Append("")));
                process.StandardInput.Close();
                // Output is read to the end before waiting, so a child that fills the output pipe
                // cannot block while the test waits for it to exit.
                string sOutput = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return sOutput;
            }
        }

        /// <summary>
        /// The window as printed after the last event.
        /// </summary>
        static string LastWindow(string sOutput)
        {
            // Every window printout begins with "window " and its title, so the last such index
            // starts the final state.
            return sOutput.Substring(sOutput.LastIndexOf("window "));
        }

        [Fact]
        public void StartListsEveryScriptAsSourceAndOnlyItsTargets()
        {
            // With no events, the only printout is the one made when the window is first shown,
            // and the brackets mark the selected item.
            string sWindow = Run();
            Assert.Contains("popOriginalScript: [Latin] Hebrew Arabic\n", sWindow);
            Assert.Contains("popTransliteratedScript: (no items)\n", sWindow);
        }

        [Fact]
        public void ChoosingSourceRefillsTargetsAlignsAndRecomputes()
        {
            string sWindow = LastWindow(Run("type textOriginalText שלום", "choose popOriginalScript Hebrew"));
            Assert.Contains("popTransliteratedScript: [Latin] Arabic\n", sWindow);
            Assert.Contains("textOriginalText: \"שלום\" Right\n", sWindow);
            Assert.Contains("textTransliteratedText: \"šlwm\" Left\n", sWindow);
            Assert.Contains("focus: textOriginalText\n", sWindow);
        }

        [Fact]
        public void ChoosingTargetAlignsResultAndRecomputes()
        {
            string sWindow = LastWindow(Run("choose popOriginalScript Hebrew", "type textOriginalText שלום", "choose popTransliteratedScript Arabic"));
            Assert.Contains("textTransliteratedText: \"شلوم\" Right\n", sWindow);
            Assert.Contains("focus: textTransliteratedText\n", sWindow);
        }

        [Fact]
        public void TypingTransliterates()
        {
            string sWindow = LastWindow(Run("choose popOriginalScript Hebrew", "type textOriginalText שלום עולם"));
            Assert.Contains("textTransliteratedText: \"šlwm 3wlm\" Left\n", sWindow);
        }

        [Fact]
        public void ClearEmptiesBothFields()
        {
            string sWindow = LastWindow(Run("choose popOriginalScript Hebrew", "type textOriginalText שלום", "click Clear"));
            Assert.Contains("textOriginalText: \"\" Right\n", sWindow);
            Assert.Contains("textTransliteratedText: \"\" Left\n", sWindow);
        }

        [Fact]
        public void CopiedResultIsPastedIntoSourceAndTransliterated()
        {
            string sWindow = LastWindow(Run("choose popOriginalScript Arabic", "type textOriginalText سلام", "click Copy",
                "click Clear", "choose popOriginalScript Hebrew", "click Paste"));
            Assert.Contains("textOriginalText: \"סלאמ\" Right\n", sWindow);
            Assert.Contains("textTransliteratedText: \"sl'm\" Left\n", sWindow);
        }

        [Fact]
        public void PasteWithNoTextOnPasteboardKeepsSource()
        {
            // A fresh process starts with an empty pasteboard, so Paste finds no string to put in
            // the field.
            string sWindow = LastWindow(Run("choose popOriginalScript Hebrew", "type textOriginalText שלום", "click Paste"));
            Assert.Contains("textOriginalText: \"שלום\" Right\n", sWindow);
        }

        [Fact]
        public void ClosingTheWindowQuits()
        {
            string sOutput = Run("close", "type textOriginalText never read");
            // Nothing follows the echoed close, so the process ended before it read the next
            // event. If it had kept running, it would have echoed that event and reported that no
            // window is open.
            Assert.EndsWith("> close\n", sOutput);
        }
    }
}
