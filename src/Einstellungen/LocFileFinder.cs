/*
 * Lists the localisation files in the xml subfolder of a given directory whose names are loc_,
 * capital letters, then .xml, along with the letter code from each name. Either getter fills both
 * caches on first use, and refreshLists clears them so the next call scans the folder again.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.IO;

namespace Einstellungen
{
	class LocFileFinder
	{
		protected string directory;
		protected FileInfo[] locFiles = null;
		protected ArrayList locExts = null;

		public LocFileFinder(string directoryPath)
		{
			this.directory = directoryPath;
		}

		public FileInfo[] GetLocalisationFiles()
		{
			if (locFiles == null) LoadLocalisationFiles();
			return locFiles;
		}

		public ArrayList GetLocalisationFileExtensions()
		{
			if (locExts == null) LoadLocalisationFiles();
			return locExts;
		}

		protected void LoadLocalisationFiles()
		{
			DirectoryInfo di = new DirectoryInfo(Path.Combine(this.directory, "xml"));
			FileInfo[] files = di.GetFiles("*.xml");

			Regex rgx = new Regex(@"^loc_([A-Z]+).xml$");
			ArrayList locFileList = new ArrayList();
			locExts = new ArrayList();
			foreach (FileInfo file in files)
			{
				if (rgx.IsMatch(file.Name))
				{
					locFileList.Add(file);
					// For loc_DE.xml the first dot is at index 6, so the code starts after the
					// four-character prefix with length 2, giving DE.
					locExts.Add(file.Name.Substring(4, (file.Name.IndexOf(".")-4)));
				}
			}

			locFiles = (FileInfo[])locFileList.ToArray(typeof(FileInfo));
		}

		public void refreshLists()
		{
			locExts = null;
			locFiles = null;
		}

	}
}
