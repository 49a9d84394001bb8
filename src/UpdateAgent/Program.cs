using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;

namespace UpdateAgent
{
	/// <summary>
	/// Restarts or updates OrangeNote once it has exited. OrangeNote runs it as
	/// <c>UpdateAgent.exe NAME "PATH" [ARGS...]</c> with its own folder as working directory:
	/// the agent waits until no process called NAME is left, then extracts a .zip PATH over the
	/// working directory and starts NAME.exe there with -updated, or starts any other PATH with
	/// ARGS.
	/// </summary>
	public static class Program
	{
		/// <summary>How long the agent waits for the program to exit.</summary>
		public static TimeSpan WaitLimit = TimeSpan.FromSeconds(60);

		public static int Main(string[] args)
		{
			if (args.Length < 2 || string.IsNullOrEmpty(args[0]) || string.IsNullOrEmpty(args[1]))
				return Fail(2, "usage: UpdateAgent NAME PATH [ARGS...]");

			string name = args[0], path = args[1];
			string arguments = string.Join(" ", args.Skip(2).Select(Quote));

			if (!WaitForExit(name))
				return Fail(3, name + " is still running after " + WaitLimit.TotalSeconds + " seconds.");

			try
			{
				if (path.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
				{
					string folder = Directory.GetCurrentDirectory();
					Extract(path, folder);
					path = Path.Combine(folder, name + ".exe");
					arguments = "-updated";
				}
				if (!File.Exists(path))
					return Fail(4, "Can't find " + path + ".");
				Process.Start(new ProcessStartInfo(path, arguments) { UseShellExecute = false, WorkingDirectory = Directory.GetCurrentDirectory() });
			}
			catch (Exception e)
			{
				return Fail(5, "Can't start " + path + ": " + e.Message);
			}
			return 0;
		}

		static bool WaitForExit(string name)
		{
			var deadline = DateTime.UtcNow + WaitLimit;
			while (Process.GetProcessesByName(name).Length > 0)
			{
				if (DateTime.UtcNow > deadline) return false;
				Thread.Sleep(200);
			}
			return true;
		}

		/// <summary>Writes every entry of the archive into the folder, replacing files that are there.</summary>
		static void Extract(string zip, string folder)
		{
			using (var archive = ZipFile.OpenRead(zip))
			{
				foreach (var entry in archive.Entries)
				{
					string target = Path.Combine(folder, entry.FullName);
					if (entry.FullName.EndsWith("/"))
					{
						Directory.CreateDirectory(target);
						continue;
					}
					Directory.CreateDirectory(Path.GetDirectoryName(target));
					entry.ExtractToFile(target, true);
				}
			}
		}

		static string Quote(string arg)
		{
			return arg.Contains(" ") ? "\"" + arg + "\"" : arg;
		}

		static int Fail(int code, string message)
		{
			Console.Error.WriteLine(message);
			return code;
		}
	}
}
