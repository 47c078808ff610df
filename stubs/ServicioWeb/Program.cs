// Stand-in for the company's WCF JSON web services (sign-in, assets, physical counts, profile and the
// photo folder), which can't be had here. Each operation is POST /<Operacion> at the root, so one base
// address stands for the three services. Its data lives in memory, loaded at start from semilla.json;
// every reply is computed from the request and that data. Mails are written to the output.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;

public static class ServidorWeb
{
    public static void Main(string[] args) => Crear(args).Run();

    /// <summary>
    /// Builds the service on the data of a seed file (by default semilla.json beside the program).
    /// </summary>
    public static WebApplication Crear(string[] args, string semilla = null)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        var app = builder.Build();
        var json = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
        var d = JsonSerializer.Deserialize<Datos>(File.ReadAllText(semilla ?? Path.Combine(AppContext.BaseDirectory, "semilla.json")), json);
        var fotos = new Dictionary<string, byte[]>();
        var salida = new JsonSerializerOptions();

        void Op<T>(string operacion, Func<T, object> f) =>
            app.MapPost("/" + operacion, (T cuerpo) => { lock (d) return Results.Json(f(cuerpo), salida); });
        void Op0(string operacion, Func<object> f) =>
            app.MapPost("/" + operacion, () => { lock (d) return Results.Json(f(), salida); });
        object Resultado(bool estado, string descripcion) => new { State = estado, Description = descripcion };
        string Nombre(List<Catalogo> lista, int id) => lista.FirstOrDefault(c => c.Id == id)?.Nombre;
        IEnumerable<Activo> DeToma(Toma t) => d.Activos.Where(a => a.IdPerfilEmpresa == t.IdPerfilEmpresa && a.IdCategoria == t.IdCategoriaActivo);
        Toma TomaPorId(string id) => d.Tomas.FirstOrDefault(t => t.IdTomaFisica.ToString() == id);
        object Resumen(Activo a) => new { a.IdActivo, a.IdPerfilEmpresa, NumeroActivo = a.NumActivo, PlacaActivo = a.NumEtiqueta, DescripcionActivo = a.DescripcionCorta };
        object Detalle(Activo a) => new
        {
            a.CostoActivo, a.DescripcionCategoria, a.DescripcionCorta, a.DescripcionEstado, a.FechaCompra, a.IdActivo, a.IdCategoria, a.IdEstado,
            a.IdUbicacion, a.Marca, a.Modelo, NombreCategoria = Nombre(d.Categorias, a.IdCategoria), NombreEstado = Nombre(d.Estados, a.IdEstado),
            NombreUbicacion = Nombre(d.Ubicaciones, a.IdUbicacion), a.NumActivo, a.NumEtiqueta, a.NumeroFactura, a.Serie
        };
        void Copiar(ActivoIn e, Activo a)
        {
            a.NumActivo = e.numActivo; a.NumEtiqueta = e.placaActivo; a.DescripcionCorta = e.descCorta;
            a.IdCategoria = e.idCategoria; a.DescripcionCategoria = e.descCategoria; a.IdEstado = e.idEstado; a.DescripcionEstado = e.descEstado;
            a.IdUbicacion = e.idUbicacion; a.Marca = e.marca; a.Modelo = e.modelo; a.Serie = e.numSerie; a.CostoActivo = e.costoActivo;
            a.NumeroFactura = e.numFactura; a.FechaCompra = Fecha(e.fechaCompra);
        }

