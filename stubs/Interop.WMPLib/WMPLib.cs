// Stand-in for Interop.WMPLib.dll, the COM interop generated from Windows Media Player (wmp.dll).
// Mono on Linux has neither Windows Media Player nor COM, so this holds only the type EvleTor names
// (IWMPControls, the type of AxWindowsMediaPlayer.Ctlcontrols), written from its callers.
namespace WMPLib
{
    /// <summary>Playback controls of the player.</summary>
    public interface IWMPControls
    {
        /// <summary>Stops playback.</summary>
        void stop();
    }
}
