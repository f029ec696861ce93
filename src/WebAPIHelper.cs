using System.IO;
using System.Net;
using System.Text;

namespace BravoDor
{
    public class WebAPIHelper
    {
        /// <summary>
        /// Sends an HTTP GET to url and returns the body as UTF-8 text.
        /// </summary>
        public string GetRequest(string url)
        {
            var request = WebRequest.Create(url);
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
