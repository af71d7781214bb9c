// 条码替身 (stand-in for Aspose.BarCode.BarCodeRecognition): only what Util.ReadBarCodeContent (读取条码) and
// Util.ReadDocumentDataMatrix (特殊二维码校验) use. Decoding is handed on to ZXing.Net 0.16.11 on a System.Drawing
// Bitmap. "All supported types" means what ZXing reads by default (QR, DataMatrix, PDF417, Aztec, MaxiCode, and the
// 1D codes EAN/UPC, Code 39/93/128, ITF, Codabar, RSS); ZXing reads no Han Xin and no MICR E-13B.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using ZXing;

namespace Aspose.BarCode.BarCodeRecognition
{
    public abstract class BaseDecodeType
    {
        internal abstract IEnumerable<BarcodeFormat> Formats { get; }
    }

    /// <summary>One symbology (its ZXing format; MicrE13B has none).</summary>
    public class SingleDecodeType : BaseDecodeType
    {
        private readonly BarcodeFormat? format;
        internal SingleDecodeType(BarcodeFormat? format) { this.format = format; }
        internal override IEnumerable<BarcodeFormat> Formats => format.HasValue ? new[] { format.Value } : new BarcodeFormat[0];
    }

    /// <summary>A set of symbologies.</summary>
    public class MultyDecodeType : BaseDecodeType
    {
        private readonly BarcodeFormat[] formats;
        internal MultyDecodeType(IEnumerable<BarcodeFormat> formats) { this.formats = formats.Distinct().ToArray(); }
        internal override IEnumerable<BarcodeFormat> Formats => formats;

        public MultyDecodeType Exclude(SingleDecodeType excluded) => new MultyDecodeType(formats.Except(excluded.Formats));
    }

    public static class DecodeType
    {
        public static readonly SingleDecodeType DataMatrix = new SingleDecodeType(BarcodeFormat.DATA_MATRIX);
        /// <summary>MICR E-13B: no served reader, so it stands for no format.</summary>
        public static readonly SingleDecodeType MicrE13B = new SingleDecodeType(null);
        public static readonly MultyDecodeType AllSupportedTypes = new MultyDecodeType(new[]
        {
            BarcodeFormat.QR_CODE, BarcodeFormat.DATA_MATRIX, BarcodeFormat.PDF_417, BarcodeFormat.AZTEC, BarcodeFormat.MAXICODE,
            BarcodeFormat.CODE_128, BarcodeFormat.CODE_39, BarcodeFormat.CODE_93, BarcodeFormat.CODABAR, BarcodeFormat.ITF,
            BarcodeFormat.EAN_8, BarcodeFormat.EAN_13, BarcodeFormat.UPC_A, BarcodeFormat.UPC_E, BarcodeFormat.RSS_14,
            BarcodeFormat.RSS_EXPANDED,
        });
    }

    public class BarCodeResult
    {
        internal BarCodeResult(string codeText) { CodeText = codeText; }
        public string CodeText { get; }
    }

    public class BarCodeReader : IDisposable
    {
        private readonly Bitmap image;
        private readonly bool ownImage;
        private readonly BaseDecodeType decodeType;

        public BarCodeReader(Bitmap image, BaseDecodeType decodeType)
        {
            this.image = image;
            this.decodeType = decodeType;
        }

        public BarCodeReader(Stream stream, BaseDecodeType decodeType)
        {
            if (stream.CanSeek) stream.Position = 0;
            image = new Bitmap(stream);
            ownImage = true;
            this.decodeType = decodeType;
        }

