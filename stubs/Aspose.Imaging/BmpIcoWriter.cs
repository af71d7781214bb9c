// 图片替身 helper (part of the Aspose.Imaging stand-in, not outside code): small BMP and ICO writers, because no
// served encoder writes RLE4/RLE8, bit-field or JPEG/PNG-in-BMP bitmaps, nor ICO files. Pixels come from
// SixLabors.ImageSharp; JPEG/PNG payloads and ICO sizing use its encoders and Resize. BitmapCompression.Dxt1 is not
// written (NotSupportedException).
using System;
using System.Collections.Generic;
using System.IO;
using Aspose.Imaging;
using Aspose.Imaging.FileFormats.Bmp;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;
using SixLabors.ImageSharp.Processing;

namespace DocumentTools.Stubs
{
    internal static class ImageSharpHelper
    {
        public static bool IsGray(Image<Rgba32> image)
        {
            for (int y = 0; y < image.Height; y++)
                for (int x = 0; x < image.Width; x++)
                {
                    var p = image[x, y];
                    if (p.R != p.G || p.G != p.B) return false;
                }
            return true;
        }
    }

    internal static class BmpIcoWriter
    {
        public static void WriteBmp(Image<Rgba32> image, string filePath, int bits, BitmapCompression compression, IColorPalette palette, double dpiX, double dpiY)
        {
            int w = image.Width, h = image.Height;
            byte[] pixels;
            uint[] masks = null;
            int[] colors = null;
            int headerBits = bits;
            switch (compression)
            {
                case BitmapCompression.Rgb:
                case BitmapCompression.Rle8:
                case BitmapCompression.Rle4:
                    if (compression == BitmapCompression.Rle8 && bits != 8) throw new ArgumentException("图片替身: RLE8 压缩只能用于 8 位 BMP");
                    if (compression == BitmapCompression.Rle4 && bits != 4) throw new ArgumentException("图片替身: RLE4 压缩只能用于 4 位 BMP");
                    if (bits <= 8)
                    {
                        if (bits != 1 && bits != 4 && bits != 8) throw new ArgumentException($"图片替身: 不支持 {bits} 位 BMP");
                        colors = (palette ?? (bits == 1 ? ColorPaletteHelper.CreateMonochrome() : bits == 4 ? ColorPaletteHelper.Create4Bit() : ColorPaletteHelper.Create8Bit())).ArgbEntries;
                        if (colors.Length > (1 << bits)) Array.Resize(ref colors, 1 << bits);
                        byte[,] index = Indexes(image, colors);
                        pixels = compression == BitmapCompression.Rgb ? PackIndexed(index, w, h, bits) : Rle(index, w, h, bits);
                    }
                    else
                    {
                        if (bits != 16 && bits != 24 && bits != 32) throw new ArgumentException($"图片替身: 不支持 {bits} 位 BMP");
                        // BI_RGB: 16 bits are 5-5-5, 32 bits B,G,R and the alpha byte
                        pixels = Direct(image, bits, bits == 16 ? new uint[] { 0x7C00, 0x03E0, 0x001F, 0 } : new uint[] { 0xFF0000, 0xFF00, 0xFF, 0xFF000000 });
                    }
                    break;
                case BitmapCompression.Bitfields:
                case BitmapCompression.AlphaBitfields:
                    bool alpha = compression == BitmapCompression.AlphaBitfields;
                    if (bits == 16) masks = alpha ? new uint[] { 0x7C00, 0x03E0, 0x001F, 0x8000 } : new uint[] { 0xF800, 0x07E0, 0x001F, 0 };
                    else if (bits == 32) masks = alpha ? new uint[] { 0xFF0000, 0xFF00, 0xFF, 0xFF000000 } : new uint[] { 0xFF0000, 0xFF00, 0xFF, 0 };
                    else throw new ArgumentException($"图片替身: {compression} 只能用于 16 或 32 位 BMP");
                    pixels = Direct(image, bits, masks);
                    if (!alpha) Array.Resize(ref masks, 3);
                    break;
                case BitmapCompression.Jpeg:
                case BitmapCompression.Png:
                    // the bitmap holds a whole JPEG/PNG stream; the header's bit count is 0
                    using (var ms = new MemoryStream())
                    {
                        if (compression == BitmapCompression.Jpeg) image.SaveAsJpeg(ms); else image.SaveAsPng(ms);
                        pixels = ms.ToArray();
                    }
                    headerBits = 0;
                    break;
                default:
                    // Every compression not handled above, Dxt1 among them, throws here, unlike
                    // Aspose.Imaging, which can write DXT1-compressed BMP files.
                    throw new NotSupportedException($"图片替身: BMP {compression} 压缩尚未实现 (无可用编码器)");
            }

            using (var bw = new BinaryWriter(File.Create(filePath)))
            {
                int paletteBytes = colors == null ? 0 : colors.Length * 4;
                int maskBytes = masks == null ? 0 : masks.Length * 4;
                // with an alpha mask the four masks go into a BITMAPV4HEADER (108 bytes), which readers know
                bool v4 = masks != null && masks.Length == 4;
                int headerSize = v4 ? 108 : 40;
                int offset = 14 + headerSize + (v4 ? 0 : maskBytes) + paletteBytes;
                bw.Write((byte)'B'); bw.Write((byte)'M');
                bw.Write(offset + pixels.Length); bw.Write(0); bw.Write(offset);
                bw.Write(headerSize); bw.Write(w); bw.Write(h); bw.Write((short)1); bw.Write((short)headerBits);
                bw.Write((uint)compression); bw.Write(pixels.Length);
                bw.Write((int)Math.Round(dpiX / 0.0254)); bw.Write((int)Math.Round(dpiY / 0.0254));
                bw.Write(colors == null ? 0 : colors.Length); bw.Write(0);
                if (masks != null) foreach (uint m in masks) bw.Write(m);
                if (v4)
                {
                    bw.Write(0x73524742); // LCS_sRGB
                    bw.Write(new byte[36 + 12]); // endpoints, gamma
                }
                if (colors != null) foreach (int c in colors) bw.Write(c & 0xFFFFFF);
                bw.Write(pixels);
            }
        }

