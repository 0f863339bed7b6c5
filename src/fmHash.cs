/*
 * Computes MD5, SHA1, SHA256, SHA384 and SHA512 digests of one chosen file and shows each as hex
 * text in its own read-only box, with options for case, dashes, copying, saving and printing. The
 * start handler opens the file once. For each selected algorithm it seeks back to the start, runs
 * the nested Hash class's generateHash on a background thread, and polls that object's running
 * flag with Application.DoEvents so the Stop button can set userAbort in the meantime. The result
 * boxes double as state: each holds empty text, one of the status message constants or a formatted
 * value, and containsHashValue and aborted tell these apart by exact string comparison. Copy,
 * report, save, print, case and dash handlers act only on boxes that pass that test, and options
 * are written to application settings at each start and read back when the form loads.
 */
using System;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Security.Cryptography;

namespace EvleTor
{
	/// <summary>
	/// Summary description for Hash.
	/// </summary>
	public class fmHash : System.Windows.Forms.Form
	{
		#region CONSTANTS
		/// <summary>
		/// Each index is both the loop counter value in btnStart_Click and the slot in
		/// Hash.hashSelection, so the five values must stay 0 to 4 in this order.
		/// HASH_ALGORITHM_COUNT bounds that loop and sizes the array.
		/// </summary>
		private const int HASH_ALGORITHM_MD5 = 0;
		private const int HASH_ALGORITHM_SHA1 = 1;
		private const int HASH_ALGORITHM_SHA256 = 2;
		private const int HASH_ALGORITHM_SHA384 = 3;
		private const int HASH_ALGORITHM_SHA512 = 4;
		private const int HASH_ALGORITHM_COUNT = 5;
		/// <summary>
		/// Box backgrounds mark the three states of a selected algorithm during a run: queued,
		/// being hashed, and finished or aborted.
		/// </summary>
		private static readonly Color HASH_WAITING_BGCOLOR = Color.LightYellow;
		private static readonly Color HASH_PROCESSING_BGCOLOR = Color.LightGreen;
		private static readonly Color HASH_PROCESSED_BGCOLOR = SystemColors.Control;
		/// <summary>
		/// These texts are written into the result boxes and later matched by exact equality in
		/// aborted and in the abort handling. A box holding any of them therefore counts as having
		/// no value, and editing a message here changes both sides together.
		/// </summary>
		private const string HASH_PROCESSING_MESSAGE = "Calculating Hash Value ...";
		private const string HASH_WAITING_MESSAGE = "Awaiting Processing ...";
		private const string HASH_ABORTED_BY_USER = "Hash Generation Calculation Was Aborted By The User.";
		#endregion

		#region PUBLIC VARIABLES
		/// <summary>
		/// Set to false at each start and to true by btnStop_Click. The start handler's polling
		/// loop reads it between DoEvents calls, and DoEvents runs the Stop click on the same UI
		/// thread, so only that thread touches the flag.
		/// </summary>
		public bool userAbort;
		/// <summary>
		/// True from the first background thread start until the run's cleanup ends;
		/// fmHash_FormClosing cancels closing while it is set.
		/// </summary>
		public bool hashIsRunning;
		#endregion

		#region CONTROLS
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Marquee-style bar made visible only while a hashing thread runs, so it shows activity
		/// rather than a measured amount.
		/// </summary>
		private System.Windows.Forms.ProgressBar pbHashProgress;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.Panel pnlHashGeneratorHeader;
		private System.Windows.Forms.Label lblHashGeneratorHeader;
		private System.Windows.Forms.Panel pnlHashHeader;
		private System.Windows.Forms.Label lblAddDash;
		private System.Windows.Forms.Label lblInclude;
		private System.Windows.Forms.Label lblHashValue;
		private System.Windows.Forms.Label lblAlgorithm;
		private System.Windows.Forms.Label lblClipboard;
		private System.Windows.Forms.CheckBox cbHashUppercase;
		private System.Windows.Forms.Panel pnlHashOptions;
		private System.Windows.Forms.Button btnHashCopyAll;
		private System.Windows.Forms.CheckBox cbHashExcludeHeader;
		private System.Windows.Forms.CheckBox cbHashExcludeNames;
		private System.Windows.Forms.ToolTip ttHash;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblHashSelectFile;
		private System.Windows.Forms.Panel pnlHashFileSelection;
		private System.Windows.Forms.Label lblHashFile;
		private System.Windows.Forms.Button btnHashSelectFile;
		/// <summary>
		/// Read-only box holding the chosen path; clicking it opens the file dialog through
		/// selectFile, and its TextChanged event drives refreshStartButton.
		/// </summary>
		private System.Windows.Forms.RichTextBox rtbSelectedFile;
		private System.Windows.Forms.Label lblHashLongWaitWarningMessageLine1;
		private System.Windows.Forms.Label lblHashLongWaitWarningMessageLine2;
		private System.Windows.Forms.Button btnHashPrint;
		private System.Windows.Forms.Button btnHashSave;
		private System.Windows.Forms.OpenFileDialog ofdHashFile;
		private System.Windows.Forms.PrintDialog pdHashValues;
		private System.Windows.Forms.Panel pnlHashResults;
		private System.Windows.Forms.Button btnCopySHA512;
		private System.Windows.Forms.ComboBox cbDashesSHA512;
		private System.Windows.Forms.CheckBox cbIncludeSHA512;
		private System.Windows.Forms.Button btnCopySHA384;
		private System.Windows.Forms.ComboBox cbDashesSHA384;
		private System.Windows.Forms.CheckBox cbIncludeSHA384;
		private System.Windows.Forms.Button btnCopySHA256;
		private System.Windows.Forms.ComboBox cbDashesSHA256;
		private System.Windows.Forms.CheckBox cbIncludeSHA256;
		private System.Windows.Forms.RichTextBox rtbSHA512;
		private System.Windows.Forms.Label lblSHA512;
		private System.Windows.Forms.RichTextBox rtbSHA384;
		private System.Windows.Forms.Label lblSHA384;
		private System.Windows.Forms.RichTextBox rtbSHA256;
		private System.Windows.Forms.RichTextBox rtbMD5;
		private System.Windows.Forms.RichTextBox rtbSHA1;
		private System.Windows.Forms.Label lblSHA256;
		private System.Windows.Forms.Button btnCopySHA1;
		private System.Windows.Forms.ComboBox cbDashesSHA1;
		private System.Windows.Forms.CheckBox cbIncludeSHA1;
		private System.Windows.Forms.Button btnCopyMD5;
		private System.Windows.Forms.ComboBox cbDashesMD5;
		private System.Windows.Forms.CheckBox cbIncludeMD5;
		private System.Windows.Forms.Label lblSHA1;
		private System.Windows.Forms.Label lblMD5;
		#endregion

		#region CONTAINER CLASS
		/// <summary>
		/// Contains all the methods and variables for the hash generation
		/// function or process.
		/// </summary>
		private class Hash : IDisposable
		{
			/// <summary>
			/// hashValue holds only the latest algorithm's result, or null when that algorithm
			/// failed. The UI reads it after each thread ends and before the next one starts.
			/// </summary>
			public byte[] hashValue;
			/// <summary>
			/// Opened by btnStart_Click and shared by every algorithm in a run. Each ComputeHash
			/// call reads it to the end, so the caller seeks it back to the start before each one.
			/// </summary>
			public FileStream fs;
			/// <summary>
			/// Index of the algorithm generateHash will run, one of the HASH_ALGORITHM constants;
			/// the start loop sets -1 to mean nothing to do for the current index.
			/// </summary>
			public int hashAlgorithm;
			/// <summary>
			/// One flag per algorithm index, copied from the include checkboxes at start so the run
			/// uses the choices made at that moment.
			/// </summary>
			public bool[] hashSelection;
			/// <summary>
			/// Set true by the UI thread before the worker starts and set false in generateHash's
			/// finally block; the UI loop polls it to learn that the thread has ended.
			/// </summary>
			public bool running = false;
			/// <summary>
			/// Makes every Dispose call after the first do nothing.
			/// </summary>
			private bool disposed = false;
            
			public Hash()
			{
				// Only the selection array is allocated here; fs, hashValue and hashAlgorithm are
				// filled in by btnStart_Click and generateHash.
				hashSelection = new bool[HASH_ALGORITHM_COUNT];
			}

			#region IDisposable Members
			/// <summary>
			/// Clean up the hash truct.
			/// </summary>
			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			/// <summary>
			/// Clean up the Hash struct
			/// </summary>
			/// <param name="disposing">Call only if called by user before finalize().</param>
			protected virtual void Dispose(bool disposing)
			{
				// Only the explicit path, with disposing true, closes the stream; with disposing
				// false nothing is released, but the object is still marked disposed. fs is null
				// when the file was never opened, hence the check.
				if (!disposed)
				{
					if (disposing)
					{
						if (fs != null)
						{
							fs.Dispose();
						}
					}
					disposed = true;
				}
			}
			#endregion
			/// <summary>
			/// Called by the thread function, generates a hash value depending
			/// on the selected algorithm. Generated value is stored in the byte
			/// array hashValue. This function is called as a thread in order to
			/// maximize speed and minimize UI lockup.
			/// </summary>
			public void generateHash()
			{
				try
				{
					// Each case builds a fresh hash object and hashes the stream from its current
					// position to its end, so the result covers the whole file only if the caller
					// has sought to zero. The digests are 16, 20, 32, 48 and 64 bytes long, so
					// they show as 32 to 128 hex characters later.
					switch(hashAlgorithm)
					{
						case HASH_ALGORITHM_MD5:
							MD5 md5Hash = new MD5CryptoServiceProvider();
							hashValue = md5Hash.ComputeHash(fs);
							break;

						case HASH_ALGORITHM_SHA1:
							SHA1 sha1Hash = SHA1.Create();
							hashValue = sha1Hash.ComputeHash(fs);
							break;

						case HASH_ALGORITHM_SHA256:
							SHA256 sha256Hash = SHA256.Create();
							hashValue = sha256Hash.ComputeHash(fs);
							break;

						case HASH_ALGORITHM_SHA384:
							SHA384 sha384Hash = SHA384.Create();
							hashValue = sha384Hash.ComputeHash(fs);
							break;

						case HASH_ALGORITHM_SHA512:
							SHA512 sha512Hash = SHA512.Create();
							hashValue = sha512Hash.ComputeHash(fs);
							break;
					}
				}
				catch
				{
					// An error, such as a read error or the user aborting the process, leaves no
					// value, so an earlier algorithm's value is not taken for this one's
					hashValue = null;
				}
				finally
				{
					// Cleared in finally so the polling loop in btnStart_Click ends whether
					// hashing succeeded, threw or was interrupted by an abort.
					running = false;
				}
			}
		}
		#endregion

