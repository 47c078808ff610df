/*
 * Drives each user task end to end, with every test opening its own Sesion on fresh seed data.
 * Text commands (menu, escribir, tocar, elegir, responder, volver) act on the app, and each
 * returns the rendered screen, which the assertions search. Any open alert must be closed with
 * "responder Aceptar" before the next command reaches the page. Stored results are read back from
 * the service with Consultar. Failures are forced with ServicioDisponible(false) or by swapping an
 * id in the shared Shell or Application state, so the tests rely on running one at a time.
 */
using System.Text.RegularExpressions;
using LorsaLia.Activos.ViewModels;
using Xamarin.Forms;

/// <summary>
/// One test for each thing the app does, each done on the phone stand-in as a user does it, against
/// the service stand-in; the save outcomes and the count's alerts are grouped with their job.
/// </summary>
public class TrabajosTests
{
    [Fact]
    public void InicioSesion_UsuarioDeVariasEmpresasEligeUnaEnLaHoja()
    {
        using var s = new Sesion();
        // This account belongs to two companies, so signing in stops at a company action sheet
        // instead of going home.
        var hoja = s.Entrar("ana.mora@lorsa.example", "Activos2024");
        Assert.Contains("** Opciones: Seleccione la empresa", hoja);
        Assert.Contains("[Lorsa Ingeniería S.A.] [Distribuidora Lía S.R.L.]", hoja);
        // Answering the sheet with a company's name selects it, and the home page then shows that
        // company.
        var inicio = s.Hacer("responder Distribuidora Lía S.R.L.");
        Assert.Contains("== Inicio", inicio);
        Assert.Contains("Distribuidora Lía S.R.L.", inicio);
    }

    [Fact]
    public void Recordarme_LlenaCorreoYContrasenaAlAbrirDeNuevo()
    {
        using var s = new Sesion();
        // Nothing is tapped after marking the box, yet the values come back after the restart, so
        // marking it stores them at once.
        s.Hacer("escribir EntEmail luis.rojas@lorsa.example", "escribir EntPassword Inventario7", "marcar ChkRecordarConrasena");
        // Reiniciar builds a new app in the same settings folder, so anything saved there
        // survives.
        s.Reiniciar();
        var login = s.Hacer("pantalla");
        Assert.Contains("EntEmail = luis.rojas@lorsa.example", login);
        Assert.Contains("EntPassword = Inventario7", login);
        Assert.Contains("ChkRecordarConrasena [x]", login);
    }

    [Fact]
    public void OlvidoContrasena_EnviaElCorreoYRechazaUnoDesconocido()
    {
        using var s = new Sesion();
        Assert.Contains("Ingrese su correo electrónico", s.Hacer("tocar ¿Olvidó su contraseña?"));
        Assert.Contains("El correo ingresado no está registrado", s.Hacer("responder nadie@lorsa.example"));
        // The rejection alert closes the prompt, so the link is tapped again before the known
        // address is given.
        s.Hacer("responder Aceptar", "tocar ¿Olvidó su contraseña?");
        Assert.Contains("Le enviamos un correo para cambiar su contraseña", s.Hacer("responder luis.rojas@lorsa.example"));
    }

    [Fact]
    public void Inicio_UsuarioDeUnaEmpresaEntraConSuNombreYEmpresa()
    {
        using var s = new Sesion();
        // With Entrar's defaults the user has a single company, so sign-in goes straight home.
        var inicio = s.Entrar();
        Assert.Contains("== Inicio", inicio);
        Assert.Contains("Bienvenido Luis Rojas Vega", inicio);
        Assert.Contains("Lorsa Ingeniería S.A.", inicio);
    }

