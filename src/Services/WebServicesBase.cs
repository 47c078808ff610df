using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace LorsaLia.Services
{
    /// <summary>
    /// Posts to the JSON web services and reads their reply.
    /// </summary>
    public class WebServicesBase
    {
        static readonly HttpClient cliente = new HttpClient();

        /// <summary>
        /// Posts data serialized as JSON and returns the reply deserialized as TOut.
        /// </summary>
        public async Task<TOut> PostAsync<TIn, TOut>(string url, TIn data)
        {
            var contenido = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");
            return await Enviar<TOut>(url, contenido);
        }

        /// <summary>
        /// Posts with no body, for the operations that take no parameters.
        /// </summary>
        public Task<TOut> PostAsync<TOut>(string url)
        {
            return Enviar<TOut>(url, null);
        }

        async Task<TOut> Enviar<TOut>(string url, HttpContent contenido)
        {
            using (HttpResponseMessage respuesta = await cliente.PostAsync(url, contenido))
            {
                respuesta.EnsureSuccessStatusCode();
                return JsonConvert.DeserializeObject<TOut>(await respuesta.Content.ReadAsStringAsync());
            }
        }
    }
}
