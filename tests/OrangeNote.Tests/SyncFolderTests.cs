using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using net.calvolin.rest;
using OrangeNote.Synchronization;
using File = System.IO.File;
using Xunit;

namespace OrangeNote.Tests
{
	/// <summary>The folder and file look-ups the CalvoLin.net sync provider runs, against the stand-in.</summary>
	public class SyncFolderTests : System.IDisposable
	{
		readonly CalvoLinFixture service = new CalvoLinFixture();
		readonly string folder = Path.Combine(Path.GetTempPath(), "sync" + Guid.NewGuid().ToString("N"));

		public SyncFolderTests() => Directory.CreateDirectory(folder);

		public void Dispose()
		{
			service.Dispose();
			Directory.Delete(folder, true);
		}

		/// <summary>A provider on this connection and data folder; its constructor needs the WPF application, the members run here do not.</summary>
		static CalvoLinSyncProvider Provider(CalvoLinConnection conn, Folder dataDir)
		{
			var provider = (CalvoLinSyncProvider)FormatterServices.GetUninitializedObject(typeof(CalvoLinSyncProvider));
			typeof(CalvoLinSyncProvider).GetField("conn", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(provider, conn);
			typeof(CalvoLinSyncProvider).GetField("_dataDir", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(provider, dataDir);
			return provider;
		}

		static object Call(SyncProvider provider, string method, params object[] args)
		{
			try { return provider.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(provider, args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		[Fact]
		public void SyncFolderIsCreatedUnderMyDocumentsAndItsFilesFound()
		{
			var conn = service.Connect();
			var myDocuments = conn.FindFolder(null, "My Documents");
			Assert.NotNull(myDocuments);

			var sync = conn.CreateAndGetFolder(myDocuments, "OrangeNote Sync Data");
			Assert.Equal("OrangeNote Sync Data", sync.FolderName);
			Assert.Equal(sync.FolderID, conn.GetFolderFromPath(null, "My Documents/OrangeNote Sync Data").FolderID);

			conn.PutFile(sync.FolderID, "version", new MemoryStream(Encoding.UTF8.GetBytes("v")));
			Assert.Equal("version", conn.FindFile(sync, "version").FileName);
		}

		[Fact]
		public void LookUpsMatchWholeNamesAmongDirectChildrenOnly()
		{
			var conn = service.Connect();
			var myDocuments = conn.FindFolder(null, "My Documents");
			var inner = conn.CreateAndGetFolder(myDocuments, "Inner");
			conn.PutFile(inner.FolderID, "index.zip", new MemoryStream(new byte[] { 1 }));

			Assert.Null(conn.FindFolder(null, "Inner"));
			Assert.Null(conn.FindFolder(null, "my documents"));
			Assert.Null(conn.FindFile(myDocuments, "index.zip"));
			Assert.Null(conn.FindFile(inner, "index"));
			Assert.Equal(inner.FolderID, conn.GetFolderFromPath(myDocuments, "Inner").FolderID);
			Assert.Equal(inner.FolderID, conn.GetFolderFromPath(null, @"My Documents\Inner").FolderID);
		}

		[Fact]
		public void ALockThatCannotBeReadIsLeftAndAStaleOneTakenOver()
		{
			var conn = service.Connect();
			var sync = conn.CreateAndGetFolder(conn.FindFolder(null, "My Documents"), "OrangeNote Sync Data");
			var provider = Provider(conn, sync);

			conn.PutFile(sync.FolderID, "lock", new MemoryStream(Encoding.UTF8.GetBytes("not a time")));
			Assert.False((bool)Call(provider, "ObtainLock"));

			conn.DeleteFile(conn.FindFile(sync, "lock").FileID);
			string stale = DateTime.UtcNow.AddHours(-2).ToString(System.Globalization.CultureInfo.InvariantCulture);
			conn.PutFile(sync.FolderID, "lock", new MemoryStream(Encoding.UTF8.GetBytes(stale)));
			Assert.True((bool)Call(provider, "ObtainLock"));
			Assert.Single(conn.GetFolder(sync.FolderID).ResponseObject.ChildFiles, f => f.FileName == "lock");
		}

		[Fact]
		public void ADownloadedIndexIsUnpackedWholeAndABrokenOneFails()
		{
			var provider = Provider(service.Connect(), null);
			string zip = Path.Combine(folder, "Sync1.zip");
			string target = Path.Combine(folder, "Sync1") + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(target);
			byte[] data = Encoding.UTF8.GetBytes(string.Join(" ", Enumerable.Range(0, 40000).Select(i => "note" + i)));
			using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
			using (var entry = archive.CreateEntry("_0.cfs").Open())
				entry.Write(data, 0, data.Length);

			Call(provider, "Unzip", zip, target);
			Assert.Equal(data, File.ReadAllBytes(Path.Combine(target, "_0.cfs")));

			File.WriteAllBytes(zip, new byte[] { 80, 75, 3, 4, 0, 0 });
			Assert.ThrowsAny<Exception>(() => Call(provider, "Unzip", zip, target));
		}
	}
}