    [Fact]
    public void Activos_ListaLosDeLaEmpresaBuscaYAvisaDeLaCamara()
    {
        using var s = new Sesion();
        s.Entrar();
        var lista = s.Hacer("menu Activos");
        Assert.Contains("Laptop Dell Latitude 5420", lista);
        Assert.Contains("Silla ergonómica", lista);
        // The other company's assets are absent from the list.
        Assert.DoesNotContain("Camión Isuzu NPR", lista);
        // The lowercase "hp" still finds the HP printer.
        var busqueda = s.Hacer("escribir txtsearch hp");
        Assert.Contains("Impresora HP LaserJet", busqueda);
        Assert.DoesNotContain("Silla ergonómica", busqueda);
        var todos = s.Hacer("escribir txtsearch");
        // Clearing the search brings back the full list, and Single checks that no row appears
        // twice.
        Assert.Single(Regex.Matches(todos, "Silla ergonómica"));
        Assert.Single(Regex.Matches(todos, "Laptop Dell Latitude 5420"));
        // The number after an icon picks the row, counting from 1; 3 opens A-0003 in the next
        // tests.
        Assert.Contains("Esta función estará disponible próximamente", s.Hacer("tocar Icono_Camara.png 2"));
        s.Hacer("responder Aceptar");
        s.ServicioDisponible(false);
        // Both a filtered and a cleared search ask the service, so both show the generic failure.
        Assert.Contains("No se pudo completar la operación", s.Hacer("escribir txtsearch hp"));
        Assert.Contains("No se pudo completar la operación", s.Hacer("responder Aceptar", "escribir txtsearch"));
    }

    [Fact]
    public void InformacionActivos_MuestraLosCatorceCampos()
    {
        using var s = new Sesion();
        s.Entrar();
        var detalle = s.Hacer("menu Activos", "tocar Icono_Ver.png 3");
        Assert.Contains("== InformacionActivos", detalle);
        // These thirteen values plus the purchase date make the fourteen fields.
        foreach (var valor in new[] { "A-0003", "ET-1003", "Impresora HP LaserJet", "Equipo de cómputo", "Impresoras", "Regular", "Atasca el papel",
                                      "Bodega", "HP", "LaserJet M404dn", "HPM404-19930", "240000", "F-2022-0871" })
            Assert.Contains(valor, detalle);
        // Each field is shown as its label followed by an indented numbered line. Only the year of
        // the date is checked.
        Assert.Matches(@"Fecha de compra\n\s+\d+\. .*2022", detalle);
    }

    [Fact]
    public void RegistroActivos_FaltaNumeroDuplicadoGuardadoYLimpiar()
    {
        using var s = new Sesion();
        s.Entrar();
        s.Hacer("menu Activos", "tocar Icono_mas.png");
        // On an empty form the missing asset number is reported first.
        Assert.Contains("Ingrese el número de activo", s.Hacer("tocar IconoGuardar.png"));
        // A-0001 already exists in the seed data.
        Assert.Contains("Ya existe un activo con el número ingresado", s.Hacer("responder Aceptar", "escribir numeroActivo A-0001", "tocar IconoGuardar.png"));
        var guardado = s.Hacer("responder Aceptar", "escribir numeroActivo A-0100", "escribir numeroEtiqueta ET-1100", "escribir DescripcionCorta Proyector Epson",
            "elegir pickerCategory Equipo de cómputo", "elegir pickerUbicacion Bodega", "fecha DateofBought 2025-01-20", "tocar IconoGuardar.png");
        Assert.Contains("El activo se registró correctamente", guardado);
        // The new asset is expected to be stored under id 8.
        var activo = s.Consultar("ObtenerActivosPorID", "{\"idActivo\":\"8\"}");
        Assert.Contains("\"NumActivo\":\"A-0100\"", activo);
        // The chosen "Equipo de cómputo" is stored as category 2.
        Assert.Contains("\"IdCategoria\":2", activo);
        Assert.Contains("\"NombreUbicacion\":\"Bodega\"", activo);
        // A date picked without a time is stored at midnight.
        Assert.Contains("\"FechaCompra\":\"2025-01-20T00:00:00\"", activo);
        var limpio = s.Hacer("responder Aceptar", "tocar btn_borrar");
        // The pattern matches a field name followed by nothing to the end of its line, which is
        // how an empty entry is rendered.
        Assert.Matches("(?m)numeroActivo = $", limpio);
        Assert.Matches("(?m)DescripcionCorta = $", limpio);
        s.ServicioDisponible(false);
        // A save while the service is unavailable gets the generic failure alert.
        Assert.Contains("No se pudo completar la operación", s.Hacer("escribir numeroActivo A-0101", "tocar IconoGuardar.png"));
    }

