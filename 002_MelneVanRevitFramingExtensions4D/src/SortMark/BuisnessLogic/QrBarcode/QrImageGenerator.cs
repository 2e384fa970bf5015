/*
 * Renders a text message as a QR code bitmap with ZXing, at a width and height fixed when the
 * generator is constructed.
 */
using System;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using ZXing.QrCode.Internal;


namespace MelneVan.Revit.FramingExtensions4D.SortMark.BuisnessLogic.QrBarcode
{
    public class QrImageGenerator
    {

        private int _w = 200;
        private int _h = 200;


        public QrImageGenerator(int w, int h)
        {
            this._w = w;
            this._h = h;
        }
        public System.Drawing.Bitmap GenerateQrCode(string codedMessage)
        {       
            System.Drawing.Bitmap bitmap = null;
            try
            {
                // Margin 0 leaves no quiet zone around the symbol, and level H is ZXing's highest
                // error correction, which can recover about 30% damaged modules.
                BarcodeWriter barcodeWriter = new BarcodeWriter
                {
                    Format = BarcodeFormat.QR_CODE,
                    Options = new QrCodeEncodingOptions
                    {
                        Margin = 0,
                        Height = _h,
                        Width = _w,
                        ErrorCorrection = ErrorCorrectionLevel.H

                    }
                };
                return barcodeWriter.Write(codedMessage);
            }
            catch (Exception)
            {
            }
            // This is reached only when encoding throws, so callers get null and must check for
            // it.
            return bitmap;
            
        }
    } 
}
