/*
 * Request body for the lookup by id. idActivo is a string here, but the reply's IdActivo is an
 * int.
 */
namespace LorsaLia.Activos.Model.ActivosPorID
{
    public class EActivosPorIDIn
    {
        public string idActivo { get; set; }
    }
}
