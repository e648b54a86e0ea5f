/*
 * Runs frm_download against a board process on a pseudo-terminal and checks three outcomes. A
 * program written as Intel HEX reaches the board's image file byte for byte. A board that stops
 * answering ends in the timeout error box. A malformed HEX file shows its own error box and the
 * dialog never gets to the port. Each test writes its files into a fresh folder from NewFolder,
 * starts any board process and waits for its port link, then hands port and file to Download.
 * Download runs the dialog modally while a timer closes and records every other form.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DRABELIO.Tests
{
    /// <summary>
    /// The download dialog against the board stand-in (stubs/board, found through BOARD_DIR) on a
    /// pseudo-terminal; Mono opens it only with BOARD_DIR/ptyioctl.so preloaded.
    /// </summary>
    public class DownloadTests
    {
        [Fact]
        public void DownloadSendsTheBytesOfMainHexToTheBoard()
        {
            string dir = NewFolder();
            // 400 bytes at 0 and 16 at 0x8000, the upper half of the 16-bit address range: the
            // gap goes out as zeros, in 128 frames of the board's 256-byte block and a last of 16.
            byte[] program = new byte[0x8010];
            List<string> lines = new List<string>();
            for (int i = 0; i < program.Length; i++)
            {
                // The two written ranges carry (byte)(i * 7 + 1), so a byte sent to the wrong
                // offset shows up. For example, i = 1 gives 8 and i = 37 gives 260, which wraps to
                // 4. The gap stays zero, matching what the board should receive for unwritten
                // addresses.
                program[i] = i < 400 || i >= 0x8000 ? (byte)(i * 7 + 1) : (byte)0;
            }
            // One data record per 16 bytes. 400 is 25 * 16, so records start at 0 through 384 and
            // then at 0x8000 and beyond, with no record anywhere in the gap.
            for (int address = 0; address < program.Length; address += 16)
            {
                if (address >= 400 && address < 0x8000)
                {
                    continue;
                }
                // Record layout: byte count, address high and low, record type 0 (data, left
                // zero), 16 data bytes, checksum.
                byte[] record = new byte[21];
                record[0] = 16;
                record[1] = (byte)(address >> 8);
                record[2] = (byte)address;
                Array.Copy(program, address, record, 4, 16);
                int sum = 0;
                for (int i = 0; i < 20; i++)
                {
                    sum += record[i];
                }
                // Checksum is the two's complement of the sum of the first 20 bytes, so all 21
                // bytes sum to 0 mod 256. Casting the negated int keeps only its low 8 bits.
                record[20] = (byte)-sum;
                // BitConverter gives dash-separated uppercase pairs; dropping the dashes leaves
                // the hex text that follows the colon.
                lines.Add(":" + BitConverter.ToString(record).Replace("-", ""));
            }
            // End-of-file record: no data, type 1, checksum FF.
            lines.Add(":00000001FF");
            File.WriteAllLines(Path.Combine(dir, "main.hex"), lines);

            string port = Path.Combine(dir, "port");
            string image = Path.Combine(dir, "image");
            // The board process takes the path at which to create its port and the file into which
            // it writes what it receives.
            Process board = Process.Start(Path.Combine(Environment.GetEnvironmentVariable("BOARD_DIR"), "board-standin"), port + " " + image);
            try
            {
                // The HasExited check ends the wait if the board process dies before creating its
                // port.
                while (!File.Exists(port) && !board.HasExited)
                {
                    System.Threading.Thread.Sleep(50);
                }
                List<string> dialogs = Download(port, Path.Combine(dir, "main.hex"), out string message);

                // No box was opened, the status label shows the success text, and the image equals
                // the whole program including the zero gap.
                Assert.Empty(dialogs);
                Assert.Equal("Please reset board to run program", message);
                Assert.Equal(program, File.ReadAllBytes(image));
            }
            finally
            {
                // Killed in finally so a failed assertion does not leave the process running.
                board.Kill();
            }
        }

        [Fact]
        public void BoardThatStopsAnsweringEndsTheDownloadWithTheTimeoutMessage()
        {
            string dir = NewFolder();
            // One data byte 0x41 at address 0 with a correct checksum (0x01 + 0x41 = 0x42,
            // complement 0xBE), then the end record.
            File.WriteAllLines(Path.Combine(dir, "main.hex"), new[] { ":0100000041BE", ":00000001FF" });
            string port = Path.Combine(dir, "port");
            // A board that answers the first '#' with '?' and then nothing more.
            Process board = Process.Start("socat", "PTY,link=" + port + ",rawer,wait-slave \"SYSTEM:head -c1 >/dev/null; printf '?'; cat >/dev/null\"");
            try
            {
                while (!File.Exists(port) && !board.HasExited)
                {
                    System.Threading.Thread.Sleep(50);
                }
                List<string> dialogs = Download(port, Path.Combine(dir, "main.hex"), out string message);

                // The expected text is built from the program's own resources, so it follows their
                // wording.
                System.Resources.ResourceManager strings = new System.Resources.ResourceManager("DRABELIO.Properties.Resources", typeof(frm_download).Assembly);
                Assert.Equal(new[] { strings.GetString("msg_Error") + ": " + strings.GetString("commerror_timeout") + "\r\n" + strings.GetString("commerror_checkcable") }, dialogs);
            }
            finally
            {
                // socat may already have ended once its pty closed, and Kill on an exited process
                // throws.
                if (!board.HasExited) board.Kill();
            }
        }

        [Fact]
        public void BadHexFileShowsItsErrorAndSendsNothing()
        {
            string dir = NewFolder();
            // Each row pairs a first line with the resource key of the error it must cause:
            // checksum BF instead of BE, a count of 2 with one data byte, a type 04 record with a
            // correct checksum, and a line without the leading colon.
            string[,] cases =
            {
                { ":0100000041BF", "msg_hexerror_checksum" },
                { ":0200000041BE", "msg_hexerror_wrong" },
                { ":02000004FFFFFC", "msg_hexerror_record" },
                { "0100000041BE00", "msg_hexerror" },
            };
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                string hex = Path.Combine(dir, i + ".hex");
                // Each case file gets the normal end record, so only its first line is at fault.
                File.WriteAllLines(hex, new[] { cases[i, 0], ":00000001FF" });

                // No port of that name exists: opening it would show more dialogs.
                List<string> dialogs = Download(Path.Combine(dir, "noport"), hex, out string message);

                System.Resources.ResourceManager strings = new System.Resources.ResourceManager("DRABELIO.Properties.Resources", typeof(frm_download).Assembly);
                // Exactly these two boxes in this order: the specific HEX error, then the general
                // reading error.
                Assert.Equal(new[]
                {
                    "HEX " + strings.GetString("msg_Error") + ": " + strings.GetString(cases[i, 1]),
                    "HEX file reading error: Can not read HEX file please biuld the program before download it",
                }, dialogs);
            }
        }

        static string NewFolder()
        {
            // A random name under the temp path, created empty.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Shows the download dialog until it closes. Every other dialog it opens is closed at once
        /// and listed by its caption (a message box as "caption: text"). After 30 seconds, the
        /// dialog's wait for the board ends.
        /// </summary>
        static List<string> Download(string port, string hexFile, out string message)
        {
            List<string> dialogs = new List<string>();
            DateTime deadline = DateTime.Now.AddSeconds(30);
            using (frm_download download = new frm_download(port, hexFile))
            using (Timer closer = new Timer())
            {
                // Ticks run on the UI thread inside ShowDialog's modal loop, so forms can be
                // closed directly from here.
                closer.Interval = 100;
                closer.Tick += delegate
                {
                    // OpenForms is copied first because closing a form removes it from that
                    // collection during the loop.
                    foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
                    {
                        if (form != download)
                        {
                            // A form with a private msgbox_text field is recorded with that text
                            // appended; any other form by its caption alone.
                            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            dialogs.Add(text == null ? form.Text : form.Text + ": " + text.GetValue(form));
                            form.Close();
                        }
                    }
                    if (DateTime.Now > deadline)
                    {
                        // The field is private, so it is set through reflection, and again on
                        // every later tick.
                        typeof(frm_download).GetField("TimeOutOK", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(download, true);
                    }
                };
                closer.Start();
                download.ShowDialog();
                // Read inside the using block, before the dialog is disposed.
                message = ((Label)download.Controls["lbl_msg"]).Text;
            }
            return dialogs;
        }
    }
}
