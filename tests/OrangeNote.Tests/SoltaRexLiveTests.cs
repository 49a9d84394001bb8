using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using OrangeNote.SoltaRexLive;
using Xunit;

namespace OrangeNote.Tests
{
	/// <summary>The licence service client against replies in the form an ASMX service sends.</summary>
	public class SoltaRexLiveTests
	{
		[Fact]
		public void GenerateKeyReadsTheResultAndTheKeyThatFollowsIt()
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			string url = "http://127.0.0.1:" + port + "/SoltaRexLive.asmx";
			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			// Answers one call: the result first, then the out-parameter, made from the request.
			var server = new Thread(() =>
			{
				var context = listener.GetContext();
				XNamespace ns = "http://tempuri.org/";
				var request = XDocument.Load(context.Request.InputStream);
				string invoice = request.Descendants(ns + "invoice_id").Single().Value;
				string reply = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
					"<GenerateKeyResponse xmlns=\"http://tempuri.org/\"><GenerateKeyResult>Success</GenerateKeyResult><license_key>KEY-" + invoice + "</license_key></GenerateKeyResponse>" +
					"</soap:Body></soap:Envelope>";
				byte[] bytes = Encoding.UTF8.GetBytes(reply);
				context.Response.ContentType = "text/xml; charset=utf-8";
				context.Response.ContentLength64 = bytes.Length;
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				context.Response.Close();
			});
			server.Start();
			try
			{
				var client = new SoltaRexLiveSoapClient(new BasicHttpBinding { SendTimeout = TimeSpan.FromSeconds(30) }, new EndpointAddress(url));
				string key;
				var result = client.GenerateKey("INV-42", "SERIAL", out key);
				client.Close();
				Assert.Equal(GenerateKeyResult.Success, result);
				Assert.Equal("KEY-INV-42", key);
			}
			finally
			{
				server.Join(TimeSpan.FromSeconds(30));
				listener.Close();
			}
		}
	}
}
