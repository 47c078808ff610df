/*
 * Runs a profile page that loads countries and profile data into a shared PerfilViewModel, then
 * selects the user's country in a picker. The country picker and the birth-date control push their
 * choices back into that view model. The photo button lets the user take a picture from the
 * gallery or the camera and shows it as a preview. The user can then either restore the stored
 * profile image or upload the new picture as base64 through the view model.
 */
using System;
using System.Linq;
using LorsaLia.ViewModels;
using Xamarin.Forms;
using LorsaLia.Models;
using LorsaLia.Controls;
using LorsaLia.Resources.Mensajes;
using Plugin.Media;
using Plugin.Media.Abstractions;
using LorsaLia.Models.Perfil;

namespace LorsaLia.Views
{
    public partial class Perfil : ContentPage
    {
        /// <summary>
        /// Acts both as the page's BindingContext and as the target that every handler writes to,
        /// so the controls and the code-behind share one state.
        /// </summary>
        PerfilViewModel _perfiles;
        public Perfil()
        {
            this.InitializeComponent();
            // The view model gets a reference to this page, and the same instance is kept in
            // _perfiles for the handlers to use.
            this.BindingContext = _perfiles = new PerfilViewModel(this);
            NavigationPage.SetHasNavigationBar(this, false);
            // Load is async void, so the constructor returns before any data arrives and errors
            // inside Load are not caught here.
            this.Load();
        }

        private async void Load()
        {
            // Countries are awaited before items, and the selection below runs only after both
            // finish, so the country list is filled by the time Pais is read.
            await _perfiles.ExecuteLoadPaises();
            await _perfiles.ExecuteLoadItems();
            
            // The country whose id is Pais is selected, wherever it stands in the list; none found
            // leaves no country selected. Selecting raises pickerPais_SelectedIndexChanged, which
            // writes Pais and CodigoArea back.
            pickerPais.SelectedItem = _perfiles.EObtenerPaises.FirstOrDefault(p => p.IdPais == _perfiles.Pais);
        }

        void pickerPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            var pais = pickerPais.SelectedItem as EObtenerPais;
            // SelectedItem is null when the selection is cleared, and in that case Pais and
            // CodigoArea keep their last values.
            if (pais == null)
                return;
            _perfiles.Pais = pais.IdPais;
            _perfiles.CodigoArea = pais.CodigoArea;
        }

        void Date_DateSelected(object sender, DateChangedEventArgs e)
        {
            _perfiles.FechaNacimiento = Nacimiento.Date;
        }

        async void fotoPerfil_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Returns true for the gallery button and false for the camera button, which
                // decides the branch below.
                var eleccion = await DisplayAlert(MensajesResource.TituloMsjFotoSelect, MensajesResource.MsjFoto, MensajesResource.BtnGaleria, MensajesResource.BtnCamara);

