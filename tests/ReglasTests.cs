/*
 * Pins the rules behind signing in: the blank-text check, the email check, the SHA3-512 hash, and
 * the login page's refusals. The login page is driven through Sesion commands, and each refusal
 * alert is closed with "responder Aceptar" before the next attempt.
 */
using LorsaLia.Utilities;

/// <summary>
/// The rules that sign-in rests on: Utilidades' checks and hash, and the login's refusals.
/// </summary>
public class ReglasTests
{
    [Fact]
    public void ValidarTexto_SoloNuloOVacioCuentanComoFaltantes()
    {
        Assert.True(Utilidades.ValidarTexto(null));
        Assert.True(Utilidades.ValidarTexto(""));
        // Only null and empty count as missing, so a lone space counts as present text.
        Assert.False(Utilidades.ValidarTexto(" "));
    }

    [Fact]
    public void ValidarCorreo_AceptaUnaDireccionEnteraYNadaMas()
    {
        // Spaces around an address are still accepted.
        Assert.True(Utilidades.ValidarCorreo(" ana.mora@lorsa.example "));
        // Extra words or a second address make the whole input fail.
        Assert.False(Utilidades.ValidarCorreo("correo ana.mora@lorsa.example"));
        Assert.False(Utilidades.ValidarCorreo("ana.mora@lorsa.example, luis.rojas@lorsa.example"));
        Assert.Throws<NullReferenceException>(() => Utilidades.ValidarCorreo(null));
    }

    [Fact]
    public void EncriptarSHA3_512_DaElResumenConocidoDeAbc()
    {
        // The output is compared with a fixed hex digest for the input "abc".
        Assert.Equal("b751850b1a57168a5693cd924b6b096e08f621827444f70d884f5d0240d2712e10e116e9192af3c91a7ec57647e3934057340b4cf408d5a56592f8274eec53f0",
            Utilidades.EncriptarSHA3_512("abc"));
    }

    [Fact]
    public void InicioSesion_RechazaCampoVacioFormatoInvalidoYContrasenaErronea()
    {
        using var s = new Sesion();
        Assert.Contains("Ingrese el correo electrónico y la contraseña", s.Hacer("escribir EntPassword Inventario7", "tocar btnLogin"));
        Assert.Contains("El formato del correo electrónico no es válido", s.Hacer("responder Aceptar", "escribir EntEmail luis.rojas@", "tocar btnLogin"));
        // The password differs from the seeded one only in the case of its first letter, so the
        // comparison is case-sensitive.
        var rechazo = s.Hacer("responder Aceptar", "escribir EntEmail luis.rojas@lorsa.example", "escribir EntPassword inventario7", "tocar btnLogin");
        Assert.Contains("Correo o contraseña incorrectos", rechazo);
        Assert.Contains("== Login", s.Hacer("responder Aceptar"));
        s.ServicioDisponible(false);
        // The email and password are still filled in, but the service path now fails, and the page
        // shows the raw HTTP error text rather than a rejection.
        Assert.Contains("(404) Not Found", s.Hacer("escribir EntPassword Inventario7", "tocar btnLogin"));
    }
}
