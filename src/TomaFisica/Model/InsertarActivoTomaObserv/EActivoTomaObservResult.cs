/*
 * Reply wrapper whose nested result carries a description and a success flag for an inserted
 * observation.
 */
namespace LorsaLia.TomaFisica.Model.InsertarActivoTomaObserv
{
    public class EActivoTomaObservResult
    {
        public InsertaActivoTomaObservResult InsertaActivoTomaObservResult { get; set; }
    }

    public class InsertaActivoTomaObservResult
    {
        public string Description { get; set; }
        public bool State { get; set; }
    }
}
