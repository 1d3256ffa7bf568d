/*
 * Suggests subdirectories for a partly typed path. The text is split into a parent directory and a
 * name prefix, and subdirectories of that parent whose names start with the prefix (ignoring case)
 * are returned. With DirectoryRootPath set, the text is read relative to that root. Any exception,
 * or a directory that does not exist, gives null.
 */
using GLibNET.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Ellevia.Components.WPF
{
	public class DirectoryAutoComplectionBehavior : IAutoCompletionBehavior
	{
		public string DirectoryRootPath { get; set; }

		public IEnumerable GetAutoCompletionObjects(string EnteredPath)
		{
			try
			{
				/// Make a complete string if a Root Path is set
				if (!string.IsNullOrEmpty(DirectoryRootPath))
				{
					// The trailing backslash makes GetDirectoryName return the combined path
					// itself and leaves the prefix empty. So with a root every child of the
					// entered folder is listed: root "C:\Data" and text "Pro" list the children of
					// "C:\Data\Pro".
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

					// Without a root, "C:\Win" gives directory "C:\" and prefix "Win". The
					// extension is dropped, so "C:\my.fo" gives prefix "my".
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
									// Strips the root and one separator. Example: root "C:\Data\"
									// trims to "C:\Data" (length 7), so "C:\Data\Pro\Sub" becomes
									// "Pro\Sub".
									AllFoundDirs.Add(directoryInfo.FullName.Substring(DirectoryRootPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).Length + 1));
								}
								else
								{
									AllFoundDirs.Add(directoryInfo.FullName);
								}
							}
						}

						return AllFoundDirs;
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
			// A suggestion is already a path string, so it is returned unchanged.
			return AutoCompletionObject as string;
		}

		public void AcceptString(string Text)
		{
			// Do Nothing here in this implusement
		}
	}
}
