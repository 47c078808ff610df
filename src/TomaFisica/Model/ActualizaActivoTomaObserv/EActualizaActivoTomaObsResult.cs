/*
 * Reply wrapper whose single nested result carries a description and a success flag for an
 * observation update.
 */
namespace LorsaLia.TomaFisica.Model.ActualizaActivoTomaObserv
{
    public class EActualizaActivoTomaObsResult
    {
        public ActualizaActivoObservResult ActualizaActivoObservResult { get; set; }
    }

    public class ActualizaActivoObservResult
    {
        public string Description { get; set; }
        public bool State { get; set; }
    }
}
