/*
 * Programs a board over a serial port from an Intel HEX file. Loading the form starts StartTimer,
 * and its first tick runs DownloadProgram. DownloadProgram parses the file into hexCode with
 * LoadHexFile, opens the port and polls until the board answers. It then walks a chain of command
 * and reply steps and streams hexCode through SendHexCode in chunks whose size the board reports.
 * Each wait for a reply is a DoEvents poll that ends when bytes arrive or when TimeOutTimer sets
 * the shared TimeOutOK flag, so each sending helper clears that flag and restarts the timer before
 * it waits.
 */
using System;
using System.Windows.Forms;

namespace DRABELIO
{
    public class frm_download : System.Windows.Forms.Form
    {
		/// <summary>
		/// Length of the image in hexCode, one past the highest address LoadHexFile wrote, and the
		/// number of bytes SendHexCode sends.
		/// </summary>
		private int hexCodeCount;
		/// <summary>
		/// Set only by the Cancel button.
		/// </summary>
		private bool ForceStopOK;
		/// <summary>
		/// Shared wait flag. The send helpers clear it before each wait, TimeOutTimer_Tick sets it,
		/// and callers test it afterwards to decide whether to stop; SendReceiveArrayComm also sets
		/// it on any exception.
		/// </summary>
		private bool TimeOutOK;
		/// <summary>
		/// Set by SendHexCode when a chunk times out, when the first byte of a reply is not 13, or
		/// when it throws.
		/// </summary>
		private bool SendHexCodeError;
		/// <summary>
		/// Image indexed by 16-bit target address and rebuilt by LoadHexFile; bytes that no record
		/// covers stay zero.
		/// </summary>
		private byte[] hexCode;
		/// <summary>
		/// True after LoadHexFile met a bad record or could not read the file; DownloadProgram then
		/// stops before it opens the port.
		/// </summary>
		private bool HexLoadError;
		/// <summary>
		/// Parse result of LoadHexFile: 0, or -1 to -4 for the first bad record, which selects the
		/// message shown.
		/// </summary>
		private int hexErr;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ProgressBar WritePBbar;
		private System.Windows.Forms.Button btn_stop;
		private System.Windows.Forms.Timer StartTimer;
		private System.Windows.Forms.Timer TimeOutTimer;
		private System.Windows.Forms.Label lbl_msg;
		private System.Windows.Forms.PictureBox pictureBox1;

		public string PortName
		{ get; set; }

		/// <summary>
		/// Builds a new ResourceManager on each call; GetString returns null for an unknown name,
		/// and string concatenation then treats that piece as empty.
		/// </summary>
		public string ReadStringResource(string resourceName)
		{
			return new System.Resources.ResourceManager(typeof(DRABELIO.Properties.Resources)).GetString(resourceName);
		}

		/// <summary>
		/// Configured and opened only in DownloadProgram, whose finally block closes it on every
		/// exit.
		/// </summary>
		System.IO.Ports.SerialPort serialPort = new System.IO.Ports.SerialPort();
        /// <summary>
        /// Path of the HEX file that LoadHexFile reads when the download starts.
        /// </summary>
        string compiledHEX = string.Empty;

        public frm_download(string portName, string hexfile)
        {
            InitializeComponent();

            PortName = portName;
            // When portName is empty, WMI's Win32_SerialPort class is queried and the first port
            // whose caption starts with a fixed bridge name is used. If none matches, PortName
            // stays empty, and assigning it to the port later throws into DownloadProgram's catch.
            if (portName != string.Empty)
            {
                PortName = portName;
            }
            else
            {
                using (System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher("SELECT * FROM WIN32_SerialPort"))
                {
                    // The caption test ignores case, and the break keeps the first match in the
                    // order WMI enumerates the ports.
                    foreach (System.Management.ManagementObject queryObj in searcher.Get())
                    {
                        if (queryObj["Caption"].ToString().StartsWith("Silicon Labs CP210x USB to UART Bridge", StringComparison.OrdinalIgnoreCase))
                        {
                            PortName = queryObj["DeviceID"].ToString();
                            break;
                        }
                    }
                }

            }
            compiledHEX = hexfile;
        }

