/*
 * Request body pairing an asset id with its observation text.
 */
namespace LorsaLia.TomaFisica.Model.ActualizaActivoTomaObserv
{
    public class EActualizaActivoTomaObsIng
    {
        public int idActivo { get; set; }
        public string observaciones { get; set; }
    }
}