                if (eleccion)
                {
                    // If the device cannot pick photos, nothing happens and the handler reaches
                    // the final return.
                    if (CrossMedia.Current.IsPickPhotoSupported)
                    {
                        var imagen = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions
                        {
                            SaveMetaData = false
                        });
                        if (imagen != null)
                        {
                            fotoPerfil.Source = ImageSource.FromStream(() =>
                            {
                                return imagen.GetStream();
                            });

                            // Pressing the first button ("NO") returns true, and the preview is
                            // then replaced by the stored profile image; the other button leads to
                            // the upload.
                            var actualizar = await DisplayAlert(MensajesResource.TituloMsjFotoSelect, MensajesResource.QsActualFoto, "NO", MensajesResource.BtnSi);

                            if (actualizar)
                            {
                                // A stored value containing "https" is used as a complete address;
                                // anything else is treated as a file name under a per-user folder
                                // built from IdUser.
                                if (_perfiles.ImagenPerfil.Contains("https"))
                                {
                                    fotoPerfil.Source = _perfiles.ImagenPerfil;
                                }
                                else
                                {
                                    fotoPerfil.Source = "https://www.perfiles.example//SitioWeb/CarpetaFotos//" + _perfiles.IdUser + "/" + _perfiles.ImagenPerfil;
                                }

                                fotoPerfil.WidthRequest = 200;
                                fotoPerfil.HeightRequest = 200;

                                return;
                            }

                            LoadingProgress.IsRunning = true;

                            using (var stream = imagen.GetStream())
                            {
                                // The whole photo is read into a buffer sized from the stream
                                // length, cast to int, in a single ReadAsync call.
                                byte[] bytes = new byte[stream.Length];
                                await stream.ReadAsync(bytes, 0, (int)stream.Length);

                                // The profile id comes from the Usuario object kept in
                                // Application.Current.Properties. The bytes are sent as base64, so
                                // for example 3 bytes become 4 characters.
                                var newImagen = new FotoPerfil()
                                {
                                    idPerfilUsuario = ((Usuario)Xamarin.Forms.Application.Current.Properties["Usuario"]).IdPerfilUsuario,
                                    base64EncodedString = Convert.ToBase64String(bytes)
                                };

                                // The media file is disposed after its bytes have been copied,
                                // while the separate stream is still closed by the using block.
                                imagen.Dispose();

                                await _perfiles.CambiarFoto(newImagen);
                            }

                            // The spinner stops before the success message is shown, so it is not
                            // left running behind the alert.
                            LoadingProgress.IsRunning = false;
                            await DisplayAlert(MensajesResource.TituloMsjFotoSelect, MensajesResource.MsjActFotoCorr, MensajesResource.BtnAceptar);
                        }
                    }
                }
                else
                {
                    // Camera photos are requested at medium size and also saved to the device
                    // album.
                    var opcionesCamara = new StoreCameraMediaOptions();
                    opcionesCamara.PhotoSize = PhotoSize.Medium;
                    opcionesCamara.SaveToAlbum = true;

                    var imagen = await CrossMedia.Current.TakePhotoAsync(opcionesCamara);
                    // A null result ends the handler and leaves the preview and the stored photo
                    // unchanged.
                    if (imagen == null)
                        return;

                    fotoPerfil.Source = ImageSource.FromStream(() =>
                     {
                         return imagen.GetStream();
                     });

                    // This branch works the same way as the gallery branch: "NO" restores the
                    // stored image and the other button uploads.
                    var actualizar = await DisplayAlert(MensajesResource.TituloMsjFotoSelect, MensajesResource.QsActualFoto, "NO", MensajesResource.BtnSi);

                    if (actualizar)
                    {
                        if (_perfiles.ImagenPerfil.Contains("https"))
                        {
                            fotoPerfil.Source = _perfiles.ImagenPerfil;
                        }
                        else
                        {
                            fotoPerfil.Source = "https://www.perfiles.example//SitioWeb/CarpetaFotos//" + _perfiles.IdUser + "/" + _perfiles.ImagenPerfil;
                        }

                        fotoPerfil.WidthRequest = 200;
                        fotoPerfil.HeightRequest = 200;

                        return;
                    }

                    LoadingProgress.IsRunning = true;

                    using (var stream = imagen.GetStream())
                    {
                        byte[] bytes = new byte[stream.Length];
                        await stream.ReadAsync(bytes, 0, (int)stream.Length);

                        var newImagen = new FotoPerfil()
                        {
                            idPerfilUsuario = ((Usuario)Xamarin.Forms.Application.Current.Properties["Usuario"]).IdPerfilUsuario,
                            base64EncodedString = Convert.ToBase64String(bytes)
                        };

                        imagen.Dispose();

                        await _perfiles.CambiarFoto(newImagen);
                    }

                    LoadingProgress.IsRunning = false;
                    await DisplayAlert(MensajesResource.TituloMsjFotoSelect, MensajesResource.MsjActFotoCorr, MensajesResource.BtnAceptar);
                }

                return;
            }
            catch (Exception)
            {
                LoadingProgress.IsRunning = false;
                await DisplayAlert(MensajesResource.TituloMsjFotoSelect, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);
            }
        }
    }
}
