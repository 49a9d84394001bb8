using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using net.calvolin.rest;
using Xunit;

namespace OrangeNote.Tests
{
	/// <summary>Starts the CalvoLin.net stand-in on a free loopback port for each test.</summary>
	public class CalvoLinFixture : IDisposable
	{
		public const string Token = "test-token";
		public readonly string Url;
		readonly CalvoLinServer.Server server;

		public CalvoLinFixture()
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Url = "http://127.0.0.1:" + port + "/api/rest/";
			server = new CalvoLinServer.Server(port, Token);
			server.Start();
		}

		public CalvoLinConnection Connect(string token = Token) => new CalvoLinConnection(token, Url);

		public void Dispose() => server.Stop();
	}

	public class CalvoLinConnectionTests : IDisposable
	{
		readonly CalvoLinFixture service = new CalvoLinFixture();

		public void Dispose() => service.Dispose();

		static MemoryStream Bytes(string text) => new MemoryStream(Encoding.UTF8.GetBytes(text));

		[Fact]
		public void FileInANewFolderIsListedReadRenamedAndDeleted()
		{
			var conn = service.Connect();
			var root = conn.GetRootFolder().ResponseObject;
			Assert.True(conn.CreateFolder(root.FolderID, "Sync").Success);
			var folder = conn.GetFolder(root.FolderID).ResponseObject.ChildFolders.Single(f => f.FolderName == "Sync");

			var data = new byte[] { 0, 1, 2, 250, 255, 10, 13 };
			Assert.True(conn.PutFile(folder.FolderID, "index.zip", new MemoryStream(data)).Success);
			var file = conn.GetFolder(folder.FolderID).ResponseObject.ChildFiles.Single();
			Assert.Equal("index.zip", file.FileName);
			Assert.Equal(data.Length, file.FileSize);

			var read = new MemoryStream();
			using (var s = conn.GetFile(file.FileID).ResponseStream) s.CopyTo(read);
			Assert.Equal(data, read.ToArray());

			Assert.True(conn.RenameFile(file.FileID, "lock").Success);
			Assert.Equal("lock", conn.GetFolder(folder.FolderID).ResponseObject.ChildFiles.Single().FileName);
			Assert.True(conn.DeleteFile(file.FileID).Success);
			Assert.Empty(conn.GetFolder(folder.FolderID).ResponseObject.ChildFiles);
		}

		[Fact]
		public void FolderIsFoundByItsTagAndNotByItsName()
		{
			var conn = service.Connect();
			var root = conn.GetRootFolder().ResponseObject;
			Assert.Empty(conn.GetFoldersByTag("OrangeNote").ResponseObject.Folders);
			conn.CreateFolder(root.FolderID, "OrangeNote");
			conn.CreateFolder(root.FolderID, "Renamed by the user");
			var tagged = conn.GetFolder(root.FolderID).ResponseObject.ChildFolders.Single(f => f.FolderName == "Renamed by the user");
			conn.TagFolder(tagged.FolderID, "OrangeNote");

			var found = conn.GetFoldersByTag("OrangeNote").ResponseObject.Folders;
			Assert.Equal(tagged.FolderID, Assert.Single(found).FolderID);
		}

		[Fact]
		public void FailuresGiveNoSuccessAndAReasonWithoutThrowing()
		{
			var wrongToken = service.Connect("wrong").GetRootFolder();
			Assert.False(wrongToken.Success);
			Assert.Contains("401", wrongToken.StatusDescription);
			Assert.Null(wrongToken.ResponseObject);

			var missing = service.Connect().GetFile(987654);
			Assert.False(missing.Success);
			Assert.Contains("404", missing.StatusDescription);
			Assert.Null(missing.ResponseStream);

			var unreachable = new CalvoLinConnection(CalvoLinFixture.Token, "http://127.0.0.1:1/api/rest/").DeleteFile(1);
			Assert.False(unreachable.Success);
			Assert.False(string.IsNullOrEmpty(unreachable.StatusDescription));
		}

		[Fact]
		public void EmptyAnswerLeavesResponseObjectAtItsDefault()
		{
			var conn = service.Connect();
			var root = conn.GetRootFolder().ResponseObject;
			conn.PutFile(root.FolderID, "x", Bytes("x"));
			var file = conn.GetFolder(root.FolderID).ResponseObject.ChildFiles.Single();

			var request = (HttpWebRequest)WebRequest.Create(service.Url + "files/" + file.FileID);
			request.Method = "DELETE";
			request.Headers[HttpRequestHeader.Authorization] = CalvoLinFixture.Token;
			var response = new CustomResponse<Folder>(request);
			Assert.True(response.Success);
			Assert.Null(response.ResponseObject);
		}
	}
}