        /// <summary>
        /// A timeout or a failed write or read shows ErrorMsg and sets TimeOutOK, so the caller
        /// stops instead of testing rBuf, which still holds whatever it passed in.
        /// </summary>
        void SendReceiveArrayComm(System.IO.Ports.SerialPort com, byte[] bytebuf, int BuffLength, ref byte[] rBuf, string ErrorMsg)
		{
			// The method writes the request, waits 100 ms, then polls until data arrives or the
			// wait times out. The read asks for one byte more than BytesToRead reports, and rBuf
			// is one slot longer again, so any slot not filled stays zero. Callers read rBuf[0],
			// and after 'b' also rBuf[1] and rBuf[2]. On success TimeOutOK stays false.
			try
			{
				com.Write(bytebuf, 0, BuffLength);
				System.Threading.Thread.Sleep(100);
				TimeOutOK = false;
				TimeOutTimer.Stop();
				TimeOutTimer.Start();
				while (true)
				{
					// DoEvents lets the timers and the Cancel button run while polling. The wait
					// ends only when bytes arrive or TimeOutTimer sets TimeOutOK.
					Application.DoEvents();
					if (com.BytesToRead <= 0)
					{
						if (TimeOutOK == false) { continue; }
						// The throw lands in the catch below, so the caller sees a timeout the
						// same way as a port error: TimeOutOK is set and ErrorMsg is shown.
						throw new System.Exception("TimeOut");
					}
					break;
				}
				byte[] b1 = new byte[com.BytesToRead + 1];
				com.Read(b1, 0, b1.Length);

				rBuf = new byte[b1.Length + 1];
				for (int i = 0; i <= b1.Length - 1; i++)
				{
					rBuf[i] = b1[i];
				}
			}
			catch
			{
				TimeOutOK = true;
				Microsoft.VisualBasic.Interaction.MsgBox(ErrorMsg, Microsoft.VisualBasic.MsgBoxStyle.Critical, ReadStringResource("msg_Error"));
			}
		}

		/// <summary>
		/// Returns an empty string when the write or read throws, or, after showing ErrorMsg, when
		/// the wait ends without data.
		/// </summary>
		string SendReceiveComm(System.IO.Ports.SerialPort com, byte[] bytebuf, int BuffLength, string ErrorMsg)
		{
			// The wait works as in SendReceiveArrayComm, but a timeout breaks out of the loop
			// instead of throwing. The empty catch leaves TimeOutOK unchanged, so a port error is
			// not reported as a timeout, and the caller then sees only the empty string.
			string rstr = String.Empty;
			try
			{
				com.Write(bytebuf, 0, BuffLength);
				System.Threading.Thread.Sleep(100);
				TimeOutOK = false;
				TimeOutTimer.Stop();
				TimeOutTimer.Start();
				while (true)
				{
					Application.DoEvents();
					if (com.BytesToRead <= 0)
					{
						if (TimeOutOK) { break; }
						continue;
					}
					break;
				}
				if (!TimeOutOK)
				{
					byte[] b1 = new byte[com.BytesToRead + 1];
					com.Read(b1, 0, b1.Length);

					// b1 has one spare slot, so the text may end in a NUL character; the InStr
					// prefix tests in DownloadProgram are not affected by it.
					rstr = System.Text.Encoding.ASCII.GetString(b1);
				}
				else
				{
					Microsoft.VisualBasic.Interaction.MsgBox(ErrorMsg, Microsoft.VisualBasic.MsgBoxStyle.Critical, ReadStringResource("msg_Error"));
				}
			}
			catch
			{

			}

			return rstr;

		}

