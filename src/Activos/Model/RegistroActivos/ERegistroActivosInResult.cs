/*
 * Declares two empty classes with no access modifier, so both are internal.
 */
namespace LorsaLia.Activos.Model.RegistroActivos
{
    class ERegistroActivosIn
    {
    }

    class ERegistroActivosResult
    {

    }
}
