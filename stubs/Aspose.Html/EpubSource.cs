// 网页替身 helper (part of the Aspose.Html stand-in, not outside code): an EPUB opened with VersOne.Epub 3.3.6 — its
// chapters in spine (reading) order as XHTML elements, its files unpacked to a temporary folder so that pictures and
// style sheets can be found — and one combined XHTML file of all chapters for the browser to print.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using VersOne.Epub;
using VersOne.Epub.Options;

namespace DocumentTools.Stubs
{
    internal sealed class EpubSource : IDisposable
    {
        internal static readonly XNamespace Xhtml = "http://www.w3.org/1999/xhtml";

        public string Folder { get; private set; }
        public string Title { get; private set; }
        /// <summary>Chapters in reading order: the chapter file on disk and its parsed &lt;html&gt; (XHTML namespace).</summary>
        public List<KeyValuePair<string, XElement>> Chapters { get; } = new List<KeyValuePair<string, XElement>>();

        public static EpubSource Open(string epubFile)
        {
            VersOne.Epub.EpubBook book;
            try
            {
                book = EpubReader.ReadBook(epubFile, EpubReaderOptionsPreset.RELAXED);
            }
            catch (Exception ex) when (!(ex is FileNotFoundException))
            {
                throw new InvalidDataException("EPUB格式不正确，请移除错误文件后重试 (" + Path.GetFileName(epubFile) + ": " + ex.Message + ")", ex);
            }
            if (book.ReadingOrder == null || book.ReadingOrder.Count == 0)
                throw new InvalidDataException("EPUB格式不正确，请移除错误文件后重试 (" + Path.GetFileName(epubFile) + ": 没有章节)");

            var source = new EpubSource { Title = book.Title, Folder = Path.Combine(Path.GetTempPath(), "dt_epub_" + Guid.NewGuid().ToString("N")) };
            Directory.CreateDirectory(source.Folder);
            string root = Path.GetFullPath(source.Folder) + Path.DirectorySeparatorChar;
            using (var zip = new ZipArchive(File.OpenRead(epubFile), ZipArchiveMode.Read))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    if (entry.FullName.EndsWith("/")) continue;
                    string target = Path.GetFullPath(Path.Combine(source.Folder, entry.FullName));
                    if (!target.StartsWith(root, StringComparison.Ordinal)) continue;
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    using (Stream input = entry.Open())
                    using (Stream output = File.Create(target)) input.CopyTo(output);
                }
            }
            foreach (var chapter in book.ReadingOrder)
            {
                string file = Path.Combine(source.Folder, chapter.FilePath.Replace('/', Path.DirectorySeparatorChar));
                source.Chapters.Add(new KeyValuePair<string, XElement>(file, ParseXhtml(chapter.Content)));
            }
            return source;
        }

        /// <summary>The chapter as XHTML; HTML named entities are turned into characters first. Text that is not XML becomes plain paragraphs.</summary>
        private static XElement ParseXhtml(string content)
        {
            string text = Regex.Replace(content ?? string.Empty, @"&([A-Za-z][A-Za-z0-9]*);", m =>
                m.Groups[1].Value == "amp" || m.Groups[1].Value == "lt" || m.Groups[1].Value == "gt" || m.Groups[1].Value == "quot" || m.Groups[1].Value == "apos"
                    ? m.Value : WebUtility.HtmlDecode(m.Value).Replace("&", "&amp;").Replace("<", "&lt;"));
            try
            {
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                using (var reader = XmlReader.Create(new StringReader(text), settings))
                {
                    XElement html = XDocument.Load(reader).Root;
                    if (html.Name.Namespace == XNamespace.None)
                        foreach (var e in html.DescendantsAndSelf()) e.Name = Xhtml + e.Name.LocalName;
                    return html;
                }
            }
            catch (XmlException)
            {
                string body = Regex.Replace(text, @"(?is)^.*?<body[^>]*>|</body>.*$", string.Empty);
                var paragraphs = Regex.Split(body, @"(?i)</?(p|div|h[1-6]|li|br|tr)\b[^>]*>")
                    .Select(s => WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]*>", string.Empty)).Trim())
                    .Where(s => s.Length > 0 && !Regex.IsMatch(s, @"^(p|div|h[1-6]|li|br|tr)$", RegexOptions.IgnoreCase));
                return new XElement(Xhtml + "html", new XElement(Xhtml + "body", paragraphs.Select(p => new XElement(Xhtml + "p", p))));
            }
        }

        /// <summary>A relative link (src, href) of a chapter as an absolute file path, or null if it is not a local file.</summary>
        public static string ResolveFile(string chapterFile, string link)
        {
            if (string.IsNullOrEmpty(link) || link.StartsWith("#") || Regex.IsMatch(link, @"^[A-Za-z][A-Za-z0-9+.-]*:")) return null;
            string path = Uri.UnescapeDataString(link.Split('#', '?')[0]);
            if (path.Length == 0) return null;
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(chapterFile), path.Replace('/', Path.DirectorySeparatorChar)));
        }

        /// <summary>Writes all chapters into one XHTML file (in the unpacked folder) and returns its path.</summary>
        public string WriteCombinedXhtml()
        {
            var head = new XElement(Xhtml + "head",
                new XElement(Xhtml + "meta", new XAttribute("charset", "utf-8")),
                new XElement(Xhtml + "title", Title ?? string.Empty));
            var body = new XElement(Xhtml + "body");
            var sheets = new HashSet<string>();
            bool first = true;
            foreach (var chapter in Chapters)
            {
                XElement html = new XElement(chapter.Value);
                foreach (var e in html.Descendants())
                    foreach (var attribute in e.Attributes().Where(a => a.Name.LocalName == "src" || a.Name.LocalName == "href").ToList())
                    {
                        string file = ResolveFile(chapter.Key, attribute.Value);
                        if (file != null) attribute.Value = new Uri(file).AbsoluteUri + (attribute.Value.Contains("#") ? attribute.Value.Substring(attribute.Value.IndexOf('#')) : string.Empty);
                    }
                XElement chapterHead = html.Element(Xhtml + "head");
                if (chapterHead != null)
                {
                    foreach (var link in chapterHead.Elements(Xhtml + "link").Where(l => ((string)l.Attribute("rel") ?? "").Contains("stylesheet")))
                        if (sheets.Add((string)link.Attribute("href"))) head.Add(new XElement(link));
                    foreach (var style in chapterHead.Elements(Xhtml + "style")) head.Add(new XElement(style));
                }
                XElement chapterBody = html.Element(Xhtml + "body") ?? html;
                body.Add(new XElement(Xhtml + "div",
                    new XAttribute("style", (first ? "" : "page-break-before:always;") + "max-width:100%"),
                    chapterBody.Nodes()));
                first = false;
            }
            head.Add(new XElement(Xhtml + "style", "img,svg{max-width:100%;height:auto}"));
            string output = Path.Combine(Folder, "dt_combined_" + Guid.NewGuid().ToString("N") + ".xhtml");
            new XDocument(new XElement(Xhtml + "html", head, body)).Save(output);
            return output;
        }

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }
}
