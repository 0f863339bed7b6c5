/*
 * Shows one file, or one named stream addressed as host path, colon, stream name, as read-only hex
 * and text, and tries to preview it as a video or an image in the side panel. Load picks
 * displayFile or displayADSFile. Each loads the bytes through DisplayHexAndText, then tries
 * displayVideo and, failing that, displayImage, both of which judge the content by bytes read from
 * dynamicFileByteProvider. lblWarning is one shared message slot: every step may write to it, and
 * later steps check whether it is still empty before adding their own text. FormClosing releases
 * the provider, image and player and deletes the temp copies those steps made.
 */
using LanviTra;
using Be.HexEditor;
using Be.Windows.Forms;
using System;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvleTor
{
 	public partial class fmHexView : Form
	{
		/// <summary>
		/// Set by the caller before the form loads. It picks displayADSFile over displayFile and
		/// changes the window title and help topic. It also makes FormClosing delete the temp copy
		/// of the stream.
		/// </summary>
		private bool fADSFile;                     // TRUE if the user asked us to display the .adsdata file vs the host file
		/// <summary>
		/// Only true when displayImage succeeded. FormClosing relies on it to dispose myImage and
		/// delete TempImageFile.
		/// </summary>
		private bool fImageDisplayed;              // TRUE once we have displayed an image
		/// <summary>
		/// Only true when displayVideo set the player URL. FormClosing relies on it to stop the
		/// player and delete TempVideoFile.
		/// </summary>
		private bool fVideoDisplayed;              // TRUE once we have displayed a video
		/// <summary>
		/// Passed to Utilities.copyADSFile together with the stream path when the stream is copied
		/// to the temp directory.
		/// </summary>
		private long fADSFileSize;
		private long fStandardFileSize;
		private string sViewFQFN = "";             // holds a copy of the file that was passed so the view
		private string sADSFileName = "";
		private string sTempImageFile = "";		   // holds a path to a temp file for image display
		private string sTempVideoFile = "";		   // holds a path to a temp file for video play
		/// <summary>
		/// The value "FileInfo" makes Load hide the report button and move the Close button.
		/// </summary>
		private string sCaller = "";			   // tells us who called us.
		/// <summary>
		/// Static, so every open viewer shares this one WMP instance.
		/// </summary>
		static WMP wmp = new WMP();
		/// <summary>
		/// Filled from Path.GetTempPath by each display step. FormClosing and the report button
		/// rebuild the stream's temp path from it.
		/// </summary>
		public string tempDirectory;
		/// <summary>
		/// Holds the temp copy open until FormClosing disposes it. Each viewer has its own, so
		/// closing one viewer leaves another viewer's image alone.
		/// </summary>
		public Image myImage;

		/// <summary>
		/// Both are static, so all viewers share one find dialog and one set of search options. The
		/// dialog stays bound to the HexBox it was created with.
		/// </summary>
		private static FormFind _formFind = null;
		private static FindOptions _findOptions = new FindOptions();

		/// <summary>
		/// Null until DisplayHexAndText succeeds. getFileHeader, getFileFooter and filePECheck all
		/// read from it, so they must run after that call.
		/// </summary>
		public DynamicFileByteProvider dynamicFileByteProvider;              // contains the RAM copy of the file

		public fmHexView()
		{
		    InitializeComponent();
		}

		public string ViewFQFN
		{
			get { return sViewFQFN; }
			set { sViewFQFN = value; }
		}

		public string ADSFileName
		{
			get { return sADSFileName; }
			set { sADSFileName = value; }
		}

		public long ADSFileSize
		{
			get { return fADSFileSize; }
			set { fADSFileSize = value; }
		}

		public bool ADSFile
		{
			get { return fADSFile; }
			set { fADSFile = value; }
		}

		public long StandardFileSize
		{
			get { return fStandardFileSize; }
			set { fStandardFileSize = value; }
		}

		public string TempImageFile
		{
			get	{return sTempImageFile;	}
			set
			{sTempImageFile = value;}
		}

		public bool ImageDisplayed
		{
			get { return fImageDisplayed; }
			set { fImageDisplayed = value; }
		}

		public bool VideoDisplayed
		{
			get {return fVideoDisplayed;}
			set	{fVideoDisplayed = value;}
		}

		public string TempVideoFile
		{
			get	{return sTempVideoFile;}
			set	{sTempVideoFile = value;}
		}

		public string Caller
		{
			get {return sCaller;}
			set	{sCaller = value;}
		}

		private void button1_Click(object sender, EventArgs e)
		{
		    Close();
		}

		/// <summary>
		/// Works on the host file in place. If the hex view cannot load, the form closes and no
		/// preview is tried. Video comes first, and an image is only tried when no video was shown.
		/// A format warning is written only while lblWarning is still empty, so a more specific
		/// reason left by displayVideo or displayImage is not overwritten.
		/// </summary>
		private void displayFile()
		{
			if (!DisplayHexAndText(ViewFQFN))
			{  Close();
 			   return;
			}
			fVideoDisplayed = displayVideo(ViewFQFN);
			if (!fVideoDisplayed)
			{
				if (Utilities.isVideoFileExtension(ViewFQFN) != null)
				{
					if (lblWarning.Text == "")
					{  fileMayBeEncrypted("Video");
					}
				}
			}
			if (!fVideoDisplayed)
			{
				fImageDisplayed = displayImage(ViewFQFN);
				if (!fImageDisplayed)
				{
                    if (Utilities.isImageFileExtension(ViewFQFN, false) != null)
					{
						if (lblWarning.Text == "")
                        {   fileMayBeEncrypted("Graphical Image");
						}
					}
				}
			}
			// Gives the placeholder text only when nothing was previewed and no step left a
			// message.
			if (!fVideoDisplayed && !fImageDisplayed && lblWarning.Text == "")
				noAdditionalInfo();
		}

		/// <summary>
		/// Works on a temp copy, not on the stream itself: it copies host:stream to the temp
		/// directory under the stream name, then follows the same video, image and placeholder
		/// steps as displayFile on that copy. The extension checks still use ADSFileName.
		/// </summary>
		private void displayADSFile()
		{
			tempDirectory = Path.GetTempPath();
			string fqfnADS = ViewFQFN + ":" + ADSFileName;
			// When the copy fails, File.Exists on the stream path decides which message is shown,
			// locked or gone. The form then closes.
			if (!Utilities.copyADSFile(fqfnADS, (tempDirectory + ADSFileName), ADSFileSize)) {
				if (File.Exists(fqfnADS)) {
					MessageBox.Show("The ADS file cannot be read as it appears to be locked by another program or process.", "EvleTor - File Read Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				} else {
					MessageBox.Show("The ADS file cannot be opened as it appears to no longer exist.", "EvleTor - File Read Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				}
				Close();
				return;
			}

			if (!DisplayHexAndText(tempDirectory + ADSFileName))
			{  Close();
 			   return;
			}
			fVideoDisplayed = displayVideo(tempDirectory + ADSFileName);
			if (!fVideoDisplayed)
			{
				if (Utilities.isVideoFileExtension(ADSFileName) != null && lblWarning.Text == "")
				{  fileMayBeEncrypted("Video");
				}
			}
			if (!fVideoDisplayed)
			{
				fImageDisplayed = displayImage(tempDirectory + ADSFileName);
				if (!fImageDisplayed)
				{
                    if (Utilities.isImageFileExtension(ADSFileName, false) != null && lblWarning.Text == "")
					{  fileMayBeEncrypted("Graphical Image");
					}
				}
			}
			// filePECheck runs after this, so a matching signature replaces the placeholder or
			// preview message in lblWarning.
			if (!fVideoDisplayed && !fImageDisplayed && lblWarning.Text == "")
 				noAdditionalInfo();

			// check to see if this file may possibly be a registry file, batch file or executable
			filePECheck(ADSFileName);

		}

		/// <summary>
		/// Picks the longer text, which points to the report button, only while btnADSMoreInfo is
		/// visible. Load hides that button when Caller is "FileInfo".
		/// </summary>
		private void noAdditionalInfo()
		{
			if (btnADSMoreInfo.Visible)
				lblWarning.Text = "This area is reserved for\nimage and video display.\n\nFor additional file information, click on the \"File Analysis Report\" button below.";
			else
				lblWarning.Text = "This area is reserved for\nimage and video display.";
			lblWarning.Visible = true;
			lblWarning.ForeColor = Color.Black;
			lblWarning.Refresh();
		}

		/// <summary>
		/// Used when the extension names a video or image type but the header bytes did not match
		/// one. Red text marks it as a warning, unlike the black placeholder.
		/// </summary>
		private void fileMayBeEncrypted(string type)
		{
			lblWarning.Visible = true;
			lblWarning.ForeColor = Color.Red;
			lblWarning.Text = "This file has a file extension which indicates that it may contain a " + type + ".\n\nHowever, the file's header does not indicate this, so the file may have an incorrect extension, the file may have been encrypted or the file may have been corrupted.";
			lblWarning.Refresh();
		}

		/// <summary>
		/// Checks the signatures in order, and the first match wins and overwrites lblWarning. The
		/// extension check is last, so it only applies when no byte signature matched. The
		/// extension is upper-cased with its dot removed, so "run.Bat" gives "BAT".
		/// </summary>
		private void filePECheck(string fqfn)
		{
			byte[] header = new byte[49];
			string fileExt = Path.GetExtension(fqfn).ToUpper().Replace(".", "");

			// The signatures below reach byte 48, so the first 49 bytes are read; bytes past the end
			// of a shorter file stay 0.
			for (int i = 0; i < header.Length && i < dynamicFileByteProvider.Length; i++)
				header[i] = dynamicFileByteProvider.ReadByte(i);

			// this is a WIN2K/XP REGEDIT for HKEY_CLASSES_ROOT regfiles
			if (header[0] == 255 && header[1] == 254 && header[2] == 87 && header[3] == 0 && header[4] == 105 && header[5] == 0 &&
				header[6] == 110 && header[7] == 0 && header[8] == 100 && header[9] == 0 && header[10] == 111 && header[11] == 0 &&
				header[12] == 119 && header[13] == 0 && header[14] == 115 && header[15] == 0 && header[16] == 32 && header[17] == 0 &&
				header[18] == 82 && header[19] == 0 && header[20] == 101 && header[21] == 0 && header[22] == 103 && header[23] == 0 &&
				header[24] == 105 && header[25] == 0 && header[26] == 115 && header[27] == 0 && header[28] == 116 && header[29] == 0 &&
				header[30] == 114 && header[31] == 0 && header[32] == 121 && header[33] == 0 && header[34] == 32 && header[35] == 0 &&
				header[36] == 69 && header[37] == 0 && header[38] == 100 && header[39] == 0 && header[40] == 105 && header[41] == 0 &&
				header[42] == 116 && header[43] == 0 && header[44] == 111 && header[45] == 0 && header[46] == 114 && header[47] == 0 &&
				header[48] == 32)
			{
				lblWarning.Visible = true;
				lblWarning.ForeColor = Color.Red;
				lblWarning.Text = "Warning: This file may be an Exported Windows Registry file. Caution is advised.\n\nSee EvleTor's help for more information.";
			}
			// this is a WIN2K/XP REGEDIT for HKEY_CLASSES_ROOT regfiles prior to v5.0
		 	else if (header[0] == 87 && header[1] == 0 && header[2] == 105 && header[3] == 0 && header[4] == 110 && header[5] == 0 &&
					 header[6] == 100 && header[7] == 0 && header[8] == 111 && header[9] == 0 && header[10] == 119 && header[11] == 0 &&
					 header[12] == 115 && header[13] == 0 && header[14] == 32 && header[15] == 0 && header[16] == 82 && header[17] == 0 &&
					 header[18] == 101 && header[19] == 0 && header[20] == 103 && header[21] == 0 && header[22] == 105 && header[23] == 0 &&
					 header[24] == 115 && header[25] == 0 && header[26] == 116 && header[27] == 0 && header[28] == 114 && header[29] == 0 &&
					 header[30] == 121 && header[31] == 0 && header[32] == 32 && header[33] == 0 && header[34] == 69 && header[35] == 0 &&
					 header[36] == 100 && header[37] == 0 && header[38] == 105 && header[39] == 0 && header[40] == 116 && header[41] == 0 &&
					 header[42] == 111 && header[43] == 0 && header[44] == 114 && header[45] == 0 && header[46] == 32)
				{
					lblWarning.Visible = true;
					lblWarning.ForeColor = Color.Red;
					lblWarning.Text = "Warning: This file may be a Windows Version 5 Registry file. Caution is advised.\n\nSee EvleTor's help for more information.";
				}
				// this is a Windows Installer file
			 	else if (header[0] == 208 && header[1] == 207 && header[2] == 17 && header[3] == 224 && header[4] == 161 && header[5] == 177 &&
							header[6] == 26 && header[7] == 225 && header[8] == 0 && header[9] == 0 && header[10] == 0 && header[11] == 0 &&
							header[12] == 0 && header[13] == 0 && header[14] == 0 && header[15] == 0 && header[16] == 0 && header[17] == 0 &&
							header[18] == 0 && header[19] == 0 && header[20] == 0 && header[21] == 0 && header[22] == 0 && header[23] == 0 &&
							header[24] == 62 && header[25] == 0 && header[32] == 6)
					{
						lblWarning.Visible = true;
						lblWarning.ForeColor = Color.Red;
						lblWarning.Text = "Warning: This file may be a Windows MST, MSP or MSI Installation file. Caution is advised.\n\nSee EvleTor's help for more information.";
					}
			 	// this is a WIN95/98/NT REGEDIT4 file
				else if (header[0] == 82 && header[1] == 69 && header[2] == 71 && header[3] == 69 && header[4] == 68 && header[5] == 73 && 
				         header[6] == 84 && header[7] == 52) 
					{
						lblWarning.Visible = true;
						lblWarning.ForeColor = Color.Red;
						lblWarning.Text = "Warning: This file may be a Windows Version 4 Registry file. Caution is advised.\n\nSee EvleTor's help for more information.";
					}
				// this is likely an .EXE file or .PIF file
				else if (getFileHeader(ref header, 0) && header[0] == 77 && header[1] == 90)
				{
						lblWarning.Visible = true;
						lblWarning.ForeColor = Color.Red;
						lblWarning.Text = "Warning: This file may be an executable program file of type .EXE, .COM or .PIF. Caution is advised.\n\nSee EvleTor's help for more information.";
				}
				// this is likely an executable batch / script file
				else if (fileExt == "BAT" || fileExt == "CMD" || fileExt == "VB" || fileExt == "VBE" || fileExt == "VBS" || fileExt == "VBSCRIPT" ||
						 fileExt == "WS" || fileExt == "WSF")
				{
					lblWarning.Visible = true;
					lblWarning.ForeColor = Color.Red;
					lblWarning.Text = "Warning: This file may be an executable " + fileExt + " script file. Caution is advised.\n\nSee EvleTor's help for more information.";
				}

		}

		/// <summary>
		/// Returns true only when the image was loaded into pbImage. On each failure it writes a
		/// reason to lblWarning and returns false.
		/// </summary>
		private bool displayImage(string FQFN)
		{
			string fileExt;

			// read the header
			byte[] header = new byte[32];
			byte[] footer = new byte[18];
			// A file shorter than 32 bytes is never treated as an image.
			if (!getFileHeader(ref header, 0))
				return false;
			// The header check above needs at least 32 bytes, so this 18-byte footer read always
			// succeeds here.
			getFileFooter(ref footer, 18);

			if ((fileExt = Utilities.isImageFile(header, footer, FQFN)) == null)
				return false;

			// These formats are recognised but not shown. The black message still makes lblWarning
			// non-empty, which keeps the caller from adding the format warning.
			if (fileExt == "PCX" || fileExt == "RLE" || fileExt == "WEBP" || fileExt == "ICO" || fileExt == "CUR" || 
			    fileExt == "PSP" || fileExt == "TGA")
			{
				lblWarning.Visible = true;
				lblWarning.ForeColor = Color.Black;
				lblWarning.Text = "This file may be a ." + fileExt + "\nImage File. EvleTor cannot display this format.\n\nFree ." + fileExt +" image viewers are available via the Internet.";
				return false;
			}

			tempDirectory = Path.GetTempPath();
			// Shows the image from a copy named after the source plus ".pcf": for "photo.jpg" it
			// is the temp path followed by "photo.jpg.pcf".
			TempImageFile = tempDirectory + Path.GetFileName(FQFN) + ".pcf";
			try {
				// File.Copy with overwrite fails on a read-only destination, so the attribute of a
				// leftover copy is cleared first.
				if (File.Exists(TempImageFile))
					Utilities.removeReadOnlyAttribFromFile(TempImageFile);
				File.Copy(FQFN, TempImageFile, true);
			} catch
			{
				lblWarning.Visible = true;
				lblWarning.ForeColor = Color.DarkRed;
				lblWarning.Text = "This file has been identified as a ." + fileExt +" image file.\n\nEvleTor is unable to display the image as it may be locked by another program or process.";
				return false;
			}

			try
			{
				pbImage.Visible = true;
				pbImage.SizeMode = PictureBoxSizeMode.Zoom;
				pbImage.ClientSize = new Size(181, 164);
				// Image.FromFile keeps the file open while the image lives. The image is kept in
				// myImage so FormClosing can dispose it before deleting the copy.
				myImage = Image.FromFile(TempImageFile);
			    pbImage.Image = myImage;
			} catch
			{
				lblWarning.Visible = true;
				lblWarning.ForeColor = Color.Red;
				lblWarning.Text = "This file has been identified as a ." + fileExt +" image file.\n\nEvleTor is unable to display this image as it appears to have corrupt data.";
				return false;
			}
			lblImageInfo.Visible = true;
			lblImageInfo.Text = "File Format: " + fileExt;

			return true;
		}

		/// <summary>
		/// Returns true once the player has been given a temp copy to play. Playback errors after
		/// that point are not caught here.
		/// </summary>
		private bool displayVideo(string FQFN)
		{
			bool checkMediaPlayer = true;
			int wmpVersion = 0;
			FileVersionInfo myFileVersionInfo;

			// first check for the media player ...
			try
			{   // WMP is located in the Windows Media Player sub folder under the Program Files path
				myFileVersionInfo = FileVersionInfo.GetVersionInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Windows Media Player", "wmplayer.exe"));
				// The major version is the text before the first dot: a FileVersion of
				// "12.0.19041" gives 12. Any failure, including a version with no dot, counts as
				// no player.
				wmpVersion = Convert.ToInt32(myFileVersionInfo.FileVersion.Substring(0, myFileVersionInfo.FileVersion.IndexOf('.')));
			} catch
			{  // WMP may not be installed
				checkMediaPlayer = false;
			}

			// read the header
			string fileExt;
			byte[] header = new byte[32];
			if (!getFileHeader(ref header, 0))
				return false;

			// Only the header bytes decide whether the file is a video; a null result means it is
			// not one.
			if ((fileExt = Utilities.isVideoFile(header)) == null)
				return false;

			// The player checks count only after the bytes look like a video, so other files never
			// get the missing-player text.
			if (!checkMediaPlayer)
			{
				lblWarning.Visible = true;
				lblWarning.ForeColor = Color.DarkRed;
				lblWarning.Text = "This file may be a ." + fileExt + "\nVideo File.\n\nEvleTor is unable to attempt to play this video for you as it appears that Windows Video Player may not be installed on this computer.";
				return false;
			}

			if (fileExt == "ASF" || fileExt == "RM" || fileExt == "REC")
			{
				lblWarning.Visible = true;
				lblWarning.ForeColor = Color.Black;
				lblWarning.Text = "This file may be a ." + fileExt + "\nVideo File. EvleTor cannot\ndisplay this format.\n\nFree ." + fileExt +" movie players are\navailable via the Internet.";
				return false;
			}

			if (wmpVersion < 9)
			{
				lblWarning.Visible = true;
				lblWarning.ForeColor = Color.DarkRed;
				lblWarning.Text = "This file may be a ." + fileExt + "\nVideo File.\n\nIf you want to attempt\nto play this video, EvleTor\nrequires Windows Media Player (WMP) version 9\nor greater to be installed.\nWMP can be downloaded\nfrom Microsoft.com.";
				return false;
			}

			tempDirectory = Path.GetTempPath();
			// The copy takes the detected type as its extension: "clip.dat" found as MP4 becomes
			// the temp path plus "clip.dat.MP4".
			this.sTempVideoFile = tempDirectory + Path.GetFileName(FQFN) + "." + fileExt;
			try
			{  File.Copy(FQFN, this.sTempVideoFile, true);
			} catch
			{
				lblWarning.Visible = true;
				lblWarning.ForeColor = Color.DarkRed;
				lblWarning.Text = "This file has been identified as a ." + fileExt +" video file.\n\nEvleTor is unable to play the video as it may be locked by another program or process.";
				return false;
			}

			try
			{  this.wmpHexView.Visible = true;
			   // Called before the URL is set. FormClosing reverses it with (null, false).
			   wmp.messageSuppression(fileExt, true);
			   wmpHexView.URL = this.sTempVideoFile;
			} catch
			{
				lblWarning.Visible = true;
				lblWarning.ForeColor = Color.Red;
				lblWarning.Text = "This file has been identified as a ." + fileExt +" video file.\n\nEvleTor is unable to play this video as it appears to have corrupt data.";
				return false;
			}
			lblImageInfo.Visible = true;
			lblImageInfo.Text = "File Format: " + fileExt;
			if (fileExt == "M4V")
			{
				MessageBox.Show("Please note that MV4 files may not play correctly due to Digital Rights Management.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			// The SWF and FLV hints go to lblWarning2, which sits lower in the panel, so they do
			// not replace lblWarning.
			if (fileExt == "SWF") // handle Flash and Shockwave display
				{
					lblWarning2.Visible = true;
					lblWarning2.ForeColor = Color.Black;
					lblWarning2.Text = "If this video is not playing,\nthe necessary codec may be missing.\n\nYou can install the codec by installing either Adobe Flash or Adobe Shock Wave via adobe.com.";
				}
			if (fileExt == "FLV") // handle FLV display
			{
				lblWarning2.Visible = true;
				lblWarning2.ForeColor = Color.Black;
				lblWarning2.Text = "If this video is not playing, or an error message is displayed by Windows Media Player, try pressing the play button on the media player.\n\nIf you still experience issues, try installing Adobe Flash via adobe.com and run EvleTor again.";
			}

			return true;
		}

		/// <summary>
		/// Copies bytes offset to offset+31 from the provider. For a 20-byte file and offset 0, 20
		/// &lt; 32, so it returns false and leaves header unchanged. header needs room for 32
		/// bytes.
		/// </summary>
		private bool getFileHeader(ref byte[] header, long offset)
		{
			// make sure the file is at least 32 characters long
			if (dynamicFileByteProvider.Length < offset + 32)
				return false; // at least 32 characters needed

			for (int i = 0; i < 32; i++)
				header[i] = dynamicFileByteProvider.ReadByte(i + offset);
			return true;
		}

		/// <summary>
		/// Copies the last size bytes into footer[0..size-1]. For a 100-byte file and size 18,
		/// indexes 82 to 99 are read, and 82 - 100 + 18 gives slot 0. footer must hold at least
		/// size bytes.
		/// </summary>
		private bool getFileFooter(ref byte[] footer, long size)
		{
			// make sure the file is at least 18 characters long
			if (dynamicFileByteProvider.Length < size)
				return false; // at least 18 characters going backwards

			for (long i = dynamicFileByteProvider.Length - size; i < dynamicFileByteProvider.Length; i++)
				footer[i - dynamicFileByteProvider.Length + size] = dynamicFileByteProvider.ReadByte(i);
			return true;
		}

		/// <summary>
		/// The button layout for the "FileInfo" caller is set before the display step runs.
		/// </summary>
		private void fmHexView_Load(object sender, EventArgs e)
		{
			if (Caller == "FileInfo")
			{
			   this.btnADSMoreInfo.Visible = false;
			   this.btnCloseHexViewer.Location = new Point(346,5);
			}

			if (this.fADSFile)
				displayADSFile();
			else
			   displayFile();
		}

		/// <summary>
		/// Opens the file for the hex box and sets the title. It returns false after telling the
		/// user, and the callers then close the form.
		/// </summary>
		public bool DisplayHexAndText(string fileName)
		{
			// safety check
			if (!File.Exists(fileName)) {
				MessageBox.Show("The file cannot be opened as it appears to no longer exist.", "EvleTor - File Open Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				return false;
			}

			try
			{
				// If the first open throws, it retries with the overload that takes true as its
				// second argument. Only an IOException from that retry gets the locked-file
				// message, and any other error reaches the outer catch.
				try
				{   dynamicFileByteProvider = new DynamicFileByteProvider(fileName);
					dynamicFileByteProvider.Changed += byteProvider_Changed;
					dynamicFileByteProvider.LengthChanged += byteProvider_LengthChanged;
				} catch
				{
					try
					{   dynamicFileByteProvider = new DynamicFileByteProvider(fileName, true);
					} catch (IOException)
					{
						if (dynamicFileByteProvider != null)
							dynamicFileByteProvider.Dispose();
						MessageBox.Show("The file cannot be opened as it appears to be locked by another application or process.", "EvleTor - File Open Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
						return false;
					}
				}

				// Reached by both open paths, so the hex box always shows the provider that was
				// actually opened.
				this.HexBoxADS.ByteProvider = dynamicFileByteProvider;
				DisplayText(fileName); // set form title
			} catch (Exception ex)
			{
				MessageBox.Show("An error has occurred attempting to open and read the file. The error message reads: " + ex.Message + "\n\nEvleTor is unable to open this file at this time.", "EvleTor - File Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				return false;
			}
			return true;
		}

		/// <summary>
		/// For a stream, the title shows host:stream rather than the temp copy the bytes come from.
		/// Both titles are passed to Utilities.TruncatePath with a limit of 110.
		/// </summary>
		private void DisplayText(string fileName)
		{
			if (fADSFile)
				Text = Utilities.TruncatePath("EvleTor - View ADS File: " + sViewFQFN + ":" + ADSFileName, 110);
			else
				Text = Utilities.TruncatePath("EvleTor - View File: " + fileName, 110);
		}

		/// <summary>
		/// Subscribed only when the provider opened on the first attempt; it does nothing.
		/// </summary>
		private void byteProvider_Changed(object sender, EventArgs e)
		{
		}

		private void byteProvider_LengthChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each cleanup step has its own try, so a failure in one does not skip the rest.
		/// </summary>
		private void fmHexView_FormClosing(object sender, FormClosingEventArgs e)
		{
			// tell the customer we are working ...
			btnCloseHexViewer.Text = "        Closing ...";
			btnCloseHexViewer.Enabled = false;

			// cleanup and release our file for editing ...
			try
			{   if (dynamicFileByteProvider != null)
			       dynamicFileByteProvider.Dispose();
			} catch {}
			try
			{   if (fADSFile && File.Exists(tempDirectory + ADSFileName))
				    File.Delete(tempDirectory + ADSFileName);
			} catch {}
			// The image is disposed before its copy is deleted, because Image.FromFile keeps the
			// file open.
			try
			{  if (fImageDisplayed)
				   myImage.Dispose();
			} catch {}
			try
			{   if (fImageDisplayed && File.Exists(TempImageFile))
				    File.Delete(TempImageFile);
			} catch {}
			// The player is stopped and its URL cleared before the temp video is deleted.
			if (this.VideoDisplayed)
			{
			   try
			   {
					wmp.messageSuppression(null, false);
					wmpHexView.Ctlcontrols.stop();
					wmpHexView.URL = null;
			   } catch {}
			   try
			   {   if (File.Exists(TempVideoFile))
					   File.Delete(TempVideoFile);
			   } catch {}
			}
		}

		private void btnCloseHexViewer_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Opens the report as a modal dialog for the same bytes. For a stream, FQFN is the temp
		/// copy and realADSFQFN is host:stream. Header or Footer is null when the file is shorter
		/// than 32 or 18 bytes.
		/// </summary>
		private void btnADSMoreInfo_Click(object sender, EventArgs e)
		{
			fmFileInfo myFileInfoForm = new fmFileInfo();
			// get the header and footer for this file ...
			byte[] header = new byte[32];
			byte[] footer = new byte[18];

			// open the other form
			if (ADSFile)
			{   myFileInfoForm.realADSFQFN = ViewFQFN + ":" + sADSFileName;
				myFileInfoForm.FQFN = tempDirectory + ADSFileName;
			} else
			{
				myFileInfoForm.realADSFQFN = null;
			    myFileInfoForm.FQFN = ViewFQFN;
			}
			if (getFileHeader(ref header, 0))
				myFileInfoForm.Header = header;
			else
				myFileInfoForm.Header = null;

			if (getFileFooter(ref footer, 18))
				myFileInfoForm.Footer = footer;
			else
				myFileInfoForm.Footer = null;

			myFileInfoForm.RAM = dynamicFileByteProvider;
			myFileInfoForm.Caller = "HexView";

			// disable the button ...
			btnADSMoreInfo.Text = "Processing File ...    ";
			// The button stays disabled while the dialog is open. fmHexView_Activated restores its
			// text and enables it when this form is active again.
			btnADSMoreInfo.Enabled = false;
			myFileInfoForm.ShowDialog();
			myFileInfoForm.Dispose();
		}

		private void fmHexView_Activated(object sender, EventArgs e)
		{
			btnADSMoreInfo.Text = "File Analysis Report";
			btnADSMoreInfo.Enabled = true;
		}

		#region "Menu functions"
		private void closeToolStripMenuItem_Click(object sender, EventArgs e)
		{
            Close();
		}

		private void tsmFind_Click(object sender, EventArgs e)
		{	
			FindText();
		}
 
		/// <summary>
		/// Opens the shared find dialog the first time, and again after it was closed and disposed.
		/// Otherwise it only brings the open dialog to the front.
		/// </summary>
		private void FindText()
		{
			if ( _formFind == null || _formFind.IsDisposed )
			{	// if the find and replace dialog is not open, create a new one ...
				_formFind = new FormFind();
				_formFind.HexBox = HexBoxADS;
				_formFind.FindOptions = _findOptions;
				_formFind.Show(this);
			}
			else
			{	// if it is already open, select it ...
				_formFind.Focus();
			}
		}
 
		private void tsmFindNext_Click(object sender, EventArgs e)
		{
		    FindNextText();
	    }

		/// <summary>
		/// Does nothing until the find dialog has made _findOptions valid.
		/// </summary>
		private void FindNextText()
		{
			if ( !_findOptions.IsValid )
				return;

			// searches for the next match from the search options of the 
			// _findOptions member ...
			long res = HexBoxADS.Find(_findOptions);
		    Application.DoEvents();

			// -1 means no further match was found; -2 means the search was aborted
			if ( res == -1 )
			{
				MessageBox.Show("No further matches were found!", "EvleTor - Find Next", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			else if ( res == -2 )
				return;

			Application.DoEvents();

			// if HexBox has not focus, the selected search result is not visible. 
			// so don't return in this method without validating the focus!!
			if ( !HexBoxADS.Focused )
				HexBoxADS.Focus();
		}

		/// <summary>
		/// Find Next starts disabled in the designer, and it is enabled only here, each time the
		/// Search menu is clicked, from _findOptions.IsValid.
		/// </summary>
		private void searchToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if( _findOptions.IsValid )
				tsmFindNext.Enabled = true;
			else
				tsmFindNext.Enabled = false;
		}

		private void ContextMenuFindNext_Click(object sender, EventArgs e)
		{
		    FindNextText();
		}

		private void ContextMenuFind_Click(object sender, EventArgs e)
		{
			FindText();
		}

		/// <summary>
		/// Keeps the context menu's Find Next in step with the same shared options each time the
		/// menu opens.
		/// </summary>
		private void cmsHexView_Opening(object sender, CancelEventArgs e)
		{
			if( _findOptions.IsValid )
				ContextMenuFindNext.Enabled = true;
			else
				ContextMenuFindNext.Enabled = false;
		}
		#endregion

		/// <summary>
		/// The help topic depends on ADSFile: "19" for a stream and "18" for a plain file.
		/// </summary>
		private void fmHexView_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			if (ADSFile)
				Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "19");
			else
				Help.ShowHelp(this, PCFGlobals.helpPath, HelpNavigator.TopicId, "18");
		}
	}
}
