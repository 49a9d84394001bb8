using System.IO;
using System.Linq;
using System.Text;
using OrangeNote.Synchronization;
using Xunit;

namespace OrangeNote.Tests
{
	/// <summary>The folder and file look-ups the CalvoLin.net sync provider runs, against the stand-in.</summary>
	public class SyncFolderTests : System.IDisposable
	{
		readonly CalvoLinFixture service = new CalvoLinFixture();

		public void Dispose() => service.Dispose();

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
	}
}
