using System;

namespace ServicioPrincipal
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServicioPrincipal.IService1")]
    public interface IService1
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ValidUser", ReplyAction="http://tempuri.org/IService1/ValidUserResponse")]
        System.Threading.Tasks.Task<ServicioPrincipal.ResultLogin> ValidUserAsync(string correo, string contrasena);
    }
}
