// Stand-in for the shell's COM CD burner and a recorder (see README).
using System.IO;
using static System.Environment;

namespace IMAPI_CDBurner {
	public interface ICDBurn {
		void GetRecorderDriveLetter (string pszDrive, uint cch);
		void Burn (uint hwnd);
		void HasRecordableDrive (ref int pfHasRecorder);
	}

	public class CDBurnClass : ICDBurn {
		public unsafe void GetRecorderDriveLetter (string pszDrive, uint cch)
		{
			string drive = GetEnvironmentVariable ("CDBURN_DRIVE");
			if (drive != null)
				fixed (char* p = pszDrive)
					for (int i = 0; i < cch; i++)
						p[i] = i + 1 < cch && i < drive.Length ? drive[i] : '\0';
		}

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
