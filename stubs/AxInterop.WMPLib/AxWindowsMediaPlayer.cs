// Stand-in for AxInterop.WMPLib.dll, the ActiveX wrapper (AxHost) of the Windows Media Player
// control. Mono on Linux cannot host ActiveX: an AxHost throws NotSupportedException when its
// handle is created, so the hex viewer and thumbnail viewer could not open. This is a plain
// Control with the members EvleTor's designers and forms use (OcxState, URL, Ctlcontrols.stop(),
// ISupportInitialize). It plays nothing: it shows the name of the media it was given.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxWMPLib
{
    /// <summary>Media player control that shows the name of its media and plays nothing.</summary>
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private string url = "";
        private bool playing;

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new PlayerControls(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        /// <summary>Saved ActiveX state from the form's resources; kept, not used.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        /// <summary>The media to "play": a file path or address; "" when none.</summary>
        public string URL
        {
            get { return url; }
            set { url = value ?? ""; playing = url.Length > 0; Invalidate(); }
        }

        /// <summary>Playback controls.</summary>
        [Browsable(false)]
        public WMPLib.IWMPControls Ctlcontrols { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (url.Length == 0) return;
            string name;
            try { name = Path.GetFileName(url.Replace('\\', '/')); } catch (ArgumentException) { name = url; }
            string text = "Media: " + (name.Length > 0 ? name : url) + (playing ? "" : " (stopped)");
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        private sealed class PlayerControls : WMPLib.IWMPControls
        {
            private readonly AxWindowsMediaPlayer owner;
            public PlayerControls(AxWindowsMediaPlayer owner) { this.owner = owner; }
            public void stop() { owner.playing = false; owner.Invalidate(); }
        }
    }
}