		#region START BUTTON
		/// <summary>
		/// Validates all necessary UI conditions, begins generating hashes for
		/// all selected algorithms by creating seperate threads. Once a hash thread 
		/// is running,the function blocks until the thread is finished
		/// or the user presses stop. The function is not multithread capable. The stop
		/// button sets a flag to inform the main thread that the user
		/// wishes to abort the hash generation process by setting the userAbort flag.
		/// The MessageQueue is used to check to see if the user wants to abort
		/// the hashing in the midst.
		/// </summary>
		private void btnStart_Click(object sender, System.EventArgs e)
		{
			// Clears any Stop press left over from an earlier run before anything else is checked.
			userAbort = false;

			// save file path
			string filePath = rtbSelectedFile.Text;
            
			// making this a separate IF statement may not be elegant
			// but it produces more accurate results instead of first
			// clicking OK one may get a file not found exception instead
			if (!File.Exists(filePath))
			{
				// file doesn't exit or was moved
				MessageBox.Show("EvleTor was unable to open the specified file \"" +
					filePath + "\". The file may have been deleted or moved.", "EvleTor - Information",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// A path that LanviTra.Utilities.isFileOpen reports as open ends the start here,
			// before a stream is opened or any control is changed.
			if (LanviTra.Utilities.isFileOpen(filePath))
			{
				// file was locked
				MessageBox.Show("The specified file \"" +
					filePath + "\" appears to be locked by another program or process.",
					"EvleTor - Warning",	MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
                    
			}
			Hash hashParams = new Hash();
			try
			{
				// The stream stays open across all algorithms and is closed only by
				// hashParams.Dispose after the loop.
				hashParams.fs = File.OpenRead(filePath);
			}
			catch
			{
				MessageBox.Show("EvleTor was unable to open the specified file \"" +
					filePath + "\". The file may have been deleted or moved.", "EvleTor - Information",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				// OpenRead failed, so there is no stream to close and no control has been changed
				// yet.
				return;
			}

			// save option values
			saveHashOptions();
            
			// Sets up UI and class fields to start hash process
			// setup all the readonly textboxes for storing the hash values
			ActiveControl = btnStop;
			// Selected boxes show the waiting message in yellow. Unselected boxes are emptied, so
			// a value from an earlier run that is not recalculated now fails containsHashValue and
			// drops out of copies and reports.
			if (cbIncludeMD5.Checked)
			{
				rtbMD5.BackColor = HASH_WAITING_BGCOLOR;
				rtbMD5.Text = HASH_WAITING_MESSAGE;
			}
			else
			{
				rtbMD5.Text = "";
			}

			if (cbIncludeSHA1.Checked)
			{
				rtbSHA1.BackColor = HASH_WAITING_BGCOLOR;
				rtbSHA1.Text = HASH_WAITING_MESSAGE;
			}
			else
			{
				rtbSHA1.Text="";
			}

			if (cbIncludeSHA256.Checked)
			{
				rtbSHA256.BackColor = HASH_WAITING_BGCOLOR;
				rtbSHA256.Text = HASH_WAITING_MESSAGE;
			}
			else
			{
				rtbSHA256.Text="";
			}

			if (cbIncludeSHA384.Checked)
			{
				rtbSHA384.BackColor = HASH_WAITING_BGCOLOR;
				rtbSHA384.Text = HASH_WAITING_MESSAGE;
			}
			else
			{
				rtbSHA384.Text="";
			}
            
			if (cbIncludeSHA512.Checked)
			{
				rtbSHA512.BackColor = HASH_WAITING_BGCOLOR;
				rtbSHA512.Text = HASH_WAITING_MESSAGE;
			}
			else
			{
				rtbSHA512.Text="";
			}
            
			// Remember all the choosen hash algorithms
			hashParams.hashSelection[HASH_ALGORITHM_MD5] = cbIncludeMD5.Checked;
			hashParams.hashSelection[HASH_ALGORITHM_SHA1] = cbIncludeSHA1.Checked;
			hashParams.hashSelection[HASH_ALGORITHM_SHA256] = cbIncludeSHA256.Checked;
			hashParams.hashSelection[HASH_ALGORITHM_SHA384] = cbIncludeSHA384.Checked;
			hashParams.hashSelection[HASH_ALGORITHM_SHA512] = cbIncludeSHA512.Checked;
            
			// disable or enable appropriate controls
			btnStart.Enabled = false;
			// Disabling Close, the file panel, the include and dash controls and the options panel
			// stops DoEvents in the polling loop from starting a second run, changing the file or
			// reformatting boxes mid-run. Stop is the only action left enabled.
			btnClose.Enabled = false;
			btnHashSave.Enabled = false;
			btnStop.Enabled = true;
			pnlHashFileSelection.Enabled = false;
			cbIncludeMD5.Enabled = false;
			cbIncludeSHA1.Enabled = false;
			cbIncludeSHA256.Enabled = false;
			cbIncludeSHA384.Enabled = false;
			cbIncludeSHA512.Enabled = false;
			cbDashesMD5.Enabled = false;
			cbDashesSHA1.Enabled = false;
			cbDashesSHA256.Enabled = false;
			cbDashesSHA384.Enabled = false;
			cbDashesSHA512.Enabled = false;
			pnlHashOptions.Enabled = false;
            
			// Disable the copy buttons until the hash generation is complete
			btnCopyMD5.Enabled = false;
			btnCopySHA1.Enabled = false;
			btnCopySHA256.Enabled = false;
			btnCopySHA384.Enabled = false;
			btnCopySHA512.Enabled = false;
            
			btnHashSave.Enabled = false;
			btnHashPrint.Enabled = false;

			// Loop through all 5 algorithms, seeking back to the file begin after
			// each algorithm is processed. Create a seperate thread and block until
			// it finishes, this allows the program to stay responsive

			for (int i = 0; i < HASH_ALGORITHM_COUNT; i++)
			{
				// move the pointer back to the beginning of the file
				try
				{
					// ComputeHash leaves the stream at its end, so every pass rewinds it. A failed
					// seek shows a message and leaves the loop.
					hashParams.fs.Seek(0, SeekOrigin.Begin);
				}
				catch
				{
					MessageBox.Show("EvleTor was unable to utilize the specified file \"" +
						filePath + "\". The file may have been deleted, moved, corrupted or it may be in use by another process.", 
						"EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
					// Leaves the algorithm loop so the cleanup below closes the file and restores
					// the controls.
					break;
				}
                
				// Set the algorithm
				hashParams.hashAlgorithm = -1;
				// Only an index whose flag is set gets an algorithm and turns its box green with
				// the processing message. For example, with MD5 and SHA256 chosen, passes 1, 3 and
				// 4 leave hashAlgorithm at -1 and start no thread.
				switch(i)
				{
					case HASH_ALGORITHM_MD5:
						if (hashParams.hashSelection[HASH_ALGORITHM_MD5])
						{
							hashParams.hashAlgorithm = HASH_ALGORITHM_MD5;
							rtbMD5.BackColor=HASH_PROCESSING_BGCOLOR;
							rtbMD5.Text=HASH_PROCESSING_MESSAGE;
						}
						break;

					case HASH_ALGORITHM_SHA1:
						if (hashParams.hashSelection[HASH_ALGORITHM_SHA1])
						{
							hashParams.hashAlgorithm = HASH_ALGORITHM_SHA1;
							rtbSHA1.BackColor=HASH_PROCESSING_BGCOLOR;
							rtbSHA1.Text=HASH_PROCESSING_MESSAGE;
						}
						break;

					case HASH_ALGORITHM_SHA256:
						if (hashParams.hashSelection[HASH_ALGORITHM_SHA256])
						{
							hashParams.hashAlgorithm = HASH_ALGORITHM_SHA256;
							rtbSHA256.BackColor = HASH_PROCESSING_BGCOLOR;
							rtbSHA256.Text=HASH_PROCESSING_MESSAGE;
						}
						break;

					case HASH_ALGORITHM_SHA384:
						if (hashParams.hashSelection[HASH_ALGORITHM_SHA384])
						{
							hashParams.hashAlgorithm = HASH_ALGORITHM_SHA384;
							rtbSHA384.BackColor=HASH_PROCESSING_BGCOLOR;
							rtbSHA384.Text=HASH_PROCESSING_MESSAGE;
						}
						break;
                    
					case HASH_ALGORITHM_SHA512:
						if (hashParams.hashSelection[HASH_ALGORITHM_SHA512])
						{
							hashParams.hashAlgorithm = HASH_ALGORITHM_SHA512;
							rtbSHA512.BackColor = HASH_PROCESSING_BGCOLOR;
							rtbSHA512.Text=HASH_PROCESSING_MESSAGE;
						}
						break;
				}

				// If a algorithm was selected, thread the hashing function
				// and wait until it completes
				if (hashParams.hashAlgorithm != -1)
				{
					// Show the progress bar
					pbHashProgress.Visible = true;
					hashIsRunning=true;
					Thread hashThread = new Thread(new ThreadStart(hashParams.generateHash));
					// A background thread does not keep the process running if the application
					// exits while hashing.
					hashThread.IsBackground = true;
					hashThread.Name = "GenerateHash";
					// Set before Start, so the polling loop cannot see a stale false and move on
					// before the worker has begun.
					hashParams.running = true;
					hashThread.Start();
					// User's eventual abort opportunity
					while (hashParams.running)
					{
						// Stop's click is dispatched inside DoEvents, so the flag is seen on the
						// next pass. The loop spins without sleeping until the worker clears
						// running or Stop is pressed.
						if (userAbort)
						{
							break;
						}
						Application.DoEvents();
					}
                    
					// Hidden again after each thread, whether it finished or Stop was pressed.
					pbHashProgress.Visible = false;

					if (userAbort)
					{
						// A Stop while the worker is still hashing aborts the thread; the stream
						// is closed later by hashParams.Dispose. Then every box still showing
						// waiting or processing becomes the aborted message in the processed
						// colour, and boxes already holding values keep them. For example,
						// stopping during SHA256 with MD5, SHA1 and SHA256 selected keeps the MD5
						// and SHA1 values and marks SHA256 aborted.
						if (hashThread.IsAlive)
						{
							// abort thread if not finished
							hashThread.Abort();
						}
						// We must account for the 5 possible
						// UI states at this point
						// Either the hash is done, in progress or waiting
						if (rtbMD5.Text == HASH_PROCESSING_MESSAGE ||
							rtbMD5.Text == HASH_WAITING_MESSAGE)
						{
							rtbMD5.Text = HASH_ABORTED_BY_USER;
							rtbMD5.BackColor = HASH_PROCESSED_BGCOLOR;
						}
						if (rtbSHA1.Text == HASH_PROCESSING_MESSAGE ||
							rtbSHA1.Text == HASH_WAITING_MESSAGE )
						{
							rtbSHA1.Text = HASH_ABORTED_BY_USER;
							rtbSHA1.BackColor = HASH_PROCESSED_BGCOLOR;
						}
						if (rtbSHA256.Text == HASH_PROCESSING_MESSAGE ||
							rtbSHA256.Text == HASH_WAITING_MESSAGE)
						{
							rtbSHA256.Text = HASH_ABORTED_BY_USER;
							rtbSHA256.BackColor = HASH_PROCESSED_BGCOLOR;
						}
						if (rtbSHA384.Text == HASH_PROCESSING_MESSAGE ||
							rtbSHA384.Text == HASH_WAITING_MESSAGE)
						{
							rtbSHA384.Text = HASH_ABORTED_BY_USER;
							rtbSHA384.BackColor = HASH_PROCESSED_BGCOLOR;
						}
						if (rtbSHA512.Text == HASH_PROCESSING_MESSAGE ||
							rtbSHA512.Text == HASH_WAITING_MESSAGE)
						{
							rtbSHA512.Text = HASH_ABORTED_BY_USER;
							rtbSHA512.BackColor = HASH_PROCESSED_BGCOLOR;
						}
						// Leaving the algorithm loop here skips the remaining indexes; the cleanup
						// after the loop then closes the file and re-enables the controls.
						MessageBox.Show("Hash generation terminated at the User's request.", 
							"EvleTor - Hash Generation", MessageBoxButtons.OK, MessageBoxIcon.Information);

						break;
					}

					// A read error leaves no value. The run ends as when the seek fails, and the
					// boxes keep their status message, which holds no value.
					if (hashParams.hashValue == null)
					{
						MessageBox.Show("EvleTor was unable to utilize the specified file \"" +
							filePath + "\". The file may have been deleted, moved, corrupted or it may be in use by another process.", 
							"EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
						break;
					}

					// Update the UI label depending on algorithm and dash insertion
					switch(i)
					{
						case HASH_ALGORITHM_MD5:
							// The dash box's SelectedIndex times 4 gives characters per group,
							// matching its items. Index 2 gives 8, so a 32-character MD5 becomes
							// four groups of 8 with three dashes. With no item selected the index
							// is -1, the width is -4, and no dashes are added.
							rtbMD5.Text=ByteArrayToString(hashParams.hashValue, cbDashesMD5.SelectedIndex*4, cbHashUppercase.Checked);
							rtbMD5.BackColor=HASH_PROCESSED_BGCOLOR;
							break;

						case HASH_ALGORITHM_SHA1:
							rtbSHA1.Text=ByteArrayToString(hashParams.hashValue, cbDashesSHA1.SelectedIndex*4,cbHashUppercase.Checked);
							rtbSHA1.BackColor=HASH_PROCESSED_BGCOLOR;
							break;

						case HASH_ALGORITHM_SHA256:
							rtbSHA256.Text=ByteArrayToString(hashParams.hashValue, cbDashesSHA256.SelectedIndex*4,cbHashUppercase.Checked);
							rtbSHA256.BackColor=HASH_PROCESSED_BGCOLOR;
							break;

						case HASH_ALGORITHM_SHA384:
							rtbSHA384.Text=ByteArrayToString(hashParams.hashValue,cbDashesSHA384.SelectedIndex*4,cbHashUppercase.Checked);
							rtbSHA384.BackColor=HASH_PROCESSED_BGCOLOR;
							break;
                        
						case HASH_ALGORITHM_SHA512:
							rtbSHA512.Text=ByteArrayToString(hashParams.hashValue,cbDashesSHA512.SelectedIndex*4,cbHashUppercase.Checked);
							rtbSHA512.BackColor=HASH_PROCESSED_BGCOLOR;
							break;
					}
				}
			}

			// Closes the file before the controls are re-enabled. It is reached after a normal
			// finish, after an abort and after a file error.
			hashParams.Dispose(); // release file handle and such
			// Enable Copy buttons and report buttons for every hash present
			// and everything else since the process is complete

			pnlHashFileSelection.Enabled = true;
			pnlHashOptions.Enabled = true;
			cbIncludeMD5.Enabled = true;
			cbIncludeSHA1.Enabled = true;
			cbIncludeSHA256.Enabled = true;
			cbIncludeSHA384.Enabled = true;
			cbIncludeSHA512.Enabled = true;
			cbDashesMD5.Enabled = true;
			cbDashesSHA1.Enabled = true;
			cbDashesSHA256.Enabled = true;
			cbDashesSHA384.Enabled = true;
			cbDashesSHA512.Enabled = true;
			// Copy buttons follow containsHashValue, so a box left empty, aborted, or still
			// showing waiting or processing after a file error keeps its button disabled.
			if (containsHashValue(rtbMD5))
			{
				btnCopyMD5.Enabled = true;
			}
			else
			{
				btnCopyMD5.Enabled = false;
			}
			if (containsHashValue(rtbSHA1))
			{
				btnCopySHA1.Enabled = true;
			}
			else
			{
				btnCopySHA1.Enabled = false;
			}
			if (containsHashValue(rtbSHA256))
			{
				btnCopySHA256.Enabled = true;
			}
			else
			{
				btnCopySHA256.Enabled = false;
			}
			if (containsHashValue(rtbSHA384))
			{
				btnCopySHA384.Enabled = true;
			}
			else
			{
				btnCopySHA384.Enabled = false;
			}
			if (containsHashValue(rtbSHA512))
			{
				btnCopySHA512.Enabled = true;
			}
			else
			{
				btnCopySHA512.Enabled = false;
			}

			// Save, Print and Copy All need at least one value among the five boxes.
			if (hashValueExists() == true)
			{
				btnHashPrint.Enabled = true;
				btnHashSave.Enabled = true;
				btnHashCopyAll.Enabled = true;
			}
			else
			{
				btnHashPrint.Enabled = false;
				btnHashSave.Enabled = false;
				btnHashCopyAll.Enabled = false;
			}

			// Cleared only after the controls are restored, so the form cannot be closed before
			// the run's cleanup is done.
			hashIsRunning = false;
			// Start is re-enabled without rechecking because the path and include choices were
			// locked during the run and still meet refreshStartButton's conditions.
			btnStart.Enabled = true;
			btnClose.Enabled = true;
			btnStop.Enabled = false;
		}
		#region START BUTTON SUB-FUNCTIONS
		/// <summary>
		/// Returns true if the specified textbox contains a hash value, as opposed to
		/// awaiting hash or message such as calculating, terminated by user, etc.
		/// </summary>
		/// <param name="rtb">RichTextBox to test</param>
		private bool containsHashValue(RichTextBox rtb)
		{
			// A box holds a value when it is non-empty and its text is not exactly one of the
			// messages that aborted tests for. The test depends on exact equality with them.
			if (rtb.Text != "" && !(aborted(rtb)))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true if the specified textboxes value is equal to
		/// constant HASH_ABORTED_BY_USER, or to the waiting or processing message
		/// that a run ended by a file error leaves
		/// </summary>
		/// <param name="rtb">RichTextBox to test</param>
		private bool aborted (RichTextBox rtb)
		{
			if (rtb.Text == HASH_ABORTED_BY_USER || rtb.Text == HASH_WAITING_MESSAGE || rtb.Text == HASH_PROCESSING_MESSAGE)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true if a hash value exists in any of the readonly textboxes (rtb)
		/// </summary>
		private bool hashValueExists()
		{
			if (containsHashValue(rtbMD5) || containsHashValue(rtbSHA1) || containsHashValue(rtbSHA256) || containsHashValue(rtbSHA384) || containsHashValue(rtbSHA512))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Stores the options for hash generation in the user.config file
		/// normally stored in the local application data folder for that user.
		/// </summary>
		private void saveHashOptions()
		{
			try
			{
				// Saved at each start from the current control states; fmHash_Load restores the
				// same thirteen settings when the form opens.
				Properties.Settings.Default.HashCheckBoxMD5 = cbIncludeMD5.Checked;
				Properties.Settings.Default.HashCheckBoxSHA1 = cbIncludeSHA1.Checked;
				Properties.Settings.Default.HashCheckBoxSHA256 = cbIncludeSHA256.Checked;
				Properties.Settings.Default.HashCheckBoxSHA384 = cbIncludeSHA384.Checked;
				Properties.Settings.Default.HashCheckBoxSHA512 = cbIncludeSHA512.Checked;
				Properties.Settings.Default.HashComboBoxDashesMD5 = cbDashesMD5.SelectedIndex;
				Properties.Settings.Default.HashComboBoxDashesSHA1 = cbDashesSHA1.SelectedIndex;
				Properties.Settings.Default.HashComboBoxDashesSHA256 = cbDashesSHA256.SelectedIndex;
				Properties.Settings.Default.HashComboBoxDashesSHA384 = cbDashesSHA384.SelectedIndex;
				Properties.Settings.Default.HashComboBoxDashesSHA512 = cbDashesSHA512.SelectedIndex;
				Properties.Settings.Default.HashUppercase = cbHashUppercase.Checked;
				Properties.Settings.Default.HashExcludeHashNames = cbHashExcludeNames.Checked;
				Properties.Settings.Default.HashExcludeHearderFromReport = cbHashExcludeHeader.Checked;
				Properties.Settings.Default.Save();
			}
			catch (System.Configuration.ConfigurationErrorsException cee)
			{
				// A configuration error is handed to LanviTra.Utilities.FixConfigFile instead of
				// stopping the start.
				LanviTra.Utilities.FixConfigFile(cee);
			}
		}

		/// <summary>
		/// Takes an byte array, a number and a format (upper or lower) to
		/// create a string representation of the value plus dash
		/// characters.
		/// </summary>
		/// <param name="array">Byte array to convert</param>
		/// <param name="noOfChars">Used to add dashes to specified number of characters</param>
		/// <param name="upperCase">True if the value is to be converted to uppercase</param>
		/// <returns></returns>
		private static String ByteArrayToString(byte[] array, int noOfChars, Boolean upperCase)
		{
			string format; // either uppercase or lowercase
			string returnValue="";
			// X2 and x2 give two hex digits per byte with a leading zero, so byte 0x0A becomes 0A
			// or 0a.
			if (upperCase)
			{
				format = "{0:X2}";
			}
			else
			{
				format = "{0:x2}";
			}
			for (int i = 0; i < array.Length; ++i)
			{
				// noOfChars counts hex characters and each byte adds two, so a dash follows every
				// noOfChars/2 bytes but never the last byte. For a 16-byte MD5 with noOfChars 12,
				// dashes follow bytes 6 and 12, giving groups of 12, 12 and 8 characters. The
				// noOfChars > 0 test comes first, so a width of zero or less adds no dash and
				// never reaches the modulo by noOfChars/2.
				returnValue+=string.Format(format, array[i]);
				// format value with dashes if required
				if ((noOfChars > 0) && (((i+1) % (noOfChars/2))==0) && (i<(array.Length-1)))
				{
					// if np of chars == 0, then no dashes
					returnValue+="-";
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Converts all generated hash values to lower or uppercase
		/// depending on the state of the cbUppercase checkbox. Messages are left
		/// as they are, so they still match their constants.
		/// </summary>
		private void convertStringCase(object sender, System.EventArgs e)
		{
			// Wired to the uppercase checkbox. Only boxes holding values change case, so status
			// messages still equal their constants. Dashes pass through unchanged. The checkbox
			// sits in the options panel, which is disabled during a run.
			if (cbHashUppercase.Checked)
			{
				rtbMD5.Text = containsHashValue(rtbMD5) ? rtbMD5.Text.ToUpper() : rtbMD5.Text;
				rtbSHA1.Text = containsHashValue(rtbSHA1) ? rtbSHA1.Text.ToUpper() : rtbSHA1.Text;
				rtbSHA256.Text = containsHashValue(rtbSHA256) ? rtbSHA256.Text.ToUpper() : rtbSHA256.Text;
				rtbSHA384.Text = containsHashValue(rtbSHA384) ? rtbSHA384.Text.ToUpper() : rtbSHA384.Text;
				rtbSHA512.Text = containsHashValue(rtbSHA512) ? rtbSHA512.Text.ToUpper() : rtbSHA512.Text;
			}
			else
			{
				rtbMD5.Text = containsHashValue(rtbMD5) ? rtbMD5.Text.ToLower() : rtbMD5.Text;
				rtbSHA1.Text = containsHashValue(rtbSHA1) ? rtbSHA1.Text.ToLower() : rtbSHA1.Text;
				rtbSHA256.Text = containsHashValue(rtbSHA256) ? rtbSHA256.Text.ToLower() : rtbSHA256.Text;
				rtbSHA384.Text = containsHashValue(rtbSHA384) ? rtbSHA384.Text.ToLower() : rtbSHA384.Text;
				rtbSHA512.Text = containsHashValue(rtbSHA512) ? rtbSHA512.Text.ToLower() : rtbSHA512.Text;
			}
		}

		/// <summary>
		/// Inserts dashes into a string every noOfChars until end of string is reached
		/// </summary>
		/// <param name="text">String to convert</param>
		/// <param name="noOfChars">Number of chars to add dashes after</param>
		/// <returns>A new string containing the dashes</returns>
		private static string addDashesToStrings(string text, int noOfChars)
		{
			string returnValue="";
			// remove dashes first
			text = text.Replace("-", "");

			// Old dashes are removed first, so reformatting can repeat without piling up dashes. A
			// dash then follows every noOfChars characters except at the end: a 40-character SHA1
			// with noOfChars 8 gives five groups and four dashes. noOfChars 0 just strips the
			// dashes. Case is kept because the method works on the displayed text.
			for (int i=0; i < text.Length; ++i)
			{
				returnValue+=text[i];
				if ((noOfChars > 0) && (((i+1) % noOfChars)==0) && (i<(text.Length-1)))
				{
					// if np of chars == 0, then no dashes
					returnValue+="-";
				}
			}
			// let the function user destroy old string with new
			return returnValue;
		}

		#endregion
		#endregion

		#region CLOSE BUTTON
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Close raises FormClosing, which cancels while hashIsRunning is set; this button is
			// disabled during a run anyway.
			Close();
		}
		#endregion

		#region STOP BUTTON
		private void btnStop_Click(object sender, System.EventArgs e)
		{
			// Only records the request; the start handler's polling loop acts on it on its next
			// pass.
			userAbort = true;
		}
		#endregion

		#region FORM CLOSING
		private void fmHash_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Cannot close while hash generation is running
			if (hashIsRunning)
			{
				// Blocks every close request while a run is in progress, since the start handler
				// still holds the open file and has the controls locked.
				e.Cancel = true;
			}
		}
		#endregion

		#region FORM LOAD
		private void fmHash_Load(object sender, System.EventArgs e)
		{
			// Setting a checkbox to true raises CheckedChanged, which enables its dash box and
			// refreshes Start. The dash indexes are set afterwards, and their change handlers do
			// nothing while the boxes are empty. A stored index outside -1 to 4 would make the
			// SelectedIndex assignment throw.
			cbIncludeMD5.Checked = Properties.Settings.Default.HashCheckBoxMD5;
			cbIncludeSHA1.Checked = Properties.Settings.Default.HashCheckBoxSHA1;
			cbIncludeSHA256.Checked = Properties.Settings.Default.HashCheckBoxSHA256;
			cbIncludeSHA384.Checked = Properties.Settings.Default.HashCheckBoxSHA384;	
			cbIncludeSHA512.Checked = Properties.Settings.Default.HashCheckBoxSHA512;
			cbDashesMD5.SelectedIndex = Properties.Settings.Default.HashComboBoxDashesMD5;
			cbDashesSHA1.SelectedIndex = Properties.Settings.Default.HashComboBoxDashesSHA1;
			cbDashesSHA256.SelectedIndex = Properties.Settings.Default.HashComboBoxDashesSHA256;
			cbDashesSHA384.SelectedIndex = Properties.Settings.Default.HashComboBoxDashesSHA384;
			cbDashesSHA512.SelectedIndex = Properties.Settings.Default.HashComboBoxDashesSHA512;
			cbHashUppercase.Checked = Properties.Settings.Default.HashUppercase;		
			cbHashExcludeNames.Checked = Properties.Settings.Default.HashExcludeHashNames;
			cbHashExcludeHeader.Checked = Properties.Settings.Default.HashExcludeHearderFromReport;	
		}
		#endregion

		#region SELECT FILE
		private void selectFile(object sender, System.EventArgs e)
		{
			DialogResult result = DialogResult.None;

			// The dialog accepts only existing files and paths. A cancel keeps the previous path,
			// and a new path triggers refreshStartButton through TextChanged.
			ofdHashFile.CheckFileExists = true;
			ofdHashFile.CheckPathExists = true;
			ofdHashFile.Title = "Select the file you wish to calculate the hash values for";
			result = ofdHashFile.ShowDialog();
            
			if (result == DialogResult.Cancel)
			{
				return;
			}
            
			// We've got a new file
			rtbSelectedFile.Text = ofdHashFile.FileName;
		}
		#endregion

		#region START BUTTON ENABLE
		/// <summary>
		/// This function is called by every event that may pertain to the enabling or disabling
		/// of the start button, it sets the start button to disabled unless the user has selected
		/// a file and at least one hash algorithm. This function also protects
		/// against any possible null reference exceptions when accessing the rtbSelectedFile.Text
		/// </summary>
		private void refreshStartButton(object sender, System.EventArgs e)
		{

			// Start needs both a non-empty path and at least one algorithm. This handler is shared
			// by the path box and the five include checkbox handlers.
			if (rtbSelectedFile.Text != "")
			{
				if (cbIncludeMD5.Checked  ||
					cbIncludeSHA1.Checked ||
					cbIncludeSHA256.Checked ||
					cbIncludeSHA384.Checked ||
					cbIncludeSHA512.Checked)
				{
					btnStart.Enabled = true;
				}
				else
				{
					btnStart.Enabled = false;
				}
			}
			else
			{
				// file not selected, disable start button
				btnStart.Enabled = false;
			}
		}
		#endregion

		#region SAVE BUTTON
		private void btnHashSave_Click(object sender, System.EventArgs e)
		{
			DialogResult result = DialogResult.None;

			// The overwrite prompt and the .txt default extension are set before the dialog opens;
			// a cancel returns before any report is built.
			SaveFileDialog saveDlg = new SaveFileDialog();
			saveDlg.AddExtension = true;
			saveDlg.DefaultExt = ".txt";
			saveDlg.Filter = "Text|*.txt";
			saveDlg.FilterIndex = 1;
			saveDlg.OverwritePrompt = true;
			result = saveDlg.ShowDialog();

			if (result == DialogResult.Cancel)
			{
				return;
			}

			// The report TextBox is built only after a file name is chosen and is disposed in
			// finally on every outcome.
			System.Windows.Forms.TextBox text = createHashReport();
			// Write out the report file
			try
			{
				// The specific handlers are tried before the bare catch, so each of those errors
				// shows its own message and any other failure gets the general one; every failure
				// ends with a message and no retry.
				File.WriteAllText(saveDlg.FileName, text.Text, System.Text.Encoding.UTF8);
			}
			catch (IOException)
			{
				MessageBox.Show("An output error occurred whilst trying to save the file \"" +
					saveDlg.FileName + "\".\n\nPlease ensure that you have the necessary permission in order to write to this folder.\n\n" +
					"The report was not saved, but no data has been lost.\n\n" +
					"Try saving the file in a different folder.", "EvleTor - Warning",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			catch (UnauthorizedAccessException)
			{
				MessageBox.Show("Windows is reporting that you are not authorized to access your" +
					" specified folder location.\n\nThe report was not saved, but no data has been lost.\n\n" +
					"Try saving the file in a different folder.", "EvleTor - Warning",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			catch (System.Security.SecurityException)
			{
				MessageBox.Show("Windows is reporting a security issue whilst trying to save your report file.\n\n" +
					"The report was not saved, but no data has been lost.\n\n" +
					"Try saving the file in a different folder.", "EvleTor - Warning",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			catch
			{
				MessageBox.Show("EvleTor was unable to save your report file. This may be due to insufficient disk space or a permissions issue.\n\n" +
					"The report was not saved, but no data has been lost.\n\n" +
					"If you have sufficient disk space, try saving the file in a different folder.", "EvleTor - Warning",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			finally
			{
				// free up the textbox fill the report was created
				text.Dispose();
			}
		}

		/// <summary>
		/// This function creates a textbox with the report contents and then
		/// returns that textbox for use in other printing or saving functions.
		/// (DRY Principle)
		/// </summary>
		/// <returns></returns>
		private TextBox createHashReport()
		{
			// Returns a new TextBox that the caller must dispose. Save and print both use it, so
			// their text is identical.
			TextBox report = new TextBox();

			if (cbHashExcludeHeader.Checked == false)
			{   // header not excluded
				string reportDate, reportTime;
				DateTime creationDate = DateTime.Now;

				// Date and Time can vary depending on Culture Info
				reportDate = creationDate.ToString("MM/dd/yyyy");
				// In these custom formats '/' and 'tt' take the current culture's date separator
				// and AM/PM designator, so the header can differ between machines.
				reportTime = System.DateTime.Now.ToString("h:mm:ss tt");

				report.Font = new Font("Arial", 10, FontStyle.Regular);

				// Heading
				report.AppendText ("EvleTor, version " +
					System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + " - File Hash Generation Report");
				addNewLine(report, 2);

				// Date
				report.AppendText("Report Created: " + reportDate + " at " + reportTime);
				addNewLine(report, 2);

				// File Name
				report.AppendText("File Name: " + rtbSelectedFile.Text);
				// Three line breaks after the file name leave two blank lines before the first
				// value.
				addNewLine(report, 3);
			}

			// With names, each label is followed on the next line by its value and then a blank
			// line, and SHA512, the last entry, gets no trailing breaks. Without names only the
			// values appear, separated by blank lines. Each box is included under the same test as
			// containsHashValue.
			if (cbHashExcludeNames.Checked == false)
			{   // include hash algorithm names
				if (rtbMD5.Text != "" && !(aborted(rtbMD5)))
				{
					report.AppendText("MD5:");
					addNewLine(report, 1);
					report.AppendText(rtbMD5.Text);
					addNewLine(report, 2);
				}
				if (rtbSHA1.Text != "" && !(aborted(rtbSHA1)))
				{
					report.AppendText("SHA1:");
					addNewLine(report, 1);
					report.AppendText(rtbSHA1.Text);
					addNewLine(report, 2);
				}
				if (rtbSHA256.Text != "" && !(aborted (rtbSHA256)))
				{
					report.AppendText("SHA256:");
					addNewLine(report, 1);
					report.AppendText(rtbSHA256.Text);
					addNewLine(report, 2);
				}
				if (rtbSHA384.Text != "" && !(aborted (rtbSHA384)))
				{
					report.AppendText("SHA384:");
					addNewLine(report, 1);
					report.AppendText(rtbSHA384.Text);
					addNewLine(report, 2);
				}
				if (rtbSHA512.Text != "" && !(aborted (rtbSHA512)))
				{
					report.AppendText("SHA512:");
					addNewLine(report, 1);
					report.AppendText(rtbSHA512.Text);
				}
			}
			else
			{
				if (rtbMD5.Text != "" && !(aborted (rtbMD5)))
				{
					report.AppendText(rtbMD5.Text);
					addNewLine(report, 2);
				}
				if (rtbSHA1.Text != "" && !(aborted (rtbSHA1)))
				{
					report.AppendText(rtbSHA1.Text);
					addNewLine(report, 2);
				}
				if (rtbSHA256.Text != "" && !(aborted (rtbSHA256)))
				{
					report.AppendText(rtbSHA256.Text);
					addNewLine(report, 2);
				}
				if (rtbSHA384.Text != "" && !(aborted (rtbSHA384)))
				{
					report.AppendText(rtbSHA384.Text);
					addNewLine(report, 2);
				}
				if (rtbSHA512.Text != "" && !(aborted (rtbSHA512)))
				{
					report.AppendText(rtbSHA512.Text);
				}
			}

			// return TextBox containing the finished report
			return report;
		}

		/// <summary>
		/// Adds a new line to the targeted textbox
		/// </summary>
		/// <param name="tb">The TextBox to target</param>
		/// <param name="count">The amount of new lines</param>
		private void addNewLine (TextBox tb, int count)
		{
			// Environment.NewLine is appended count times, so count 2 ends the current line and
			// leaves one empty line.
			for (int i = 0; i < count; ++i)
			{
				tb.AppendText(Environment.NewLine);
			}
		}
		#endregion

		#region COPY ALL BUTTON
		private void btnHashCopyAll_Click(object sender, System.EventArgs e)
		{
			// A temporary TextBox collects the text and is disposed after the clipboard is set.
			TextBox copyText = new TextBox();

			// Unlike the report, a name shares the line with its value, as "MD5: value", entries
			// are separated by a blank line, and there is no header.
			if (cbHashExcludeNames.Checked == false)
			{
				// Include hash names
				if (containsHashValue(rtbMD5))
				{
					copyText.AppendText("MD5: " + rtbMD5.Text);
					addNewLine(copyText, 2);
				}
				if (containsHashValue(rtbSHA1))
				{
					copyText.AppendText("SHA1: " + rtbSHA1.Text);
					addNewLine(copyText, 2);
				}
				if (containsHashValue(rtbSHA256))
				{
					copyText.AppendText("SHA256: " + rtbSHA256.Text);
					addNewLine(copyText, 2);
				}
				if (containsHashValue(rtbSHA384))
				{
					copyText.AppendText("SHA384: " + rtbSHA384.Text);
					addNewLine(copyText, 2);
				}
				if (containsHashValue(rtbSHA512))
				{
					copyText.AppendText("SHA512: " + rtbSHA512.Text);
				}
			}
			else
			{
				// Don't copy hash names
				if (containsHashValue(rtbMD5))
				{
					copyText.AppendText(rtbMD5.Text);
					addNewLine(copyText, 2);
				}
				if (containsHashValue(rtbSHA1))
				{
					copyText.AppendText(rtbSHA1.Text);
					addNewLine(copyText, 2);
				}
				if (containsHashValue(rtbSHA256))
				{
					copyText.AppendText(rtbSHA256.Text);
					addNewLine(copyText, 2);
				}
				if (containsHashValue(rtbSHA384))
				{
					copyText.AppendText(rtbSHA384.Text);
					addNewLine(copyText, 2);
				}
				if (containsHashValue(rtbSHA512))
				{
					copyText.AppendText(rtbSHA512.Text);
				}
			}
            
			Clipboard.SetText (copyText.Text);
            
			// release the textbox memory
			copyText.Dispose();
		}
		#endregion

		#region PRINT BUTTON
		private void btnHashPrint_Click(object sender, System.EventArgs e)
		{
			DialogResult result = DialogResult.None;

			System.Windows.Forms.TextBox text = createHashReport();
			LanviTra.PCFPrint hashReport = new LanviTra.PCFPrint();
			// open print dialog
			result = pdHashValues.ShowDialog();
			// The report is built before the printer dialog, so a cancel has to dispose it here.
			if (result != DialogResult.OK)
			{
				text.Dispose();
				return;
			}
            
			// set object properties
			hashReport.PrinterSettings.PrinterName = pdHashValues.PrinterSettings.PrinterName;
			hashReport.PrinterFont = new Font ("Arial", 10);
			// The report text is handed over before the TextBox is disposed, so Print below no
			// longer needs the TextBox.
			hashReport.TextToPrint = text.Text;
			// free up the textbox the report was created in
			text.Dispose();
			hashReport.Print();
		}
		#endregion

		#region CHECKBOX INCLUDE
		private void cbIncludeMD5_CheckedChanged(object sender, System.EventArgs e)
		{
			// Each include checkbox enables its dash box only while checked and then rechecks
			// Start; the other four handlers repeat this pattern.
			if (cbIncludeMD5.Checked)
			{
				cbDashesMD5.Enabled = true;
			}
			else
			{
				cbDashesMD5.Enabled = false;
			}
			refreshStartButton (sender, e);
		}

		private void cbIncludeSHA1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbIncludeSHA1.Checked)
			{
				cbDashesSHA1.Enabled = true;
			}
			else
			{
				cbDashesSHA1.Enabled = false;
			}
			refreshStartButton(sender, e);
		}

		private void cbIncludeSHA256_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbIncludeSHA256.Checked)
			{
				cbDashesSHA256.Enabled = true;
			}
			else
			{
				cbDashesSHA256.Enabled = false;
			}
			refreshStartButton(sender, e);
		}

		private void cbIncludeSHA384_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbIncludeSHA384.Checked)
			{
				cbDashesSHA384.Enabled = true;
			}
			else
			{
				cbDashesSHA384.Enabled = false;
			}
			refreshStartButton(sender, e);
		}

		private void cbIncludeSHA512_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbIncludeSHA512.Checked)
			{
				cbDashesSHA512.Enabled = true;
			}
			else
			{
				cbDashesSHA512.Enabled = false;
			}
			refreshStartButton(sender, e);
		}
		#endregion
                
		#region COPY BUTTON
		private void btnCopyMD5_Click(object sender, System.EventArgs e)
		{
			copyHashToClipboard(rtbMD5, "MD5");
		}

		/// <summary>
		/// This function copies the specified hash RichTextbox to
		/// the Windows clipoard. It checks the front end option to see
		/// if the labels "MD5" is contained in the clipboard.
		/// </summary>
		/// <param name="rtb">Hash RichTextbox to copy from</param>
		/// <param name="label">Label to use e.g. "MD5"</param>
		private void copyHashToClipboard(RichTextBox rtb, String label)
		{
			// The label prefix follows the Exclude Hash Names option, as in Copy All; for example
			// "SHA1: " followed by the box text, with dashes and case as displayed.
			if (cbHashExcludeNames.Checked == false)
			{
				Clipboard.SetText (label + ": " + rtb.Text);
			}
			else
			{
				Clipboard.SetText (rtb.Text);
			}
		}

		private void btnCopySHA1_Click(object sender, System.EventArgs e)
		{
			copyHashToClipboard(rtbSHA1, "SHA1");
		}

		private void btnCopySHA256_Click(object sender, System.EventArgs e)
		{
			copyHashToClipboard(rtbSHA256, "SHA256");
		}

		private void btnCopySHA384_Click(object sender, System.EventArgs e)
		{
			copyHashToClipboard(rtbSHA384, "SHA384");
		}

		private void btnCopySHA512_Click(object sender, System.EventArgs e)
		{
			copyHashToClipboard(rtbSHA512, "SHA512");
		}
		#endregion

		#region DASH COMBOBOX
		private void cbDashesMD5_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			// Reformats only a box holding a value, from its current text. SelectedIndex times 4
			// gives 0, 4, 8, 12 or 16 characters per group, as the items say. During a run the
			// dash boxes are disabled, and a value written by the start loop already uses the
			// chosen width.
			if (containsHashValue(rtbMD5))
			{
				rtbMD5.Text = addDashesToStrings (rtbMD5.Text, cbDashesMD5.SelectedIndex*4);
			}
		}

		private void cbDashesSHA1_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			if (containsHashValue(rtbSHA1))
			{
				rtbSHA1.Text = addDashesToStrings (rtbSHA1.Text, cbDashesSHA1.SelectedIndex*4);
			}
		}

		private void cbDashesSHA256_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			if (containsHashValue(rtbSHA256))
			{
				rtbSHA256.Text = addDashesToStrings (rtbSHA256.Text, cbDashesSHA256.SelectedIndex*4);
			}
		}

		private void cbDashesSHA384_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			if (containsHashValue(rtbSHA384))
			{
				rtbSHA384.Text = addDashesToStrings (rtbSHA384.Text, cbDashesSHA384.SelectedIndex*4);
			}
		}

		private void cbDashesSHA512_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			if (containsHashValue(rtbSHA512))
			{
				rtbSHA512.Text = addDashesToStrings (rtbSHA512.Text, cbDashesSHA512.SelectedIndex*4);
			}
		}
		#endregion

		#region HELP
		private void fmHash_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// Opens the help file named by LanviTra.PCFGlobals.helpPath at a fixed topic id for
			// this form.
			System.Windows.Forms.Help.ShowHelp(this, LanviTra.PCFGlobals.helpPath, HelpNavigator.TopicId, "24");
		}
		#endregion

		#region INITIALISE
		#region CTOR
		public fmHash()
		{
			InitializeComponent();
		}
		#endregion

		#region DISPOSE
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components owns the tooltip created in InitializeComponent; the controls on the form
			// are released by base.Dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmHash));
			this.pbHashProgress = new System.Windows.Forms.ProgressBar();
			this.btnStop = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnStart = new System.Windows.Forms.Button();
			this.pnlHashGeneratorHeader = new System.Windows.Forms.Panel();
			this.lblHashGeneratorHeader = new System.Windows.Forms.Label();
			this.pnlHashHeader = new System.Windows.Forms.Panel();
			this.lblClipboard = new System.Windows.Forms.Label();
			this.lblAddDash = new System.Windows.Forms.Label();
			this.lblInclude = new System.Windows.Forms.Label();
			this.lblHashValue = new System.Windows.Forms.Label();
			this.lblAlgorithm = new System.Windows.Forms.Label();
			this.cbHashUppercase = new System.Windows.Forms.CheckBox();
			this.pnlHashOptions = new System.Windows.Forms.Panel();
			this.btnHashCopyAll = new System.Windows.Forms.Button();
			this.cbHashExcludeHeader = new System.Windows.Forms.CheckBox();
			this.cbHashExcludeNames = new System.Windows.Forms.CheckBox();
			this.ttHash = new System.Windows.Forms.ToolTip(this.components);
			this.btnHashSelectFile = new System.Windows.Forms.Button();
			this.btnHashPrint = new System.Windows.Forms.Button();
			this.btnHashSave = new System.Windows.Forms.Button();
			this.rtbSelectedFile = new System.Windows.Forms.RichTextBox();
			this.btnCopySHA512 = new System.Windows.Forms.Button();
			this.cbDashesSHA512 = new System.Windows.Forms.ComboBox();
			this.cbIncludeSHA512 = new System.Windows.Forms.CheckBox();
			this.btnCopySHA384 = new System.Windows.Forms.Button();
			this.cbDashesSHA384 = new System.Windows.Forms.ComboBox();
			this.cbIncludeSHA384 = new System.Windows.Forms.CheckBox();
			this.btnCopySHA256 = new System.Windows.Forms.Button();
			this.cbDashesSHA256 = new System.Windows.Forms.ComboBox();
			this.cbIncludeSHA256 = new System.Windows.Forms.CheckBox();
			this.rtbSHA512 = new System.Windows.Forms.RichTextBox();
			this.rtbSHA384 = new System.Windows.Forms.RichTextBox();
			this.rtbSHA256 = new System.Windows.Forms.RichTextBox();
			this.rtbMD5 = new System.Windows.Forms.RichTextBox();
			this.rtbSHA1 = new System.Windows.Forms.RichTextBox();
			this.btnCopySHA1 = new System.Windows.Forms.Button();
			this.cbDashesSHA1 = new System.Windows.Forms.ComboBox();
			this.cbIncludeSHA1 = new System.Windows.Forms.CheckBox();
			this.btnCopyMD5 = new System.Windows.Forms.Button();
			this.cbDashesMD5 = new System.Windows.Forms.ComboBox();
			this.cbIncludeMD5 = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblHashSelectFile = new System.Windows.Forms.Label();
			this.pnlHashFileSelection = new System.Windows.Forms.Panel();
			this.lblHashFile = new System.Windows.Forms.Label();
			this.lblHashLongWaitWarningMessageLine1 = new System.Windows.Forms.Label();
			this.lblHashLongWaitWarningMessageLine2 = new System.Windows.Forms.Label();
			this.ofdHashFile = new System.Windows.Forms.OpenFileDialog();
			this.pdHashValues = new System.Windows.Forms.PrintDialog();
			this.pnlHashResults = new System.Windows.Forms.Panel();
			this.lblSHA512 = new System.Windows.Forms.Label();
			this.lblSHA384 = new System.Windows.Forms.Label();
			this.lblSHA256 = new System.Windows.Forms.Label();
			this.lblSHA1 = new System.Windows.Forms.Label();
			this.lblMD5 = new System.Windows.Forms.Label();
			this.pnlHashGeneratorHeader.SuspendLayout();
			this.pnlHashHeader.SuspendLayout();
			this.pnlHashOptions.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pnlHashFileSelection.SuspendLayout();
			this.pnlHashResults.SuspendLayout();
			this.SuspendLayout();
			// 
			// pbHashProgress
			// 
			this.pbHashProgress.Location = new System.Drawing.Point(79, 488);
			this.pbHashProgress.Name = "pbHashProgress";
			this.pbHashProgress.Size = new System.Drawing.Size(620, 23);
			this.pbHashProgress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.pbHashProgress.TabIndex = 10;
			this.pbHashProgress.Visible = false;
			// 
			// btnStop
			// 
			this.btnStop.Enabled = false;
			this.btnStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnStop.Image = ((System.Drawing.Image)(resources.GetObject("btnStop.Image")));
			this.btnStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnStop.Location = new System.Drawing.Point(304, 519);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(82, 36);
			this.btnStop.TabIndex = 27;
			this.btnStop.Text = "Stop";
			this.btnStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttHash.SetToolTip(this.btnStop, "Stop (abort) Hash Value Calculations (useful for large files)");
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// btnClose
			// 
			this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
			this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClose.Location = new System.Drawing.Point(613, 519);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(86, 36);
			this.btnClose.TabIndex = 30;
			this.btnClose.Text = "Close";
			this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttHash.SetToolTip(this.btnClose, "Close The Hash Generator");
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnStart
			// 
			this.btnStart.Enabled = false;
			this.btnStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnStart.Image = ((System.Drawing.Image)(resources.GetObject("btnStart.Image")));
			this.btnStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnStart.Location = new System.Drawing.Point(79, 519);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(204, 36);
			this.btnStart.TabIndex = 26;
			this.btnStart.Text = "Generate Hash Value(s)";
			this.btnStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttHash.SetToolTip(this.btnStart, "Generate Hash Value(s)");
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// pnlHashGeneratorHeader
			// 
			this.pnlHashGeneratorHeader.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.pnlHashGeneratorHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlHashGeneratorHeader.Controls.Add(this.lblHashGeneratorHeader);
			this.pnlHashGeneratorHeader.Location = new System.Drawing.Point(1, 0);
			this.pnlHashGeneratorHeader.Name = "pnlHashGeneratorHeader";
			this.pnlHashGeneratorHeader.Size = new System.Drawing.Size(782, 41);
			this.pnlHashGeneratorHeader.TabIndex = 14;
			// 
			// lblHashGeneratorHeader
			// 
			this.lblHashGeneratorHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHashGeneratorHeader.Location = new System.Drawing.Point(0, 7);
			this.lblHashGeneratorHeader.Name = "lblHashGeneratorHeader";
			this.lblHashGeneratorHeader.Size = new System.Drawing.Size(781, 26);
			this.lblHashGeneratorHeader.TabIndex = 0;
			this.lblHashGeneratorHeader.Text = "Hash Generator";
			this.lblHashGeneratorHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlHashHeader
			// 
			this.pnlHashHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlHashHeader.BackgroundImage")));
			this.pnlHashHeader.Controls.Add(this.lblClipboard);
			this.pnlHashHeader.Controls.Add(this.lblAddDash);
			this.pnlHashHeader.Controls.Add(this.lblInclude);
			this.pnlHashHeader.Controls.Add(this.lblHashValue);
			this.pnlHashHeader.Controls.Add(this.lblAlgorithm);
			this.pnlHashHeader.Location = new System.Drawing.Point(3, 130);
			this.pnlHashHeader.Name = "pnlHashHeader";
			this.pnlHashHeader.Size = new System.Drawing.Size(779, 30);
			this.pnlHashHeader.TabIndex = 19;
			// 
			// lblClipboard
			// 
			this.lblClipboard.AutoSize = true;
			this.lblClipboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblClipboard.Image = ((System.Drawing.Image)(resources.GetObject("lblClipboard.Image")));
			this.lblClipboard.Location = new System.Drawing.Point(701, 5);
			this.lblClipboard.Name = "lblClipboard";
			this.lblClipboard.Size = new System.Drawing.Size(77, 17);
			this.lblClipboard.TabIndex = 24;
			this.lblClipboard.Text = "Clipboard";
			// 
			// lblAddDash
			// 
			this.lblAddDash.AutoSize = true;
			this.lblAddDash.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAddDash.Image = ((System.Drawing.Image)(resources.GetObject("lblAddDash.Image")));
			this.lblAddDash.Location = new System.Drawing.Point(588, 5);
			this.lblAddDash.Name = "lblAddDash";
			this.lblAddDash.Size = new System.Drawing.Size(95, 17);
			this.lblAddDash.TabIndex = 23;
			this.lblAddDash.Text = "Add Dashes";
			// 
			// lblInclude
			// 
			this.lblInclude.AutoSize = true;
			this.lblInclude.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInclude.Image = ((System.Drawing.Image)(resources.GetObject("lblInclude.Image")));
			this.lblInclude.Location = new System.Drawing.Point(511, 5);
			this.lblInclude.Name = "lblInclude";
			this.lblInclude.Size = new System.Drawing.Size(60, 17);
			this.lblInclude.TabIndex = 22;
			this.lblInclude.Text = "Include";
			// 
			// lblHashValue
			// 
			this.lblHashValue.AutoSize = true;
			this.lblHashValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHashValue.Image = ((System.Drawing.Image)(resources.GetObject("lblHashValue.Image")));
			this.lblHashValue.Location = new System.Drawing.Point(258, 5);
			this.lblHashValue.Name = "lblHashValue";
			this.lblHashValue.Size = new System.Drawing.Size(91, 17);
			this.lblHashValue.TabIndex = 21;
			this.lblHashValue.Text = "Hash Value";
			// 
			// lblAlgorithm
			// 
			this.lblAlgorithm.AutoSize = true;
			this.lblAlgorithm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAlgorithm.Image = ((System.Drawing.Image)(resources.GetObject("lblAlgorithm.Image")));
			this.lblAlgorithm.Location = new System.Drawing.Point(4, 5);
			this.lblAlgorithm.Name = "lblAlgorithm";
			this.lblAlgorithm.Size = new System.Drawing.Size(76, 17);
			this.lblAlgorithm.TabIndex = 20;
			this.lblAlgorithm.Text = "Algorithm";
			// 
			// cbHashUppercase
			// 
			this.cbHashUppercase.AutoSize = true;
			this.cbHashUppercase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbHashUppercase.BackgroundImage")));
			this.cbHashUppercase.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbHashUppercase.Location = new System.Drawing.Point(75, 14);
			this.cbHashUppercase.Name = "cbHashUppercase";
			this.cbHashUppercase.Size = new System.Drawing.Size(170, 21);
			this.cbHashUppercase.TabIndex = 22;
			this.cbHashUppercase.Text = "Convert To Uppercase";
			this.ttHash.SetToolTip(this.cbHashUppercase, "Convert All Hash Results To Uppercase");
			this.cbHashUppercase.UseVisualStyleBackColor = true;
			this.cbHashUppercase.CheckedChanged += new System.EventHandler(this.convertStringCase);
			// 
			// pnlHashOptions
			// 
			this.pnlHashOptions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlHashOptions.BackgroundImage")));
			this.pnlHashOptions.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlHashOptions.Controls.Add(this.btnHashCopyAll);
			this.pnlHashOptions.Controls.Add(this.cbHashExcludeHeader);
			this.pnlHashOptions.Controls.Add(this.cbHashExcludeNames);
			this.pnlHashOptions.Controls.Add(this.cbHashUppercase);
			this.pnlHashOptions.Location = new System.Drawing.Point(2, 390);
			this.pnlHashOptions.Name = "pnlHashOptions";
			this.pnlHashOptions.Size = new System.Drawing.Size(780, 52);
			this.pnlHashOptions.TabIndex = 48;
			// 
			// btnHashCopyAll
			// 
			this.btnHashCopyAll.Enabled = false;
			this.btnHashCopyAll.Image = ((System.Drawing.Image)(resources.GetObject("btnHashCopyAll.Image")));
			this.btnHashCopyAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnHashCopyAll.Location = new System.Drawing.Point(697, 12);
			this.btnHashCopyAll.Name = "btnHashCopyAll";
			this.btnHashCopyAll.Size = new System.Drawing.Size(72, 23);
			this.btnHashCopyAll.TabIndex = 25;
			this.btnHashCopyAll.Text = "Copy All";
			this.btnHashCopyAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttHash.SetToolTip(this.btnHashCopyAll, "Copy All Generated Hash Values To The Windows Clipboard (see options to the left)");
			this.btnHashCopyAll.UseVisualStyleBackColor = true;
			this.btnHashCopyAll.Click += new System.EventHandler(this.btnHashCopyAll_Click);
			// 
			// cbHashExcludeHeader
			// 
			this.cbHashExcludeHeader.AutoSize = true;
			this.cbHashExcludeHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbHashExcludeHeader.BackgroundImage")));
			this.cbHashExcludeHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbHashExcludeHeader.Location = new System.Drawing.Point(418, 14);
			this.cbHashExcludeHeader.Name = "cbHashExcludeHeader";
			this.cbHashExcludeHeader.Size = new System.Drawing.Size(210, 21);
			this.cbHashExcludeHeader.TabIndex = 24;
			this.cbHashExcludeHeader.Text = "Exclude Header From Report";
			this.ttHash.SetToolTip(this.cbHashExcludeHeader, "Excludes The File Information Header From The Report");
			this.cbHashExcludeHeader.UseVisualStyleBackColor = true;
			// 
			// cbHashExcludeNames
			// 
			this.cbHashExcludeNames.AutoSize = true;
			this.cbHashExcludeNames.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbHashExcludeNames.BackgroundImage")));
			this.cbHashExcludeNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbHashExcludeNames.Location = new System.Drawing.Point(251, 14);
			this.cbHashExcludeNames.Name = "cbHashExcludeNames";
			this.cbHashExcludeNames.Size = new System.Drawing.Size(161, 21);
			this.cbHashExcludeNames.TabIndex = 23;
			this.cbHashExcludeNames.Text = "Exclude Hash Names";
			this.ttHash.SetToolTip(this.cbHashExcludeNames, "Exclude Hash Names From The Clipboard And Report (useful if you just wish to paste a hash value)");
			this.cbHashExcludeNames.UseVisualStyleBackColor = true;
			// 
			// btnHashSelectFile
			// 
			this.btnHashSelectFile.Image = ((System.Drawing.Image)(resources.GetObject("btnHashSelectFile.Image")));
			this.btnHashSelectFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnHashSelectFile.Location = new System.Drawing.Point(706, 16);
			this.btnHashSelectFile.Name = "btnHashSelectFile";
			this.btnHashSelectFile.Size = new System.Drawing.Size(62, 23);
			this.btnHashSelectFile.TabIndex = 1;
			this.btnHashSelectFile.Text = "Select";
			this.btnHashSelectFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttHash.SetToolTip(this.btnHashSelectFile, "Select The File On Which You Wish To Calculate The Hash Values");
			this.btnHashSelectFile.UseVisualStyleBackColor = true;
			this.btnHashSelectFile.Click += new System.EventHandler(this.selectFile);
			// 
			// btnHashPrint
			// 
			this.btnHashPrint.Enabled = false;
			this.btnHashPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnHashPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnHashPrint.Image")));
			this.btnHashPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnHashPrint.Location = new System.Drawing.Point(509, 519);
			this.btnHashPrint.Name = "btnHashPrint";
			this.btnHashPrint.Size = new System.Drawing.Size(83, 36);
			this.btnHashPrint.TabIndex = 29;
			this.btnHashPrint.Text = "Print";
			this.btnHashPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttHash.SetToolTip(this.btnHashPrint, "Print The Hash Report (see options above)");
			this.btnHashPrint.UseVisualStyleBackColor = true;
			this.btnHashPrint.Click += new System.EventHandler(this.btnHashPrint_Click);
			// 
			// btnHashSave
			// 
			this.btnHashSave.Enabled = false;
			this.btnHashSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnHashSave.Image = ((System.Drawing.Image)(resources.GetObject("btnHashSave.Image")));
			this.btnHashSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnHashSave.Location = new System.Drawing.Point(406, 519);
			this.btnHashSave.Name = "btnHashSave";
			this.btnHashSave.Size = new System.Drawing.Size(83, 36);
			this.btnHashSave.TabIndex = 28;
			this.btnHashSave.Text = "Save";
			this.btnHashSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttHash.SetToolTip(this.btnHashSave, "Save The Hash Report (see options above)");
			this.btnHashSave.UseVisualStyleBackColor = true;
			this.btnHashSave.Click += new System.EventHandler(this.btnHashSave_Click);
			// 
			// rtbSelectedFile
			// 
			this.rtbSelectedFile.BackColor = System.Drawing.Color.LemonChiffon;
			this.rtbSelectedFile.Location = new System.Drawing.Point(75, 16);
			this.rtbSelectedFile.Name = "rtbSelectedFile";
			this.rtbSelectedFile.ReadOnly = true;
			this.rtbSelectedFile.Size = new System.Drawing.Size(619, 23);
			this.rtbSelectedFile.TabIndex = 0;
			this.rtbSelectedFile.Text = "";
			this.ttHash.SetToolTip(this.rtbSelectedFile, "Select The File On Which You Wish To Calculate The Hash Values");
			this.rtbSelectedFile.Click += new System.EventHandler(this.selectFile);
			this.rtbSelectedFile.TextChanged += new System.EventHandler(this.refreshStartButton);
			// 
			// btnCopySHA512
			// 
			this.btnCopySHA512.Enabled = false;
			this.btnCopySHA512.Image = ((System.Drawing.Image)(resources.GetObject("btnCopySHA512.Image")));
			this.btnCopySHA512.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCopySHA512.Location = new System.Drawing.Point(712, 186);
			this.btnCopySHA512.Name = "btnCopySHA512";
			this.btnCopySHA512.Size = new System.Drawing.Size(57, 23);
			this.btnCopySHA512.TabIndex = 58;
			this.btnCopySHA512.Text = "Copy";
			this.btnCopySHA512.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttHash.SetToolTip(this.btnCopySHA512, "Copy The SHA512 Hash Value To The Windows Clipboad (see options below)");
			this.btnCopySHA512.UseVisualStyleBackColor = true;
			this.btnCopySHA512.Click += new System.EventHandler(this.btnCopySHA512_Click);
			// 
			// cbDashesSHA512
			// 
			this.cbDashesSHA512.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDashesSHA512.Enabled = false;
			this.cbDashesSHA512.FormattingEnabled = true;
			this.cbDashesSHA512.Items.AddRange(new object[] {
			"--- No Dashes ---",
			"Every 4 Characters",
			"Every 8 Characters",
			"Every 12 Characters",
			"Every 16 Characters"});
			this.cbDashesSHA512.Location = new System.Drawing.Point(575, 187);
			this.cbDashesSHA512.Name = "cbDashesSHA512";
			this.cbDashesSHA512.Size = new System.Drawing.Size(121, 21);
			this.cbDashesSHA512.TabIndex = 56;
			this.ttHash.SetToolTip(this.cbDashesSHA512, "Add Dashes To Make The Hash Value Conform To Your Format Requirements");
			this.cbDashesSHA512.SelectedIndexChanged += new System.EventHandler(this.cbDashesSHA512_SelectedIndexChanged_1);
			// 
			// cbIncludeSHA512
			// 
			this.cbIncludeSHA512.AutoSize = true;
			this.cbIncludeSHA512.Location = new System.Drawing.Point(534, 191);
			this.cbIncludeSHA512.Name = "cbIncludeSHA512";
			this.cbIncludeSHA512.Size = new System.Drawing.Size(15, 14);
			this.cbIncludeSHA512.TabIndex = 55;
			this.ttHash.SetToolTip(this.cbIncludeSHA512, "Select This Hash Algorithm");
			this.cbIncludeSHA512.UseVisualStyleBackColor = true;
			this.cbIncludeSHA512.CheckedChanged += new System.EventHandler(this.cbIncludeSHA512_CheckedChanged);
			// 
			// btnCopySHA384
			// 
			this.btnCopySHA384.Enabled = false;
			this.btnCopySHA384.Image = ((System.Drawing.Image)(resources.GetObject("btnCopySHA384.Image")));
			this.btnCopySHA384.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCopySHA384.Location = new System.Drawing.Point(712, 133);
			this.btnCopySHA384.Name = "btnCopySHA384";
			this.btnCopySHA384.Size = new System.Drawing.Size(57, 23);
			this.btnCopySHA384.TabIndex = 53;
			this.btnCopySHA384.Text = "Copy";
			this.btnCopySHA384.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttHash.SetToolTip(this.btnCopySHA384, "Copy The SHA384 Hash Value To The Windows Clipboad (see options below)");
			this.btnCopySHA384.UseVisualStyleBackColor = true;
			this.btnCopySHA384.Click += new System.EventHandler(this.btnCopySHA384_Click);
			// 
			// cbDashesSHA384
			// 
			this.cbDashesSHA384.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDashesSHA384.Enabled = false;
			this.cbDashesSHA384.FormattingEnabled = true;
			this.cbDashesSHA384.Items.AddRange(new object[] {
			"--- No Dashes ---",
			"Every 4 Characters",
			"Every 8 Characters",
			"Every 12 Characters",
			"Every 16 Characters"});
			this.cbDashesSHA384.Location = new System.Drawing.Point(575, 134);
			this.cbDashesSHA384.Name = "cbDashesSHA384";
			this.cbDashesSHA384.Size = new System.Drawing.Size(121, 21);
			this.cbDashesSHA384.TabIndex = 52;
			this.ttHash.SetToolTip(this.cbDashesSHA384, "Add Dashes To Make The Hash Value Conform To Your Format Requirements");
			this.cbDashesSHA384.SelectedIndexChanged += new System.EventHandler(this.cbDashesSHA384_SelectedIndexChanged_1);
			// 
			// cbIncludeSHA384
			// 
			this.cbIncludeSHA384.AutoSize = true;
			this.cbIncludeSHA384.Location = new System.Drawing.Point(534, 138);
			this.cbIncludeSHA384.Name = "cbIncludeSHA384";
			this.cbIncludeSHA384.Size = new System.Drawing.Size(15, 14);
			this.cbIncludeSHA384.TabIndex = 51;
			this.ttHash.SetToolTip(this.cbIncludeSHA384, "Select This Hash Algorithm");
			this.cbIncludeSHA384.UseVisualStyleBackColor = true;
			this.cbIncludeSHA384.CheckedChanged += new System.EventHandler(this.cbIncludeSHA384_CheckedChanged);
			// 
			// btnCopySHA256
			// 
			this.btnCopySHA256.Enabled = false;
			this.btnCopySHA256.Image = ((System.Drawing.Image)(resources.GetObject("btnCopySHA256.Image")));
			this.btnCopySHA256.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCopySHA256.Location = new System.Drawing.Point(712, 82);
			this.btnCopySHA256.Name = "btnCopySHA256";
			this.btnCopySHA256.Size = new System.Drawing.Size(57, 23);
			this.btnCopySHA256.TabIndex = 48;
			this.btnCopySHA256.Text = "Copy";
			this.btnCopySHA256.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttHash.SetToolTip(this.btnCopySHA256, "Copy The SHA256 Hash Value To The Windows Clipboad (see options below)");
			this.btnCopySHA256.UseVisualStyleBackColor = true;
			this.btnCopySHA256.Click += new System.EventHandler(this.btnCopySHA256_Click);
			// 
			// cbDashesSHA256
			// 
			this.cbDashesSHA256.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDashesSHA256.Enabled = false;
			this.cbDashesSHA256.FormattingEnabled = true;
			this.cbDashesSHA256.Items.AddRange(new object[] {
			"--- No Dashes ---",
			"Every 4 Characters",
			"Every 8 Characters",
			"Every 12 Characters",
			"Every 16 Characters"});
			this.cbDashesSHA256.Location = new System.Drawing.Point(575, 83);
			this.cbDashesSHA256.Name = "cbDashesSHA256";
			this.cbDashesSHA256.Size = new System.Drawing.Size(121, 21);
			this.cbDashesSHA256.TabIndex = 47;
			this.ttHash.SetToolTip(this.cbDashesSHA256, "Add Dashes To Make The Hash Value Conform To Your Format Requirements");
			this.cbDashesSHA256.SelectedIndexChanged += new System.EventHandler(this.cbDashesSHA256_SelectedIndexChanged_1);
			// 
			// cbIncludeSHA256
			// 
			this.cbIncludeSHA256.AutoSize = true;
			this.cbIncludeSHA256.Location = new System.Drawing.Point(534, 87);
			this.cbIncludeSHA256.Name = "cbIncludeSHA256";
			this.cbIncludeSHA256.Size = new System.Drawing.Size(15, 14);
			this.cbIncludeSHA256.TabIndex = 46;
			this.ttHash.SetToolTip(this.cbIncludeSHA256, "Select This Hash Algorithm");
			this.cbIncludeSHA256.UseVisualStyleBackColor = true;
			this.cbIncludeSHA256.CheckedChanged += new System.EventHandler(this.cbIncludeSHA256_CheckedChanged);
			// 
			// rtbSHA512
			// 
			this.rtbSHA512.Location = new System.Drawing.Point(76, 173);
			this.rtbSHA512.Name = "rtbSHA512";
			this.rtbSHA512.ReadOnly = true;
			this.rtbSHA512.Size = new System.Drawing.Size(433, 46);
			this.rtbSHA512.TabIndex = 54;
			this.rtbSHA512.TabStop = false;
			this.rtbSHA512.Text = "";
			this.ttHash.SetToolTip(this.rtbSHA512, "Hash Value. This Is A Read Only Field. To Copy The Hash Value, Use The Copy Button To The Right");
			// 
			// rtbSHA384
			// 
			this.rtbSHA384.Location = new System.Drawing.Point(76, 121);
			this.rtbSHA384.Name = "rtbSHA384";
			this.rtbSHA384.ReadOnly = true;
			this.rtbSHA384.Size = new System.Drawing.Size(433, 46);
			this.rtbSHA384.TabIndex = 49;
			this.rtbSHA384.TabStop = false;
			this.rtbSHA384.Text = "";
			this.ttHash.SetToolTip(this.rtbSHA384, "Hash Value. This Is A Read Only Field. To Copy The Hash Value, Use The Copy Button To The Right");
			// 
			// rtbSHA256
			// 
			this.rtbSHA256.Location = new System.Drawing.Point(76, 69);
			this.rtbSHA256.Name = "rtbSHA256";
			this.rtbSHA256.ReadOnly = true;
			this.rtbSHA256.Size = new System.Drawing.Size(433, 46);
			this.rtbSHA256.TabIndex = 45;
			this.rtbSHA256.TabStop = false;
			this.rtbSHA256.Text = "";
			this.ttHash.SetToolTip(this.rtbSHA256, "Hash Value. This Is A Read Only Field. To Copy The Hash Value, Use The Copy Button To The Right");
			// 
			// rtbMD5
			// 
			this.rtbMD5.Location = new System.Drawing.Point(76, 11);
			this.rtbMD5.Name = "rtbMD5";
			this.rtbMD5.ReadOnly = true;
			this.rtbMD5.Size = new System.Drawing.Size(433, 23);
			this.rtbMD5.TabIndex = 37;
			this.rtbMD5.TabStop = false;
			this.rtbMD5.Text = "";
			this.ttHash.SetToolTip(this.rtbMD5, "Hash Value. This Is A Read Only Field. To Copy The Hash Value, Use The Copy Button To The Right");
			// 
			// rtbSHA1
			// 
			this.rtbSHA1.Location = new System.Drawing.Point(76, 40);
			this.rtbSHA1.Name = "rtbSHA1";
			this.rtbSHA1.ReadOnly = true;
			this.rtbSHA1.Size = new System.Drawing.Size(433, 23);
			this.rtbSHA1.TabIndex = 41;
			this.rtbSHA1.TabStop = false;
			this.rtbSHA1.Text = "";
			this.ttHash.SetToolTip(this.rtbSHA1, "Hash Value. This Is A Read Only Field. To Copy The Hash Value, Use The Copy Button To The Right");
			// 
			// btnCopySHA1
			// 
			this.btnCopySHA1.Enabled = false;
			this.btnCopySHA1.Image = ((System.Drawing.Image)(resources.GetObject("btnCopySHA1.Image")));
			this.btnCopySHA1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCopySHA1.Location = new System.Drawing.Point(712, 40);
			this.btnCopySHA1.Name = "btnCopySHA1";
			this.btnCopySHA1.Size = new System.Drawing.Size(57, 23);
			this.btnCopySHA1.TabIndex = 44;
			this.btnCopySHA1.Text = "Copy";
			this.btnCopySHA1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttHash.SetToolTip(this.btnCopySHA1, "Copy The SHA1 Hash Value To The Windows Clipboad (see options below)");
			this.btnCopySHA1.UseVisualStyleBackColor = true;
			this.btnCopySHA1.Click += new System.EventHandler(this.btnCopySHA1_Click);
			// 
			// cbDashesSHA1
			// 
			this.cbDashesSHA1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDashesSHA1.Enabled = false;
			this.cbDashesSHA1.FormattingEnabled = true;
			this.cbDashesSHA1.Items.AddRange(new object[] {
			"--- No Dashes ---",
			"Every 4 Characters",
			"Every 8 Characters",
			"Every 12 Characters",
			"Every 16 Characters"});
			this.cbDashesSHA1.Location = new System.Drawing.Point(575, 41);
			this.cbDashesSHA1.Name = "cbDashesSHA1";
			this.cbDashesSHA1.Size = new System.Drawing.Size(121, 21);
			this.cbDashesSHA1.TabIndex = 43;
			this.ttHash.SetToolTip(this.cbDashesSHA1, "Add Dashes To Make The Hash Value Conform To Your Format Requirements");
			this.cbDashesSHA1.SelectedIndexChanged += new System.EventHandler(this.cbDashesSHA1_SelectedIndexChanged_1);
			// 
			// cbIncludeSHA1
			// 
			this.cbIncludeSHA1.AutoSize = true;
			this.cbIncludeSHA1.Location = new System.Drawing.Point(534, 45);
			this.cbIncludeSHA1.Name = "cbIncludeSHA1";
			this.cbIncludeSHA1.Size = new System.Drawing.Size(15, 14);
			this.cbIncludeSHA1.TabIndex = 42;
			this.ttHash.SetToolTip(this.cbIncludeSHA1, "Select This Hash Algorithm");
			this.cbIncludeSHA1.UseVisualStyleBackColor = true;
			this.cbIncludeSHA1.CheckedChanged += new System.EventHandler(this.cbIncludeSHA1_CheckedChanged);
			// 
			// btnCopyMD5
			// 
			this.btnCopyMD5.Enabled = false;
			this.btnCopyMD5.Image = ((System.Drawing.Image)(resources.GetObject("btnCopyMD5.Image")));
			this.btnCopyMD5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCopyMD5.Location = new System.Drawing.Point(712, 12);
			this.btnCopyMD5.Name = "btnCopyMD5";
			this.btnCopyMD5.Size = new System.Drawing.Size(57, 23);
			this.btnCopyMD5.TabIndex = 40;
			this.btnCopyMD5.Text = "Copy";
			this.btnCopyMD5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttHash.SetToolTip(this.btnCopyMD5, "Copy The MD5 Hash Value To The Windows Clipboad (see options below)");
			this.btnCopyMD5.UseVisualStyleBackColor = true;
			this.btnCopyMD5.Click += new System.EventHandler(this.btnCopyMD5_Click);
			// 
			// cbDashesMD5
			// 
			this.cbDashesMD5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDashesMD5.Enabled = false;
			this.cbDashesMD5.FormattingEnabled = true;
			this.cbDashesMD5.Items.AddRange(new object[] {
			"--- No Dashes ---",
			"Every 4 Characters",
			"Every 8 Characters",
			"Every 12 Characters",
			"Every 16 Characters"});
			this.cbDashesMD5.Location = new System.Drawing.Point(575, 13);
			this.cbDashesMD5.Name = "cbDashesMD5";
			this.cbDashesMD5.Size = new System.Drawing.Size(121, 21);
			this.cbDashesMD5.TabIndex = 39;
			this.ttHash.SetToolTip(this.cbDashesMD5, "Add Dashes To Make The Hash Value Conform To Your Format Requirements");
			this.cbDashesMD5.SelectedIndexChanged += new System.EventHandler(this.cbDashesMD5_SelectedIndexChanged_1);
			// 
			// cbIncludeMD5
			// 
			this.cbIncludeMD5.AutoSize = true;
			this.cbIncludeMD5.Location = new System.Drawing.Point(534, 17);
			this.cbIncludeMD5.Name = "cbIncludeMD5";
			this.cbIncludeMD5.Size = new System.Drawing.Size(15, 14);
			this.cbIncludeMD5.TabIndex = 38;
			this.ttHash.SetToolTip(this.cbIncludeMD5, "Select This Hash Algorithm");
			this.cbIncludeMD5.UseVisualStyleBackColor = true;
			this.cbIncludeMD5.CheckedChanged += new System.EventHandler(this.cbIncludeMD5_CheckedChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblHashSelectFile);
			this.panel1.Location = new System.Drawing.Point(4, 40);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(779, 30);
			this.panel1.TabIndex = 49;
			// 
			// lblHashSelectFile
			// 
			this.lblHashSelectFile.AutoSize = true;
			this.lblHashSelectFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHashSelectFile.Location = new System.Drawing.Point(303, 5);
			this.lblHashSelectFile.Name = "lblHashSelectFile";
			this.lblHashSelectFile.Size = new System.Drawing.Size(171, 17);
			this.lblHashSelectFile.TabIndex = 20;
			this.lblHashSelectFile.Text = "Select File To Process";
			// 
			// pnlHashFileSelection
			// 
			this.pnlHashFileSelection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlHashFileSelection.BackgroundImage")));
			this.pnlHashFileSelection.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlHashFileSelection.Controls.Add(this.lblHashFile);
			this.pnlHashFileSelection.Controls.Add(this.btnHashSelectFile);
			this.pnlHashFileSelection.Controls.Add(this.rtbSelectedFile);
			this.pnlHashFileSelection.Location = new System.Drawing.Point(2, 70);
			this.pnlHashFileSelection.Name = "pnlHashFileSelection";
			this.pnlHashFileSelection.Size = new System.Drawing.Size(780, 52);
			this.pnlHashFileSelection.TabIndex = 53;
			// 
			// lblHashFile
			// 
			this.lblHashFile.AutoSize = true;
			this.lblHashFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHashFile.Image = ((System.Drawing.Image)(resources.GetObject("lblHashFile.Image")));
			this.lblHashFile.Location = new System.Drawing.Point(36, 17);
			this.lblHashFile.Name = "lblHashFile";
			this.lblHashFile.Size = new System.Drawing.Size(34, 17);
			this.lblHashFile.TabIndex = 55;
			this.lblHashFile.Text = "File";
			// 
			// lblHashLongWaitWarningMessageLine1
			// 
			this.lblHashLongWaitWarningMessageLine1.AutoSize = true;
			this.lblHashLongWaitWarningMessageLine1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHashLongWaitWarningMessageLine1.Image = ((System.Drawing.Image)(resources.GetObject("lblHashLongWaitWarningMessageLine1.Image")));
			this.lblHashLongWaitWarningMessageLine1.Location = new System.Drawing.Point(7, 445);
			this.lblHashLongWaitWarningMessageLine1.Name = "lblHashLongWaitWarningMessageLine1";
			this.lblHashLongWaitWarningMessageLine1.Size = new System.Drawing.Size(769, 17);
			this.lblHashLongWaitWarningMessageLine1.TabIndex = 54;
			this.lblHashLongWaitWarningMessageLine1.Text = "Note: It can take a while for the hash values of large files to be calculated. The Stop button may be used";
			// 
			// lblHashLongWaitWarningMessageLine2
			// 
			this.lblHashLongWaitWarningMessageLine2.AutoSize = true;
			this.lblHashLongWaitWarningMessageLine2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHashLongWaitWarningMessageLine2.Image = ((System.Drawing.Image)(resources.GetObject("lblHashLongWaitWarningMessageLine2.Image")));
			this.lblHashLongWaitWarningMessageLine2.Location = new System.Drawing.Point(51, 461);
			this.lblHashLongWaitWarningMessageLine2.Name = "lblHashLongWaitWarningMessageLine2";
			this.lblHashLongWaitWarningMessageLine2.Size = new System.Drawing.Size(619, 17);
			this.lblHashLongWaitWarningMessageLine2.TabIndex = 55;
			this.lblHashLongWaitWarningMessageLine2.Text = "at any time during the hash generation process in order to stop (abort) the process.";
			// 
			// ofdHashFile
			// 
			this.ofdHashFile.AddExtension = false;
			this.ofdHashFile.DereferenceLinks = false;
			// 
			// pdHashValues
			// 
			this.pdHashValues.AllowPrintToFile = false;
			this.pdHashValues.ShowNetwork = false;
			this.pdHashValues.UseEXDialog = true;
			// 
			// pnlHashResults
			// 
			this.pnlHashResults.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlHashResults.BackgroundImage")));
			this.pnlHashResults.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pnlHashResults.Controls.Add(this.btnCopySHA512);
			this.pnlHashResults.Controls.Add(this.cbDashesSHA512);
			this.pnlHashResults.Controls.Add(this.cbIncludeSHA512);
			this.pnlHashResults.Controls.Add(this.btnCopySHA384);
			this.pnlHashResults.Controls.Add(this.cbDashesSHA384);
			this.pnlHashResults.Controls.Add(this.cbIncludeSHA384);
			this.pnlHashResults.Controls.Add(this.btnCopySHA256);
			this.pnlHashResults.Controls.Add(this.cbDashesSHA256);
			this.pnlHashResults.Controls.Add(this.cbIncludeSHA256);
			this.pnlHashResults.Controls.Add(this.rtbSHA512);
			this.pnlHashResults.Controls.Add(this.lblSHA512);
			this.pnlHashResults.Controls.Add(this.rtbSHA384);
			this.pnlHashResults.Controls.Add(this.lblSHA384);
			this.pnlHashResults.Controls.Add(this.rtbSHA256);
			this.pnlHashResults.Controls.Add(this.rtbMD5);
			this.pnlHashResults.Controls.Add(this.rtbSHA1);
			this.pnlHashResults.Controls.Add(this.lblSHA256);
			this.pnlHashResults.Controls.Add(this.btnCopySHA1);
			this.pnlHashResults.Controls.Add(this.cbDashesSHA1);
			this.pnlHashResults.Controls.Add(this.cbIncludeSHA1);
			this.pnlHashResults.Controls.Add(this.btnCopyMD5);
			this.pnlHashResults.Controls.Add(this.cbDashesMD5);
			this.pnlHashResults.Controls.Add(this.cbIncludeMD5);
			this.pnlHashResults.Controls.Add(this.lblSHA1);
			this.pnlHashResults.Controls.Add(this.lblMD5);
			this.pnlHashResults.Location = new System.Drawing.Point(5, 160);
			this.pnlHashResults.Name = "pnlHashResults";
			this.pnlHashResults.Size = new System.Drawing.Size(775, 230);
			this.pnlHashResults.TabIndex = 56;
			// 
			// lblSHA512
			// 
			this.lblSHA512.AutoSize = true;
			this.lblSHA512.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSHA512.Image = ((System.Drawing.Image)(resources.GetObject("lblSHA512.Image")));
			this.lblSHA512.Location = new System.Drawing.Point(5, 187);
			this.lblSHA512.Name = "lblSHA512";
			this.lblSHA512.Size = new System.Drawing.Size(66, 17);
			this.lblSHA512.TabIndex = 61;
			this.lblSHA512.Text = "SHA512";
			// 
			// lblSHA384
			// 
			this.lblSHA384.AutoSize = true;
			this.lblSHA384.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSHA384.Image = ((System.Drawing.Image)(resources.GetObject("lblSHA384.Image")));
			this.lblSHA384.Location = new System.Drawing.Point(5, 135);
			this.lblSHA384.Name = "lblSHA384";
			this.lblSHA384.Size = new System.Drawing.Size(66, 17);
			this.lblSHA384.TabIndex = 60;
			this.lblSHA384.Text = "SHA384";
			// 
			// lblSHA256
			// 
			this.lblSHA256.AutoSize = true;
			this.lblSHA256.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSHA256.Image = ((System.Drawing.Image)(resources.GetObject("lblSHA256.Image")));
			this.lblSHA256.Location = new System.Drawing.Point(5, 83);
			this.lblSHA256.Name = "lblSHA256";
			this.lblSHA256.Size = new System.Drawing.Size(66, 17);
			this.lblSHA256.TabIndex = 59;
			this.lblSHA256.Text = "SHA256";
			// 
			// lblSHA1
			// 
			this.lblSHA1.AutoSize = true;
			this.lblSHA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSHA1.Image = ((System.Drawing.Image)(resources.GetObject("lblSHA1.Image")));
			this.lblSHA1.Location = new System.Drawing.Point(23, 42);
			this.lblSHA1.Name = "lblSHA1";
			this.lblSHA1.Size = new System.Drawing.Size(48, 17);
			this.lblSHA1.TabIndex = 57;
			this.lblSHA1.Text = "SHA1";
			// 
			// lblMD5
			// 
			this.lblMD5.AutoSize = true;
			this.lblMD5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMD5.Image = ((System.Drawing.Image)(resources.GetObject("lblMD5.Image")));
			this.lblMD5.Location = new System.Drawing.Point(31, 14);
			this.lblMD5.Name = "lblMD5";
			this.lblMD5.Size = new System.Drawing.Size(40, 17);
			this.lblMD5.TabIndex = 50;
			this.lblMD5.Text = "MD5";
			// 
			// fmHash
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.pnlHashResults);
			this.Controls.Add(this.btnHashSave);
			this.Controls.Add(this.btnHashPrint);
			this.Controls.Add(this.lblHashLongWaitWarningMessageLine2);
			this.Controls.Add(this.lblHashLongWaitWarningMessageLine1);
			this.Controls.Add(this.pnlHashFileSelection);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pnlHashOptions);
			this.Controls.Add(this.pnlHashHeader);
			this.Controls.Add(this.pnlHashGeneratorHeader);
			this.Controls.Add(this.btnStart);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnStop);
			this.Controls.Add(this.pbHashProgress);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fmHash";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "   EvleTor Tools";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmHash_FormClosing);
			this.Load += new System.EventHandler(this.fmHash_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.fmHash_HelpRequested);
			this.pnlHashGeneratorHeader.ResumeLayout(false);
			this.pnlHashHeader.ResumeLayout(false);
			this.pnlHashHeader.PerformLayout();
			this.pnlHashOptions.ResumeLayout(false);
			this.pnlHashOptions.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.pnlHashFileSelection.ResumeLayout(false);
			this.pnlHashFileSelection.PerformLayout();
			this.pnlHashResults.ResumeLayout(false);
			this.pnlHashResults.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion
    }
}
