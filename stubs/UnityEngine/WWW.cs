// A stand-in for the Unity engine: an HTTP GET, done in the constructor.
using System;
using System.IO;
using System.Net.Http;
using System.Text;

namespace UnityEngine
{
    public sealed class WWW
    {
        private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        public WWW(string url)
        {
            text = string.Empty;
            try
            {
                using (HttpResponseMessage response = client.Send(new HttpRequestMessage(HttpMethod.Get, url)))
                using (StreamReader reader = new StreamReader(response.Content.ReadAsStream(), Encoding.UTF8))
                {
                    text = reader.ReadToEnd();
                    if (!response.IsSuccessStatusCode)
                    {
                        error = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
            }
            catch (Exception e)
            {
                text = string.Empty;
                error = e.Message;
            }
        }

        public string text { get; private set; }

        public string error { get; private set; }

        public bool isDone
        {
            // True because the constructor blocks; Unity's WWW loads asynchronously and reports
            // false until it finishes.
            get { return true; }
        }
    }
}
