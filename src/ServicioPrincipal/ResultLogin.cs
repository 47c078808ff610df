namespace ServicioPrincipal
{
    /// <summary>
    /// The sign-in reply of IService1: the same reply as ResponseService.
    /// </summary>
    public class ResultLogin : LorsaLia.Models.ResponseService
    {
    }
}
