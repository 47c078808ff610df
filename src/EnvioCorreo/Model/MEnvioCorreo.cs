/*
 * Data shapes for email-related service calls. ECorreoEnvioIng carries a user name, email and
 * profile id. ECorreoValidacionIng carries a single email. Each result wrapper holds one inner
 * object with Description and State, and ConsultaCorreoResult also lists EConsultaCorreo entries
 * with email, profile id and user.
 */
using System.Collections.Generic;

namespace LorsaLia.EnvioCorreo.Model
{
    public class ECorreoEnvioIng
    {
        public string usuario { get; set; }
        public string correoUsuario { get; set; }
        public int idperfil { get; set; }
    }

    public class ECorreoValidacionIng
    {
        public string correo { get; set; }
    }

    public class ECorreoValidacionResult
    {
        public ConsultaCorreoResult ConsultaCorreoResult { get; set; }
    }

    public class EConsultaCorreo
    {
        public string Correo { get; set; }
        public int IdPerfil { get; set; }
        public string Usuario { get; set; }
    }

    public class ConsultaCorreoResult
    {
        public string Description { get; set; }
        public bool State { get; set; }
        public List<EConsultaCorreo> EConsultaCorreo { get; set; }
    }

    public class ECorroEnvioResult
    {
        public EnviarCorreoPasswordResult EnviarCorreoPasswordResult { get; set; }
    }

    public class EnviarCorreoPasswordResult
    {
        public string Description { get; set; }
        public bool State { get; set; }
    }

}
