// Stand-in for the shell's COM CD burner and a recorder (see README).
using System.IO;
using System.Text;
using static System.Environment;

namespace IMAPI_CDBurner {
	public interface ICDBurn {
		void GetRecorderDriveLetter (StringBuilder pszDrive, uint cch);
		void Burn (uint hwnd);
		void HasRecordableDrive (ref int pfHasRecorder);
	}

	public class CDBurnClass : ICDBurn {
		public void GetRecorderDriveLetter (StringBuilder pszDrive, uint cch)
		{
			string drive = GetEnvironmentVariable ("CDBURN_DRIVE");
			if (drive != null)
				pszDrive.Clear ().Append (drive);
		}

		/// <summary>
		/// Ignores hwnd and moves files directly; the shell's ICDBurn shows a burning wizard
		/// instead.
		/// </summary>
		public void Burn (uint hwnd)
		{
			foreach (string f in Directory.GetFiles (GetEnvironmentVariable ("CDBURN_AREA")))
				File.Move (f, GetEnvironmentVariable ("CDBURN_DISC") + "/" + Path.GetFileName (f));
		}

		public void HasRecordableDrive (ref int pfHasRecorder)
		{
			pfHasRecorder = GetEnvironmentVariable ("CDBURN_DRIVE") == null ? 0 : 1;
		}
	}
}