        /// <summary>Every code found in the image, top to bottom, left to right.</summary>
        public BarCodeResult[] ReadBarCodes()
        {
            var formats = decodeType.Formats.ToList();
            if (formats.Count == 0) return new BarCodeResult[0];
            var reader = new BarcodeReader
            {
                AutoRotate = true,
                Options = { TryHarder = true, PossibleFormats = formats, CharacterSet = "UTF-8", TryInverted = true },
            };
            var found = new List<KeyValuePair<PointF, Result>>();
            void Add(Result r, float dx, float dy)
            {
                if (r == null) return;
                var points = r.ResultPoints.Where(pt => pt != null).ToArray();
                var at = points.Length == 0 ? new PointF(dx, dy) : new PointF(points.Average(pt => pt.X) + dx, points.Average(pt => pt.Y) + dy);
                if (!found.Any(f => f.Value.Text == r.Text && Math.Abs(f.Key.X - at.X) < 40 && Math.Abs(f.Key.Y - at.Y) < 40))
                    found.Add(new KeyValuePair<PointF, Result>(at, r));
            }
            foreach (var r in reader.DecodeMultiple(image) ?? new Result[0]) Add(r, 0, 0);
            // a code that stands close to text or to other codes is often missed in the whole picture: when nothing
            // was found, or when one symbology is sought (pages with several codes), each block of ink with white
            // around it is tried alone, on a white margin
            reader = new BarcodeReader { Options = { TryHarder = true, PossibleFormats = formats, CharacterSet = "UTF-8" } };
            foreach (Rectangle block in found.Count == 0 || formats.Count == 1 ? InkBlocks(image) : new List<Rectangle>())
            {
                const int margin = 16;
                using (var part = new Bitmap(block.Width + 2 * margin, block.Height + 2 * margin, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
                {
                    using (Graphics g = Graphics.FromImage(part))
                    {
                        g.Clear(Color.White);
                        g.DrawImage(image, new Rectangle(margin, margin, block.Width, block.Height), block, GraphicsUnit.Pixel);
                    }
                    Add(reader.Decode(part), block.X - margin, block.Y - margin);
                }
            }
            return found.OrderBy(f => f.Key.Y).ThenBy(f => f.Key.X)
                .Select(f => new BarCodeResult(f.Value.Text))
                .ToArray();
        }

        // rectangles of ink separated by white: bands of rows (and up to three neighbouring bands together), each split
        // into runs of columns the same way (up to three together); tiny, line-shaped, thinly inked blocks and blocks
        // without white all round (text) are left out
        private static List<Rectangle> InkBlocks(Bitmap bitmap)
        {
            int w = bitmap.Width, h = bitmap.Height;
            // ink[y * (w + 1) + x]: dark pixels above and left of (x, y) — an integral image
            var ink = new int[(w + 1) * (h + 1)];
            var data = bitmap.LockBits(new Rectangle(0, 0, w, h), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            try
            {
                var row = new byte[data.Stride];
                for (int y = 0; y < h; y++)
                {
                    System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, data.Stride);
                    int sum = 0;
                    for (int x = 0; x < w; x++)
                    {
                        if (row[3 * x] + row[3 * x + 1] + row[3 * x + 2] < 384) sum++;
                        ink[(y + 1) * (w + 1) + x + 1] = ink[y * (w + 1) + x + 1] + sum;
                    }
                }
            }
            finally { bitmap.UnlockBits(data); }
            int Ink(int left, int top, int right, int bottom) =>
                ink[bottom * (w + 1) + right] - ink[top * (w + 1) + right] - ink[bottom * (w + 1) + left] + ink[top * (w + 1) + left];

            var blocks = new List<Rectangle>();
            var bands = Runs(h, y => Ink(0, y, w, y + 1) > 0);
            for (int i = 0; i < bands.Count; i++)
                for (int j = i; j < Math.Min(bands.Count, i + 3); j++)
                {
                    int top = bands[i].Item1, bottom = bands[j].Item2;
                    var columns = Runs(w, x => Ink(x, top, x + 1, bottom) > 0);
                    for (int a = 0; a < columns.Count; a++)
                        for (int b = a; b < Math.Min(columns.Count, a + 3); b++)
                        {
                            var r = Rectangle.FromLTRB(columns[a].Item1, top, columns[b].Item2, bottom);
                            if (r.Width < 12 || r.Height < 12 || r.Width > 10 * r.Height || r.Height > 10 * r.Width) continue;
                            if (Ink(r.Left, r.Top, r.Right, r.Bottom) < r.Width * r.Height * 3 / 10) continue;
                            // a code has a quiet zone: white all round it (text characters have neighbours close by)
                            int quiet = Math.Max(6, Math.Max(r.Width, r.Height) / 12);
                            var around = Rectangle.Intersect(Rectangle.Inflate(r, quiet, quiet), new Rectangle(0, 0, w, h));
                            if (Ink(around.Left, around.Top, around.Right, around.Bottom) != Ink(r.Left, r.Top, r.Right, r.Bottom)) continue;
                            if (!blocks.Contains(r)) blocks.Add(r);
                            if (blocks.Count >= 5000) return blocks;
                        }
                }
            return blocks;
        }

        // [start, end) runs of indexes where hasInk holds, split by at least two indexes without ink
        private static List<Tuple<int, int>> Runs(int count, Func<int, bool> hasInk)
        {
            var runs = new List<Tuple<int, int>>();
            int start = -1, lastInk = -1;
            for (int i = 0; i < count; i++)
            {
                if (!hasInk(i)) continue;
                if (start >= 0 && i - lastInk > 2) { runs.Add(Tuple.Create(start, lastInk + 1)); start = -1; }
                if (start < 0) start = i;
                lastInk = i;
            }
            if (start >= 0) runs.Add(Tuple.Create(start, lastInk + 1));
            return runs;
        }

        public void Dispose()
        {
            if (ownImage) image.Dispose();
        }
    }
}
