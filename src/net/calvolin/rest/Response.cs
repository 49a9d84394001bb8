using System;
using System.Net;

namespace net.calvolin.rest
{
	#region Class Definition

	/// <summary>
	/// 
	///  Performs a request and holds the outcome of it.
	/// 
	/// </summary>
	public class Response
	{
		#region ' Properties and Fields '

		protected bool _success;
		protected HttpWebResponse response;
		protected string _statusDescription;

		/// <summary>
		/// True when the service answered with a 2xx status.
		/// </summary>
		public bool Success
		{
			get
			{
				return _success;
			}
		}

		/// <summary>
		/// The service's status text, or the reason the request failed.
		/// </summary>
		public string StatusDescription
		{
			get
			{
				return _statusDescription;
			}
		}
		#endregion

		/// <summary>
		/// Sends the request. A 2xx answer sets _success and keeps response open for subclasses;
		/// a failed request leaves _success false and response null, with the reason in
		/// _statusDescription. Nothing is thrown.
		/// </summary>
		public Response(HttpWebRequest request)
		{
			try
			{
				response = (HttpWebResponse)request.GetResponse();
				_statusDescription = response.StatusDescription;
				_success = (int)response.StatusCode >= 200 && (int)response.StatusCode < 300;
			}
			catch (WebException e)
			{
				var failed = e.Response as HttpWebResponse;
				_statusDescription = failed != null ? (int)failed.StatusCode + " " + failed.StatusDescription : e.Message;
				if (failed != null) failed.Close();
			}
		}

		/// <summary>
		/// Releases the answer of a response whose body nobody reads.
		/// </summary>
		internal void Close()
		{
			if (response != null)
			{
				response.Close();
			}
		}
	}

	/// <summary>
	/// 
	///  A response whose body is read as a stream (a file's content).
	/// 
	/// </summary>
	public class StreamResponse : Response
	{
		public StreamResponse(HttpWebRequest request) : base(request)
		{
		}

		/// <summary>
		/// The answer's body, or null when the request failed. The reader closes it.
		/// </summary>
		public System.IO.Stream ResponseStream
		{
			get
			{
				return _success && response != null ? response.GetResponseStream() : null;
			}
		}
	}
	#endregion
}