        Op<Credenciales>("InicioSesion", c =>
        {
            var cuentas = d.Usuarios.Where(u => string.Equals(u.Correo, c.correo?.Trim(), StringComparison.OrdinalIgnoreCase)
                                                && string.Equals(u.Contrasena, c.contrasena, StringComparison.OrdinalIgnoreCase))
                .SelectMany(u => u.Perfiles.Select(p => new
                {
                    u.IdPerfilUsuario, p.IdPerfilEmpresa, p.IdPerfilActive, u.Nombre,
                    NombreEmpresa = d.Empresas.First(e => e.IdPerfilEmpresa == p.IdPerfilEmpresa).Nombre
                })).ToList();
            return new { ValidUserResult = new { State = cuentas.Count > 0, Description = cuentas.Count > 0 ? "Bienvenido" : "Correo o contraseña incorrectos", Data = cuentas } };
        });
        Op<CorreoIn>("ConsultaCorreo", c =>
        {
            var usuarios = d.Usuarios.Where(u => string.Equals(u.Correo, c.correo, StringComparison.OrdinalIgnoreCase))
                .Select(u => new { u.Correo, IdPerfil = u.IdPerfilUsuario, Usuario = u.Nombre }).ToList();
            return new { ConsultaCorreoResult = new { State = usuarios.Count > 0, Description = usuarios.Count > 0 ? "Correo encontrado" : "Correo no registrado", EConsultaCorreo = usuarios } };
        });
        Op<EnvioIn>("EnviarCorreoPassword", c =>
        {
            var u = d.Usuarios.FirstOrDefault(x => string.Equals(x.Correo, c.correoUsuario, StringComparison.OrdinalIgnoreCase));
            if (u != null)
                Console.WriteLine($"Correo para {u.Correo} ({c.usuario}): cambie su contraseña en /CambioContrasena?idPerfil={c.idperfil}&token={Guid.NewGuid():N}");
            return new { EnviarCorreoPasswordResult = Resultado(u != null, u != null ? "Correo enviado" : "Correo no registrado") };
        });
        Op<EmpresaIn>("ObtenerActivosTotal", c => new
        {
            ObtenerActivosTotalResult = new { State = true, Description = "", EObtenerActivos = d.Activos.Where(a => a.IdPerfilEmpresa.ToString() == c.idPerfilEmpresa).Select(Resumen).ToList() }
        });
        Op<FiltroIn>("ObtenerActivos", c => new
        {
            ObtenerActivoResult = new
            {
                State = true, Description = "",
                EObtenerActivos = d.Activos.Where(a => a.IdPerfilEmpresa == c.IdPerfilEmpresa && new[] { a.NumActivo, a.NumEtiqueta, a.DescripcionCorta }
                    .Any(t => t != null && t.Contains(c.valor ?? "", StringComparison.OrdinalIgnoreCase))).Select(Resumen).ToList()
            }
        });
        Op<ActivoIn>("ObtenerActivosPorID", c =>
        {
            var a = d.Activos.FirstOrDefault(x => x.IdActivo.ToString() == c.idActivo);
            return new { ObtenerActivosPorIDResult = new { State = a != null, Description = a != null ? "" : "El activo no existe", EObtenerActivosporID = a == null ? new List<object>() : new List<object> { Detalle(a) } } };
        });
        Op0("ObtenerCategorias", () => new { ObtenerCategoriasResult = new { State = true, ECategoriaActivos = d.Categorias.Select(c => new { IdCategoria = c.Id, NombreCategoria = c.Nombre }) } });
        Op0("ObtenerEstados", () => new { ObtenerEstadosResult = new { State = true, EEstadosActivos = d.Estados.Select(c => new { IdEstado = c.Id, NombreEstado = c.Nombre }) } });
        Op0("ObtenerUbicaciones", () => new { ObtenerUbicacionesResult = new { State = true, EUbicacionActivos = d.Ubicaciones.Select(c => new { IdUbicacion = c.Id, NombreUbicacion = c.Nombre }) } });
        Op<ActivoIn>("InsertarActivos", c =>
        {
            if (d.Activos.Any(a => a.IdPerfilEmpresa == c.idPerfilEmpresa && a.NumActivo == c.numActivo))
                return new { InsertarActivosResult = Resultado(false, "Ya existe un registro con el número de activo ingresado") };
            var nuevo = new Activo { IdActivo = d.Activos.Max(a => a.IdActivo) + 1, IdPerfilEmpresa = c.idPerfilEmpresa };
            Copiar(c, nuevo);
            d.Activos.Add(nuevo);
            return new { InsertarActivosResult = Resultado(true, "Activo registrado") };
        });
        Op<ActivoIn>("ActualizarActivos", c =>
        {
            var a = d.Activos.FirstOrDefault(x => x.IdActivo.ToString() == c.idActivo);
            if (a != null)
                Copiar(c, a);
            return new { ActualizarActivosResult = Resultado(a != null, a != null ? "Activo actualizado" : "El activo no existe") };
        });
        Op0("ObtenerPaises", () => new { ObtenerPaisesResult = new { State = true, EObtenerPaises = d.Paises } });
        Op<PerfilIn>("ObtenerPerfil", c =>
        {
            var perfiles = d.Usuarios.Where(u => u.IdPerfilUsuario == c.IdPerfilUsuario).Select(u => new
            {
                FullName = u.Nombre, u.Numero, u.Correo, u.FechaNacimiento, u.IdPais,
                d.Paises.FirstOrDefault(p => p.IdPais == u.IdPais)?.CodigoArea, Identificiacion = u.Identificacion, u.ImagenPerfil
            }).ToList();
            return new { ObtenerPerfilResult = new { State = perfiles.Count > 0, EPerfilConsulta = perfiles } };
        });
        Op<PerfilIn>("ActualizarPerfil", c =>
        {
            var u = d.Usuarios.FirstOrDefault(x => x.IdPerfilUsuario == c.IdPerfilUsuario);
            if (u != null)
            {
                u.Numero = c.telefono;
                u.FechaNacimiento = Fecha(c.fechaNacimiento);
                u.IdPais = d.Paises.FirstOrDefault(p => p.CodigoArea == c.idPais)?.IdPais ?? u.IdPais;
                u.Identificacion = c.identificacion;
            }
            return new { ActualizarPerfilResult = Resultado(u != null, u != null ? "Perfil actualizado" : "El usuario no existe") };
        });
        Op<PerfilIn>("SubirFotoPerfil", c =>
        {
            var u = d.Usuarios.FirstOrDefault(x => x.IdPerfilUsuario == c.IdPerfilUsuario);
            if (u == null)
                return new { SubirFotoPerfilResult = "" };
            u.ImagenPerfil = $"foto{fotos.Count + 1}.jpg";
            fotos[u.IdPerfilUsuario + "/" + u.ImagenPerfil] = Convert.FromBase64String(c.base64EncodedString);
            return new { SubirFotoPerfilResult = u.ImagenPerfil };
        });
        app.MapGet("/CarpetaFotos/{id}/{nombre}", (string id, string nombre) =>
        {
            lock (d) return fotos.TryGetValue(id + "/" + nombre, out var bytes) ? Results.Bytes(bytes, "image/jpeg") : Results.NotFound();
        });
        Op<TomaIn>("ConsultaTomaFisica", c => new
        {
            ConsultaTomaFisicaResult = new
            {
                State = true, Description = "",
                ETomaFisica = d.Tomas.Where(t => t.UsuarioAsignado == c.idPerflActivo).Select(t => new
                {
                    CantidadActivos = DeToma(t).Count(), t.DescripcionTomaFisica, t.FechaFinal, t.FechaInicio, t.IdCategoriaActivo, t.IdTomaFisica,
                    NombreCategoria = Nombre(d.Categorias, t.IdCategoriaActivo), t.NombreTomaFisica, IdPerfilActive = t.UsuarioAsignado, t.IdEstado,
                    t.UsuarioAsignado, t.IdUbicacion, t.DescripcionEstado, Ubicacion = Nombre(d.Ubicaciones, t.IdUbicacion)
                }).ToList()
            }
        });
        Op<TomaIn>("ConsultaActivosPorCategoriaToma", c =>
        {
            var t = TomaPorId(c.idTomaFisica.ToString());
            var pendientes = t == null ? new List<object>() : DeToma(t).Where(a => !t.Encontrados.Contains(a.IdActivo)).Select(a => (object)new
            {
                a.IdActivo, NumeroActivo = a.NumActivo, PlacaActivo = a.NumEtiqueta, DescripcionActivo = a.DescripcionCorta, a.Marca,
                Ubicacion = Nombre(d.Ubicaciones, a.IdUbicacion)
            }).ToList();
            return new { ConsultaActivosPorCategoriaTomaResult = new { State = t != null, Description = t != null ? "" : "La toma física no existe", EActivoporCategoria = pendientes } };
        });
        Op<ActivoTomaIn>("InsertarActivoToma", c =>
        {
            var t = TomaPorId(c.IdTomaFisica);
            var valido = t != null && DeToma(t).Any(a => a.IdActivo == c.IdActivo) && !t.Encontrados.Contains(c.IdActivo);
            if (valido)
                t.Encontrados.Add(c.IdActivo);
            return new { InsertarActivosTomaResult = Resultado(valido, valido ? "Activo encontrado" : "El activo no está pendiente en la toma física") };
        });
        Op<ActivoTomaIn>("ConsultaActivoObserv", c =>
        {
            string observacion = null;
            var existe = TomaPorId(c.IdTomaFisica)?.Observaciones.TryGetValue(c.IdActivo, out observacion) == true;
            return new { ConsultarObservacionesResult = new { State = existe, Description = existe ? "" : "Sin observación", Observacion = observacion } };
        });
        Op<ActivoTomaIn>("ActualizaActivoObserv", c =>
        {
            var t = TomaPorId(c.IdTomaFisica);
            var existe = t != null && t.Observaciones.ContainsKey(c.IdActivo);
            if (existe)
                t.Observaciones[c.IdActivo] = c.observacion;
            return new { ActualizarObservacionesResult = Resultado(existe, existe ? "Observación actualizada" : "Sin observación") };
        });
        Op<ActivoTomaIn>("InsertaActivoTomaObserv", c =>
        {
            var t = TomaPorId(c.IdTomaFisica);
            var valido = t != null && DeToma(t).Any(a => a.IdActivo == c.IdActivo) && !t.Observaciones.ContainsKey(c.IdActivo);
            if (valido)
                t.Observaciones[c.IdActivo] = c.observacion;
            return new { InsertarObservacionesResult = Resultado(valido, valido ? "Observación registrada" : "No se pudo registrar la observación") };
        });
        return app;
    }

    /// <summary>
    /// Reads the WCF JSON date "/Date(ms-0600)/": milliseconds since 1970-01-01 UTC; the offset is
    /// informational.
    /// </summary>
    static DateTime Fecha(string texto)
    {
        var m = Regex.Match(texto ?? "", @"/Date\((-?\d+)");
        return m.Success ? new DateTime(1970, 1, 1).AddMilliseconds(long.Parse(m.Groups[1].Value)) : default;
    }
}

