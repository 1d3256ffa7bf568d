/*
 * Unpacks each zip archive in a web_modules folder beside the executing assembly into a folder
 * under wwwroot, and records a route-to-index.html entry for it in the shared Redirections
 * dictionary. InitializeModule only queues this work in a RegisterServices callback, so extraction
 * runs when that callback is invoked. When an archive extracts with no files at its top level,
 * MoveDirectoryUpOneLevel lifts each subfolder's contents into the target folder.
 */
using Alvezo.Shared.Modules.Interfaces;
using Alvezo.Shared.Modules.Ports;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
namespace SynoTra.StaticWeb
{
	public class StaticWebModules : IMainBase
	{

		static IEnumerable<string> _indexFiles = ["index.html"];
		private static readonly IContentTypeProvider _contentTypeProvider = new FileExtensionContentTypeProvider();
		/// <summary>
		/// Keys are routes such as "/site/docs" mapped to "/site/docs/index.html"; Add throws if
		/// two archives resolve to the same route.
		/// </summary>
		public static Dictionary<string, string> Redirections { get; } = [];

		public static void InitializeModule(IModuleInitialization init)
		{
			string root = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			string WebModules = Path.Join(root, "web_modules");
			ILogger<StaticWebModules> logger = init.GetRequiredDefaultInterface<IDefaultLogger>().GetUninitializedFrameworkLogger<StaticWebModules>();
			init.RegisterServices((services) =>
			{
				string wwwroot = Path.Join(root, "wwwroot");
				Directory.CreateDirectory(WebModules);
				var webmodules=Directory.EnumerateFiles(WebModules, "*.zip").ToList();
				logger.LogInformation($"installing {webmodules.Count} static web modules");
				foreach (string zipfile in webmodules)
				{
					string name = Path.GetFileNameWithoutExtension(zipfile);
					var targetDir_path_relative = name.Replace(' ','_');
					// A bracketed prefix picks the route: "[site.docs] v2.zip" gives name
					// "[site.docs] v2", then "[site.docs]_v2", then "site.docs" and finally
					// "site/docs". A leading '[' with no ']' makes Substring throw.
					if (targetDir_path_relative.StartsWith('['))
					{
						targetDir_path_relative = targetDir_path_relative.Substring(1, targetDir_path_relative.IndexOf(']') - 1).Replace('.', '/');
					}
					string targetDir = Path.Join(wwwroot,targetDir_path_relative);
					// Clearing the old folder stops stale files from a previous install surviving,
					// and keeps extraction from failing on files that already exist.
					if (Directory.Exists(targetDir))
					{
						Directory.Delete(targetDir, true);
					}
					ZipFile.ExtractToDirectory(zipfile, targetDir);
					// Covers archives that wrap everything in one or more top-level folders.
					if (Directory.GetFiles(targetDir).Length == 0)
                    {
                        foreach (string child in Directory.GetDirectories(targetDir))
                        {
                            MoveDirectoryUpOneLevel(child);
                        }
                    }

					targetDir_path_relative = "/"+targetDir_path_relative;
					Redirections.Add(targetDir_path_relative,targetDir_path_relative+ "/index.html");
					logger.LogInformation("WebModule:"+name+" installed for route: "+targetDir_path_relative);
				}
			});
            init.ConfigureServices((c) => 
			{
            });
		}

		/// <summary>
		/// Moves every file and subfolder of sourceDir into its parent, replacing same-named
		/// entries, then removes the emptied folder.
		/// </summary>
		private static void MoveDirectoryUpOneLevel(string sourceDir)
		{
			if (!Directory.Exists(sourceDir)) return;

			string parentDir = Directory.GetParent(sourceDir).FullName;
			// Renamed first so a child named like the folder itself can take its place in the parent.
			string tempDir = Path.Combine(parentDir, Path.GetRandomFileName());
			Directory.Move(sourceDir, tempDir);
			sourceDir = tempDir;
            // Get all files in the source directory
            foreach (string file in Directory.GetFiles(sourceDir))
			{
				string fileName = Path.GetFileName(file);
				string destFile = Path.Combine(parentDir, fileName);
				if (File.Exists(destFile))
				{
					File.Delete(destFile);
				}
				File.Move(file, destFile);
			}

			// Get all directories in the source directory
			foreach (string dir in Directory.GetDirectories(sourceDir))
			{
				string dirName = Path.GetFileName(dir);
				string destDir = Path.Combine(parentDir, dirName);

                if (Directory.Exists(destDir))
                {
                    Directory.Delete(destDir, true);
                }
                Directory.Move(dir, destDir);
			}

            // Non-recursive delete works because both loops have emptied the folder.
            Directory.Delete(sourceDir);
        }

    }
}
