/*
 * Holds the backup options as static fields and turns them into names and a batch script that runs
 * WinRAR. TargetDefaultName derives a base name from strOnlySelectedDir or strExploreRoot, and
 * TargetSample, TargetSub and BATName add mode- and format-dependent parts to it. GernerateCommand
 * reads the options together with listTargetDir and strBackupFileName and emits one archive
 * command per target folder. BuildBAT writes that text into strExploreRoot under strBATName. All
 * state lives in shared static fields, so listTargetDir and the names must be set before
 * GernerateCommand or BuildBAT is called.
 */
using System.IO;
using System.Text;
using System;

namespace BackupQuicker
{
	internal class BackupSetting
	{
		/// <summary>
		/// Written in quotes at the start of each command, so spaces in the path survive; no
		/// extension is added.
		/// </summary>
		public static string strRARpath = "C:\\Program Files\\WinRAR\\WinRar";

		public static BackupSetting.eFileSelectionMode fileSelection = BackupSetting.eFileSelectionMode.File_Rule;

		public static BackupSetting.eRarMode rarMode = BackupSetting.eRarMode.Rar_Store;

		public static BackupSetting.eBackupMode backupMode = BackupSetting.eBackupMode.Backup_New_Pack;

		public static BackupSetting.eRarFormat rarFormat = BackupSetting.eRarFormat.f_rar;

		public static string strExploreRoot = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

		public static string strOnlySelectedDir = "";

		/// <summary>
		/// Each folder gets its own archive command line, followed by a start line that opens the
		/// folder.
		/// </summary>
		public static string[] listTargetDir = null;

		/// <summary>
		/// Base archive name; GernerateCommand appends ".rar" or ".zip" according to rarFormat.
		/// </summary>
		public static string strBackupFileName = null;

		public static string[] listBackupedFile = null;

		/// <summary>
		/// Script name without ".bat"; GetFullBatName joins it to strExploreRoot.
		/// </summary>
		public static string strBATName = null;

		/// <summary>
		/// Semicolon-separated patterns; any value that contains "*.*" adds no include switch at
		/// all.
		/// </summary>
		public static string strRuleInclude = "*.*";

		public static string strRuleExclude;

		public enum eBackupMode
		{
			Backup_New_Pack,
			Backup_Refresh
		}

		public enum eFileSelectionMode
		{
			File_Special,
			File_Rule
		}

		public enum eRarFormat
		{
			f_rar,
			f_zip
		}

		public enum eRarMode
		{
			Rar_Store,
			Rar_Normal,
			Rar_Most
		}

		/// <summary>
		/// Restores mode and format defaults but leaves paths, rules and fileSelection as they are.
		/// </summary>
		public static void ResetBasic()
		{
			BackupSetting.rarMode = BackupSetting.eRarMode.Rar_Store;
			BackupSetting.backupMode = BackupSetting.eBackupMode.Backup_New_Pack;
			BackupSetting.rarFormat = BackupSetting.eRarFormat.f_rar;
		}

		/// <summary>
		/// Prefers strOnlySelectedDir when it is non-empty. Otherwise a drive root such as D:\
		/// gives "D" plus a fixed suffix character, and a folder such as C:\Data\Work gives its
		/// last segment, "Work". A path that ends in "\" without ":" gives an empty name, because
		/// nothing follows the last separator.
		/// </summary>
		public static string TargetDefaultName()
		{
			string result;
			if (BackupSetting.strOnlySelectedDir.Length > 0)
			{
				result = BackupSetting.strOnlySelectedDir;
			}
			else
			{
				string rootName;
				if (BackupSetting.strExploreRoot.EndsWith(":\\"))
				{
					rootName = BackupSetting.strExploreRoot.Substring(0, 1) + "盘";
				}
				else
				{
					int lastSeparator = BackupSetting.strExploreRoot.LastIndexOf("\\");
					rootName = BackupSetting.strExploreRoot.Substring(lastSeparator + 1, BackupSetting.strExploreRoot.Length - lastSeparator - 1);
				}
				result = rootName;
			}
			return result;
		}

		/// <summary>
		/// Only Backup_New_Pack adds the current local time, so "Work" becomes
		/// Work[yyyyMMdd-HHmmss].rar with the digits filled in; Backup_Refresh always gives the
		/// same name.
		/// </summary>
		public static string TargetSample(string strName)
		{
			string result;
			string extension = (BackupSetting.rarFormat == BackupSetting.eRarFormat.f_zip) ? ".zip" : ".rar";
			if (BackupSetting.backupMode == BackupSetting.eBackupMode.Backup_Refresh)
			{
				result = strName + extension;
			}
			else
			{
				result = strName + DateTime.Now.ToString("[yyyyMMdd-HHmmss]") + extension;
			}
			return result;
		}

		/// <summary>
		/// Returns only the suffix. For a new pack the time pattern stays as literal text, e.g.
		/// "[yyyyMMdd-HHmmss].rar"; refresh with zip gives just ".zip".
		/// </summary>
		public static string TargetSub()
		{
			string timePattern = "";
			if (BackupSetting.backupMode == BackupSetting.eBackupMode.Backup_New_Pack)
			{
				timePattern = "[yyyyMMdd-HHmmss]";
			}
			string result;
			if (BackupSetting.rarFormat == BackupSetting.eRarFormat.f_zip)
			{
				result = timePattern + ".zip";
			}
			else
			{
				result = timePattern + ".rar";
			}
			return result;
		}

		public static string TargetSample()
		{
			return BackupSetting.TargetSample(BackupSetting.TargetDefaultName());
		}

