/*
 * Request body carrying the active profile id for the count query.
 */
namespace LorsaLia.TomaFisica.Model.Encabezado
{
    public class ETomaEncabezadoIn
    {
        public int idPerflActivo { get; set; }
    }
}