    [Fact]
    public void EdicionActivos_CargaElActivoGuardaLimpiaYMuestraElRechazo()
    {
        // A category deleted: the list's ids start at 2.
        var semilla = Path.GetTempFileName();
        // Replace needs the seed text to match exactly, and it changes nothing if the formatting
        // differs. With Mobiliario gone, a category's list position no longer matches its id, so
        // the form has to select by id.
        File.WriteAllText(semilla, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "semilla.json")).Replace("{ \"Id\": 1, \"Nombre\": \"Mobiliario\" }, ", ""));
        using var s = new Sesion(semilla);
        s.Entrar();
        var formulario = s.Hacer("menu Activos", "tocar Icono_Lapiz.png 3");
        Assert.Contains("DescripcionCorta = Impresora HP LaserJet", formulario);
        Assert.Contains("pickerCategory: Equipo de cómputo", formulario);
        Assert.Contains("pickerEstado: Regular", formulario);
        Assert.Contains("pickerUbicacion: Bodega", formulario);
        // The stored purchase date is loaded into the date field.
        Assert.Contains("DateofBought = 2022-08-03", formulario);
        Assert.Contains("El activo se actualizó correctamente", s.Hacer("escribir DescripcionCorta Impresora revisada", "elegir pickerEstado Bueno", "tocar IconoGuardar.png"));
        var activo = s.Consultar("ObtenerActivosPorID", "{\"idActivo\":\"3\"}");
        Assert.Contains("\"DescripcionCorta\":\"Impresora revisada\"", activo);
        // "Bueno" is stored as state 1, and the purchase date, which was not edited, stays the
        // same.
        Assert.Contains("\"IdEstado\":1", activo);
        Assert.Contains("\"FechaCompra\":\"2022-08-03T00:00:00\"", activo);
        Assert.Matches("(?m)marcaActivo = $", s.Hacer("responder Aceptar", "tocar btn_borrar"));
        ((EdicionActivosViewModel)Shell.Current.CurrentPage.BindingContext).IdActivo = "99";
        // With the page's view model pointed at asset 99 just above, the service rejects the
        // update and the generic alert is shown.
        Assert.Contains("No se pudo completar la operación", s.Hacer("tocar IconoGuardar.png"));
        s.ServicioDisponible(false);
        Assert.Contains("No se pudo completar la operación", s.Hacer("responder Aceptar", "tocar IconoGuardar.png"));
    }

    [Fact]
    public void TomaFisica_ListaLasTomasDelUsuarioYAbreUna()
    {
        using var s = new Sesion();
        s.Entrar();
        // The menu lists the signed-in user's physical counts by name.
        var tomas = s.Hacer("menu Toma física");
        Assert.Contains("Equipo de cómputo 2026", tomas);
        Assert.Contains("Mobiliario 2026", tomas);
        var toma = s.Hacer("tocar Mobiliario 2026");
        Assert.Contains("== ActivosTomaFisica", toma);
        Assert.Contains("Escritorio en L", toma);
    }

    [Fact]
    public void ActivosTomaFisica_CuatroAlertasCifrasYDetalle()
    {
        using var s = new Sesion();
        s.Entrar();
        var toma = s.Hacer("menu Toma física", "tocar Mobiliario 2026");
        // Two assets, none found, two pending.
        Assert.Equal("2 0 2", Cifras(toma));
        s.ServicioDisponible(false);
        // Registering a label while the service is unavailable fails.
        Assert.Contains("No se pudo completar la operación", s.Hacer("escribir txtEtiqueta ET-1004", "tocar Registrar"));
        s.ServicioDisponible(true);
        // Going back and reopening the count reloads it once the service is available again.
        s.Hacer("responder Aceptar", "volver", "tocar Mobiliario 2026");
        Assert.Contains("== InformacionActivos", s.Hacer("tocar Icono_Ver.png 1"));
        s.Hacer("volver");
        // An empty label is refused before any lookup.
        Assert.Contains("Ingrese o escanee la etiqueta del activo", s.Hacer("tocar Registrar"));
        // ET-1001 is not pending in this count.
        Assert.Contains("No hay un activo pendiente con esa etiqueta", s.Hacer("responder Aceptar", "escribir txtEtiqueta ET-1001", "tocar Registrar"));
        Assert.Contains("El activo se registró como encontrado", s.Hacer("responder Aceptar", "escribir txtEtiqueta ET-1004", "tocar Registrar"));
        // One found moves one asset from pending to found.
        Assert.Equal("2 1 1", Cifras(s.Hacer("responder Aceptar")));
        // Scanning fills the label field. It does not register anything, so Registrar is still
        // tapped next.
        Assert.Contains("txtEtiqueta = ET-1005", s.Hacer("tocar Escanear", "escanear ET-1005"));
        Assert.Contains("El activo se registró como encontrado", s.Hacer("tocar Registrar"));
        Assert.Equal("2 2 0", Cifras(s.Hacer("responder Aceptar")));
        // With nothing left pending, Registrar reports that all assets were found.
        Assert.Contains("Ya se encontraron todos los activos", s.Hacer("tocar Registrar"));
    }

    [Fact]
    public void Observacion_LaExistenteSeMuestraYActualizaYUnaNuevaSeInserta()
    {
        using var s = new Sesion();
        s.Entrar();
        s.Hacer("menu Toma física", "tocar Equipo de cómputo 2026");
        // Row 1 already has an observation, and the prompt opens holding that text.
        Assert.Contains("texto: Teclado con teclas gastadas", s.Hacer("tocar Icono_Lapiz.png 1"));
        // An answer on a row that already has an observation updates it.
        Assert.Contains("La observación se actualizó correctamente", s.Hacer("responder Teclado cambiado"));
        // The count id is sent as a string and the asset id as a number.
        Assert.Contains("\"Observacion\":\"Teclado cambiado\"", s.Consultar("ConsultaActivoObserv", "{\"IdTomaFisica\":\"1\",\"IdActivo\":1}"));
        // The second row is asset 3, which had no observation, so this answer is inserted.
        Assert.Contains("La observación se registró correctamente", s.Hacer("responder Aceptar", "tocar Icono_Lapiz.png 2", "responder Sin toner"));
        Assert.Contains("\"Observacion\":\"Sin toner\"", s.Consultar("ConsultaActivoObserv", "{\"IdTomaFisica\":\"1\",\"IdActivo\":3}"));
        s.Hacer("responder Aceptar", "tocar Icono_Lapiz.png 1", "responder Cancel");
        // Cancelling the prompt leaves the stored text as it was.
        Assert.Contains("\"Observacion\":\"Teclado cambiado\"", s.Consultar("ConsultaActivoObserv", "{\"IdTomaFisica\":\"1\",\"IdActivo\":1}"));
        s.ServicioDisponible(false);
        // Opening the prompt first loads the existing text, so it already fails while the service
        // is unavailable.
        Assert.Contains("No se pudo completar la operación", s.Hacer("tocar Icono_Lapiz.png 1"));
    }

    [Fact]
    public void Perfil_CargaGuardaYMuestraElRechazo()
    {
        using var s = new Sesion();
        s.Entrar();
        var perfil = s.Hacer("menu Perfil");
        Assert.Contains("Luis Rojas Vega", perfil);
        Assert.Contains("StandardEntry = 87004455", perfil);
        Assert.Contains("Nacimiento = 1992-11-02", perfil);
        // The picker shows the selected country and then all its options in order.
        Assert.Contains("pickerPais: Panamá  opciones: Costa Rica | Panamá | Nicaragua", perfil);
        // The profile image is the white profile icon.
        Assert.Equal("Icono_Perfil_Blanco.png", ((LorsaLia.ViewModels.PerfilViewModel)Shell.Current.CurrentPage.BindingContext).ImagenPerfil);
        Assert.Contains("El perfil se actualizó correctamente", s.Hacer("escribir StandardEntry 22223333", "fecha Nacimiento 1990-02-03", "elegir pickerPais Nicaragua", "tocar Guardar"));
        // Profile 2 is the signed-in user's.
        var guardado = s.Consultar("ObtenerPerfil", "{\"IdPerfilUsuario\":2}");
        Assert.Contains("\"Numero\":\"22223333\"", guardado);
        Assert.Contains("\"FechaNacimiento\":\"1990-02-03T", guardado);
        // Nicaragua is stored as country 3.
        Assert.Contains("\"IdPais\":3", guardado);
        Application.Current.Properties["Usuario"] = new LorsaLia.Models.Usuario { IdPerfilUsuario = 99 };
        // With the stored user replaced by profile 99 just above, the service rejects the save.
        Assert.Contains("No se pudo completar la operación", s.Hacer("responder Aceptar", "tocar Guardar"));
    }

    [Fact]
    public void FotoPerfil_SeSubeAlConfirmarYSeConservaAlRechazar()
    {
        using var s = new Sesion();
        var archivo = Path.GetTempFileName();
        var bytes = new byte[] { 0xFF, 0xD8, 0xFF, 1, 2, 3 };
        File.WriteAllBytes(archivo, bytes);
        s.Entrar();
        // "foto" sets the file the picker will return; tapping the photo asks for a source and
        // then for confirmation.
        s.Hacer("menu Perfil", $"foto {archivo}", "tocar fotoPerfil", "responder Galería");
        Assert.Contains("La foto de perfil se actualizó correctamente", s.Hacer("responder Sí"));
        var nombre = Regex.Match(s.Consultar("ObtenerPerfil", "{\"IdPerfilUsuario\":2}"), "\"ImagenPerfil\":\"([^\"]+)\"").Groups[1].Value;
        // The upload is served under the profile's folder, and its bytes must match the file
        // exactly.
        using (var cliente = new HttpClient())
            Assert.Equal(bytes, cliente.GetByteArrayAsync($"{s.Base}CarpetaFotos/2/{nombre}").Result);
        File.WriteAllBytes(archivo, new byte[] { 9, 9 });
        s.Hacer("responder Aceptar", $"foto {archivo}", "tocar fotoPerfil", "responder Cámara");
        // Refusing the confirmation returns to the profile without uploading, so the stored name
        // is unchanged.
        Assert.Contains("== Perfil", s.Hacer("responder NO"));
        Assert.Contains($"\"ImagenPerfil\":\"{nombre}\"", s.Consultar("ObtenerPerfil", "{\"IdPerfilUsuario\":2}"));
    }

    [Fact]
    public void Perfil_EnviaElCorreoDeContrasenaAlConfirmar()
    {
        using var s = new Sesion();
        s.Entrar();
        Assert.Contains("¿Desea recibir un correo para cambiar su contraseña?", s.Hacer("menu Perfil", "tocar Cambiar contraseña"));
        Assert.Contains("Le enviamos un correo para cambiar su contraseña", s.Hacer("responder Sí"));
        s.ServicioDisponible(false);
        // Once confirmed, the email request fails while the service is unavailable.
        Assert.Contains("No se pudo completar la operación", s.Hacer("responder Aceptar", "tocar Cambiar contraseña", "responder Sí"));
    }

    [Fact]
    public void CerrarSesion_RechazadoVuelveAInicioYConfirmadoAlLogin()
    {
        using var s = new Sesion();
        s.Entrar();
        Assert.Contains("¿Desea cerrar la sesión?", s.Hacer("menu Cerrar sesión"));
        // Refusing goes back to the home page.
        Assert.Contains("Bienvenido Luis Rojas Vega", s.Hacer("responder No"));
        Assert.Contains("== Login", s.Hacer("menu Cerrar sesión", "responder Sí"));
    }

    /// <summary>
    /// The count's figures as shown: assets, found, not found.
    /// </summary>
    static string Cifras(string pantalla)
    {
        // Captures the numbers under the Activos, Encontrados and No encontrados labels. The found
        // count may be negative. If nothing matches, the groups are empty and the result is two
        // spaces, so an Equal check fails visibly.
        var m = Regex.Match(pantalla, @"Activos\n\s+\d+\. (\d+)\n\s+\d+\. Encontrados\n\s+\d+\. (-?\d+)\n\s+\d+\. No encontrados\n\s+\d+\. (\d+)");
        return $"{m.Groups[1]} {m.Groups[2]} {m.Groups[3]}";
    }
}
