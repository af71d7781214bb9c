// 替身 (stand-in) for Aspose.Pdf.Facades: joining PDFs (合并PDF, bookmarks kept), extracting a page range (拆分PDF) and
// reading the bookmarks a split by bookmark uses. Real work is handed on to PDFsharp 6.2.4 (import
// pages, save) and PdfPig 0.1.16 (bookmarks). ExtractBookmarks gives the top-level bookmarks (the
// chapters), in document order, each with the page its destination points to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentTools.Stubs;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Aspose.Pdf.Facades
{
    public sealed class PdfFileEditor
    {
        /// <summary>按顺序把各 PDF 的全部页面合并为一个文件.</summary>
        public bool Concatenate(string[] inputFiles, string outputFile)
        {
            if (inputFiles == null || inputFiles.Length == 0)
                throw new ArgumentException("PDF替身: 没有要合并的 PDF 文件");
            PdfFonts.Ensure();
            using (var result = new PdfDocument())
            {
                foreach (string file in inputFiles)
                {
                    using (PdfDocument src = PdfReader.Open(file, PdfDocumentOpenMode.Import))
                    {
                        int offset = result.PageCount;
                        foreach (PdfPage page in src.Pages) result.AddPage(page);
                        if (src.Version > result.Version) result.Version = src.Version;
                        CopyOutlines(src, src.Outlines, result, result.Outlines, offset);
                    }
                }
                result.Save(outputFile);
            }
            // This stub reports failure only by throwing, so true is the only value returned;
            // Aspose's PdfFileEditor, with AllowConcatenateExceptions left false, returns false on
            // failure instead.
            return true;
        }

        /// <summary>书签随页面一起带到合并后的文件中.</summary>
        private static void CopyOutlines(PdfDocument src, PdfOutlineCollection from, PdfDocument result, PdfOutlineCollection to, int offset)
        {
            foreach (PdfOutline o in from)
            {
                int index = -1;
                for (int i = 0; i < src.PageCount && o.DestinationPage != null; i++)
                    if (src.Pages[i] == o.DestinationPage) { index = i; break; }
                if (index < 0) continue;
                PdfOutline copy = to.Add(o.Title, result.Pages[offset + index], o.Opened);
                CopyOutlines(src, o.Outlines, result, copy.Outlines, offset);
            }
        }

        /// <summary>取出第 startPage 到 endPage 页 (从 1 开始, 含两端) 另存为新文件.</summary>
        public bool Extract(string inputFile, int startPage, int endPage, string outputFile)
        {
            PdfFonts.Ensure();
            using (PdfDocument src = PdfReader.Open(inputFile, PdfDocumentOpenMode.Import))
            {
                if (startPage < 1 || endPage < startPage || endPage > src.PageCount)
                    throw new ArgumentOutOfRangeException(nameof(startPage), $"页码范围 {startPage} 到 {endPage} 无效: 文档共 {src.PageCount} 页");
                using (var result = new PdfDocument())
                {
                    result.Version = src.Version;
                    for (int i = startPage; i <= endPage; i++) result.AddPage(src.Pages[i - 1]);
                    result.Save(outputFile);
                }
            }
            return true;
        }
    }

    public sealed class Bookmark
    {
        public string Title { get; internal set; }
        /// <summary>书签指向的页码 (从 1 开始).</summary>
        public int PageNumber { get; internal set; }
    }

    public sealed class Bookmarks : IEnumerable<Bookmark>
    {
        private readonly List<Bookmark> items;
        internal Bookmarks(List<Bookmark> items) { this.items = items; }
        public int Count => items.Count;
        public Bookmark this[int index] => items[index];
        public int IndexOf(Bookmark bookmark) => items.IndexOf(bookmark);
        public IEnumerator<Bookmark> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class PdfBookmarkEditor
    {
        private Document document;

        public void BindPdf(Document doc) { document = doc; }

        /// <summary>顶层书签 (PdfPig), 按文档中的顺序; 没有目标页的书签不列出.</summary>
        public Bookmarks ExtractBookmarks()
        {
            if (document == null) throw new InvalidOperationException("先调用 BindPdf");
            var list = new List<Bookmark>();
            var options = new UglyToad.PdfPig.ParsingOptions { Password = document.SourcePassword };
            using (var pig = UglyToad.PdfPig.PdfDocument.Open(document.FileForReading(), options))
            {
                if (pig.TryGetBookmarks(out UglyToad.PdfPig.Outline.Bookmarks marks))
                {
                    // Nested bookmarks are not collected here, unlike Aspose, whose parameterless
                    // ExtractBookmarks returns the bookmarks of every level.
                    foreach (var node in marks.Roots.OfType<UglyToad.PdfPig.Outline.DocumentBookmarkNode>())
                        list.Add(new Bookmark { Title = node.Title ?? "", PageNumber = node.PageNumber });
                }
            }
            return new Bookmarks(list);
        }
    }
}