public class Datos
{
    public List<Empresa> Empresas { get; set; }
    public List<Usuario> Usuarios { get; set; }
    public List<Catalogo> Categorias { get; set; }
    public List<Catalogo> Estados { get; set; }
    public List<Catalogo> Ubicaciones { get; set; }
    public List<Pais> Paises { get; set; }
    public List<Activo> Activos { get; set; }
    public List<Toma> Tomas { get; set; }
}

public record Empresa(int IdPerfilEmpresa, string Nombre);
public record Cuenta(int IdPerfilActive, int IdPerfilEmpresa);
public record Catalogo(int Id, string Nombre);
public record Pais(int IdPais, string NombrePAis, string CodigoArea);

/// <summary>
/// Contrasena is the lowercase hex SHA3-512 of the password.
/// </summary>
public class Usuario
{
    public int IdPerfilUsuario { get; set; }
    public string Correo { get; set; }
    public string Contrasena { get; set; }
    public string Nombre { get; set; }
    public string Numero { get; set; }
    public DateTime FechaNacimiento { get; set; }
    public int IdPais { get; set; }
    public string Identificacion { get; set; }
    public string ImagenPerfil { get; set; }
    public List<Cuenta> Perfiles { get; set; }
}

public class Activo
{
    public int IdActivo { get; set; }
    public int IdPerfilEmpresa { get; set; }
    public string NumActivo { get; set; }
    public string NumEtiqueta { get; set; }
    public string DescripcionCorta { get; set; }
    public int IdCategoria { get; set; }
    public string DescripcionCategoria { get; set; }
    public int IdEstado { get; set; }
    public string DescripcionEstado { get; set; }
    public int IdUbicacion { get; set; }
    public string Marca { get; set; }
    public string Modelo { get; set; }
    public string Serie { get; set; }
    public decimal CostoActivo { get; set; }
    public string NumeroFactura { get; set; }
    public DateTime FechaCompra { get; set; }
}

