using System;
using System.Net;
using System.Net.Http;

namespace BingMapProjectDemo.Tests
{
    /// <summary>
    /// A browser on the running site at http://127.0.0.1:8080/: it keeps its own cookies and follows no redirect.
    /// </summary>
    public class Site
    {
        public readonly CookieContainer Cookies = new CookieContainer();
        readonly HttpClient client;

        public Site()
        {
            var handler = new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = Cookies };
            client = new HttpClient(handler) { BaseAddress = new Uri("http://127.0.0.1:8080/") };
        }

        public HttpResponseMessage Get(string url)
        {
            return client.GetAsync(url).Result;
        }

        public string Text(string url)
        {
            return Body(Get(url));
        }

        public static string Body(HttpResponseMessage response)
        {
            return response.Content.ReadAsStringAsync().Result;
        }
    }
}
