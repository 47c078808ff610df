/*
 * Request body carrying the numeric id of one physical count.
 */
namespace LorsaLia.TomaFisica.Model.ActivoporCateg
{
    public class EIdTomaFisica
    {
        public int idTomaFisica { get; set; }
    }
}
