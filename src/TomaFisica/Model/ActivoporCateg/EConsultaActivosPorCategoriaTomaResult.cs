/*
 * Reply of the ConsultaActivosPorCategoriaToma call: a wrapper around a result holding a
 * description, a success flag and the asset list. The asset view model takes the list's Count as
 * the number of assets not yet found.
 */
using System.Collections.Generic;

namespace LorsaLia.TomaFisica.Model.ActivoporCateg
{
    public class EConsultaActivosPorCategoriaTomaResult
    {
        public ConsultaActivosPorCategoriaTomaResult ConsultaActivosPorCategoriaTomaResult { get; set; }
    }
    public class EActivoporCategoria
    {
        public string DescripcionActivo { get; set; }
        public int IdActivo { get; set; }
        public string Marca { get; set; }
        public string NumeroActivo { get; set; }
        public string PlacaActivo { get; set; }
        public string Ubicacion { get; set; }
    }

    public class ConsultaActivosPorCategoriaTomaResult
    {
        public string Description { get; set; }
        public bool State { get; set; }
        public List<EActivoporCategoria> EActivoporCategoria { get; set; }
    }
}
