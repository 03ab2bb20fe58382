// Stand-in for the Best HTTP asset: posts the form with HttpClient, then calls back.
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace BestHTTP
{
    public enum HTTPMethods
    {
        Post
    }

    public enum HTTPRequestStates
    {
        Finished,
        Error,
        ConnectionTimedOut,
        TimedOut
    }

    public class HTTPResponse
    {
        public string DataAsText;
    }

    public class HTTPRequest
    {
        static HttpClient client = new HttpClient();
        Uri uri;
        Action<HTTPRequest, HTTPResponse> callback;
        Dictionary<string, string> fields = new Dictionary<string, string>();

        /// <summary>
        /// This stub ignores the method argument and always posts, unlike Best HTTP, which uses it.
        /// </summary>
        public HTTPRequest(Uri uri, HTTPMethods method, Action<HTTPRequest, HTTPResponse> callback)
        {
            this.uri = uri;
            this.callback = callback;
        }

        public HTTPRequestStates State;

        public void AddField(string fieldName, string value)
        {
            fields.Add(fieldName, value);
        }

        public async void Send()
        {
            HTTPResponse response = null;
            try
            {
                HttpResponseMessage reply = await client.PostAsync(uri, new FormUrlEncodedContent(fields));
                response = new HTTPResponse { DataAsText = await reply.Content.ReadAsStringAsync() };
                State = HTTPRequestStates.Finished;
            }
            catch
            {
                State = HTTPRequestStates.Error;
            }
            callback(this, response);
        }

        public void Dispose()
        {
        }
    }
}