/// <summary>
/// A count covers its company's assets of its category; Encontrados and Observaciones are keyed by IdActivo.
/// </summary>
public class Toma
{
    public int IdTomaFisica { get; set; }
    public string NombreTomaFisica { get; set; }
    public string DescripcionTomaFisica { get; set; }
    public DateTime FechaInicio { get; set; }
    public DateTime FechaFinal { get; set; }
    public int IdPerfilEmpresa { get; set; }
    public int IdCategoriaActivo { get; set; }
    public int IdUbicacion { get; set; }
    public int IdEstado { get; set; }
    public string DescripcionEstado { get; set; }
    public int UsuarioAsignado { get; set; }
    public List<int> Encontrados { get; set; }
    public Dictionary<int, string> Observaciones { get; set; }
}

public record Credenciales(string correo, string contrasena);
public record CorreoIn(string correo);
public record EnvioIn(string usuario, string correoUsuario, int idperfil);
public record EmpresaIn(string idPerfilEmpresa);
public record FiltroIn(string valor, int IdPerfilEmpresa);
public record TomaIn(int idPerflActivo, int idTomaFisica);
public record ActivoTomaIn(string IdTomaFisica, int IdPerfilActive, int IdActivo, string observacion);
public record PerfilIn(int IdPerfilUsuario, string telefono, string fechaNacimiento, string idPais, string identificacion, string base64EncodedString);

public class ActivoIn
{
    public string idActivo { get; set; }
    public string numActivo { get; set; }
    public string placaActivo { get; set; }
    public int idEstado { get; set; }
    public int idCategoria { get; set; }
    public int idUbicacion { get; set; }
    public int idPerfilEmpresa { get; set; }
    public string marca { get; set; }
    public string modelo { get; set; }
    public string numSerie { get; set; }
    public string descCorta { get; set; }
    public string descCategoria { get; set; }
    public string descEstado { get; set; }
    public string numFactura { get; set; }
    public string fechaCompra { get; set; }
    public decimal costoActivo { get; set; }
}
