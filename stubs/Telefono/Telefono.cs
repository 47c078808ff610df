// Stand-in for the phone: its OS, screen and touch. No phone, renderer or Xamarin.Forms platform
// package can be had here, so this program plays the host: it gives Xamarin.Forms its platform
// services (one loop for the main thread, timers, sizes), starts the real App, shows the page on top
// as text and takes typed commands in place of touches. Dialogs reach it through MessagingCenter.
using System.Diagnostics;
using System.Diagnostics.Tracing;
using System.Globalization;
using System.Reflection;
using System.Text;
using LorsaLia;
using LorsaLia.Enums;
using LorsaLia.Utilities;
using Plugin.Media;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ZXing.Net.Mobile.Forms;

public class Telefono : IDisposable
{
    public static void Main(string[] args)
    {
        using var telefono = new Telefono(args.Length > 0 ? args[0] : "http://127.0.0.1:5080/");
        Console.WriteLine(telefono.Ejecutar("pantalla"));
        string linea;
        while ((linea = Console.ReadLine()) != null && linea.Trim() != "salir")
        {
            if (linea.Trim().Length == 0 || linea.TrimStart().StartsWith("#"))
                continue;
            Console.WriteLine("> " + linea.Trim());
            Console.WriteLine(telefono.Ejecutar(linea));
        }
    }

    readonly Bucle bucle = new Bucle();
    readonly List<object> dialogos = new List<object>();
    readonly Dictionary<object, View> vistas = new Dictionary<object, View>(ReferenceEqualityComparer.Instance);
    readonly StringBuilder errores = new StringBuilder();
    Page mostrada;

