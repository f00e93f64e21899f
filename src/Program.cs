/*
 * Shows a window whose single full-size button burns the CDBurner's folder to its recorder drive,
 * and is disabled when no recorder is reported.
 */
using System.Windows.Forms;

namespace WindowsApplication34 {
	class Program {
		[System.STAThread]
		static void Main ()
		{
			CDBurner burner = new CDBurner ();
			Form form = new Form ();
			Button button = new Button ();
			button.Dock = DockStyle.Fill;
			button.Text = "Burn " + burner.sBurnFolder + " to " + burner.sRecorderDrive;
			button.Enabled = burner.HasRecorder;
			button.Click += delegate { burner.Burn (form.Handle); };
			form.Controls.Add (button);
			Application.Run (form);
		}
	}
}