		/// <summary>
		/// Joins the base name, a fixed mode suffix and "ZIP" or "RAR", so each mode and format
		/// pair gets its own script name.
		/// </summary>
		public static string BATName()
		{
			string batName = BackupSetting.TargetDefaultName();
			if (BackupSetting.backupMode == BackupSetting.eBackupMode.Backup_Refresh)
			{
				batName += "_刷新";
			}
			else
			{
				batName += "_新包";
			}
			if (BackupSetting.rarFormat == BackupSetting.eRarFormat.f_zip)
			{
				batName += "ZIP";
			}
			else
			{
				batName += "RAR";
			}
			return batName;
		}

		public static int BuildBAT(string strFiles)
		{
			return BackupSetting.BuildBAT(strFiles, true);
		}

		public static string GetFullBatName()
		{
			return BackupSetting.strExploreRoot + "\\" + BackupSetting.strBATName + ".bat";
		}

		/// <summary>
		/// Returns 1 without writing when bCheckExist is true and the script already exists.
		/// Otherwise it creates or overwrites the script and returns 0. The one-argument overload
		/// always checks.
		/// </summary>
		public static int BuildBAT(string strFiles, bool bCheckExist)
		{
			string fullBatName = BackupSetting.GetFullBatName();
			int result;
			if (bCheckExist && File.Exists(fullBatName))
			{
				result = 1;
			}
			else
			{
				// The command is built before the file is opened, so a failure leaves any existing
				// script as it was.
				string command = BackupSetting.GernerateCommand(strFiles);
				FileStream fileStream = new FileStream(fullBatName, FileMode.Create, FileAccess.Write);
				StreamWriter streamWriter = new StreamWriter(fileStream, Encoding.GetEncoding("GB2312"));
				streamWriter.Flush();
				streamWriter.BaseStream.Seek(0L, SeekOrigin.Begin);
				streamWriter.WriteLine(command);
				streamWriter.Flush();
				streamWriter.Close();
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Rejects null or empty names and any name that contains one of the nine listed
		/// characters, e.g. "a:b" gives false.
		/// </summary>
		public static bool IsValidFileName(string fileName)
		{
			bool result = true;
			string invalidChars = "\\/:*?\"<>|";
			if (string.IsNullOrEmpty(fileName))
			{
				result = false;
			}
			else
			{
				for (int i = 0; i < invalidChars.Length; i++)
				{
					if (fileName.Contains(invalidChars[i].ToString()))
					{
						result = false;
						break;
					}
				}
			}
			return result;
		}

		public static string GernerateCommand(string strFiles)
		{
			// Neither builder has a maximum capacity: the file list is repeated for every target,
			// and the switch prefix grows with the include and exclude rules.
			StringBuilder commands = new StringBuilder(128);
			StringBuilder switches = new StringBuilder(64);
			switches.Append("\"" + BackupSetting.strRARpath + "\" a ");
			// Rar_Store maps to -m0 and Rar_Most to -m5; anything else, which here means
			// Rar_Normal, maps to -m3.
			if (BackupSetting.rarMode == BackupSetting.eRarMode.Rar_Store)
			{
				switches.Append(" -m0 ");
			}
			else if (BackupSetting.rarMode == BackupSetting.eRarMode.Rar_Most)
			{
				switches.Append(" -m5 ");
			}
			else
			{
				switches.Append(" -m3 ");
			}
			// Only new packs get -ag, which makes the archiver append a generation time to the
			// archive name, so repeated runs produce separate archives.
			if (BackupSetting.backupMode == BackupSetting.eBackupMode.Backup_New_Pack)
			{
				switches.Append(" -ag[yyyyMMdd-HHmmss] ");
			}
			// Rules apply only in File_Rule mode. E.g. include "*.cs; *.txt" adds " -n*.cs
			// -n*.txt", and empty pieces such as those from ";;" are dropped. Exclude rules work
			// the same way with -x.
			if (BackupSetting.fileSelection == BackupSetting.eFileSelectionMode.File_Rule)
			{
				if (BackupSetting.strRuleInclude.Length > 0 && !BackupSetting.strRuleInclude.Contains("*.*"))
				{
					string[] rules = BackupSetting.strRuleInclude.Split(new char[]
					{
						';'
					});
					foreach (string rule in rules)
					{
						string pattern = rule.Trim();
						if (pattern.Length > 0)
						{
							switches.Append(" -n" + pattern);
						}
					}
				}
				if (BackupSetting.strRuleExclude.Length > 0)
				{
					string[] rules = BackupSetting.strRuleExclude.Split(new char[]
					{
						';'
					});
					foreach (string rule in rules)
					{
						string pattern = rule.Trim();
						if (pattern.Length > 0)
						{
							switches.Append(" -x" + pattern);
						}
					}
				}
			}
			// E.g. one target E:\Bak, name Work and rar format give the switch prefix, then
			// "E:\Bak\Work.rar", then strFiles, then a line break and start "" "E:\Bak" on its own
			// line. The empty first argument fills the window-title slot of start.
			int targetCount = BackupSetting.listTargetDir.GetLength(0);
			for (int j = 0; j < targetCount; j++)
			{
				commands.Append(switches);
				string archivePath = " \"" + BackupSetting.listTargetDir[j] + "\\" + BackupSetting.strBackupFileName;
				if (BackupSetting.rarFormat == BackupSetting.eRarFormat.f_zip)
				{
					archivePath += ".zip\" ";
				}
				else
				{
					archivePath += ".rar\" ";
				}
				commands.Append(archivePath);
				commands.Append(strFiles);
				commands.Append("\r\nstart \"\" \"" + BackupSetting.listTargetDir[j] + "\" \r\n");
			}
			// A batch file expands "%", so a literal one in a name or rule is written as "%%".
			return commands.ToString().Replace("%", "%%");
		}
	}
}
