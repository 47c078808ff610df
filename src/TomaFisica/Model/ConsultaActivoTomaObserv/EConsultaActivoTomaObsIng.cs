/*
 * Request body holding only the id of the asset to look up.
 */
namespace LorsaLia.TomaFisica.Model.ConsultaActivoTomaObserv
{
    public class EConsultaActivoTomaObsIng
    {
        public int idActivo { get; set; }
    }
}
