/*
 * Burns once with the first burner, then clears CDBURN_DRIVE before building a second one, and
 * prints the four check results.
 */
using System;
using System.IO;
using WindowsApplication34;

class Tests {
	static int Main ()
	{
		CDBurner burner = new CDBurner ();
		burner.Burn (IntPtr.Zero);
		Environment.SetEnvironmentVariable ("CDBURN_DRIVE", null);
		CDBurner none = new CDBurner ();
		bool[] ok = { burner.HasRecorder && burner.sRecorderDrive == "E:\\", burner.sBurnFolder == "area",
			Directory.GetFiles ("disc").Length == 2 && Directory.GetFiles ("area").Length == 0, !none.HasRecorder && none.sRecorderDrive[0] == '?' };
		Console.WriteLine (string.Join (" ", ok));
		// IndexOf gives -1 when every check passes, so the exit code is 0; otherwise it is the
		// first failing check's 1-based position.
		return Array.IndexOf (ok, false) + 1;
	}
}
