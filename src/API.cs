using System.Net;
using System.Text;

namespace EvaGrup
{
    class API
    {
        /// <summary>
        /// The body of an HTTP GET to url, read as UTF-8. Any failure throws to the caller.
        /// </summary>
        public string ObtenerJson(string url)
        {
            using (WebClient cliente = new WebClient())
            {
                cliente.Encoding = Encoding.UTF8;
                return cliente.DownloadString(url);
            }
        }
    }
}
