// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer).
// There is no COM or ActiveX under Mono, so this plain control takes its place: it plays nothing,
// keeps the URL it is given and shows that file's name. Only the members that frmMain uses are here.
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private string url = string.Empty;

        public AxHost.State OcxState { get; set; }

        public WindowsMediaPlayerControls Ctlcontrols { get; } = new WindowsMediaPlayerControls();

        public string URL
        {
            get { return url; }
            set
            {
                url = value;
                Text = Path.GetFileName(value);
                Invalidate();
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    /// <summary>Playback controls of the stand-in; there is nothing playing to pause.</summary>
    public class WindowsMediaPlayerControls
    {
        public void pause() { }
    }
}
