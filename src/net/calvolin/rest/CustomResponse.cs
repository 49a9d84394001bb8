/*
 * Turns an XML response body into an object of type T after the base Response has made the
 * request. It reads the body only when the base reports success and has a response. An empty body
 * leaves ResponseObject at default(T). Any read or deserialize error sets success to false and
 * stores the message as the status description. The response is closed in every case where one
 * exists.
 */
using System;
using System.Net;
using System.IO;
using System.Xml.Serialization;

namespace net.calvolin.rest {
	    public class  CustomResponse<T> : Response   {
      private T _responseObject;

		public CustomResponse(HttpWebRequest request) : base(request){
      if (!(_success && response != null)) {
        return;
      }

      try {
        StreamReader streamReader = new StreamReader(response.GetResponseStream());
        string body = streamReader.ReadToEnd();
        XmlSerializer ser = new XmlSerializer(typeof(T));

        // The XmlSerializer is built for T even when the body turns out to be empty. Deserializing
        // runs only for a non-empty body.
        if (_success && !string.IsNullOrEmpty(body)) {
          _responseObject = (T)ser.Deserialize(new StringReader(body));
        }
      } catch (Exception e) {
        _success = false;
        _statusDescription = e.Message;
      }
      finally {
        if (response != null) {
          response.Close();
        }
      }
    }

    
    public T ResponseObject {
      get {
        return _responseObject;
      }
      set
      {
        _responseObject = value;
      }
    }
  }
}