        /// <summary>One 32-bit image (BGRA + AND mask, also at 256 px so every reader takes it) resized to w×h, the aspect kept on a transparent square.</summary>
        public static void WriteIco(Image<Rgba32> image, string filePath, int w, int h)
        {
            using (var icon = image.Clone(x => x.Resize(new ResizeOptions { Size = new Size(w, h), Mode = ResizeMode.Pad, PadColor = Color.Transparent })))
            {
                byte[] xor = Direct(icon, 32, new uint[] { 0xFF0000, 0xFF00, 0xFF, 0xFF000000 });
                int maskStride = ((w + 31) / 32) * 4;
                byte[] and = new byte[maskStride * h];
                for (int y = 0; y < h; y++)
                    for (int x = 0; x < w; x++)
                        if (icon[x, h - 1 - y].A == 0) and[y * maskStride + x / 8] |= (byte)(0x80 >> (x % 8));
                byte[] data;
                using (var ms = new MemoryStream())
                using (var bw = new BinaryWriter(ms))
                {
                    bw.Write(40); bw.Write(w); bw.Write(h * 2); bw.Write((short)1); bw.Write((short)32);
                    bw.Write(0); bw.Write(xor.Length + and.Length); bw.Write(0); bw.Write(0); bw.Write(0); bw.Write(0);
                    bw.Write(xor); bw.Write(and);
                    bw.Flush();
                    data = ms.ToArray();
                }
                using (var bw = new BinaryWriter(File.Create(filePath)))
                {
                    bw.Write((short)0); bw.Write((short)1); bw.Write((short)1);
                    bw.Write((byte)(w >= 256 ? 0 : w)); bw.Write((byte)(h >= 256 ? 0 : h)); bw.Write((byte)0); bw.Write((byte)0);
                    bw.Write((short)1); bw.Write((short)32); bw.Write(data.Length); bw.Write(6 + 16);
                    bw.Write(data);
                }
            }
        }