		/// <summary>
		/// Splits the first hexCodeCount bytes of hexCode into m full chunks of BufSize bytes and a
		/// final chunk of n bytes. Each chunk gets a four-byte header (byte 66, size high byte,
		/// size low byte, byte 70) and must be acknowledged by a reply whose first byte is 13. With
		/// hexCodeCount 272 and BufSize 128: m = Int(271/128) = 2, n = 272 - 256 = 16, and the
		/// bar's Maximum is 3. For an exact multiple such as 256, m = 1 and n = 128, so the last
		/// chunk is always sent on its own.
		/// </summary>
		void SendHexCode(System.IO.Ports.SerialPort com, int BufSize)
		{
			try
			{
				long i, j;
				byte[] sendbytebuf;
				byte[] rbuf = new byte[1];

				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();

				// Conversion.Int floors, so an empty image gives Int(-1/BufSize) = -1. The clamp
				// below turns that into 0, n is then 0, and a header with no data is still sent.
				int m = (int)Math.Round(Microsoft.VisualBasic.Conversion.Int((double)(this.hexCodeCount - 1) / (double)BufSize));

				if (m < 0 )
				{
					m = 0;
				}
				int n = this.hexCodeCount - m * BufSize;
				// Maximum is m plus one for the final chunk, but the bar advances only for full
				// chunks.
				this.WritePBbar.Maximum = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Microsoft.VisualBasic.CompilerServices.Operators.AddObject(m, Microsoft.VisualBasic.Interaction.IIf(n > 0, 1, 0)));
				// Running read index into hexCode, shared by the loop and the final chunk so that
				// the final chunk starts where the loop stopped.
				int l = 0;
				this.SendHexCodeError = false;
				for (i = 1L; i <= m; i = i + 1L)
				{
					Application.DoEvents();
					// BufSize + 4 bytes: the header plus exactly BufSize data bytes.
					sendbytebuf = new byte[BufSize + 3 + 1];
					sendbytebuf[0] = (byte)66;
					// The size is sent high byte first, for example 300 becomes 1 and 44.
					sendbytebuf[1] = (byte)(BufSize / 256);
					sendbytebuf[2] = (byte)(BufSize % 256);
					sendbytebuf[3] = (byte)70;
					for (j = 0L; j <= BufSize - 1; j = j + 1L)
					{
						sendbytebuf[j + 4] = this.hexCode[l];
						l = l + 1;
					}
					com.Write(sendbytebuf, 0, sendbytebuf.Length);
					System.Threading.Thread.Sleep(100);

					TimeOutOK = false;
					TimeOutTimer.Stop();
					TimeOutTimer.Start();
					// Unlike the final chunk, a timeout here shows no message; the flag alone ends
					// the transfer.
					while (true)
					{
						Application.DoEvents();
						if (com.BytesToRead <= 0)
						{
							if (TimeOutOK) { break; }
							continue;
						}
						rbuf = new byte[com.BytesToRead + 1];
						com.Read(rbuf, 0, rbuf.Length);
						break;
					}
					if (TimeOutOK)
					{
						SendHexCodeError = true;
						break;
					}
					// rbuf is only tested after a read has replaced it, because a timeout breaks
					// out first.
					if (rbuf[0] != 13)
					{
						SendHexCodeError = true;
						break;
					}
					{
						this.WritePBbar.Value = (int)i;
					}
				}
				// A chunk that failed ends the transfer, so the last chunk is not sent after it.
				if (SendHexCodeError)
				{
					return;
				}

				sendbytebuf = new byte[n + 3 + 1];
				sendbytebuf[0] = (byte)66;
				sendbytebuf[1] = (byte)(n / 256);
				sendbytebuf[2] = (byte)(n % 256);
				sendbytebuf[3] = (byte)70;
				for (j = 0L; j <= n - 1; j = j + 1L)
				{
					sendbytebuf[j + 4] = this.hexCode[l];
					l = l + 1;
				}
				com.Write(sendbytebuf, 0, sendbytebuf.Length);
				System.Threading.Thread.Sleep(100);
				TimeOutOK = false;
				TimeOutTimer.Stop();
				TimeOutTimer.Start();
				while (true)
				{
					Application.DoEvents();
					if (com.BytesToRead <= 0)
					{
						if (TimeOutOK) { break; }
						continue;
					}
					rbuf = new byte[com.BytesToRead + 1];
					com.Read(rbuf, 0, rbuf.Length);
					break;
				}

				// Only the final chunk's timeout shows the cable message; a wrong reply throws
				// into the catch, which sets the flag again.
				if (TimeOutOK)
				{
					SendHexCodeError = true;

                    string str = ReadStringResource("msg_commerror_timeout") + "\r\n";
					str = str + ReadStringResource("msg_commerror_checkcable");
					Microsoft.VisualBasic.Interaction.MsgBox(str,
                        Microsoft.VisualBasic.MsgBoxStyle.Critical,
                        ReadStringResource("msg_Error"));

					Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
				}
				else if (rbuf[0] != 13)
				{
					SendHexCodeError = true;
					throw new System.Exception("ProjectData.CreateProjectError");
				}
			}
			catch
			{
				SendHexCodeError = true;
			}
		}

