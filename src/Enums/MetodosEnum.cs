/*
 * Nests service method-name strings by area; Login holds the sign-in name.
 */
namespace LorsaLia.Enums
{
    public static class MetodosEnum
    {
        public static class Login
        {
            public static string InicioSesion = "InicioSesion";
        }
    }
}
