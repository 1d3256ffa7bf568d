/*
 * Suggests subdirectories and files for a partly typed path. Subdirectories are filtered by name
 * prefix and, with DirectoryRootPath set, listed relative to it, as the directory-only behavior
 * does. After them come all files of the resolved directory that match FileSearchPattern, always
 * as full paths and not filtered by the prefix. Any exception, including a null FileSearchPattern,
 * gives null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Ellevia.Components.WPF
{
	public class DirectoryFilesAutoCompletionBehavior : IAutoCompletionBehavior
	{
		public string DirectoryRootPath { get; set; }

		public string FileSearchPattern { get; set; }

		public IEnumerable GetAutoCompletionObjects(string EnteredPath)
		{
			try
			{
				/// Make a complete string if a Root Path is set
				if (!string.IsNullOrEmpty(DirectoryRootPath))
				{
					// The trailing backslash makes the combined path the directory to list, with
					// an empty prefix.
					EnteredPath = Path.Combine(DirectoryRootPath, EnteredPath) + "\\";
				}

				if (!string.IsNullOrEmpty(EnteredPath) && !string.IsNullOrWhiteSpace(EnteredPath))
				{
					/// Add root dir if on cause and get directory and file
					if (EnteredPath.Length == 2 && EnteredPath[1] == ':')
					{
						EnteredPath += "\\";
					}
					string EnteredDirectory = Path.GetDirectoryName(EnteredPath);

					/// Is EnteredDirectory null?
					/// if here value is null try other `Path.Combine(EnteredPath, null)` => EnteredPath
					EnteredDirectory = EnteredDirectory ?? EnteredPath;

					string EnteredFilename = Path.GetFileNameWithoutExtension(EnteredPath);

					if (Directory.Exists(EnteredDirectory))
					{
						DirectoryInfo Info = new DirectoryInfo(EnteredDirectory);

						var AllFoundDirs = new List<string>();

						foreach (var directoryInfo in Info.GetDirectories())
						{
							if (!string.IsNullOrEmpty(EnteredFilename))
							{
								if (directoryInfo.Name.StartsWith(EnteredFilename, StringComparison.CurrentCultureIgnoreCase))
								{
									AllFoundDirs.Add(directoryInfo.FullName);
								}
							}
							else
							{
								if (!string.IsNullOrEmpty(DirectoryRootPath))
								{
									// Root "C:\Data" (length 7) turns "C:\Data\Pro" into "Pro".
									AllFoundDirs.Add(directoryInfo.FullName.Substring(DirectoryRootPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).Length + 1));
								}
								else
								{
									AllFoundDirs.Add(directoryInfo.FullName);
								}
							}
						}

						var result = new List<string>();
						result.AddRange(AllFoundDirs);
						// The pattern is split on '|', and each part goes to GetFiles. For
						// example, "*.txt|*.csv" lists the .txt files and then the .csv files. A
						// file matching two parts appears twice.
						result.AddRange(new List<string>(FileSearchPattern.Split('|').SelectMany(filter => Info.GetFiles(filter, SearchOption.TopDirectoryOnly)).Select(x => x.FullName)));

						return result;
					}
				}

			}
			catch (Exception)
			{
				return null;
			}
			return null;
		}

		public string AcceptAutoCompletionObject(object AutoCompletionObject)
		{
			return AutoCompletionObject as string;
		}

		public void AcceptString(string Text)
		{
			// Do Nothing here in this implusement
		}
	}
}
