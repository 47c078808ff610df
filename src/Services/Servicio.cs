/*
 * Sends an entity as JSON in a POST to UrlBase and Metodo joined with no separator, and returns
 * the raw response body as a string.
 */
using LorsaLia.Models;
using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;

namespace LorsaLia.Services
{
    public class Servicio
    {
        public string Post(Maestro entidad, ParametrosServicioE parametrosServicioE)
        {
            try
            {
                // service URL
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(parametrosServicioE.UrlBase + parametrosServicioE.Metodo);
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";

                // Disposing the writer closes the request stream, which has to happen before
                // GetResponse sends the request.
                using (StreamWriter streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    streamWriter.Write(JsonConvert.SerializeObject(entidad));
                }

                // response
                string result;
                // GetResponse throws WebException for error status codes, so only a successful
                // body gets here.
                using (StreamReader streamReader = new StreamReader(httpWebRequest.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                };

                // return
                return result;
            }
            catch (Exception)
            {
                // The failure reaches the caller, which turns it into its own reply.
                throw;
            }
        }
    }
}
