/*
 * Holds the remote service base address as a static string ending in a slash.
 */
namespace LorsaLia.Enums
{
    public static class UrlBaseEnum
    {
        public static string UrlBase = "https://service.example/WCFProyectoSubcontratado/Service1.svc/";
    }
}