    /// <summary>
    /// Starts the app on this thread, pointed at the service stand-in at baseUrl.
    /// </summary>
    public Telefono(string baseUrl)
    {
        if (!baseUrl.EndsWith("/"))
            baseUrl += "/";
        UrlBaseEnum.UrlBase = ValoresServicioWeb.urlActivoporCategoria = ValoresServicioWeb.URLSWSports = baseUrl;
        ValoresServicioWeb.UrlFoto = baseUrl + "CarpetaFotos/";
        SynchronizationContext.SetSynchronizationContext(bucle);
        bucle.Error = e => errores.AppendLine("excepción: " + e.GetBaseException().Message);
        Device.PlatformServices = new Plataforma(bucle);
        Device.Info = new Pantalla();
        DependencyService.Register<ISystemResourcesProvider, RecursosSistema>();
        MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (p, a) => dialogos.Add(a));
        MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (p, a) => dialogos.Add(a));
        MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (p, a) => dialogos.Add(a));
        Application.Current = new App();
        Asentar();
    }

    public void Dispose()
    {
        MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
        MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
        MessagingCenter.Unsubscribe<Page, PromptArguments>(this, Page.PromptSignalName);
    }

    /// <summary>
    /// Runs one command, lets the app finish what it started, and returns the open dialog, or
    /// else the screen.
    /// </summary>
    public string Ejecutar(string linea)
    {
        var partes = linea.Trim().Split(' ', 2);
        var resto = partes.Length > 1 ? partes[1].Trim() : "";
        string aviso;
        try
        {
            aviso = Orden(partes[0], resto);
        }
        catch (Exception e)
        {
            aviso = "error: " + e.GetBaseException().Message;
        }
        Asentar();
        var salida = errores.ToString() + (aviso == null ? Mostrar() : aviso);
        errores.Clear();
        return salida.TrimEnd();
    }

    string Orden(string orden, string resto)
    {
        switch (orden)
        {
            case "pantalla":
                return null;
            case "escribir":
            {
                var (nombre, texto) = Dividir(resto);
                ((InputView)Buscar<InputView>(nombre)).Text = texto;
                return null;
            }
            case "tocar":
                Tocar(Buscar<Element>(resto));
                return null;
            case "elegir":
            {
                var (nombre, opcion) = Dividir(resto);
                var picker = (Picker)Buscar<Picker>(nombre);
                var indice = picker.Items.IndexOf(opcion);
                picker.SelectedIndex = indice >= 0 ? indice : int.TryParse(opcion, out var i) && i >= 0 && i < picker.Items.Count ? i : throw new Exception($"no hay la opción «{opcion}»");
                return null;
            }
            case "fecha":
            {
                var (nombre, texto) = Dividir(resto);
                ((DatePicker)Buscar<DatePicker>(nombre)).Date = DateTime.ParseExact(texto, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                return null;
            }
            case "marcar":
                var check = (CheckBox)Buscar<CheckBox>(resto);
                check.IsChecked = !check.IsChecked;
                return null;
            case "menu":
                var shell = Application.Current.MainPage as Shell ?? throw new Exception("no hay menú en esta pantalla");
                shell.CurrentItem = shell.Items.FirstOrDefault(i => i.Title == resto) ?? throw new Exception($"no hay «{resto}» en el menú");
                return null;
            case "volver":
                Volver();
                return null;
            case "responder":
                Responder(resto);
                return null;
            case "escanear":
                (Visible() as ZXingScannerPage ?? throw new Exception("no hay un escáner abierto")).Escanear(resto);
                return null;
            case "foto":
                CrossMedia.PonerImagen(File.Exists(resto) ? resto : throw new Exception($"no existe el archivo {resto}"));
                return $"foto lista: {resto}";
            default:
                return $"error: no conozco la orden «{orden}»";
        }
    }

    static (string, string) Dividir(string resto)
    {
        var partes = resto.Split(' ', 2);
        return (partes[0], partes.Length > 1 ? partes[1] : "");
    }

    /// <summary>
    /// Lets the app run until it is idle, and gives each newly shown page its appearing, as a phone
    /// does; a page shown in the meantime may start more work, so this goes on until nothing changes.
    /// </summary>
    void Asentar()
    {
        while (true)
        {
            bucle.Esperar();
            var visible = Visible();
            if (visible == mostrada)
                return;
            mostrada?.SendDisappearing();
            for (Element e = visible; e != null; e = e.Parent)
                if (e is VisualElement v)
                    v.IsPlatformEnabled = true;
            mostrada = visible;
            visible.SendAppearing();
        }
    }

    /// <summary>
    /// The page on top: the last modal, else the shown page of the main page.
    /// </summary>
    static Page Visible()
    {
        var principal = Application.Current.MainPage;
        Page pagina = principal.Navigation.ModalStack.LastOrDefault() ?? principal;
        if (pagina is Shell shell && shell.CurrentItem?.CurrentItem is ShellSection seccion)
            pagina = seccion.Stack.Count > 1 ? seccion.Stack.Last() : ((IShellContentController)seccion.CurrentItem).GetOrCreateContent();
        return pagina is NavigationPage navegacion ? navegacion.CurrentPage : pagina;
    }

    void Volver()
    {
        var principal = Application.Current.MainPage;
        if (principal.Navigation.ModalStack.Count > 0)
            principal.Navigation.PopModalAsync();
        else if (principal is Shell shell && shell.CurrentItem.CurrentItem.Stack.Count > 1)
            shell.CurrentItem.CurrentItem.Navigation.PopAsync();
        else
            throw new Exception("no hay a dónde volver");
    }

    void Responder(string texto)
    {
        var dialogo = dialogos.FirstOrDefault() ?? throw new Exception("no hay un diálogo abierto");
        switch (dialogo)
        {
            case AlertArguments alerta:
                if (texto == alerta.Accept || alerta.Cancel != texto && string.Equals(texto, alerta.Accept, StringComparison.OrdinalIgnoreCase))
                    alerta.SetResult(true);
                else if (string.Equals(texto, alerta.Cancel, StringComparison.OrdinalIgnoreCase))
                    alerta.SetResult(false);
                else
                    throw new Exception($"la alerta no tiene el botón «{texto}»");
                break;
            case ActionSheetArguments hoja:
                if (!hoja.Buttons.Contains(texto) && texto != hoja.Cancel && texto != hoja.Destruction)
                    throw new Exception($"no hay la opción «{texto}»");
                hoja.SetResult(texto);
                break;
            case PromptArguments pregunta:
                pregunta.SetResult(texto == pregunta.Cancel ? null : texto);
                break;
        }
        dialogos.Remove(dialogo);
    }

    /// <summary>
    /// A button, image button or toolbar item is clicked; anything else taps the nearest element at
    /// or above it that has a TapGestureRecognizer.
    /// </summary>
    static void Tocar(Element elemento)
    {
        if (elemento is IButtonController boton)
        {
            boton.SendClicked();
            return;
        }
        if (elemento is ToolbarItem item)
        {
            ((IMenuItemController)item).Activate();
            return;
        }
        for (var e = elemento; e != null; e = e.Parent)
        {
            if (e is View vista && vista.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer toque)
            {
                toque.SendTapped(vista);
                return;
            }
        }
        throw new Exception("eso no responde a un toque");
    }

    /// <summary>
    /// Finds an element of the screen by its number, x:Name, text or image file; a last number n
    /// picks the n-th match.
    /// </summary>
    Element Buscar<T>(string nombre)
    {
        var elementos = Elementos();
        if (int.TryParse(nombre, out var numero))
            return numero >= 1 && numero <= elementos.Count && (elementos[numero - 1] is T || typeof(T) == typeof(Element)) ? elementos[numero - 1] : throw new Exception($"no hay un elemento {numero} de ese tipo");
        List<Element> Hallados(string buscado) => elementos.Where(e => (e is T || typeof(T) == typeof(Element)) && Nombres(e).Contains(buscado)).ToList();
        var hallados = Hallados(nombre);
        var n = 1;
        var partes = nombre.Split(' ');
        if (hallados.Count == 0 && partes.Length > 1 && int.TryParse(partes[^1], out n))
            hallados = Hallados(string.Join(" ", partes[..^1]));
        return hallados.Count >= n && n >= 1 ? hallados[n - 1] : throw new Exception($"no hay «{nombre}» en la pantalla");
    }

    static IEnumerable<string> Nombres(Element e)
    {
        yield return e.StyleId;
        yield return Texto(e);
        if (e is Entry entry)
            yield return entry.Placeholder;
        if (e is InputView)
            yield return e.GetType().Name;
        if (e is ImageButton imagen && imagen.Source is FileImageSource archivo)
            yield return archivo.File;
    }

    static string Texto(Element e) => e switch
    {
        Label l => l.Text ?? l.FormattedText?.ToString(),
        Button b => b.Text,
        ToolbarItem t => t.Text,
        _ => null
    };

    /// <summary>
    /// The visible elements of the page on top, in order, with its toolbar items last.
    /// </summary>
    List<Element> Elementos()
    {
        var lista = new List<Element>();
        var pagina = Visible();
        Recorrer(pagina, lista);
        lista.AddRange(pagina.ToolbarItems);
        return lista;
    }

    void Recorrer(Element e, List<Element> lista)
    {
        if (e is VisualElement v && !v.IsVisible)
            return;
        if (e is Label l && !string.IsNullOrEmpty(Texto(l)) || e is InputView || e is Picker || e is DatePicker || e is CheckBox || e is Button || e is ImageButton)
            lista.Add(e);
        if (e is ItemsView coleccion)
        {
            foreach (var vista in Items(coleccion))
            {
                lista.Add(coleccion);
                Recorrer(vista, lista);
            }
            return;
        }
        foreach (var hijo in ((IElementController)e).LogicalChildren)
            Recorrer(hijo, lista);
    }

    /// <summary>
    /// A CollectionView's items drawn from its ItemTemplate, each parented under the view so that
    /// RelativeSource bindings resolve.
    /// </summary>
    IEnumerable<View> Items(ItemsView coleccion)
    {
        if (coleccion.ItemsSource == null || coleccion.ItemTemplate == null)
            yield break;
        foreach (var item in coleccion.ItemsSource.Cast<object>().ToList())
        {
            if (!vistas.TryGetValue(item, out var vista))
            {
                var plantilla = coleccion.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, coleccion) : coleccion.ItemTemplate;
                vista = (View)plantilla.CreateContent();
                vista.BindingContext = item;
                vista.Parent = coleccion;
                vistas[item] = vista;
            }
            yield return vista;
        }
    }

    string Mostrar()
    {
        var s = new StringBuilder();
        if (dialogos.FirstOrDefault() is object dialogo)
        {
            switch (dialogo)
            {
                case AlertArguments a:
                    s.AppendLine($"** Alerta: {a.Title}").AppendLine(a.Message).Append(a.Accept == null ? "" : $"[{a.Accept}] ").AppendLine($"[{a.Cancel}]");
                    break;
                case ActionSheetArguments h:
                    s.AppendLine($"** Opciones: {h.Title}").AppendLine(string.Join(" ", h.Buttons.Select(b => $"[{b}]")));
                    break;
                case PromptArguments p:
                    s.AppendLine($"** Pregunta: {p.Title}").AppendLine(p.Message).AppendLine($"texto: {p.InitialValue}").AppendLine($"[{p.Accept}] [{p.Cancel}]");
                    break;
            }
            return s.ToString();
        }
        var pagina = Visible();
        var titulo = Shell.GetTitleView(pagina) is Label vistaTitulo ? vistaTitulo.Text : pagina.Title;
        s.AppendLine($"== {pagina.GetType().Name}{(string.IsNullOrEmpty(titulo) ? "" : ": " + titulo)}");
        if (Application.Current.MainPage is Shell shell && Application.Current.MainPage.Navigation.ModalStack.Count == 0)
            s.AppendLine("menú: " + string.Join(" | ", shell.Items.Select(i => i.Title)));
        var numero = 0;
        foreach (var e in Elementos())
        {
            if (e is ItemsView)
            {
                s.AppendLine("  --");
                continue;
            }
            numero++;
            s.AppendLine($"{numero,3}. {Linea(e)}");
        }
        return s.ToString();
    }

    static string Linea(Element e) => e switch
    {
        Label l => Texto(l),
        InputView i => $"{e.StyleId ?? (i as Entry)?.Placeholder ?? e.GetType().Name} = {i.Text}",
        Picker p => $"{e.StyleId}: {(p.SelectedIndex >= 0 ? p.Items[p.SelectedIndex] : "(sin elegir)")}  opciones: {string.Join(" | ", p.Items)}",
        DatePicker d => $"{e.StyleId} = {d.Date:yyyy-MM-dd}",
        CheckBox c => $"{e.StyleId} [{(c.IsChecked ? "x" : " ")}]",
        ImageButton b => $"[{e.StyleId ?? (b.Source as FileImageSource)?.File}]",
        _ => $"[{Texto(e)}]"
    };

    /// <summary>
    /// The main thread: one queue, run on the thread that drives the phone.
    /// </summary>
    internal class Bucle : SynchronizationContext
    {
        readonly Queue<(SendOrPostCallback, object)> cola = new Queue<(SendOrPostCallback, object)>();
        readonly Peticiones peticiones = new Peticiones();
        public int Hilo = Environment.CurrentManagedThreadId;
        public Action<Exception> Error;

        public override void Post(SendOrPostCallback d, object state)
        {
            lock (cola)
            {
                cola.Enqueue((d, state));
                Monitor.PulseAll(cola);
            }
        }

        public override void Send(SendOrPostCallback d, object state) => d(state);

        /// <summary>
        /// Runs what is queued until nothing is queued, no request is in flight and nothing came
        /// for a moment.
        /// </summary>
        public void Esperar()
        {
            Hilo = Environment.CurrentManagedThreadId;
            SetSynchronizationContext(this);
            var quieto = Stopwatch.StartNew();
            while (true)
            {
                (SendOrPostCallback accion, object estado) siguiente;
                lock (cola)
                {
                    if (cola.Count == 0)
                    {
                        if (Volatile.Read(ref peticiones.EnCurso) > 0)
                            quieto.Restart();
                        else if (quieto.ElapsedMilliseconds > 80)
                            return;
                        Monitor.Wait(cola, 10);
                        continue;
                    }
                    siguiente = cola.Dequeue();
                }
                try
                {
                    siguiente.accion(siguiente.estado);
                }
                catch (Exception e)
                {
                    Error?.Invoke(e);
                }
                quieto.Restart();
            }
        }
    }

    /// <summary>
    /// Counts the requests that HttpClient has begun and not yet ended. HttpClient tells of each
    /// on the caller's thread as it is sent, before its handler runs.
    /// </summary>
    class Peticiones : EventListener
    {
        public int EnCurso;

        protected override void OnEventSourceCreated(EventSource fuente)
        {
            if (fuente.Name == "System.Net.Http") EnableEvents(fuente, EventLevel.Informational);
        }

        protected override void OnEventWritten(EventWrittenEventArgs e)
        {
            if (e.EventName == "RequestStart") Interlocked.Increment(ref EnCurso);
            if (e.EventName == "RequestStop") Interlocked.Decrement(ref EnCurso);
        }
    }

    /// <summary>
    /// The platform services that Xamarin.Forms asks of the OS.
    /// </summary>
    class Plataforma : IPlatformServices
    {
        readonly Bucle bucle;
        public Plataforma(Bucle bucle) => this.bucle = bucle;
        public bool IsInvokeRequired => Environment.CurrentManagedThreadId != bucle.Hilo;
        /// <summary>
        /// Always reports the light theme, whereas a real platform reports the light or dark
        /// setting the user has chosen in the OS, so app theme bindings here never see Dark.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        /// <summary>
        /// The value matches none of Device.Android, Device.iOS or the other platform names, so any
        /// Device.RuntimePlatform check or OnPlatform in the app falls through to its default
        /// branch.
        /// </summary>
        public string RuntimePlatform => "Telefono";
        public void BeginInvokeOnMainThread(Action action) => bucle.Post(_ => action(), null);
        public Ticker CreateTicker() => new Reloj(bucle);
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => Convert.ToHexString(System.Security.Cryptography.SHA256.HashData(Encoding.UTF8.GetBytes(input)));
        public string GetMD5Hash(string input) => Convert.ToHexString(System.Security.Cryptography.MD5.HashData(Encoding.UTF8.GetBytes(input)));
        /// <summary>
        /// Every name gives Color.Default here, whereas a real platform looks the name up among its
        /// own system colors.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => new HttpClient().GetStreamAsync(uri, cancellationToken);
        public IIsolatedStorageFile GetUserStoreForApplication() => new Almacen();
        /// <summary>
        /// Does nothing here; on a phone the OS would open the URI in the matching app, such as the
        /// browser.
        /// </summary>
        public void OpenUriAction(Uri uri) { }
        public void QuitApplication() { }
        /// <summary>
        /// Every view measures as 100 by 40 here, whatever its content and constraints, whereas a
        /// renderer measures the native control, so layout sizes here don't match a phone's.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(100, 40));

        /// <summary>
        /// Fixed sizes that ignore targetElementType and useOldSizes; a real platform gives its own
        /// sizes, which can differ by element type, such as Label versus Button.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10, NamedSize.Small => 12, NamedSize.Medium => 14, NamedSize.Large => 18,
            NamedSize.Title => 24, NamedSize.Subtitle => 16, NamedSize.Header => 20, _ => 14
        };

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer reloj = null;
            reloj = new Timer(_ => bucle.Post(__ =>
            {
                if (!callback())
                    reloj.Dispose();
            }, null), null, interval, interval);
        }
    }

    /// <summary>
    /// The app's own storage (the image cache), a folder of the phone's.
    /// </summary>
    class Almacen : IIsolatedStorageFile
    {
        /// <summary>
        /// A new temporary folder is made on each run, so cached images do not carry over between
        /// runs, whereas an app's isolated storage on a phone persists.
        /// </summary>
        static readonly string raiz = Directory.CreateTempSubdirectory("telefono").FullName;
        static string Ruta(string ruta) => Path.Combine(raiz, ruta);
        public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Ruta(path)));
        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Ruta(path)));
        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Ruta(path)));
        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Ruta(path))));
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(new FileStream(Ruta(path), mode, access, share));
    }

    class Reloj : Ticker
    {
        readonly Bucle bucle;
        Timer reloj;
        public Reloj(Bucle bucle) => this.bucle = bucle;
        /// <summary>
        /// A fixed 16 ms thread-pool timer posts each tick to the loop, whereas a real ticker
        /// follows the display's frame callbacks; ticks can queue up while the loop is busy or
        /// waiting.
        /// </summary>
        protected override void EnableTimer() => reloj = new Timer(_ => bucle.Post(__ => SendSignals(), null), null, 16, 16);
        protected override void DisableTimer() => reloj?.Dispose();
    }

    class Pantalla : DeviceInfo
    {
        /// <summary>
        /// Fixed sizes of 1080 by 1920 pixels at a scale of 3, which gives 360 by 640 units; a
        /// phone reports its own screen and its current orientation.
        /// </summary>
        public override Size PixelScreenSize => new Size(1080, 1920);
        public override Size ScaledScreenSize => new Size(360, 640);
        public override double ScalingFactor => 3;
    }

    class RecursosSistema : ISystemResourcesProvider
    {
        /// <summary>
        /// Returns an empty dictionary, whereas real platforms fill it with the system text styles
        /// under the Device.Styles keys, so styles the app bases on those keys find nothing here.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
