// Stand-in for ZintNet.ZintNetLib, the .NET barcode library that ZintBarCode.SaveToImage draws
// with; no package registry serves it. It keeps the members the project calls (DrawBarcode,
// SymbolSize) and hands the encoding and drawing on to ZXing.Net. The symbology numbers are the
// Zint ones of ZintBarCode.Zint; those ZXing.Net cannot write throw NotSupportedException.
using System;
using System.Drawing;
using ZXing;

namespace ZintNet
{
    public class ZintNetLib
    {
        readonly Bitmap symbol;

        public ZintNetLib(int symbology, string data, int height = 50)
        {
            BarcodeFormat format;
            switch (symbology)
            {
                case 8: format = BarcodeFormat.CODE_39; break;
                case 13: format = data.Length <= 8 ? BarcodeFormat.EAN_8 : BarcodeFormat.EAN_13; break;
                case 18: format = BarcodeFormat.CODABAR; break;
                case 20: format = BarcodeFormat.CODE_128; break;
                case 55: format = BarcodeFormat.PDF_417; break;
                case 58: format = BarcodeFormat.QR_CODE; break;
                case 71: format = BarcodeFormat.DATA_MATRIX; break;
                default: throw new NotSupportedException("symbology " + symbology);
            }
            var writer = new BarcodeWriter { Format = format };
            writer.Options.Height = height;
            writer.Options.Margin = 0;
            writer.Options.PureBarcode = true;
            symbol = writer.Write(data);
        }

        public void DrawBarcode(Graphics g, Point location)
        {
            g.DrawImageUnscaled(symbol, location);
        }

        public Size SymbolSize(Graphics g)
        {
            return symbol.Size;
        }
    }
}
