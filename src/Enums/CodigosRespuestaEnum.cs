/*
 * Holds two shared message strings: a connection-failure notice and a generic error label.
 */
namespace LorsaLia.Enums
{
    public static class CodigosRespuestaEnum
    {
        public static string ErrorConexion = "No se pudo conectar al servidor, contacte con el administrador";
        public static string AlertaNotOk = "Error";
    }
}
