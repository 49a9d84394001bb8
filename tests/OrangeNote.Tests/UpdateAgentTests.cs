using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using Xunit;

namespace OrangeNote.Tests
{
	/// <summary>Runs UpdateAgent.exe under Mono as OrangeNote does, in a scratch working directory.</summary>
	public class UpdateAgentTests : IDisposable
	{
		readonly string folder = Path.Combine(Path.GetTempPath(), "agent" + Guid.NewGuid().ToString("N"));

		public UpdateAgentTests() => Directory.CreateDirectory(folder);

		public void Dispose() => Directory.Delete(folder, true);

		Process Agent(params string[] args)
		{
			string agent = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateAgent.exe");
			var psi = new ProcessStartInfo("mono", "\"" + agent + "\" " + string.Join(" ", args))
			{
				WorkingDirectory = folder,
				UseShellExecute = false,
				RedirectStandardError = true
			};
			var process = Process.Start(psi);
			Assert.True(process.WaitForExit(30000));
			return process;
		}

		/// <summary>An executable script that writes its arguments into started.txt, whole, by a rename.</summary>
		string Script(string name)
		{
			string path = Path.Combine(folder, name);
			File.WriteAllText(path, "#!/bin/sh\ncd \"$(dirname \"$0\")\"\necho \"$@\" > started.tmp && mv started.tmp started.txt\n");
			Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
			return path;
		}

		string Started()
		{
			string path = Path.Combine(folder, "started.txt");
			for (int i = 0; i < 50 && !File.Exists(path); i++) System.Threading.Thread.Sleep(100);
			return File.ReadAllText(path).Trim();
		}

		[Fact]
		public void WaitsForTheProgramToExitThenStartsTheTarget()
		{
			string name = "onwait" + new Random().Next(100000, 999999);
			string sleeper = Path.Combine(folder, name);
			File.Copy("/bin/sleep", sleeper);
			Process.Start("chmod", "+x \"" + sleeper + "\"").WaitForExit();
			var running = Process.Start(sleeper, "2");

			var agent = Agent(name, "\"" + Script("target.sh") + "\"", "a", "b");

			Assert.Equal(0, agent.ExitCode);
			Assert.True(running.HasExited);
			Assert.Equal("a b", Started());
		}

		[Fact]
		public void ZipIsExtractedOverTheFolderBeforeTheProgramStartsUpdated()
		{
			Script("app.exe");
			File.WriteAllText(Path.Combine(folder, "data.txt"), "old");
			string zip = Path.Combine(folder, "update.zip");
			using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
			{
				using (var w = new StreamWriter(archive.CreateEntry("data.txt").Open())) w.Write("new");
				using (var w = new StreamWriter(archive.CreateEntry("app.exe").Open()))
					w.Write("#!/bin/sh\ncd \"$(dirname \"$0\")\"\n(cat data.txt; echo \"$@\") > started.tmp && mv started.tmp started.txt\n");
			}

			Assert.Equal(0, Agent("app", "\"" + zip + "\"").ExitCode);
			Assert.Equal("new-updated", Started());
		}

		[Fact]
		public void MissingArgumentOrTargetGivesNonZeroExit()
		{
			var noPath = Agent("OrangeNoteNotRunning");
			Assert.NotEqual(0, noPath.ExitCode);
			Assert.Contains("usage", noPath.StandardError.ReadToEnd());

			var noTarget = Agent("OrangeNoteNotRunning", "\"" + Path.Combine(folder, "missing.exe") + "\"");
			Assert.NotEqual(0, noTarget.ExitCode);
			Assert.Contains("missing.exe", noTarget.StandardError.ReadToEnd());
		}
	}
}
