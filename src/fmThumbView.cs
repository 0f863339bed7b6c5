/*
 * Dialog that shows one file, either as an image in the picture box or as a video in the embedded
 * media player. The caller must set the public fields (fileName, format, isImage, isThumbnailView)
 * before showing the form, because the Load handler reads them to choose the view. Video display
 * is enabled with wmp.messageSuppression(format, true), and the closing handler undoes this with
 * messageSuppression(null, false). The buttons open hex view or file analysis dialogs, copy the
 * path, or set changeView and close, leaving that flag for the caller to read.
 */
using System;
using System.Windows.Forms;
using LanviTra;

namespace EvleTor
{
    public partial class fmThumbView : Form
    {
        WMP wmp = new WMP();
        public String fileName;
        public String format;
        public Int32 idx;
        public Boolean isImage;
        public Boolean isVideo;
        /// <summary>
        /// Set to true only by the two view-switch buttons just before closing; it stays false when
        /// the form closes any other way.
        /// </summary>
        public Boolean changeView;
        public Boolean isListView;
        public Boolean isThumbnailView;

        public fmThumbView()
        {
            InitializeComponent();
        }

        private void fmThumbView_Load(object sender, EventArgs e)
        {
            // The two buttons sit at almost the same spot in the panel, so exactly one of them is
            // made visible.
            if (isThumbnailView)
            {
                btnGoToThumbnail.Visible = true;
                btnViewListEntry.Visible = false;
            }
            else
            {
                btnGoToThumbnail.Visible = false;
                btnViewListEntry.Visible = true;
            }

            LinkLabel.Link ll;

            if (isImage)
            {
                wmpThumbView.Visible = false;
                pbThumb.Visible = true;

                try
                {
                    // The existence check is inside the try, so any exception from pbThumb.Load,
                    // for example on an unreadable format, goes to the catch and is reported as an
                    // unsupported format.
                    if (!System.IO.File.Exists(fileName))
                    {
                        MessageBox.Show("The selected file cannot be found.\n\nThe file may have deleted or renamed.", "EvleTor - Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The return is needed because Close does not end this method; without it
                        // the code below would read pbThumb.Image, which was never loaded.
                        this.Close();
                        return;
                    }

                    pbThumb.Load(fileName);
                }
                catch
                {
                    MessageBox.Show("EvleTor is unable to display this image as it is in the " + format + " format, which is not currently supported by EvleTor.\n\nYou may be able to find a free viewer for the " + format + " format on the Internet.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    return;
                }

                // A 400x300 image fits the 609x457 box in both dimensions and is shown centred at
                // actual size; an 800x300 image is too wide, so Zoom scales it down and keeps its
                // aspect ratio.
                if ((pbThumb.Image.Size.Height <= pbThumb.Size.Height) && (pbThumb.Image.Size.Width <= pbThumb.Size.Width))
                {
                    pbThumb.SizeMode = PictureBoxSizeMode.CenterImage;
                }
                else
                {
                    pbThumb.SizeMode = PictureBoxSizeMode.Zoom;
                }

                lblCodecInfo.Visible = false;
                lblCodecMessage.Visible = false;
                llCodec.Visible = false;
                this.Text = "Image View - Image Size: " + pbThumb.Image.Size.Width.ToString() + " x " + pbThumb.Image.Size.Height.ToString() + ". Detected Format: " + format;
            }
            else
            {
                this.Text = "Video View - File Format: " + format;
                pbThumb.Visible = false;

                try
                {
                    // A false result is turned into an exception so that the same catch shows the
                    // unsupported-format message.
                    if (!wmp.messageSuppression(format, true))
                    {
                        throw new Exception();
                    }

                    wmpThumbView.Visible = true;

                    if (!System.IO.File.Exists(fileName))
                    {
                        MessageBox.Show("This file no longer exists.\n\nThe file may have been deleted manually or by a browser or security / privacy tool.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                        return;
                    }

                    wmpThumbView.URL = fileName;
                    lblCodecInfo.Visible = true;
                    lblCodecMessage.Visible = true;
                    llCodec.Visible = true;
                    lblCodecMessage.Text = "If the video does not play, you may need to install a codec for the " + format + " format.";
                    // LinkData holds the string that llCodec_LinkClicked hands to Process.Start.
                    ll = new LinkLabel.Link();
                    ll.LinkData = "http://en.wikipedia.org/wiki/Codec";
                    llCodec.Links.Add(ll);
                }
                catch
                {
                    MessageBox.Show("EvleTor is unable to play this video as it is in the " + format + " format, which is not currently supported by Windows Media Player.\n\nYou may be able to find a free player for the " + format + " format on the Internet, or install a codec for " + format + " videos.", "EvleTor - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                    return;
                }
            }
        }

        private void fmThumbView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close that is not an image view, including closes from Load's error
            // paths, so the suppression set during Load is always reset.
            if (!isImage)
            {
                wmp.messageSuppression(null, false);
            }
        }

        private void llCodec_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.Link.LinkData as string);
        }

        private void btnCloseThumbnail_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCopyPathToClipboard_Click(object sender, EventArgs e)
        {
            Utilities.copyTextToClipboard(fileName);
        }

        private void btnViewFile_Click(object sender, EventArgs e)
        {
            if (!LanviTra.Utilities.WMPDllsPresent())
            {
                MessageBox.Show("One or more files necessary for the correct operation of Windows Media Player (WMP) are missing.\n\nThis issue can be resolved by reinstalling EvleTor. There is no need to uninstall EvleTor first.\n\nNo data has been lost. Reinstalling EvleTor will not override EvleTor's settings.", "EvleTor - Missing Files", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            fmHexView frmHexView = new fmHexView();
            frmHexView.ADSFileName = "";
            frmHexView.ADSFileSize = 0;
            frmHexView.ADSFile = false;
            frmHexView.Caller = "Main";
            frmHexView.ViewFQFN = fileName;

            // Falls back to 0 when the file has disappeared, instead of letting FileInfo.Length
            // throw.
            frmHexView.StandardFileSize = System.IO.File.Exists(frmHexView.ViewFQFN) ? new System.IO.FileInfo(frmHexView.ViewFQFN).Length : 0;
            frmHexView.ShowDialog();
            frmHexView.Dispose();
        }

        private void btnRunFileAnalysis_Click(object sender, EventArgs e)
        {
            // Playback is stopped and the URL cleared while the modal analysis dialog is open; the
            // saved URL is assigned again afterwards, which reloads the media.
            wmpThumbView.Ctlcontrols.stop();
            string url = wmpThumbView.URL;
            wmpThumbView.URL = "";

            fmFileInfo frmFileInfo = new fmFileInfo();
            frmFileInfo.FQFN = fileName;
            frmFileInfo.Caller = "Main";
            // The user only sees this label while ShowDialog blocks; it is reset once the dialog
            // returns.
            btnRunFileAnalysis.Text = "Analyzing ...";
            frmFileInfo.ShowDialog();
            btnRunFileAnalysis.Text = "Run Analysis";
            frmFileInfo.Dispose();
            wmpThumbView.URL = url;
        }

        private void btnViewListEntry_Click(object sender, EventArgs e)
        {
            changeView = true;
            this.Close();
        }

        private void btnGoToThumbnail_Click(object sender, EventArgs e)
        {
            changeView = true;
            this.Close();
        }
    }
}
