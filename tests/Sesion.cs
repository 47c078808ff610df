using System.Net;
using System.Net.Sockets;
using System.Text;
using LorsaLia.Enums;
using LorsaLia.Utilities;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh service stand-in with its seed data (or the seed file given) on a free port of 127.0.0.1,
/// and the app started on the phone stand-in against it, with its own settings folder.
/// </summary>
public sealed class Sesion : IDisposable
{
    readonly WebApplication servicio;
    public readonly string Base;
    public Telefono Telefono { get; private set; }

    public Sesion(string semilla = null)
    {
        var escucha = new TcpListener(IPAddress.Loopback, 0);
        escucha.Start();
        Base = $"http://127.0.0.1:{((IPEndPoint)escucha.LocalEndpoint).Port}/";
        escucha.Stop();
        servicio = ServidorWeb.Crear(new[] { "--urls", Base }, semilla);
        Task.Run(() => servicio.StartAsync()).Wait();
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateTempSubdirectory().FullName);
        Telefono = new Telefono(Base);
    }

    /// <summary>
    /// Runs the commands in turn and returns what the last one shows.
    /// </summary>
    public string Hacer(params string[] ordenes)
    {
        string salida = null;
        foreach (var orden in ordenes)
            salida = Telefono.Ejecutar(orden);
        return salida;
    }

    public string Entrar(string correo = "luis.rojas@lorsa.example", string clave = "Inventario7") =>
        Hacer($"escribir EntEmail {correo}", $"escribir EntPassword {clave}", "tocar btnLogin");

    /// <summary>
    /// Starts the app anew, as when the phone opens it again.
    /// </summary>
    public void Reiniciar()
    {
        Telefono.Dispose();
        Telefono = new Telefono(Base);
    }

    /// <summary>
    /// Points the app's service addresses back at the service, or at a path it doesn't serve, where
    /// every call fails.
    /// </summary>
    public void ServicioDisponible(bool disponible) =>
        UrlBaseEnum.UrlBase = ValoresServicioWeb.urlActivoporCategoria = ValoresServicioWeb.URLSWSports = disponible ? Base : Base + "sin-servicio/";

    /// <summary>
    /// Asks the service stand-in directly what it now holds.
    /// </summary>
    public string Consultar(string operacion, string json)
    {
        using var cliente = new HttpClient();
        return cliente.PostAsync(Base + operacion, new StringContent(json, Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result;
    }

    public void Dispose()
    {
        Telefono.Dispose();
        Task.Run(() => servicio.StopAsync()).Wait();
    }
}