        // nearest palette entry for each pixel (transparent parts on white)
        private static byte[,] Indexes(Image<Rgba32> image, int[] colors)
        {
            var cache = new Dictionary<int, byte>();
            var result = new byte[image.Width, image.Height];
            for (int y = 0; y < image.Height; y++)
                for (int x = 0; x < image.Width; x++)
                {
                    var p = image[x, y];
                    int r = (p.R * p.A + 255 * (255 - p.A)) / 255, g = (p.G * p.A + 255 * (255 - p.A)) / 255, b = (p.B * p.A + 255 * (255 - p.A)) / 255;
                    int key = (r << 16) | (g << 8) | b;
                    if (!cache.TryGetValue(key, out byte best))
                    {
                        long bestDistance = long.MaxValue;
                        for (int i = 0; i < colors.Length; i++)
                        {
                            int cr = (colors[i] >> 16) & 0xFF, cg = (colors[i] >> 8) & 0xFF, cb = colors[i] & 0xFF;
                            long d = (long)(cr - r) * (cr - r) * 3 + (long)(cg - g) * (cg - g) * 4 + (long)(cb - b) * (cb - b) * 2;
                            if (d < bestDistance) { bestDistance = d; best = (byte)i; }
                        }
                        cache[key] = best;
                    }
                    result[x, y] = best;
                }
            return result;
        }

        private static byte[] PackIndexed(byte[,] index, int w, int h, int bits)
        {
            int stride = ((w * bits + 31) / 32) * 4;
            var data = new byte[stride * h];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    int bit = x * bits, pos = (h - 1 - y) * stride + bit / 8;
                    data[pos] |= (byte)(index[x, y] << (8 - bits - bit % 8));
                }
            return data;
        }

        // RLE8 / RLE4 in encoded runs only: (count, index) or (count, two nibbles), end of line, end of bitmap
        private static byte[] Rle(byte[,] index, int w, int h, int bits)
        {
            var data = new List<byte>();
            for (int y = h - 1; y >= 0; y--)
            {
                int x = 0;
                while (x < w)
                {
                    byte c = index[x, y];
                    int run = 1;
                    while (x + run < w && run < 255 && index[x + run, y] == c) run++;
                    data.Add((byte)run);
                    data.Add(bits == 8 ? c : (byte)((c << 4) | c));
                    x += run;
                }
                data.Add(0); data.Add(0);
            }
            data[data.Count - 1] = 1;
            return data.ToArray();
        }

        // 16/24/32-bit rows, bottom-up; for 16/32 bits each channel is scaled into its mask
        private static byte[] Direct(Image<Rgba32> image, int bits, uint[] masks)
        {
            int w = image.Width, h = image.Height, bpp = bits / 8;
            int stride = ((w * bits + 31) / 32) * 4;
            var data = new byte[stride * h];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    var p = image[x, y];
                    int pos = (h - 1 - y) * stride + x * bpp;
                    if (bits == 24)
                    {
                        int a = p.A;
                        data[pos] = (byte)((p.B * a + 255 * (255 - a)) / 255);
                        data[pos + 1] = (byte)((p.G * a + 255 * (255 - a)) / 255);
                        data[pos + 2] = (byte)((p.R * a + 255 * (255 - a)) / 255);
                        continue;
                    }
                    bool keepAlpha = masks[3] != 0;
                    int alpha = keepAlpha ? p.A : 255;
                    byte r = keepAlpha ? p.R : (byte)((p.R * p.A + 255 * (255 - p.A)) / 255);
                    byte g = keepAlpha ? p.G : (byte)((p.G * p.A + 255 * (255 - p.A)) / 255);
                    byte b = keepAlpha ? p.B : (byte)((p.B * p.A + 255 * (255 - p.A)) / 255);
                    uint v = Scale(r, masks[0]) | Scale(g, masks[1]) | Scale(b, masks[2]) | Scale((byte)alpha, masks[3]);
                    for (int i = 0; i < bpp; i++) data[pos + i] = (byte)(v >> (8 * i));
                }
            return data;
        }

        private static uint Scale(byte value, uint mask)
        {
            if (mask == 0) return 0;
            int shift = 0;
            while (((mask >> shift) & 1) == 0) shift++;
            uint max = mask >> shift;
            return ((uint)Math.Round(value * max / 255.0) << shift) & mask;
        }
    }
}
