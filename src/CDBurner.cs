/*
 * Asks a COM CD-burner object and the shell, once in the constructor, whether a recordable drive
 * exists, for its drive letter and for the burn folder path; the read-only properties return these
 * stored values and Burn reuses the same burner object.
 */
using System;

namespace WindowsApplication34 {
	public class CDBurner {
		private const int CSIDL_CDBURN_AREA = 0x3b;

		private IMAPI_CDBurner.ICDBurn objBurner;

		[System.Runtime.InteropServices.DllImport("shell32.dll", EntryPoint = "SHGetFolderPath")]
		public static extern int SHGetFolderPath (IntPtr hwndOwner, int nFolder, IntPtr hToken, uint dwFlags, System.Text.StringBuilder pszPath);

		public bool HasRecorder { get { return bfHasRecorder; } }
		public string sRecorderDrive { get { return sfRecorderDrive; } }
		public string sBurnFolder { get { return sbfBurnArea.ToString (); } }

		public CDBurner ()
		{
			this.bfHasRecorder = false;
			this.sfRecorderDrive = "";
			// The 1024-character capacity is the buffer SHGetFolderPath writes the folder path
			// into.
			this.sbfBurnArea = new System.Text.StringBuilder (1024);
			this.objBurner = new IMAPI_CDBurner.CDBurnClass ();
			int count = 0;
			this.objBurner.HasRecordableDrive (ref count);
			this.bfHasRecorder = count != 0;
			// Holds "???" with room for four characters, matching the size passed next, until the
			// call writes into it.
			System.Text.StringBuilder drive = new System.Text.StringBuilder ("???", 4);
			this.objBurner.GetRecorderDriveLetter (drive, 4u);
			this.sfRecorderDrive = drive.ToString ();
			CDBurner.SHGetFolderPath (IntPtr.Zero, CDBurner.CSIDL_CDBURN_AREA, IntPtr.Zero, 0u, this.sbfBurnArea);
		}

		private bool bfHasRecorder;
		private string sfRecorderDrive;
		private System.Text.StringBuilder sbfBurnArea;

		public void Burn (IntPtr h)
		{
			// Converts the handle through int to the uint that the burn call takes.
			this.objBurner.Burn ((uint)(int)h);
		}
	}

}
