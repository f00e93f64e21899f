using System;
using System.IO;
using WindowsApplication34;

class Tests {
	static int Main ()
	{
		CDBurner burner = new CDBurner ();
		burner.Burn (IntPtr.Zero);
		Environment.SetEnvironmentVariable ("CDBURN_DRIVE", null);
		bool[] ok = { burner.HasRecorder && burner.sRecorderDrive == "E:\\", burner.sBurnFolder == "area",
			Directory.GetFiles ("disc").Length == 2 && Directory.GetFiles ("area").Length == 0, !new CDBurner ().HasRecorder };
		int failed = Array.FindAll (ok, b => !b).Length;
		Console.WriteLine ("{0} passed, {1} failed", ok.Length - failed, failed);
		return failed;
	}
}
