/*
 * Reply to the found-asset insert; SelectItem picks its success or error alert from the nested
 * State.
 */
namespace LorsaLia.TomaFisica.Model.InsertarActivoToma
{
    public class EResultActivoToma
    {
        public InsertarActivosTomaResult InsertarActivosTomaResult { get; set; }
    }

    public class InsertarActivosTomaResult
    {
        public string Description { get; set; }
        public bool State { get; set; }
    }
}
