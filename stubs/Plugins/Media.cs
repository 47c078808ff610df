// Stand-in for Plugin.Media (Xam.Plugin.Media, not served). Gallery and camera are a device: both hand
// back the bytes of the image file put in with CrossMedia.PonerImagen, once, and null when there is
// none, as when the user cancels.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media.Abstractions
{
    public interface IMedia
    {
        bool IsPickPhotoSupported { get; }
        Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null);
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
    }

    public class PickMediaOptions
    {
        public bool SaveMetaData { get; set; }
    }

    public enum PhotoSize
    {
        Medium
    }

    public class StoreCameraMediaOptions
    {
        public PhotoSize PhotoSize { get; set; }
        public bool SaveToAlbum { get; set; }
    }

    public class MediaFile : IDisposable
    {
        byte[] bytes;

        public MediaFile(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public Stream GetStream()
        {
            if (bytes == null)
                throw new ObjectDisposedException(nameof(MediaFile));
            return new MemoryStream(bytes, false);
        }

        public void Dispose()
        {
            bytes = null;
        }
    }
}

namespace Plugin.Media
{
    public static class CrossMedia
    {
        static string imagen;

        public static IMedia Current { get; } = new Dispositivo();

        /// <summary>
        /// Puts an image file into the gallery and camera for the next pick or shot.
        /// </summary>
        public static void PonerImagen(string archivo)
        {
            imagen = archivo;
        }

        class Dispositivo : IMedia
        {
            public bool IsPickPhotoSupported => true;

            public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null) => Task.FromResult(Tomar());

            public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options) => Task.FromResult(Tomar());

            static MediaFile Tomar()
            {
                var archivo = imagen;
                imagen = null;
                return archivo == null ? null : new MediaFile(File.ReadAllBytes(archivo));
            }
        }
    }
}
