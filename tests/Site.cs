using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace BingMapProjectDemo.Tests
{
    /// <summary>
    /// A browser on the running site at http://127.0.0.1:8080/: it keeps its own cookies and follows no redirect.
    /// </summary>
    public class Site
    {
        readonly CookieContainer cookies = new CookieContainer();
        readonly HttpClient client;

        public Site()
        {
            var handler = new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = cookies };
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

        /// <summary>
        /// Sends the page's form back with its hidden fields and each given input, named by the end of its
        /// name, followed by its value.
        /// </summary>
        public HttpResponseMessage Post(string url, params string[] inputs)
        {
            string page = Text(url);
            var form = new Dictionary<string, string>();
            foreach (Match hidden in Regex.Matches(page, "type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]+\" value=\"([^\"]*)\""))
                form[hidden.Groups[1].Value] = hidden.Groups[2].Value;
            for (int i = 0; i < inputs.Length; i += 2)
                form[Regex.Match(page, "name=\"([^\"]*\\$" + inputs[i] + ")\"").Groups[1].Value] = inputs[i + 1];
            return client.PostAsync(url, new FormUrlEncodedContent(form)).Result;
        }

        public bool SignedIn
        {
            get { return cookies.GetCookies(client.BaseAddress)[".MONOAUTH"] != null; }
        }

        public static string Body(HttpResponseMessage response)
        {
            return response.Content.ReadAsStringAsync().Result;
        }
    }
}
