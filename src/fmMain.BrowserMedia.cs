/*
 * Scans the browser caches of the selected user accounts for image and movie files, lists each
 * file with its timestamps, and builds one thumbnail per listed file. The start handler saves the
 * chosen options, resets the counters through initializeBrowserSearch, and then calls the
 * recursive browserFindMedia once for each user and browser. That method fills lvBrowserView and
 * imThumbnails in step, so row N and thumbnail N describe the same file. Each row's Tag keeps that
 * shared position, and the switch, double-click and copy handlers use it to map between the list
 * and thumbnail views after sorting. A shared abort flag is polled between files and folders, with
 * Application.DoEvents keeping the form responsive, so the stop button can end a scan early.
 */
using System;
using System.ComponentModel;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Web;
using AxWMPLib;
using FilesAPI = LanviTra.Files;
using System.Data;
using System.Data.SQLite;
using LanviTra;



namespace EvleTor
{
	public partial class fmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs the whole scan on the UI thread and returns only when every selected user and
		/// browser has been walked or the scan was aborted.
		/// </summary>
		private void btnBrowserStartAnalysis_Click(object sender, System.EventArgs e)
		{
			//** Only setting up and running up Browser Cache Analysis **//
			updateMenusAvailability(false, true, true);

			tsbStopFFBT.Enabled = true;

			// Clear the data in the listview controls and their related variables
			if (lvBrowserView.Items.Count > 0) {
				// The list view, the thumbnail view and the image list are cleared together so
				// that row indexes and thumbnail indexes start aligned for the new scan. The
				// sorter is dropped so new rows stay in the order they are added.
				lvBrowserView.Items.Clear();
				lvBrowserView.Sorting = SortOrder.None;
				lvBrowserView.ListViewItemSorter = null;
				lvGraphicsView.Items.Clear();
				imThumbnails.Images.Clear();
			}

			// The choices are saved here so that tpBrowserMedia_Enter can restore them. The media
			// type codes 0 = images, 1 = movies and 2 = both match the switch in that method.
			try {
				//Save settings in the properties
				Properties.Settings.Default.BrowserSelectFirefox = cbBrowserFirefox.Checked;
				Properties.Settings.Default.BrowserSelectIE = cbBrowserIE.Checked;
				Properties.Settings.Default.BrowserSelectChrome = cbBrowserChrome.Checked;
				Properties.Settings.Default.BrowserSelectOpera = cbBrowserOpera.Checked;
				Properties.Settings.Default.BrowserSelectSafari = cbBrowserSafari.Checked;
				Properties.Settings.Default.BrowserSelectSeaMonkey = cbBrowserSeaMonkey.Checked;
				if (rbImages.Checked) {
					Properties.Settings.Default.BrowserMediaType = 0;
				} else if (rbMovies.Checked) {
					Properties.Settings.Default.BrowserMediaType = 1;
				} else {
					Properties.Settings.Default.BrowserMediaType = 2;
				}
				// Only ConfigurationErrorsException is caught in this block, so a conversion error
				// from these text fields leaves the method.
				Properties.Settings.Default.BrowserImageSizeMinHeight = Convert.ToInt16(tbHeight.Text);
				Properties.Settings.Default.BrowserImageSizeMinWidth = Convert.ToInt16(tbWidth.Text);
				Properties.Settings.Default.Save();
			} catch (System.Configuration.ConfigurationErrorsException ex) {
				Utilities.FixConfigFile(ex);
			}

			// Read once and passed down to every recursive call, where it decides whether the
			// last-access column gets a " *" marker.
			bool accessDisabled = Utilities.LastAccessDisabled();

			initializeBrowserSearch();
			fBrowserRunning = true;
			fThumbsViewed = false;
			clbOtherUsers.Visible = false;
			btnAddUsers.Enabled = false;
			// The current user's folder comes first, followed by each checked additional user. If
			// the list is empty, the loop below does nothing and the "No image or movie files
			// found" message is shown.
			List<string> usersFolders = new List<string>();
			if (cbCurrentUser.Checked) {
				usersFolders.Add(Utilities.getUserPathFromSID(Utilities.getSID()));
			}
			for (int usr = 0; usr <= clbOtherUsers.Items.Count - 1; usr++) {
				if (clbOtherUsers.GetItemCheckState(usr) == CheckState.Checked) {
					usersFolders.Add(Accounts.convertUserNameToPathFormat(clbOtherUsers.Items[usr].ToString()));
				}
			}
			usersFolders.ToArray();

			// For each user the browsers are tried in a fixed order. The number passed to
			// browserFindMedia (0 to 5) becomes the row's image index. Each test also checks the
			// abort flag, so a stop skips the remaining browsers and users. A null or missing
			// cache folder only shows a message, and the scan moves on.
			foreach (string usr in usersFolders) {
				if (this.cbBrowserFirefox.Enabled & this.cbBrowserFirefox.Checked & !fUserAbortBrowserAnalysis) {
					string firefoxPath = KHBrowsers.FirefoxFunctions.getFirefoxCacheDirectory(usr);
					if (firefoxPath == null | !Directory.Exists(firefoxPath)) {
						browserCacheNotFoundErrorMessage("Firefox", usr);
					} else {
						Utilities.processRunningBrowser("firefox");
						browserFindMedia(usr, firefoxPath, 0, true, accessDisabled);
					}
				}
				if (this.cbBrowserIE.Enabled & this.cbBrowserIE.Checked & !fUserAbortBrowserAnalysis) {
					string ieCachePath = KHBrowsers.IEFunctions.getIECacheDirectory(usr);
					if (ieCachePath == null | !Directory.Exists(ieCachePath)) {
						browserCacheNotFoundErrorMessage("Internet Explorer", usr);
					} else {
						Utilities.processRunningBrowser("iexplore");
						browserFindMedia(usr, ieCachePath, 1, true, accessDisabled);
					}
				}
				if (this.cbBrowserChrome.Enabled & this.cbBrowserChrome.Checked & !fUserAbortBrowserAnalysis) {
					string chromePath = KHBrowsers.ChromeFunctions.getChromeCacheDirectory(usr);
					if (chromePath == null | !Directory.Exists(chromePath)) {
						browserCacheNotFoundErrorMessage("Google Chrome", usr);
					} else {
						Utilities.processRunningBrowser("chrome");
						browserFindMedia(usr, chromePath, 2, true, accessDisabled);
					}
				}
				if (this.cbBrowserOpera.Enabled & this.cbBrowserOpera.Checked & !fUserAbortBrowserAnalysis) {
					string operaPath = KHBrowsers.OperaFunctions.getOperaCacheDirectory(usr);
					if (operaPath == null | !Directory.Exists(operaPath)) {
						browserCacheNotFoundErrorMessage("Opera", usr);
					} else {
						Utilities.processRunningBrowser("opera");
						browserFindMedia(usr, operaPath, 3, true, accessDisabled);
					}
				}
				if (this.cbBrowserSafari.Enabled & this.cbBrowserSafari.Checked & !fUserAbortBrowserAnalysis) {
					string safariPath = KHBrowsers.SafariFunctions.getSafariCacheDirectory(usr);
					if (safariPath == null | !Directory.Exists(safariPath)) {
						browserCacheNotFoundErrorMessage("Safari", usr);
					} else {
						Utilities.processRunningBrowser("safari");
						browserFindMedia(usr, safariPath, 4, true, accessDisabled);
					}
				}
				if (this.cbBrowserSeaMonkey.Enabled & this.cbBrowserSeaMonkey.Checked & !fUserAbortBrowserAnalysis) {
					string seaMonkeyPath = KHBrowsers.SeaMonkeyFunctions.getSeaMonkeyCacheDirectory(usr);
					if (seaMonkeyPath == null || !Directory.Exists(seaMonkeyPath)) {
						browserCacheNotFoundErrorMessage("SeaMonkey", usr);
					} else {
						Utilities.processRunningBrowser("seamonkey");
						browserFindMedia(usr, seaMonkeyPath, 5, true, accessDisabled);
					}
				}
			}

			// Reached both after a full scan and after an abort; it swaps the stop button back to
			// the start button and turns the panel green again.
			fBrowserRunning = false;
			btnAddUsers.Enabled = true;
			btnBrowserStartAnalysis.Enabled = true;
			btnBrowserStartAnalysis.Visible = true;
			pnlStartAnalysis.BackColor = Color.Lime;
			btnBrowserStopAnalysis.Visible = false;
			updateMenusAvailability(true, true, true);

			// With no results, the method returns before the thumbnail view is built, so
			// btnSwitchView stays disabled as initializeBrowserSearch left it.
			if (lvBrowserView.Items.Count == 0) {
				MessageBox.Show("No image or movie files found.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			} else if (lvBrowserView.Items.Count > 1) {
				MessageBox.Show("Files found. See the status line for details.\n\nClick the Switch Image View button to see thumbnail images.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			} else {
				MessageBox.Show("Files found. See the status line for details.\n\nClick the Switch Image View button to see thumbnail image.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			// Thumbnail item x uses image x and takes its label from column 2 (the detected file
			// type) of row x. This depends on browserFindMedia having added exactly one thumbnail
			// per row, in the same order.
			if (imThumbnails.Images.Count > 0) {
				for (int x = 0; x < imThumbnails.Images.Count; x++) {
					ListViewItem itlist = new ListViewItem();
					itlist.ImageIndex = x;
					itlist.Text = lvBrowserView.Items[x].SubItems[2].Text;
					lvGraphicsView.Items.Add(itlist);
				}

				btnSwitchView.Enabled = true;
			}
		}

		/// <summary>
		/// Informational only; after OK the caller carries on with the next browser.
		/// </summary>
		private static void browserCacheNotFoundErrorMessage(string browserName, string usr)
		{
			MessageBox.Show("Unable to determine " + browserName + "\'s cache folder location for the user \""
			+ usr + "\".\n\nThis may be due to one or more of the following reasons:\n\n    The installed version of "
			+ browserName + " may be out of date.\n    This user has never used " + browserName + ".\n    The cache folder may have"
			+ " been renamed or deleted.\n\nPress OK to continue.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}



		/// <summary>
		/// Resets per-scan state before a browser scan. dCountBrowser starts at 1 because the base
		/// cache folder counts as the first directory. fBrowserRunning is cleared here, and the
		/// start handler sets it to true right after.
		/// </summary>
		private void initializeBrowserSearch()
		{
			fUserAbortBrowserAnalysis = false;
			lvBrowserView.Visible = true;
			lvGraphicsView.Visible = false;
			btnBrowserStartAnalysis.Visible = false;
			pnlStartAnalysis.BackColor = Color.Red;
			btnBrowserStopAnalysis.Visible = true;
			dCountBrowser = 1;
			fCountBrowser = 0;
			matchCountBrowserImages = 0;
			matchCountBrowserMovies = 0;
			matchCountImagesSkipped = 0;
			fBrowserRunning = false;
			btnSwitchView.Enabled = false;
		}

		/// <summary>
		/// Resets the cached-URL counters and swaps the URL start button for the stop button, in
		/// the same way initializeBrowserSearch does for the media tab.
		/// </summary>
		private void initializeURLSearch()
		{
			fUserAbortBrowserAnalysis = false;
			btnURLStartAnalysis.Visible = false;
			pnlStartAnalysisURL.BackColor = Color.Red;
			btnURLStopAnalysis.Visible = true;
			dCountURL = 1;
			fCountURL = 0;
			matchCountURL = 0;
			suspectURLs = 0;
			inappropriateURLs = 0;
			uCount = 0;
		}

		/// <summary>
		/// If no browser is installed, the method returns without touching any control. If browsers
		/// are installed but none is supported, the start button is disabled and the panel turns
		/// gray. Otherwise only the checkboxes of installed browsers are enabled, and the start
		/// button state is recomputed.
		/// </summary>
		private void browserMedia()
		{
			KHBrowsers.Browsers browsers = new KHBrowsers.Browsers();
			if (browsers.getInstalledBrowsers() < 1) {
				MessageBox.Show("No installed browsers have been detected.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			} else if (browsers.NoSupportedBrowsers == true) {
				btnBrowserStartAnalysis.Enabled = false;
				btnBrowserStartAnalysis.Visible = true;
				pnlStartAnalysis.BackColor = Color.Gray;
				MessageBox.Show("No currently supported browsers have been detected.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			} else {
				cbBrowserFirefox.Enabled = browsers.Firefox;
				cbBrowserIE.Enabled = browsers.IE;
				cbBrowserChrome.Enabled = browsers.Chrome;
				cbBrowserOpera.Enabled = browsers.Opera;
				cbBrowserSafari.Enabled = browsers.Safari;
				cbBrowserSeaMonkey.Enabled = browsers.SeaMonkey;
				setStartButtonStatus();
			}
		}

		/// <summary>
		/// Follows the same detection steps as browserMedia for the URL tab, and also shows the
		/// long-wait warning when the setting that controls it is on.
		/// </summary>
		private void URLMedia()
		{
			KHBrowsers.Browsers browsers = new KHBrowsers.Browsers();

			if (browsers.getInstalledBrowsers() < 1) {
				MessageBox.Show("No installed browsers have been detected.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			} else if (browsers.NoSupportedBrowsers == true) {
				btnURLStartAnalysis.Enabled = false;
				btnURLStartAnalysis.Visible = true;
				pnlStartAnalysisURL.BackColor = Color.Gray;
				MessageBox.Show("No currently supported browsers have been detected.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			} else {
				if (Properties.Settings.Default.CachedURLsLongWaitWarning == true) {
					MessageBox.Show("When searching for cached URLs, EvleTor may open and analyze many files. " + "This process can take anything from seconds, to many hours. The more files found in the cache, the longer this process will take." + "\n\nPlease note: Although a URL may be marked as suspicious, it is possible that it may be perfectly innocent, as key word detection is not an exact science." + "\n\nYou can switch this message off or on by going to Tools / Options menu, clicking on the Cached URLs tab and unchecking the \"Display Long Wait Warning\" option.", "EvleTor - Long Wait Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}

				cbURLFirefox.Enabled = browsers.Firefox;
				cbURLIE.Enabled = browsers.IE;
				cbURLChrome.Enabled = browsers.Chrome;
				cbURLOpera.Enabled = browsers.Opera;
				cbURLSafari.Enabled = browsers.Safari;
				cbURLSeaMonkey.Enabled = browsers.SeaMonkey;
				setStartButtonStatusURL();
			}
		}

		/// <summary>
		/// Walks baseDir depth-first, handling the files first and then recursing into each
		/// subfolder. It returns true only after showing the folder-not-found or path-too-long
		/// message; every other exit, including abort and errors, returns false, and callers ignore
		/// the value. firstTimeCalled is true only for the top-level call, so a vanished subfolder
		/// is passed over silently.
		/// </summary>
		private bool browserFindMedia(string usr, string baseDir, int browser, bool firstTimeCalled, bool laDisabled)
		{
            var fci = new fileContentIdent();
			string[] files = null;

			// DoEvents lets a click on the stop button run. The abort flag is checked before each
			// folder, each file and each subfolder.
			Application.DoEvents();
			if (fUserAbortBrowserAnalysis) {
				return false;
			}
			try {
				// When GetFiles fails with any exception other than the two that return, files
				// stays null. Both the folder's files and its subfolders are then skipped, because
				// the subfolder walk sits inside the files != null block.
				try {
					files = Directory.GetFiles(baseDir, "*.*");
				} catch (ArgumentOutOfRangeException) {
				} catch (DirectoryNotFoundException) {
					if (firstTimeCalled) {
						MessageBox.Show("Folder not found." + "\n\nThis folder may have been renamed or deleted." + "\n\nTo continue, press the OK button.", "EvleTor - Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return true;
					}
				} catch (PathTooLongException) {
					MessageBox.Show("The specified Folder exceeds the maximum permissible length for a Microsoft API function." + "\n\nPlease consult your Systems Administrator for a possible resolution or check our website FAQ." + "\n\nTo continue, press the OK button.", "EvleTor - System Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
				} catch {
				}

				if (files != null) {
					foreach (string f in files) {
						Application.DoEvents();
						if (fUserAbortBrowserAnalysis) {
							return false;
						}
						try {
						// One fileContentIdent instance serves every file in this folder. Its
						// isImageFile, isMovieFile, fPath, fname and extByAnalysis are read right
						// after this call for the current file.
						if (fci.isGraphicOrMovieFile(f)) {
							// In movies-only mode an image still adds to the file count, but it is
							// not listed.
							if (fci.isImageFile & rbMovies.Checked) {
								fCountBrowser += 1;
								continue;
							}
							int iMHeight = Convert.ToInt16(tbHeight.Text);
							int iMWidth = Convert.ToInt16(tbWidth.Text);
							if (fci.isImageFile) {
								try {
									using (Image imCheckDimensions = Image.FromFile(f)) {
										// isOneByOne is a form field set for every image before
										// use. It picks the placeholder thumbnail below. If the
										// image cannot be opened, the flag is cleared and the
										// thumbnail code falls back to its own error path.
										if (imCheckDimensions.Width == 1 && imCheckDimensions.Height == 1) {
											isOneByOne = true;
										} else {
											isOneByOne = false;
										}
										// The size filter applies only when at least one minimum
										// is above 1. An image is skipped if either side is below
										// its minimum. Example: with minimums 32 x 32, a 100 x 20
										// image is skipped because 20 < 32; with both minimums at
										// 1, nothing is skipped. This continue also bypasses the
										// file-count increment and status update at the end of the
										// loop.
										if ((iMHeight > 1 || iMWidth > 1) && (imCheckDimensions.Height < iMHeight || imCheckDimensions.Width < iMWidth)) {
											matchCountImagesSkipped += 1;
											continue;
										}
									}
								} catch {
									// Could not open Image
										isOneByOne = false;
								}
							}
							// In images-only mode a movie still adds to the file count, but it is
							// not listed.
							if (fci.isMovieFile & rbImages.Checked) {
								fCountBrowser += 1;
								continue;
							}

							// The FileInfo is built from the path and name reported by fci, not
							// directly from f.
							var fi = new System.IO.FileInfo(fci.fPath + "\\" + fci.fname);
							// lvItemListBrowser is a form-level array refilled for each row.
							// Columns 0 to 7 are user, source path, detected type, media type,
							// size, creation, last access and last write; all three times are UTC.
							lvItemListBrowser[0] = usr;
							// Source Path
							lvItemListBrowser[1] = f;
							// File Type
							lvItemListBrowser[2] = fci.extByAnalysis;
							if (fci.isImageFile) {
								// Media Type
								lvItemListBrowser[3] = "Image";
							} else {
								lvItemListBrowser[3] = "Movie";
							}
							try {
								// File Size
								lvItemListBrowser[4] = string.Format("{0:N0}",fi.Length);
							} catch {
									lvItemListBrowser[4] = "";
							}
							lvItemListBrowser[5] = fi.CreationTimeUtc.ToString();
							// Creation Date
							lvItemListBrowser[6] = fi.LastAccessTimeUtc.ToString() + (laDisabled ? " *" : "");
							// Last Access Time
							lvItemListBrowser[7] = fi.LastWriteTimeUtc.ToString();
							// Last Modified Time
							lvBrowserView.Items.Add(new ListViewItem(lvItemListBrowser, browser));
							// The Tag stores the row's insertion position, which equals its
							// thumbnail index. After a column sort, row positions change, but the
							// Tag still points at the right thumbnail; getActualIndex searches on
							// it.
							lvBrowserView.Items[lvBrowserView.Items.Count - 1].Tag = lvBrowserView.Items.Count - 1;

							// ============= Generating thumbnails during search ================
							if (fci.isImageFile) {
								// Exactly one image is added for every listed row: a copy of the
								// picture, a 1 x 1 placeholder, a no-image placeholder when
								// loading fails, or a video placeholder for movies. This keeps the
								// image list aligned with the row Tags.
								try {
                                    if (!isOneByOne) {
                                            // The list is given a copy, so that the loaded image
                                            // does not keep the cached file open.
                                            using (Image cachedImage = Image.FromFile(f)) {
                                                imThumbnails.Images.Add(new Bitmap(cachedImage));
                                            }
                                    } else {

                                        // Extract image from the executable's resource stream.
                                        var myAssembly = Assembly.GetExecutingAssembly();
                                        // Loads a placeholder embedded in the executing assembly
                                        // under this resource name.
                                        using (Stream resourceStreamOneByOne = myAssembly.GetManifestResourceStream("EvleTor.OneByOne.png")) {
                                            System.Drawing.Image oneByOne = System.Drawing.Image.FromStream(resourceStreamOneByOne);
                                            imThumbnails.Images.Add(oneByOne);
                                        }
                                    }
								} catch {
									// Could not open Image
                                    var myAssembly = Assembly.GetExecutingAssembly();
                                    using (Stream resourceStreamNoImage = myAssembly.GetManifestResourceStream("EvleTor.NoImage.png")) {
										System.Drawing.Image noImage = Image.FromStream(resourceStreamNoImage);
										imThumbnails.Images.Add(noImage);
									}
								}
                            } else {
								// Extract image from the executable's resource stream.
                                var myAssembly = Assembly.GetExecutingAssembly();
                                using (Stream resourceStream = myAssembly.GetManifestResourceStream("EvleTor.VideoFile.png")) {
									System.Drawing.Image imgMovie = Image.FromStream(resourceStream);
									// Add the image to ImageList imThumbnails
									imThumbnails.Images.Add(imgMovie);
								}
							}
							// =================================================================
							if (fci.isImageFile) {
								matchCountBrowserImages += 1;
							} else {
								matchCountBrowserMovies += 1;
							}
						}
						} catch {
							// A file that cannot be read is passed over, and the search goes on with
							// the next file.
						}
						// matched extension
						fCountBrowser += 1;
						UpdateStatus("Statistics: Directory Count: " + dCountBrowser.ToString("N0") + "  File Count: " + fCountBrowser.ToString("N0") + "  Matches: Images = " + matchCountBrowserImages.ToString("N0") + " Movies = " + matchCountBrowserMovies.ToString("N0") + "  Skipped Images (min size) = " + matchCountImagesSkipped.ToString("N0"), false, false);
					}
					// foreach filespec

					System.Windows.Forms.Application.DoEvents();
					if (fUserAbortBrowserAnalysis) {
						return false;
					}

					// An exception from GetDirectories falls through to the outer catch, which
					// returns false and ends this folder's walk. The recursion depth equals the
					// folder nesting depth.
					string[] dirs = Directory.GetDirectories(baseDir);
					foreach (string d in dirs) {
						System.Windows.Forms.Application.DoEvents();
						if (fUserAbortBrowserAnalysis) {
							return false;
						}
						// Each subfolder adds to the directory count before it is walked, and it
						// is walked as a non-top-level call.
						firstTimeCalled = false;
						dCountBrowser += 1;
						UpdateStatus("Statistics: Directory Count: " + dCountBrowser.ToString("N0") + "  File Count: " + fCountBrowser.ToString("N0") + "  Matches: Images = " + matchCountBrowserImages.ToString("N0") + " Movies = " + matchCountBrowserMovies.ToString("N0") + "  Skipped Images (min size) = " + matchCountImagesSkipped.ToString("N0"), false, false);
						browserFindMedia(usr, d, browser, false, laDisabled);
					}
					// for each subdir
				}

				return false;
			} catch {
				// error handler
				return false;
			}
		}

		/// <summary>
		/// On Yes, only the flags are set. The running scan sees fUserAbortBrowserAnalysis at its
		/// next check and unwinds, and the start handler then restores the buttons.
		/// </summary>
		private void btnBrowserStopAnalysis_Click(object sender, System.EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show("Do you wish to stop the Browser Cache Analysis?", "EvleTor - Abort Browser Cache Analysis", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
				fBrowserRunning = false;
				fUserAbortBrowserAnalysis = true;
			}
		}

		/// <summary>
		/// Scales the image so its longer side becomes 40 pixels while keeping the aspect ratio.
		/// Example: 200 x 100 gives a scale factor of 40 / 200 = 0.2, so the result is 40 x 20. The
		/// int casts truncate, so 150 x 100 gives 40 x 26.
		/// </summary>
		private Size GetThumbnailSize(Image original)
		{
			// Maximum size of any dimension.
			const int thumbnailSize = 40;

			int w = original.Width;
			int h = original.Height;

			// Longest dimension.
			int longestDimension = (w > h ? w : h);

			// propotionality
			double scaleFactor = ((double)thumbnailSize / longestDimension);

			// Return the new dimensions.
			return new Size((int)(w * scaleFactor), (int)(h * scaleFactor));
		}

		/// <summary>
		/// Toggles between the list and thumbnail views and carries the selection across. From the
		/// list, the selected row's Tag is the thumbnail index. From the thumbnails, getActualIndex
		/// finds the row whose Tag equals the thumbnail index. Example: after a sort, if the
		/// selected row holds Tag 7, thumbnail 7 is selected.
		/// </summary>
		private void btnSwitchView_Click(object sender, System.EventArgs e)
		{
			int itemInd = 0;
			if (lvBrowserView.Visible == true && lvBrowserView.SelectedItems.Count > 0) {
				itemInd = (int) lvBrowserView.Items[lvBrowserView.SelectedItems[0].Index].Tag;
			}
			if (lvGraphicsView.Visible == true && lvGraphicsView.SelectedItems.Count > 0) {
				itemInd = getActualIndex(lvGraphicsView.SelectedItems[0].Index);
			}

			// Only on the first switch to a thumbnail view of more than 400 items, the progress
			// panel is centered in the form and a wait cursor is shown. The block at 488 hides
			// them again once the view is shown.
			if (!(lvGraphicsView.Visible) && !(fThumbsViewed) && lvGraphicsView.Items.Count > 400) {
				btnSwitchView.Text = "Please Wait ...";
				btnSwitchView.Refresh();
				this.pnlThumbnailGenerationProgress.Location = new System.Drawing.Point(this.ClientSize.Width / 2 - this.pnlThumbnailGenerationProgress.Size.Width / 2, this.ClientSize.Height / 2 - this.pnlThumbnailGenerationProgress.Size.Height / 2);
				this.pnlThumbnailGenerationProgress.Anchor = AnchorStyles.None;
				this.pnlThumbnailGenerationProgress.Visible = true;
				this.pnlThumbnailGenerationProgress.Refresh();
				this.Cursor = Cursors.WaitCursor;
			}

			// change view of files status
			lvBrowserView.Visible = !(lvBrowserView.Visible);
			lvGraphicsView.Visible = !(lvGraphicsView.Visible);
			if (lvGraphicsView.Visible == true) {
				lvGraphicsView.Focus();
			} else {
				lvBrowserView.Focus();
			}

			//retype selected item
			if (lvGraphicsView.Visible == true && lvBrowserView.SelectedItems.Count > 0) {
				lvGraphicsView.Items[itemInd].Selected = true;
				lvGraphicsView.EnsureVisible(itemInd);
			} else if (lvBrowserView.Visible == true && lvGraphicsView.SelectedItems.Count > 0) {
				lvBrowserView.Items[itemInd].Selected = true;
				lvBrowserView.EnsureVisible(itemInd);
			}

			if (lvGraphicsView.Visible == true && !(fThumbsViewed) && lvGraphicsView.Items.Count > 400) {
				btnSwitchView.Refresh();
				this.pnlThumbnailGenerationProgress.Visible = false;
				this.pnlThumbnailGenerationProgress.Refresh();
				this.Cursor = Cursors.Default;
				lvGraphicsView.Focus();
			}

			if (lvBrowserView.Visible == true) {
				btnSwitchView.Text = "Switch Image View";
			} else {
				btnSwitchView.Text = "Switch List View";
			}

			btnSwitchView.Refresh();
			// Set after any switch, so the wait panel is never shown again until a new scan clears
			// the flag.
			fThumbsViewed = true;
		}

		/// <summary>
		/// Linear search for the row whose Tag equals idx. It returns 0 when no row matches.
		/// Example: if sorted rows hold Tags 3, 0, 1, 2, then idx 0 returns row 1.
		/// </summary>
		private int getActualIndex(int idx)
		{
			int aIdx = 0;
			for (int i = 0; i <= lvBrowserView.Items.Count - 1; i++) {
				if (((int)lvBrowserView.Items[i].Tag) == idx) {
					aIdx = i;
					return aIdx;
				}
			}
			return aIdx;
		}

		/// <summary>
		/// All six browser checkboxes recompute the start button state on every change.
		/// </summary>
		private void cbBrowserFirefox_CheckedChanged(object sender, System.EventArgs e)
		{
			this.setStartButtonStatus();
		}

		private void cbBrowserIE_CheckedChanged(object sender, System.EventArgs e)
		{
			this.setStartButtonStatus();
		}

		private void cbBrowserChrome_CheckedChanged(object sender, System.EventArgs e)
		{
			this.setStartButtonStatus();
		}

		private void cbBrowserOpera_CheckedChanged(object sender, System.EventArgs e)
		{
			this.setStartButtonStatus();
		}

		private void cbBrowserSafari_CheckedChanged(object sender, System.EventArgs e)
		{
			this.setStartButtonStatus();
		}

		private void cbBrowserSeaMonkey_CheckedChanged(object sender, System.EventArgs e)
		{
			this.setStartButtonStatus();
		}

		/// <summary>
		/// fBrowserMediaEntered is set before the running check, so settings and users are restored
		/// at most once for the form's lifetime, and every later entry returns at once.
		/// </summary>
		private void tpBrowserMedia_Enter(object sender, System.EventArgs e)
		{
			if (fBrowserMediaEntered) { return; }
			fBrowserMediaEntered = true;

			if (fBrowserRunning == true) {
				return;
			}

			try {
				this.cbBrowserFirefox.Checked = Properties.Settings.Default.BrowserSelectFirefox;
				this.cbBrowserIE.Checked = Properties.Settings.Default.BrowserSelectIE;
				this.cbBrowserChrome.Checked = Properties.Settings.Default.BrowserSelectChrome;
				this.cbBrowserOpera.Checked = Properties.Settings.Default.BrowserSelectOpera;
				this.cbBrowserSafari.Checked = Properties.Settings.Default.BrowserSelectSafari;
				this.cbBrowserSeaMonkey.Checked = Properties.Settings.Default.BrowserSelectSeaMonkey;
				// Any code other than 0, 1 or 2 leaves the radio buttons as they are.
				switch (Properties.Settings.Default.BrowserMediaType) {
					case 0:
						this.rbImages.Checked = true;
						break;
					case 1:
						this.rbMovies.Checked = true;
						break;
					case 2:
						this.rbBoth.Checked = true;
						break;
				}
				this.tbHeight.Text = Properties.Settings.Default.BrowserImageSizeMinHeight.ToString();
				this.tbWidth.Text = Properties.Settings.Default.BrowserImageSizeMinWidth.ToString();
 
			} catch (System.Configuration.ConfigurationErrorsException ex) {
				Utilities.FixConfigFile(ex);
			}

			// Fillling users listbox on every entrance.
			this.clbOtherUsers.Items.Clear();
			// When no other accounts are found, the add button and the checked list are both
			// disabled.
			this.clbOtherUsers.Items.AddRange(Accounts.GetUserAccountNames(false, false));
			if (clbOtherUsers.Items.Count == 0) {
				// No users, no button
				this.btnAddUsers.Enabled = false;
			} else {
				this.btnAddUsers.Enabled = true;
			}
			// Updating footer
			lblUsersInfo.Text = "Total Additional Users: " + clbOtherUsers.Items.Count.ToString() + ".  Additional Users Selected: " + clbOtherUsers.CheckedItems.Count.ToString() + ".";

			if (this.clbOtherUsers.Items.Count == 0) {
				this.clbOtherUsers.Enabled = false;
				// No usernames found, so disable the controllisbox.
			} else {
				this.clbOtherUsers.Enabled = true;
			}
		
		}
		/// <summary>
		/// Any key other than a digit or backspace has its character replaced with the null
		/// character.
		/// </summary>
		private void tbHeight_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only allow numbers and backspace keys in tbHeight textbox.
			if (e.KeyChar < '0' | e.KeyChar > '9') {
				if (e.KeyChar != Convert.ToChar(Keys.Back)) {
					e.KeyChar = '\0';
				}
			}
		}

		/// <summary>
		/// An empty or zero value shows a message and returns focus to the box, so the minimum
		/// stays at 1 or more. Otherwise the value is normalized, for example "007" becomes "7".
		/// Text above 32767 makes Convert.ToInt16 throw an OverflowException.
		/// </summary>
		private void tbHeight_Leave(object sender, System.EventArgs e)
		{
			// Handling 'empty' values in the tbHeight & tbWith textboxes.
			if (tbHeight.Text.Length == 0 || Convert.ToInt16(tbHeight.Text) == 0) {
				MessageBox.Show("The Minimum Height is 1.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.tbHeight.Focus();
				return;
			}
			//No leading zeros
			this.tbHeight.Text = Convert.ToInt16(tbHeight.Text).ToString();
		}

		/// <summary>
		/// Applies the same rules as tbHeight_Leave to the minimum width.
		/// </summary>
		private void tbWidth_Leave(object sender, System.EventArgs e)
		{
			// Handling 'empty' values in the tbHeight & tbWith textboxes.
			if (tbWidth.Text.Length == 0 || Convert.ToInt16(tbWidth.Text) == 0) {
				MessageBox.Show("The Minimum Width is 1.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.tbWidth.Focus();
				return;
			}
			//No leading zeros
			this.tbWidth.Text = Convert.ToInt16(tbWidth.Text).ToString();

		}

		/// <summary>
		/// Applies the same key filter as tbHeight_KeyPress.
		/// </summary>
		private void tbWidth_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only allow numbers and backspace keys in tbWidth textbox.
			if (e.KeyChar < '0' | e.KeyChar > '9') {
				if (e.KeyChar != Convert.ToChar(Keys.Back)) {
					e.KeyChar = '\0';
				}
			}
		}

		private void copyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Copies the current selection from the quick-details browser pane to the clipboard.
			wbQuickDetails.Document.ExecCommand("Copy", false, null);
		}

		private void tsmFullSystemDetailsCopy_Click(object sender, System.EventArgs e)
		{
			wbSystemDetails.Document.ExecCommand("Copy", false, null);
		}

		private void cmsSystemDetails_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The copy item is enabled only while text is selected in the matching pane.
			if (Utilities.isTextSelectedInWebBrowserControl(wbSystemDetails)) {
				tsmFullSystemDetailsCopy.Enabled = true;
			} else {
				tsmFullSystemDetailsCopy.Enabled = false;
			}
		}

		private void cmsQuickSystemDetails_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (Utilities.isTextSelectedInWebBrowserControl(wbQuickDetails)) {
				tsmCopyFromQuickDetails.Enabled = true;
			} else {
				tsmCopyFromQuickDetails.Enabled = false;
			}
		}

		/// <summary>
		/// Ignored while a scan runs. The first click creates a sorter for that column set to
		/// ascending, and the same-column test below flips it, so the first sort is descending.
		/// Later clicks on the same column toggle the order, and a new column starts ascending. The
		/// thumbnail view keeps its order; the Tags keep the link between the two views.
		/// </summary>
		private void lvBrowserView_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (fBrowserRunning) {
				return;
			}
			FilesAPI.ItemComparer sorter = lvBrowserView.ListViewItemSorter as FilesAPI.ItemComparer;
			if (sorter == null) {
				sorter = new FilesAPI.ItemComparer(e.Column);
				sorter.Order = SortOrder.Ascending;
				lvBrowserView.ListViewItemSorter = sorter;
			}
			if (e.Column == sorter.Column) {
                if (sorter.Order == SortOrder.Ascending) {
                    sorter.Order = SortOrder.Descending;
                } else {
                    sorter.Order = SortOrder.Ascending;
                }
			} else {
				sorter.Column = e.Column;
				sorter.Order = SortOrder.Ascending;
			}
			lvBrowserView.Sort();
		}

        // Open the thumb nail file view from the thumbnails view (aka the 'graphics view')
        private void lvGraphicsView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Acts only on a left double-click with exactly one thumbnail selected. The
            // required-file check runs first, and if it fails an error is shown and nothing opens.
            if (e.Button == MouseButtons.Left && lvGraphicsView.SelectedItems.Count == 1) {
                if (!Utilities.WMPDllsPresent()) {
                    MessageBox.Show("One or more files necessary for the correct operation of Windows Media Player (WMP) are missing.\n\nThis issue can be resolved by reinstalling EvleTor. There is no need to uninstall EvleTor first.\n\nNo data has been lost. Reinstalling EvleTor will not override EvleTor's settings.", "EvleTor - Missing Files", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                int i = lvGraphicsView.SelectedItems[0].Index;
                // = (By default) the index value in lvGraphicsView will always be the same as the lvBrowserView
                i = getActualIndex(i);
                fmThumbView ThumbForm = new fmThumbView();
                // Column 3 decides between image and video mode; columns 1 and 2 supply the path
                // and format.
                if (lvBrowserView.Items[i].SubItems[3].Text == "Image") {
                    ThumbForm.isImage = true;
                    ThumbForm.isVideo = false;
                } else {
                    ThumbForm.isImage = false;
                    ThumbForm.isVideo = true;
                }
                ThumbForm.fileName = lvBrowserView.Items[i].SubItems[1].Text;
                ThumbForm.format = lvBrowserView.Items[i].SubItems[2].Text;
                ThumbForm.idx = i;
                ThumbForm.isThumbnailView = false;
                ThumbForm.ShowDialog();
                // When the viewer asks for the list view, the row at the viewer's idx is selected
                // and scrolled into view. A form shown with ShowDialog is not disposed on close,
                // hence the Dispose call.
                if (ThumbForm.changeView) {
                    // Switch to Image Details View
                    lvGraphicsView.Visible = false;
                    lvBrowserView.Visible = true;
                    lvBrowserView.Items[ThumbForm.idx].Selected = true;
                    lvBrowserView.EnsureVisible(ThumbForm.idx);
                    lvBrowserView.Focus();
                    btnSwitchView.Text = "Switch Image View";
                    btnSwitchView.Refresh();
                }
                ThumbForm.Dispose();
            }
        }

		private void tsmGraphicBrowserCopyPath_Click(object sender, System.EventArgs e)
		{
			// Copies the source path of the row that matches the first selected thumbnail, so at
			// least one thumbnail must be selected.
			Utilities.copyTextToClipboard(lvBrowserView.Items[getActualIndex(lvGraphicsView.SelectedItems[0].Index)].SubItems[1].Text);
		}
	}
}
