// Stand-in for ZXing.Net.Mobile.Forms (not served). The camera is a device: while the page is scanning,
// Escanear hands it a code and the page raises OnScanResult with it, as a camera reading would.
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using ZXing.Mobile;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        public List<BarcodeFormat> PossibleFormats { get; set; }
    }
}

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerPage : ContentPage
    {
        readonly MobileBarcodeScanningOptions options;

        public ZXingScannerPage(MobileBarcodeScanningOptions options = null)
        {
            this.options = options ?? new MobileBarcodeScanningOptions();
        }

        public bool IsScanning { get; set; }

        public event Action<Result> OnScanResult;

        protected override void OnAppearing()
        {
            base.OnAppearing();
            IsScanning = true;
        }

        protected override void OnDisappearing()
        {
            IsScanning = false;
            base.OnDisappearing();
        }

        /// <summary>
        /// The camera reads a code; it is reported only while scanning, in the first format asked for.
        /// </summary>
        public void Escanear(string codigo)
        {
            if (!IsScanning)
                return;
            var formato = options.PossibleFormats == null || options.PossibleFormats.Count == 0 ? BarcodeFormat.QR_CODE : options.PossibleFormats[0];
            OnScanResult?.Invoke(new Result(codigo, null, null, formato));
        }
    }
}
