/*
 * Reply shape shared by the observation query, insert and update calls. The view model reads only
 * the nested result named for each call, and Observacion carries the stored text for the query.
 */
namespace LorsaLia.TomaFisica.Model.ConsultaActivoTomaObserv
{
    public class EConsultaActivoTomaObsResult
    {
        public ConsultaActivoObservResult ConsultarObservacionesResult { get; set; }
        public ConsultaActivoObservResult InsertarObservacionesResult { get; set; }
        public ConsultaActivoObservResult ActualizarObservacionesResult { get; set; }
    }

    public class ConsultaActivoObservResult
    {
        public string Description { get; set; }
        public bool State { get; set; }
        public string Observacion { get; set; }
    }
}