		/// <summary>
		/// Reads the file line by line as Intel HEX records and writes each data record's bytes
		/// into hexCode at its 16-bit address. Parsing stops at the end record, at the end of the
		/// file, or at the first bad record, which leaves hexErr negative. An exception, such as a
		/// missing file, is only written to the console. In both failure cases HexLoadError makes
		/// DownloadProgram stop.
		/// </summary>
		void LoadHexFile(string fname)
		{
			HexLoadError = false;

			try
			{
				using (System.IO.StreamReader hfile = new System.IO.StreamReader(fname))
				{
					string hstr = "1";
					string errorMsg = "1";
					hexCode = new byte[1];
					hexCodeCount = 0;
					hexErr = 0;

					string cline = "";
					do
					{
						Application.DoEvents();

                        cline = hfile.ReadLine();

                        // Exact match of the standard end record; the null line at the end of the
                        // file does not match here and ends the loop at its condition.
                        if (string.Compare(cline, ":00000001FF", false) == 0)
						{
							break;
						}
						// Lines shorter than the 11-character minimum record are skipped without
						// error, and the end of the file ends the loop.
						if (cline != null && cline.Length >= 11)
						{
							if (string.Compare(cline.Substring(0, 1), ":", false) != 0)
							{
								this.hexErr = -1;
								break;
							}

							// Mid is 1-based: characters 2-3 hold the byte count, 4-7 the address,
							// 8-9 the record type, then the data from character 10 and the
							// checksum after it. Val reads the "&H" prefix as hex.
							hstr = "&H" + Microsoft.VisualBasic.Strings.Mid(cline, 2, 2);
							int dataSize = (int)Math.Round(Microsoft.VisualBasic.Conversion.Val(hstr));
							// Eleven characters for the colon, count, address, type and checksum,
							// plus two per data byte; a 16-byte record must be exactly 43
							// characters, so trailing spaces also fail.
							if (dataSize * 2 + 11 != Microsoft.VisualBasic.Strings.Len(cline))
							{
								hexErr = -2;
								break;
							}

							// Val reads four hex digits as a signed 16-bit number, so 8000 and up
							// would be negative without the mask.
							hstr = "&H" + Microsoft.VisualBasic.Strings.Mid(cline, 4, 4);
							int dataAddress = (int)Math.Round(Microsoft.VisualBasic.Conversion.Val(hstr)) & 0xFFFF;

							hstr = "&H" + Microsoft.VisualBasic.Strings.Mid(cline, 8, 2);
                            
							int datatype = (int)Math.Round(Microsoft.VisualBasic.Conversion.Val(hstr));
							// Type 1 ends the file in any form. Every type other than 0, including
							// extended-address records, is rejected with -3, so only 16-bit
							// addresses load.
							if (datatype == 1)
							{
								break;
							}
							if (datatype != 0)
							{
								hexErr = -3;
								break;
							}

							// A dataSize of 0 gives an empty array, and the record then writes
							// nothing.
							byte[] hexdata = new byte[dataSize - 1 + 1];
							for (int j1 = 0; j1 <= dataSize - 1; j1 = j1 + 1)
							{
								hstr = "&H" + Microsoft.VisualBasic.Strings.Mid(cline, 10 + j1 * 2, 2);
								hexdata[j1] = (byte)Math.Round(Microsoft.VisualBasic.Conversion.Val(hstr));
							}

							hstr = "&H" + Microsoft.VisualBasic.Strings.Mid(cline, 10 + dataSize * 2, 2);
							int checksum = (int)Math.Round(Microsoft.VisualBasic.Conversion.Val(hstr));

							int sumcheck = 0;
							// The sum covers the dataSize + 4 bytes from the count through the
							// last data byte. For ":0300300002337A1E" the bytes 03, 00, 30, 00,
							// 02, 33 and 7A add to 226, and 256 - 226 = 30 = 0x1E, which matches.
							for (int j1 = 0; j1 <= dataSize + 3; j1 = j1 + 1)
							{
								hstr = "&H" + Microsoft.VisualBasic.Strings.Mid(cline, 2 + j1 * 2, 2);
								sumcheck = (int)Math.Round(sumcheck + Microsoft.VisualBasic.Conversion.Val(hstr));
							}
							sumcheck = 256 - sumcheck % 256;
							// A sum that is already a multiple of 256 gives 256 here, and that
							// maps to checksum 0.
							if (sumcheck >= 256)
							{
								sumcheck = 0;
							}
							if (sumcheck != checksum)
							{
								hexErr = -4;
								break;
							}

							// When a record ends at or beyond hexCodeCount, hexCode is enlarged
							// and hexCodeCount becomes that last address + 1. CopyArray keeps the
							// earlier bytes, gaps stay zero, and a later record for the same
							// address overwrites. For example, a 16-byte record at 0x0100 makes
							// the count 272.
							int hexcodeChkCnt = dataAddress + dataSize - 1;

							// check buffer count and redim buffer value
							if (hexcodeChkCnt >= this.hexCodeCount)
							{
								this.hexCode = (byte[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(this.hexCode, new byte[hexcodeChkCnt + 1]);
								this.hexCodeCount = hexcodeChkCnt + 1;
							}

							for (int j2 = 0; j2 <= dataSize - 1; j2 = j2 + 1)
							{

								this.hexCode[dataAddress + j2] = hexdata[j2];
							}
						}
					} while (cline != null);

					// Codes -1 to -4 pick a resource message; for 0 errorMsg goes unused and no
					// box is shown.
					switch (hexErr)
					{
						case -4:
							errorMsg = ReadStringResource("msg_hexerror_checksum");
							break;
						case -3:
							errorMsg = ReadStringResource("msg_hexerror_record");
							break;
						case -2:
							errorMsg = ReadStringResource("msg_hexerror_wrong");
							break;
						case -1:
							errorMsg = ReadStringResource("msg_hexerror");
							break;


					}

					if (this.hexErr < 0)
					{
						Microsoft.VisualBasic.Interaction.MsgBox(errorMsg,
                            Microsoft.VisualBasic.MsgBoxStyle.Critical,
                            "HEX " + ReadStringResource("msg_Error"));
						this.HexLoadError = true;
					}
				}
			}
			catch (System.Exception e)
			{
				// No message is shown here; DownloadProgram shows its own fixed text when
				// HexLoadError is set.
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(e);
				System.Console.WriteLine(e.Message);
				this.HexLoadError = true;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Runs on the UI thread from StartTimer's first tick, and keeps the form responsive only
		/// through DoEvents inside its waits. After the image loads and the board answers, each
		/// step sends a command and checks the reply. ESC and 'S' must answer with one of two
		/// prefixes; 'V' is then sent; "Tt" must answer 13; 'b' must answer 89 plus a buffer size;
		/// 'e' and 'A' 0 0 must answer 13. SendHexCode runs last. A wrong reply shows
		/// frm_downloadErrors.
		/// </summary>
		void DownloadProgram()
		{

			string dstr2 = string.Empty;

			string rstr = string.Empty;

			try
			{
				// Runs before the port is opened, so a bad file never reaches the board.
				LoadHexFile(compiledHEX);

				if (HexLoadError )
				{
					Microsoft.VisualBasic.Interaction.MsgBox("Can not read HEX file please biuld the program before download it", Microsoft.VisualBasic.MsgBoxStyle.Critical, "HEX file reading error");
					return;
				}

				serialPort.PortName = PortName;
				serialPort.BaudRate = 115200;
				serialPort.DataBits = 8;
				serialPort.Parity = System.IO.Ports.Parity.None;
				serialPort.StopBits = System.IO.Ports.StopBits.One;
				serialPort.Handshake = System.IO.Ports.Handshake.None;
				// ReadTimeout bounds only the Read calls; the waits before each read are bounded
				// by TimeOutTimer.
				serialPort.ReadTimeout = 500;

				if (!serialPort.IsOpen)
				{
					serialPort.Open();
				}
				System.Threading.Thread.Sleep(300);

				byte[] dbuf1 = new byte[1] { (byte)'#' };

				byte[] databuf2;

				// Handshake loop: '#' is written only when nothing is pending, and the port is
				// checked every 100 ms. After 100 silent passes, roughly 10 seconds plus DoEvents
				// time, frm_downloadErrors is shown.
				int i = 0;
				while (true)
				{
					i = i + 1;
					Application.DoEvents();
					if (ForceStopOK)
					{
						System.Windows.Forms.MessageBox.Show("Downloading has been stopped");

						if (serialPort.IsOpen) serialPort.Close();
						return;
					}
					if (serialPort.BytesToRead == 0)
					{
						serialPort.Write(dbuf1, 0, 1);
					}


					System.Threading.Thread.Sleep(100);
					if (serialPort.BytesToRead <= 0)
					{
						if (i < 100) continue;

						frm_downloadErrors frm_DlErr = new frm_downloadErrors();
						frm_DlErr.ShowDialog();

						if (serialPort.IsOpen) serialPort.Close();
						return;
					}
					break;
				}

				// The read takes whatever arrived by the end of the 100 ms pause; count is the
				// number of bytes actually read, and the reply checks test it.
				byte[] rbuf = new byte[serialPort.BytesToRead + 1];
				int count = serialPort.Read(rbuf, 0, rbuf.Length);

				// Only the exact replies "DRABELIO\r", "?" and "SRC\r" are accepted, and count
				// must match the whole reply.
				if (count == 4 && rbuf[0] == 'M' & rbuf[1] == 'R' & rbuf[2] == 'T'& rbuf[3] == '\r')
				{
					
				}
				else if (count == 1 && rbuf[0] == '?')
				{

				}
				else if (count == 4 && rbuf[0] == 'S' & rbuf[1] == 'R' & rbuf[2] == 'C' & rbuf[3] == '\r')
				{

				}
				else
				{
					frm_downloadErrors frm_DlErr = new frm_downloadErrors();
					frm_DlErr.ShowDialog();

					if (serialPort.IsOpen) serialPort.Close();

					if (serialPort.IsOpen) serialPort.Close();
					return;

				}

				lbl_msg.Text = "Downloading...";
				System.Threading.Thread.Sleep(100);

				// SB01DRABELIO
				databuf2 = new byte[2] { (byte)'\x1b', (byte)'S' };

				// The timeout text is rebuilt for each string step, and the text built for 'V' is
				// reused by every later array step.
				dstr2 = ReadStringResource("commerror_timeout") + "\r\n";
				dstr2 = dstr2 + ReadStringResource("commerror_checkcable");

				rstr = SendReceiveComm(serialPort, databuf2, 2, dstr2);


				if (TimeOutOK)
				{
					if (serialPort.IsOpen) serialPort.Close();
					System.Threading.Thread.Sleep(200);
					this.Close();

				}
				else
				{
					// InStr returning 1 means the reply starts with that text; the reply to 'V'
					// below is checked only for a timeout.
					if ((Microsoft.VisualBasic.Strings.InStr(rstr, "SB01DRABELIO", Microsoft.VisualBasic.CompareMethod.Binary) == 1) || Microsoft.VisualBasic.Strings.InStr(rstr, "SRCBOOT", Microsoft.VisualBasic.CompareMethod.Binary) == 1)
					{
						System.Threading.Thread.Sleep(100);
						databuf2 = new byte[1] {	(byte)'V' };

						dstr2 = ReadStringResource("commerror_timeout") + "\r\n";
						dstr2 = dstr2 + ReadStringResource("msg_commerror_checkcable");

						rstr = SendReceiveComm(serialPort, databuf2, 1, dstr2);
					}
					else
					{
						frm_downloadErrors frm_DlErr = new frm_downloadErrors();
						frm_DlErr.ShowDialog();

						if (serialPort.IsOpen) serialPort.Close();
						return;
					}
					if (TimeOutOK)
					{
						if (serialPort.IsOpen) serialPort.Close();

						System.Threading.Thread.Sleep(200);
						this.Close();

					}
					else
					{
						System.Threading.Thread.Sleep(100);
						SendReceiveArrayComm(serialPort, new byte[2] { (byte)'T', (byte)'t' }, 2, ref rbuf, dstr2);

						if (TimeOutOK) 
						{
							if (serialPort.IsOpen) serialPort.Close();
							System.Threading.Thread.Sleep(200);
							this.Close();
						}
						else if (rbuf[0] != 13)
						{
							frm_downloadErrors frm_DlErr = new frm_downloadErrors();
							frm_DlErr.ShowDialog();

							if (serialPort.IsOpen) serialPort.Close();

							if (serialPort.IsOpen) serialPort.Close();

							System.Threading.Thread.Sleep(200);
							this.Close();

						}
						else
						{
							System.Threading.Thread.Sleep(100);
							SendReceiveArrayComm(serialPort, new byte[1] {	(byte)'b' }, 1, ref rbuf, dstr2);
							if (TimeOutOK)
							{
								if (serialPort.IsOpen) serialPort.Close();

								System.Threading.Thread.Sleep(200);

								this.Close();
							}
							else if (rbuf[0] != 89)
							{
								frm_downloadErrors frm_DlErr = new frm_downloadErrors();
								frm_DlErr.ShowDialog();

								if (serialPort.IsOpen) serialPort.Close();

								if (serialPort.IsOpen) serialPort.Close();

								System.Threading.Thread.Sleep(200);
								this.Close();

							}
							else
							{
								// Bytes 1 and 2 after the 89 give the chunk size, high byte first:
								// 89, 0x01, 0x00 yields 256. SendHexCode uses it as both its
								// divisor and its chunk length.
								int BufferSize = rbuf[1] * 256 + rbuf[2];
								System.Threading.Thread.Sleep(100);
								SendReceiveArrayComm(serialPort, new byte[1] { (byte)'e' }, 1, ref rbuf, dstr2);


								if (TimeOutOK)
								{
									if (serialPort.IsOpen) serialPort.Close();

									System.Threading.Thread.Sleep(200);
								}
								else if(rbuf[0] != 13)
								{
									frm_downloadErrors frm_DlErr = new frm_downloadErrors();
									frm_DlErr.ShowDialog();

									if (serialPort.IsOpen) serialPort.Close();

									if (serialPort.IsOpen) serialPort.Close();

									System.Threading.Thread.Sleep(200);
									this.Close();

								}
								else
								{
									System.Threading.Thread.Sleep(200);
									SendReceiveArrayComm(serialPort, new byte[3] { (byte)'A', 0, 0 }, 3, ref rbuf, dstr2);
                                    
									if (TimeOutOK)
									{
										if (serialPort.IsOpen) serialPort.Close();
										System.Threading.Thread.Sleep(200);
										this.Close();
									}
									else  if (rbuf[0] != 13)
									{
										frm_downloadErrors frm_DlErr = new frm_downloadErrors();
										frm_DlErr.ShowDialog();

										if (serialPort.IsOpen) serialPort.Close();

										if (serialPort.IsOpen) serialPort.Close();

										System.Threading.Thread.Sleep(200);
										this.Close();

									}
									else
									{
										SendHexCode(serialPort, BufferSize);
                                        if (SendHexCodeError)
										{
											if (serialPort.IsOpen) serialPort.Close();
											System.Threading.Thread.Sleep(200);
											this.Close();
                                        }
										else
										{
											if (serialPort.IsOpen) serialPort.Close();
											System.Threading.Thread.Sleep(200);
											this.Close();


                                        }
									}

								}

							}
						}

					}

				}

				// Reached when the step chain ends without an early return; the finally block runs
				// right after this and closes the port and the form.
				if (serialPort.IsOpen) serialPort.Close();
				lbl_msg.Text = "Please reset board to run program";
				StartTimer.Tick += CloseForm_Tick;
				StartTimer.Interval = 3000;
				StartTimer.Enabled = true;

			}
			catch (Exception ex)
			{
				// Any exception, such as an empty or busy port name at 434 or 444, shows its
				// message and then frm_downloadErrors.
				Microsoft.VisualBasic.Interaction.MsgBox(ex.Message.ToString(), Microsoft.VisualBasic.MsgBoxStyle.Critical, "DRABELIO");
				frm_downloadErrors frm_DlErr = new frm_downloadErrors();
				frm_DlErr.ShowDialog();
			}
			finally
			{
				// Also runs after every return above, so each early exit ends the dialog as well.
				if (serialPort.IsOpen) serialPort.Close();
				this.Close();

			}

		}

		private void frm_download_Load(object sender, System.EventArgs e)
		{
			// The 1000 ms delay before the first tick lets the form appear before DownloadProgram
			// starts blocking in its loops.
			StartTimer.Enabled = true;

		}

		private void StartTimer_Tick(object sender, System.EventArgs e)
		{
			// Disabled first so the timer cannot start DownloadProgram again while it is still
			// pumping messages through DoEvents.
			StartTimer.Enabled = false;
			DownloadProgram();
		}


		private void btn_stop_Click(object sender, System.EventArgs e)
		{
			// Only DownloadProgram's handshake loop reads this flag, so pressing Cancel once the
			// command steps have begun does not stop the transfer.
			ForceStopOK = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.WritePBbar = new System.Windows.Forms.ProgressBar();
			this.btn_stop = new System.Windows.Forms.Button();
			this.StartTimer = new System.Windows.Forms.Timer(this.components);
			this.TimeOutTimer = new System.Windows.Forms.Timer(this.components);
			this.lbl_msg = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// WritePBbar
			// 
			this.WritePBbar.Location = new System.Drawing.Point(41, 15);
			this.WritePBbar.Name = "WritePBbar";
			this.WritePBbar.Size = new System.Drawing.Size(493, 35);
			this.WritePBbar.TabIndex = 0;
			// 
			// btn_stop
			// 
			this.btn_stop.Location = new System.Drawing.Point(229, 247);
			this.btn_stop.Name = "btn_stop";
			this.btn_stop.Size = new System.Drawing.Size(117, 31);
			this.btn_stop.TabIndex = 1;
			this.btn_stop.Text = "Cancel";
			this.btn_stop.UseVisualStyleBackColor = true;
			this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
			// 
			// StartTimer
			// 
			this.StartTimer.Interval = 1000;
			this.StartTimer.Tick += new System.EventHandler(this.StartTimer_Tick);
			// 
			// TimeOutTimer
			// 
			this.TimeOutTimer.Interval = 5000;
			this.TimeOutTimer.Tick += new System.EventHandler(this.TimeOutTimer_Tick);
			// 
			// lbl_msg
			// 
			this.lbl_msg.Location = new System.Drawing.Point(37, 211);
			this.lbl_msg.Name = "lbl_msg";
			this.lbl_msg.Size = new System.Drawing.Size(493, 21);
			this.lbl_msg.TabIndex = 2;
			this.lbl_msg.Text = "Please press reset button";
			this.lbl_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = global::DRABELIO.Properties.Resources.pess_reset;
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox1.Location = new System.Drawing.Point(111, 62);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(346, 138);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// frm_download
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(584, 307);
			this.ControlBox = false;
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lbl_msg);
			this.Controls.Add(this.btn_stop);
			this.Controls.Add(this.WritePBbar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frm_download";
			this.Text = "Download";
			this.Load += new System.EventHandler(this.frm_download_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

        #endregion

        private void CloseForm_Tick(object sender, EventArgs e)
        {
            // DownloadProgram attaches this handler to StartTimer with a 3000 ms interval.
            this.Close();
        }

        private void TimeOutTimer_Tick(object sender, EventArgs e)
        {
            // Each wait for the board restarts the timer, so this ends a wait of 5 seconds.
            TimeOutTimer.Enabled = false;
            TimeOutOK = true;
        }
    }

}
