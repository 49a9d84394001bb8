// Stand-in for the CalvoLin.net REST service: a small HttpListener server on 127.0.0.1 that keeps
// an account's folder tree, files and folder tags in memory and serves the routes that
// net.calvolin.rest.CalvoLinConnection uses. The account root holds a "My Documents" folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Serialization;
using net.calvolin.rest;
using File = net.calvolin.rest.File;

namespace CalvoLinServer
{
	public class Server
	{
		class Node
		{
			public long Id;
			public string Name;
			public List<Node> Folders = new List<Node>();
			public List<Entry> Files = new List<Entry>();
			public HashSet<string> Tags = new HashSet<string>();
		}

		class Entry
		{
			public long Id;
			public string Name;
			public byte[] Data;
			public Node Parent;
		}

		readonly HttpListener listener = new HttpListener();
		readonly string token;
		readonly Node root;
		readonly Dictionary<long, Node> folders = new Dictionary<long, Node>();
		readonly Dictionary<long, Entry> files = new Dictionary<long, Entry>();
		long nextId = 1;

		/// <summary>Serves http://127.0.0.1:{port}/api/rest/ for the given authentication token.</summary>
		public Server(int port, string token)
		{
			this.token = token;
			root = NewFolder(null, "root");
			NewFolder(root, "My Documents");
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/api/rest/");
		}

		public void Start()
		{
			listener.Start();
			new Thread(() =>
			{
				while (listener.IsListening)
				{
					HttpListenerContext context;
					try { context = listener.GetContext(); }
					catch (Exception) { return; }
					lock (root) Handle(context);
				}
			}) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			listener.Close();
		}

		Node NewFolder(Node parent, string name)
		{
			var node = new Node { Id = nextId++, Name = name };
			folders[node.Id] = node;
			if (parent != null) parent.Folders.Add(node);
			return node;
		}

		void Handle(HttpListenerContext context)
		{
			var request = context.Request;
			var response = context.Response;
			try
			{
				if (request.Headers["Authorization"] != token)
				{
					Answer(response, 401, "Unauthorized");
					return;
				}
				string[] route = request.Url.AbsolutePath.Substring("/api/rest/".Length).Trim('/').Split('/');
				string name = request.QueryString["name"];
				Node folder = null;
				Entry file = null;
				long id = 0;
				if (route.Length > 1 && long.TryParse(route[1], out id))
				{
					if (route[0] == "folders" && !folders.TryGetValue(id, out folder) || route[0] == "files" && !files.TryGetValue(id, out file))
					{
						Answer(response, 404, "Not Found");
						return;
					}
				}
				string call = request.HttpMethod + " " + route[0] + (route.Length > 1 ? (folder ?? (object)file) == null ? "/" + route[1] : "/{id}" : "") + (route.Length > 2 ? "/" + route[2] : "");
				switch (call)
				{
					case "GET folders/root":
						Send(response, 200, Describe(root));
						return;
					case "GET folders/{id}":
						Send(response, 200, Describe(folder));
						return;
					case "GET folders":
						string tag = request.QueryString["tag"];
						var tagged = folders.Values.Where(f => f.Tags.Contains(tag)).Select(f => Describe(f)).ToList();
						Send(response, 200, new FolderCollection { Folders = tagged });
						return;
					case "POST folders/{id}":
						Send(response, 201, Describe(NewFolder(folder, name)));
						return;
					case "POST folders/{id}/tags":
						folder.Tags.Add(request.QueryString["tag"]);
						Answer(response, 200, "OK");
						return;
					case "PUT folders/{id}/files":
						var body = new MemoryStream();
						request.InputStream.CopyTo(body);
						var entry = new Entry { Id = nextId++, Name = name, Data = body.ToArray(), Parent = folder };
						files[entry.Id] = entry;
						folder.Files.Add(entry);
						Send(response, 201, Describe(entry));
						return;
					case "GET files/{id}":
						response.StatusCode = 200;
						response.ContentLength64 = file.Data.Length;
						response.OutputStream.Write(file.Data, 0, file.Data.Length);
						response.Close();
						return;
					case "DELETE files/{id}":
						files.Remove(file.Id);
						file.Parent.Files.Remove(file);
						Answer(response, 200, "OK");
						return;
					case "POST files/{id}/rename":
						file.Name = name;
						Answer(response, 200, "OK");
						return;
				}
				Answer(response, 404, "Not Found");
			}
			catch (Exception e)
			{
				Answer(response, 500, e.Message);
			}
		}

		static Folder Describe(Node node)
		{
			return new Folder
			{
				FolderID = node.Id,
				FolderName = node.Name,
				ChildFolders = node.Folders.Select(f => new Folder { FolderID = f.Id, FolderName = f.Name }).ToList(),
				ChildFiles = node.Files.Select(Describe).ToList()
			};
		}

		static File Describe(Entry entry)
		{
			return new File { FileID = entry.Id, FileName = entry.Name, FileSize = entry.Data.Length };
		}

		static void Send(HttpListenerResponse response, int status, object body)
		{
			var text = new StringWriter();
			new XmlSerializer(body.GetType()).Serialize(text, body);
			var data = System.Text.Encoding.UTF8.GetBytes(text.ToString());
			response.StatusCode = status;
			response.ContentType = "text/xml; charset=utf-8";
			response.ContentLength64 = data.Length;
			response.OutputStream.Write(data, 0, data.Length);
			response.Close();
		}

		static void Answer(HttpListenerResponse response, int status, string description)
		{
			response.StatusCode = status;
			response.StatusDescription = description;
			response.ContentLength64 = 0;
			response.Close();
		}
	}

	static class Program
	{
		/// <summary>CalvoLinServer.exe PORT TOKEN: serves until Enter is pressed or input ends.</summary>
		static int Main(string[] args)
		{
			if (args.Length != 2 || !int.TryParse(args[0], out int port))
			{
				Console.Error.WriteLine("usage: CalvoLinServer PORT TOKEN");
				return 2;
			}
			var server = new Server(port, args[1]);
			server.Start();
			Console.WriteLine("CalvoLin.net stand-in at http://127.0.0.1:{0}/api/rest/", port);
			Console.ReadLine();
			server.Stop();
			return 0;
		}
	}
}
