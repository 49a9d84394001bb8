using System;
using System.IO;
using System.Net;

namespace net.calvolin.rest
{
	#region Class Definition

	/// <summary>
	/// 
	///  A connection to the CalvoLin.net REST service. The authentication token goes with every
	///  request in the Authorization header. Routes, relative to the service URL:
	///  GET folders/root, GET folders/{id}, GET folders?tag={tag}, POST folders/{id}?name={name},
	///  POST folders/{id}/tags?tag={tag}, PUT folders/{id}/files?name={name} (the file's bytes),
	///  GET files/{id}, DELETE files/{id}, POST files/{id}/rename?name={name}.
	/// 
	/// </summary>
	public class CalvoLinConnection
	{
		#region ' Properties and Fields '

		string _authentication;
		string _serviceUrl;
		#endregion

		public CalvoLinConnection(string authentication, string serviceUrl)
		{
			_authentication = authentication;
			// Routes are appended, so the URL ends with a slash.
			_serviceUrl = serviceUrl.EndsWith("/") ? serviceUrl : serviceUrl + "/";
		}

		#region ' Folders '

		public CustomResponse<Folder> GetRootFolder()
		{
			return new CustomResponse<Folder>(CreateRequest("GET", "folders/root"));
		}

		public CustomResponse<Folder> GetFolder(long folderId)
		{
			return new CustomResponse<Folder>(CreateRequest("GET", "folders/" + folderId));
		}

		public CustomResponse<FolderCollection> GetFoldersByTag(string tag)
		{
			return new CustomResponse<FolderCollection>(CreateRequest("GET", "folders?tag=" + Uri.EscapeDataString(tag)));
		}

		public Response CreateFolder(long parentFolderId, string folderName)
		{
			return Send(CreateRequest("POST", "folders/" + parentFolderId + "?name=" + Uri.EscapeDataString(folderName)), null);
		}

		public Response TagFolder(long folderId, string tag)
		{
			return Send(CreateRequest("POST", "folders/" + folderId + "/tags?tag=" + Uri.EscapeDataString(tag)), null);
		}
		#endregion

		#region ' Files '

		public Response PutFile(long folderId, string fileName, Stream data)
		{
			return Send(CreateRequest("PUT", "folders/" + folderId + "/files?name=" + Uri.EscapeDataString(fileName)), data);
		}

		public StreamResponse GetFile(long fileId)
		{
			return new StreamResponse(CreateRequest("GET", "files/" + fileId));
		}

		public Response DeleteFile(long fileId)
		{
			return Send(CreateRequest("DELETE", "files/" + fileId), null);
		}

		public Response RenameFile(long fileId, string newName)
		{
			return Send(CreateRequest("POST", "files/" + fileId + "/rename?name=" + Uri.EscapeDataString(newName)), null);
		}
		#endregion

		#region ' Helpers '

		HttpWebRequest CreateRequest(string method, string route)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_serviceUrl + route);
			request.Method = method;
			request.Headers[HttpRequestHeader.Authorization] = _authentication;
			return request;
		}

		/// <summary>
		/// Writes the body (none for a null stream), performs the request and releases the answer.
		/// </summary>
		Response Send(HttpWebRequest request, Stream data)
		{
			MemoryStream buffer = new MemoryStream();
			if (data != null) data.CopyTo(buffer);
			try
			{
				request.ContentLength = buffer.Length;
				using (Stream body = request.GetRequestStream())
				{
					buffer.WriteTo(body);
				}
			}
			catch (WebException)
			{
				// The Response below meets the same failure and reports it.
			}
			Response response = new Response(request);
			response.Close();
			return response;
		}
		#endregion
	}
	#endregion
}
