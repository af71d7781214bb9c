/*
 * Static helpers behind a Windows Forms document tool: converting, splitting, merging, compressing
 * and watermarking Word, Excel, PDF, PowerPoint, EPUB, HTML and image files, mostly through the
 * Aspose libraries, plus barcode work, random test data, registry and network-adapter settings,
 * and edits to an Access database. The class keeps no fields, so its lasting effects are the
 * files, registry values, database rows, network settings and BodyForm.MainForm controls that
 * individual methods touch. Database access goes through OpenAccessConnection and then
 * GetAccessDataReader or GetAccessDataAdapter, which hand back an open OleDbConnection that the
 * caller has to close. Two methods build SQL text instead of running it, and ExecuteAccessSql is
 * the one that runs a statement. Registry access goes through GetRegistryValue, SetRegistryValue
 * and DeleteRegistryKey, which pick the registry view from the OS bitness. Methods that read or
 * update main-form controls need that form to exist when they run.
 */
using Aspose.Words;
using Aspose.Words.Layout;
using Aspose.Words.Loading;
using Aspose.Words.Replacing;
using Aspose.Words.Saving;
using Aspose.Words.Settings;
using Aspose.Words.Tables;
using DocumentTools.Properties;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.VisualBasic.Devices;
using Microsoft.WindowsAPICodePack.Dialogs;
using Microsoft.Win32;
using NAudio.Wave;
using PuppeteerSharp;
using PuppeteerSharp.Media;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
namespace DocumentTools
{
    /// <summary>
    /// Holds only static members and no fields, so calls share nothing except the files, registry,
    /// database and main-form controls they work on.
    /// </summary>
    class Util
    {
        /// <summary>
        /// 字节大小转换成GB
        /// </summary>
        /// <param name="byteNumber">字节大小</param>
        /// <returns>转换后的GB大小</returns>
        public static double Byte2GB(long byteNumber) { return ((double)byteNumber) / Math.Pow(1024, 3); }

        /// <summary>
        /// 图片转换为256色（灰度）
        /// </summary>
        /// <param name="inputBitmap">原始图片数据</param>
        /// <returns>转换后的灰度图片数据</returns>
        private static unsafe Bitmap ConvertTo256Color(Bitmap inputBitmap)
        {
            // The result is a new 8-bit indexed bitmap of the same size; the input is only read,
            // and the caller owns and must dispose the returned bitmap.
            Bitmap newbm = new Bitmap(inputBitmap.Width, inputBitmap.Height, PixelFormat.Format8bppIndexed);
            ColorPalette newpale = newbm.Palette;
            // Entry i is set to the gray (i, i, i), so the byte later written for a pixel is both
            // its palette index and its gray level: index 0 is black, 255 is white.
            for (int i = 0; i < 256; i++)
            {
                newpale.Entries[i] = Color.FromArgb(i, i, i);
            }
            // Bitmap.Palette hands out a copy, so the edited palette only takes effect once it is
            // assigned back here, before any pixel data is written.
            newbm.Palette = newpale;

            // The source is locked as 24bpp RGB whatever its own pixel format, so the loop can
            // step 3 bytes per pixel; GDI+ converts other formats into that buffer on lock.
            BitmapData sourceData = inputBitmap.LockBits(new Rectangle(0, 0, inputBitmap.Width, inputBitmap.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            BitmapData newdata = newbm.LockBits(new Rectangle(0, 0, newbm.Width, newbm.Height), ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
            // Both pointers run forward over the locked buffers row by row and are only valid
            // until UnlockBits below.
            byte* sourcePixel = (byte*)(void*)sourceData.Scan0;
            byte* newPixel = (byte*)(void*)newdata.Scan0;

            for (int i = 0; i < inputBitmap.Height; i++)
            {
                for (int j = 0; j < inputBitmap.Width; j++)
                {
                    // In a 24bpp buffer each pixel is stored blue, green, red, so red sits at
                    // offset 2 and blue at offset 0.
                    byte R = *(sourcePixel + 2);
                    byte G = *(sourcePixel + 1);
                    byte B = *(sourcePixel);
                    // Weighted luminance with weights summing to 1, so the result stays within
                    // 0–255; the cast truncates. Example: R=200, G=100, B=50 gives 59.8 + 58.7 +
                    // 5.7 = 124.2, stored as 124.
                    byte Gray = (byte)((0.299 * R) + (0.587 * G) + (0.114 * B));
                    *newPixel = Gray;
                    sourcePixel += 3;
                    ++newPixel;
                }

                // Rows are padded to a multiple of 4 bytes, so after Width pixels each pointer
                // skips the padding. Example: width 5 uses 15 source bytes of a 16-byte stride
                // (skip 1) and 5 target bytes of an 8-byte stride (skip 3).
                sourcePixel += sourceData.Stride - inputBitmap.Width * 3;
                newPixel += newdata.Stride - newbm.Width;
            }
            // Both locks are released before the new bitmap is handed back for saving.
            inputBitmap.UnlockBits(sourceData);
            newbm.UnlockBits(newdata);

            return newbm;
        }
        /// <summary>
        /// 从注册表删除指定项
        /// </summary>
        /// <param name="OpenRegistryHive">目标位置</param>
        /// <param name="OpenRegistryPath">注册表路径</param>
        /// <param name="DeleteName">指定项名称</param>
        private static void DeleteRegistryKey(RegistryHive OpenRegistryHive, string OpenRegistryPath, string DeleteName)
        {
            RegistryKey TempHivRegistryKey;
            // A 32-bit process on 64-bit Windows would otherwise see the redirected 32-bit
            // registry view; opening the base key with the view that matches the OS makes the
            // 64-bit keys reachable. GetRegistryValue and SetRegistryValue make the same choice.
            if (Environment.Is64BitOperatingSystem)
            {
                TempHivRegistryKey = RegistryKey.OpenBaseKey(OpenRegistryHive, RegistryView.Registry64);
            }
            else
            {
                TempHivRegistryKey = RegistryKey.OpenBaseKey(OpenRegistryHive, RegistryView.Registry32);
            }

            // Opened writable because DeleteValue needs write access; OpenSubKey returns null when
            // the path does not exist, and then nothing is deleted.
            RegistryKey TempPathRegistryKey = TempHivRegistryKey.OpenSubKey(OpenRegistryPath, true);
            if (TempPathRegistryKey != null)
            {
                // DeleteValue(name) throws when the value is absent, so the name is checked
                // against the existing value names first; a missing value is silently ignored.
                if (TempPathRegistryKey.GetValueNames().Contains(DeleteName))
                {
                    TempPathRegistryKey.DeleteValue(DeleteName);
                    TempPathRegistryKey.Close();
                }
            }
            // The base key handle is released whether or not a value was deleted.
            TempHivRegistryKey.Dispose();
        }
        /// <summary>
        /// 获取Access数据适配器对象
        /// </summary>
        /// <param name="DataBaseFile">数据库文件路径</param>
        /// <param name="QuerySqlString">查询SQL语句</param>
        /// <returns>数据适配器对象</returns>
        private static (OleDbDataAdapter, OleDbConnection) GetAccessDataAdapter(string DataBaseFile, string QuerySqlString)
        {
            // The connection is opened here and returned next to the adapter; the caller must
            // close it once Fill is done, as GetExamInfo does.
            OleDbConnection TempConnection = OpenAccessConnection(DataBaseFile);
            TempConnection.Open();
            OleDbCommand TempCommand = new OleDbCommand(QuerySqlString, TempConnection);
            OleDbDataAdapter TempAdapter = new OleDbDataAdapter(TempCommand);
            return (TempAdapter, TempConnection);
        }
        /// <summary>
        ///获取Access数据集
        /// </summary>
        /// <param name="DataBaseFile">数据库文件路径</param>
        /// <param name="QuerySqlString">查询SQL语句</param>
        /// <returns>数据读取器的集合</returns>
        private static (OleDbDataReader, OleDbConnection) GetAccessDataReader(string DataBaseFile, string QuerySqlString)
        {
            // ExecuteReader needs an open connection, so both come back together; the reader only
            // works while the connection stays open, and closing it after reading is the caller's
            // job.
            OleDbConnection TempConnection = OpenAccessConnection(DataBaseFile);
            TempConnection.Open();
            OleDbCommand TempCommand = new OleDbCommand(QuerySqlString, TempConnection);
            return (TempCommand.ExecuteReader(), TempConnection);
        }
        /// <summary>
        /// 获取PDF下一个书签
        /// </summary>
        /// <param name="TempBookMarks">书签集合</param>
        /// <param name="TempCurrentMark">当前的书签</param>
        /// <returns>下一个PDF书签</returns>
        private static Aspose.Pdf.Facades.Bookmark GetPdfNextBookMark(Aspose.Pdf.Facades.Bookmarks TempBookMarks, Aspose.Pdf.Facades.Bookmark TempCurrentMark)
        {
            // Walks the list until it finds the same Bookmark object by reference, then returns
            // the entry at the next index. The result is null for the last bookmark or for one not
            // in this list; SplitPdf uses it to find where a bookmark's page range stops.
            foreach (Aspose.Pdf.Facades.Bookmark bm in TempBookMarks)
            {
                if (bm == TempCurrentMark)
                {
                    int CurrentMarkIndex = TempBookMarks.IndexOf(bm);
                    if (CurrentMarkIndex < TempBookMarks.Count - 1)
                    {
                        return TempBookMarks[CurrentMarkIndex + 1];
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 从注册表获取指定项
        /// </summary>
        /// <param name="OpenRegistryHive">目标位置</param>
        /// <param name="OpenRegistryPath">注册表路径</param>
        /// <param name="RegistryName">注册表名称</param>
        /// <returns>指定项的内容</returns>
        private static object GetRegistryValue(RegistryHive OpenRegistryHive, string OpenRegistryPath, string RegistryName)
        {
            // Stays null when the key path or the value is missing, which GetShortStatus tests
            // for.
            object registryValue = null;
            RegistryKey TempHivRegistryKey;
            if (Environment.Is64BitOperatingSystem)
            {
                TempHivRegistryKey = RegistryKey.OpenBaseKey(OpenRegistryHive, RegistryView.Registry64);
            }
            else
            {
                TempHivRegistryKey = RegistryKey.OpenBaseKey(OpenRegistryHive, RegistryView.Registry32);
            }

            // Opened read-only, since only GetValue is called on it.
            RegistryKey TempPathRegistryKey = TempHivRegistryKey.OpenSubKey(OpenRegistryPath);
            if (TempPathRegistryKey != null)
            {
                // The value comes back as the registry stores it, for example a DWORD as a boxed
                // int and a string value as a string.
                registryValue = TempPathRegistryKey.GetValue(RegistryName);
                if (registryValue != null)
                {
                    TempPathRegistryKey.Close();
                }
            }
            TempHivRegistryKey.Dispose();
            return registryValue;
        }
        /// <summary>
        /// 从字符串提取单个匹配内容
        /// </summary>
        /// <param name="RegexClass">正则</param>
        /// <param name="ContentString">匹配原文</param>
        /// <returns>匹配成功的内容</returns>
        private static string GetReportContentText(Regex RegexClass, string ContentString)
        {
            // Returns the first match only, or an empty string when nothing matches; callers then
            // strip a prefix such as "Item=" from it.
            Match TempMatch = RegexClass.Match(ContentString);
            string FormatContent = string.Empty;
            if (TempMatch.Success)
            {
                FormatContent = TempMatch.Value;
            }
            return FormatContent;
        }
        /// <summary>
        /// 从字符串提取多个匹配内容
        /// </summary>
        private static List<string> GetReportContentTexts(Regex RegexClass, string ContentString)
        {
            // Collects the text of each match in order, duplicates included; no match gives an
            // empty list, not null.
            MatchCollection TempMatchCollection = RegexClass.Matches(ContentString);
            List<string> FormatContents = new List<string>();
            foreach (Match TempMatch in TempMatchCollection)
            {
                if (TempMatch.Success)
                {
                    FormatContents.Add(TempMatch.Value);
                }
            }
            return FormatContents;
        }
        /// <summary>
        /// 匹配正则表达式内容
        /// </summary>
        /// <param name="MachMode">匹配模式</param>
        /// <param name="InputText">匹配文字</param>
        /// <returns>匹配结果</returns>
        private static bool MatchRegexStatus(string MachMode, string InputText)
        {
            // Note the argument order: this helper takes the pattern first, while Regex.Match
            // takes the input first.
            return Regex.Match(InputText, MachMode).Success;
        }
        /// <summary>
        /// 打开指定的Access连接
        /// </summary>
        /// <param name="DataBaseFile">指定的数据库路径</param>
        /// <returns>Access连接对象</returns>
        private static OleDbConnection OpenAccessConnection(string DataBaseFile)
        {
            // Only builds the ACE OLE DB 12.0 connection; it is not opened here. The path goes
            // into the string as given, and the provider must be installed on the machine.
            return new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + DataBaseFile + ";Persist Security Info=False;");
        }
        /// <summary>
        /// 转义SQL单引号字符串中的文本
        /// </summary>
        /// <param name="SqlText">原始文本</param>
        /// <returns>转义后的文本</returns>
        private static string EscapeSqlText(string SqlText)
        {
            // Doubles each single quote so the text can sit inside a '...' SQL literal; for
            // example it's becomes it''s. A null input stays null and then adds nothing to the
            // concatenated SQL.
            return SqlText?.Replace("'", "''");
        }
        /// <summary>
        /// 从文字中移除一些特殊文本
        /// </summary>
        /// <param name="SpecialCharacters">特殊字符数组</param>
        /// <param name="InputText">原始文字</param>
        private static string RemoveSpeciCharacter(string[] SpecialCharacters, string InputText)
        {
            // Applies the patterns in order with Multiline set, each one on the output of the
            // previous one; the Match test only spares a Replace call when a pattern has nothing
            // to remove.
            foreach (string pattern in SpecialCharacters)
            {
                if (Regex.Match(InputText, pattern, RegexOptions.Multiline).Success)
                {
                    InputText = Regex.Replace(InputText, pattern, string.Empty, RegexOptions.Multiline);
                }
            }
            return InputText;
        }
        private static void SetIconCacheAttr()
        {
            // Builds the path of iconcache.db under the user's Local AppData from %userprofile%;
            // when the file is absent nothing happens.
            string userprofile = Environment.GetEnvironmentVariable("userprofile");
            string icoaddress = userprofile + "\\AppData\\Local\\iconcache.db";
            if (File.Exists(icoaddress))
            {
                // Attributes such as read-only are cleared first, because File.Delete fails on a
                // read-only file.
                File.SetAttributes(icoaddress, FileAttributes.Normal);
                File.Delete(icoaddress);
            }
        }
        /// <summary>
        /// 向注册表写入项
        /// </summary>
        /// <param name="OpenRegistryHive">目标位置</param>
        /// <param name="OpenRegistryPath">注册表路径</param>
        /// <param name="WriteRegistryName">写入项名称</param>
        /// <param name="WriteRegistryValue">写入项的值</param>
        /// <param name="WriteKind">写入项类型</param>
        private static void SetRegistryValue(RegistryHive OpenRegistryHive, string OpenRegistryPath, string WriteRegistryName, object WriteRegistryValue, RegistryValueKind WriteKind)
        {
            RegistryKey TempHivRegistryKey;
            if (Environment.Is64BitOperatingSystem)
            {
                TempHivRegistryKey = RegistryKey.OpenBaseKey(OpenRegistryHive, RegistryView.Registry64);
            }
            else
            {
                TempHivRegistryKey = RegistryKey.OpenBaseKey(OpenRegistryHive, RegistryView.Registry32);
            }
            // CreateSubKey makes the whole path exist and does nothing when it already does, so
            // the writable OpenSubKey below finds even a new path.
            TempHivRegistryKey.CreateSubKey(OpenRegistryPath, true);
            RegistryKey TempPathRegistryKey = TempHivRegistryKey.OpenSubKey(OpenRegistryPath, true);
            if (TempPathRegistryKey != null)
            {
                // The value is stored with the given kind; a value that cannot be stored as that
                // kind throws.
                TempPathRegistryKey.SetValue(WriteRegistryName, WriteRegistryValue, WriteKind);
                TempPathRegistryKey.Close();
            }
            TempHivRegistryKey.Dispose();
        }
        /// <summary>
        /// Turns pasted text into a list of cleaned names. Text containing a tab is treated as
        /// cells: each tab becomes a line break, and whitespace plus the symbols ○ □ £ are removed
        /// from every line. Text without a tab is split on line breaks and only whitespace is
        /// removed. In both branches digits and bracketed parts can be removed, a plain or regex
        /// replacement can follow, lines that end up empty are dropped, and NameStorke sorts the
        /// result. Example: "ab (1)\tcd" with RemoveSquare gives ["ab", "cd"].
        /// </summary>
        public static string[] AddText2List(string InputText, bool RemoveNumber, bool RemoveSquare, bool NameStorke, bool NameReplace, string SearchText, string ReplaceText)
        {
            List<string> TempList = new List<string>();
            string[] Result;
            //首先判断文字中是否有tab
            if (MatchRegexStatus(@"\t", InputText))
            {
                //将tab所在的单列替换为新的语段行
                InputText = Regex.Replace(InputText, "\t", "\n", RegexOptions.Multiline);
                // Splitting only on '\n' is enough, because \s in the cleanup below also removes
                // the '\r' of Windows line ends.
                string[] InputLines = InputText.Split('\n');
                // These are regular expressions: \s removes all whitespace inside a line, so "a b"
                // becomes "ab", and the three symbols are removed literally.
                string[] DefaultSpecialValue = { @"\s", "○", "□", "£" };
                foreach (string Line in InputLines)
                {
                    //1、先过滤类型1的特殊字符
                    string OneLine = RemoveSpeciCharacter(DefaultSpecialValue, Line);
                    if (RemoveNumber)
                    {
                        // [0-9] removes only ASCII digits; full-width digits stay.
                        OneLine = RemoveSpeciCharacter(new string[] { "[0-9]" }, OneLine);
                    }
                    if (RemoveSquare)
                    {
                        // Removes parenthesised parts in ASCII or full-width brackets, plus empty
                        // pairs; the lazy .+? ends each match at the first closing bracket, so
                        // "x(1)y(2)" becomes "xy" and the y between them is kept.
                        OneLine = RemoveSpeciCharacter(new string[] { @"\(.+?\)|\（.+?\）|\(\)|\（\）" }, OneLine);
                    }
                    //替换逻辑
                    if (NameReplace && SearchText != string.Empty)
                    {
                        //1、确认是否正则替换
                        if (BodyForm.MainForm.NameReplaceMode)
                        {
                            // NameReplaceMode is read from the main form; when set, SearchText is
                            // a regex pattern and ReplaceText may use group references such as $1,
                            // otherwise both are plain text.
                            OneLine = Regex.Replace(OneLine, SearchText, ReplaceText, RegexOptions.Multiline);
                        }
                        else
                        {
                            OneLine = OneLine.Replace(SearchText, ReplaceText);
                        }
                    }
                    // Lines that cleanup reduced to nothing, such as a blank cell or a lone
                    // symbol, are not added.
                    if (OneLine != string.Empty)
                    {
                        TempList.Add(OneLine);
                    }
                }
            }
            else
            {
                // In this branch each line is one name on its own.
                string[] Inputs, special_one, special_two;
                //第二、如果没有tab，再通过换行字符确认文本
                Inputs = InputText.Split('\n');

                // Only whitespace is removed here; ○, □ and £ stay in this branch.
                special_one = new string[] { "\\s" };
                special_two = new string[] { "[0-9]", };
                foreach (string InputLine in Inputs)
                {
                    //文本行不为空
                    if (InputLine != string.Empty)
                    {
                        //过滤类型1的特殊字符
                        string temp_line = RemoveSpeciCharacter(special_one, InputLine);
                        if (RemoveNumber)
                        {
                            //过滤Number类型的特殊字符
                            temp_line = RemoveSpeciCharacter(special_two, temp_line);
                        }
                        if (RemoveSquare)
                        {
                            // Same bracket pattern as in the tab branch.
                            temp_line = RemoveSpeciCharacter(new string[] { @"\(.+?\)|\（.+?\）|\(\)|\（\）" }, temp_line);
                        }

                        //替换逻辑
                        if (NameReplace && SearchText != string.Empty)
                        {
                            //1、确认是否正则替换
                            if (BodyForm.MainForm.NameReplaceMode)
                            {
                                // Same replacement rule as above, read from the same form flag.
                                temp_line = Regex.Replace(temp_line, SearchText, ReplaceText, RegexOptions.Multiline);
                            }
                            else
                            {
                                temp_line = temp_line.Replace(SearchText, ReplaceText);
                            }
                        }

                        // Empty results are dropped here too, so the two branches differ only in
                        // how they split and which symbols they remove.
                        if (temp_line != string.Empty)
                        {
                            TempList.Add(temp_line);
                        }
                    }
                }
            }
            Result = TempList.ToArray();
            if (NameStorke)
            {
                //排序规则
                // Mono没有133124（中文笔画排序），按zh-CN排序（Mono中为字符编码顺序，同姓排在一起）
                CultureInfo TMP_CultureInfor = Type.GetType("Mono.Runtime") == null ? new CultureInfo(133124) : new CultureInfo("zh-CN");
                // Setting the thread culture is what makes Array.Sort below use that collation;
                // the change stays on the calling thread after return, so later culture-sensitive
                // formatting there uses it too.
                Thread.CurrentThread.CurrentCulture = TMP_CultureInfor;
                Array.Sort(Result);
            }
            return Result;
        }

        /// <summary>
        /// Image-background overload kept under the Obsolete attribute; the overload below adds an
        /// image through ImageStamp and a text watermark.
        /// </summary>
        [System.Obsolete]
        /// <summary>
        /// 给Pdf文档按页面添加图片版水印
        /// </summary>
        /// <param name="DocuementFileName">导入PDF文档</param>
        /// <param name="SaveFileName">生成PDF文档名称</param>
        /// <param name="WaterMarkOpactiyNum">水印不透明度</param>
        /// <param name="WaterMarkRotateDegNum">水印角度</param>
        /// <param name="WaterMarkHorAlignIndex">水印水平位置</param>
        /// <param name="WaterMarkVerAlignIndex">水印垂直位置</param>
        /// <param name="AddBackGroundImageFileName">水印图片文件名称</param>
        public static void AddWaterMark2Pdf(string DocuementFileName, string SaveFileName, float WaterMarkOpactiyNum, string WaterMarkRotateDegNum, int WaterMarkHorAlignIndex, int WaterMarkVerAlignIndex, string AddBackGroundImageFileName)
        {
            // Each page of the source gets one background artifact; the source file is only read
            // and the result goes to SaveFileName.
            using (Aspose.Pdf.Document TempPdf = new Aspose.Pdf.Document(DocuementFileName))
            {
                foreach (Aspose.Pdf.Page TempPage in TempPdf.Pages)
                {
                    // A new file stream on the image is opened for every page, so each artifact
                    // gets its own stream.
                    Aspose.Pdf.BackgroundArtifact bkg = new Aspose.Pdf.BackgroundArtifact() { BackgroundImage = File.OpenRead(AddBackGroundImageFileName) };
                    // Alignment indexes: 0 None, 1 Left, 2 Center, 3 Right, 4 Justify, 5
                    // FullJustify; any other value leaves the artifact's default.
                    switch (WaterMarkHorAlignIndex)
                    {
                        case 0:
                            bkg.ArtifactHorizontalAlignment = Aspose.Pdf.HorizontalAlignment.None;
                            break;
                        case 1:
                            bkg.ArtifactHorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                            break;
                        case 2:
                            bkg.ArtifactHorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                            break;
                        case 3:
                            bkg.ArtifactHorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                            break;
                        case 4:
                            bkg.ArtifactHorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Justify;
                            break;
                        case 5:
                            bkg.ArtifactHorizontalAlignment = Aspose.Pdf.HorizontalAlignment.FullJustify;
                            break;
                    }
                    // Vertical indexes: 0 None, 1 Top, 2 Center, 3 Bottom; other values leave the
                    // default.
                    switch (WaterMarkVerAlignIndex)
                    {
                        case 0:
                            bkg.ArtifactVerticalAlignment = Aspose.Pdf.VerticalAlignment.None;
                            break;
                        case 1:
                            bkg.ArtifactVerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                            break;
                        case 2:
                            bkg.ArtifactVerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                            break;
                        case 3:
                            bkg.ArtifactVerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                            break;
                    }
                    // The angle arrives as text and must be an integer string: "45" works, while
                    // "45.5" or an empty string throws FormatException.
                    bkg.Rotation = Convert.ToInt32(WaterMarkRotateDegNum);
                    bkg.Opacity = WaterMarkOpactiyNum;
                    TempPage.Artifacts.Add(bkg);
                    bkg.Dispose();
                }
                // Saved once, after all pages are stamped.
                TempPdf.Save(SaveFileName, Aspose.Pdf.SaveFormat.Pdf);
            }
        }
        /// <summary>
        /// 给Pdf文档按页面添加水印(文本版)
        /// </summary>
        /// <param name="DocuementFileName">导入PDF文档</param>
        /// <param name="SaveFileName">生成PDF文档名称</param>
        /// <param name="WaterMarkOpactiyNum">水印不透明度</param>
        /// <param name="WaterMarkRotateDegNum">旋转角度</param>
        /// <param name="WaterMarkHorAlignIndex">水平位置</param>
        /// <param name="WaterMarkVerAlignIndex">垂直位置</param>
        /// <param name="WaterMarkContent">水印内容</param>
        /// <param name="WaterMarkFontName">水印字体</param>
        /// <param name="WaterMarkFontSize">水印字体大小</param>
        /// <param name="WaterMarkFontColor">水印字体颜色</param>
        public static void AddWaterMark2Pdf(string DocuementFileName, string SaveFileName, string WaterMarkContent, float WaterMarkOpactiyNum, string WaterMarkRotateDegNum, int WaterMarkHorAlignIndex, int WaterMarkVerAlignIndex, Color WaterMarkFontColor, string WaterMarkFontName = "宋体", float WaterMarkFontSize = 12f, string AddImageFileName = "", string AddImageHeight = "100", string AddImageWidth = "100")
        {
            // Per page an image stamp is added when AddImageFileName is set, and a text watermark
            // when no image is given or the text is not empty; so an image with empty text stamps
            // only the image, and no image stamps text even if the text is empty.
            using (Aspose.Pdf.Document TempPdf = new Aspose.Pdf.Document(DocuementFileName))
            {
                foreach (Aspose.Pdf.Page TempPage in TempPdf.Pages)
                {
                    //如果添加图片
                    if (AddImageFileName != string.Empty)
                    {
                        // A new ImageStamp is made for every page, each loaded from the same file.
                        Aspose.Pdf.ImageStamp imageStamp = new Aspose.Pdf.ImageStamp(AddImageFileName);
                        // Same index mapping as for the text watermark below.
                        switch (WaterMarkHorAlignIndex)
                        {
                            case 0:
                                imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.None;
                                break;
                            case 1:
                                imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                break;
                            case 2:
                                imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                break;
                            case 3:
                                imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                break;
                            case 4:
                                imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Justify;
                                break;
                            case 5:
                                imageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.FullJustify;
                                break;
                        }
                        switch (WaterMarkVerAlignIndex)
                        {
                            case 0:
                                imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.None;
                                break;
                            case 1:
                                imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                break;
                            case 2:
                                imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                break;
                            case 3:
                                imageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                break;
                        }
                        // Opacity runs from 0, invisible, to 1, fully opaque.
                        imageStamp.Opacity = WaterMarkOpactiyNum;
                        imageStamp.RotateAngle = Convert.ToInt32(WaterMarkRotateDegNum);
                        // Fixed indents of 100 on both axes are set alongside the chosen
                        // alignment.
                        imageStamp.XIndent = 100;
                        imageStamp.YIndent = 100;
                        // Size strings are parsed with the current culture; "100" gives 100, while
                        // an empty or non-numeric string throws FormatException.
                        imageStamp.Width = double.Parse(AddImageWidth);
                        imageStamp.Height = double.Parse(AddImageHeight);
                        TempPage.AddStamp(imageStamp);
                    }
                    if (AddImageFileName == string.Empty || WaterMarkContent != string.Empty)
                    {
                        //否则添加文字或者 添加文字和图片
                        Aspose.Pdf.WatermarkArtifact TempWaterMarkContent = new Aspose.Pdf.WatermarkArtifact();
                        // The font is looked up by name among the fonts the PDF library can find,
                        // and only R, G and B of the color are passed on; transparency comes from
                        // Opacity instead.
                        Aspose.Pdf.Text.TextState TempState = new Aspose.Pdf.Text.TextState() { Font = Aspose.Pdf.Text.FontRepository.FindFont(WaterMarkFontName), FontSize = WaterMarkFontSize, ForegroundColor = Aspose.Pdf.Color.FromArgb(WaterMarkFontColor.R, WaterMarkFontColor.G, WaterMarkFontColor.B) };
                        TempWaterMarkContent.SetTextAndState(WaterMarkContent, TempState);
                        switch (WaterMarkHorAlignIndex)
                        {
                            case 0:
                                TempWaterMarkContent.ArtifactHorizontalAlignment = Aspose.Pdf.HorizontalAlignment.None;
                                break;
                            case 1:
                                TempWaterMarkContent.ArtifactHorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                break;
                            case 2:
                                TempWaterMarkContent.ArtifactHorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                break;
                            case 3:
                                TempWaterMarkContent.ArtifactHorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                break;
                            case 4:
                                TempWaterMarkContent.ArtifactHorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Justify;
                                break;
                            case 5:
                                TempWaterMarkContent.ArtifactHorizontalAlignment = Aspose.Pdf.HorizontalAlignment.FullJustify;
                                break;
                        }
                        switch (WaterMarkVerAlignIndex)
                        {
                            case 0:
                                TempWaterMarkContent.ArtifactVerticalAlignment = Aspose.Pdf.VerticalAlignment.None;
                                break;
                            case 1:
                                TempWaterMarkContent.ArtifactVerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                break;
                            case 2:
                                TempWaterMarkContent.ArtifactVerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                break;
                            case 3:
                                TempWaterMarkContent.ArtifactVerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                break;
                        }

                        // The same angle string is parsed again, with the same rules as for the
                        // image stamp.
                        TempWaterMarkContent.Rotation = Convert.ToInt32(WaterMarkRotateDegNum);
                        TempWaterMarkContent.Opacity = WaterMarkOpactiyNum;
                        // IsBackground false puts the text over the page content rather than
                        // behind it.
                        TempWaterMarkContent.IsBackground = false;
                        TempPage.Artifacts.Add(TempWaterMarkContent);
                    }
                }
                // Output is written once, after every page is processed.
                TempPdf.Save(SaveFileName, Aspose.Pdf.SaveFormat.Pdf);
            }
        }
        /// <summary>
        /// 按照所选择方式，修改考评报表查询项
        /// </summary>
        /// <param name="DataBaseFile">mss3 考评数据库文件</param>
        /// <param name="ReportId">报表ID</param>
        /// <param name="ChangeType">替换类型</param>
        /// <param name="ItemDataFormatText">原始数据格式</param>
        /// <param name="ItemRaidText">原始保留格式</param>
        /// <param name="ChangeItemName">更改项目名称</param>
        /// <param name="ChangeItemDataFormat">更改项目格式</param>
        /// <param name="ChangeItemRaid">更改保留格式</param>
        /// <param name="ChangeItemText">更改的项目文本</param>
        /// <param name="ChangeItemDataFormatText">更改的项目格式文本</param>
        /// <param name="ChangeItemRaidText">更改的项目保留文本</param>
        /// <returns>需要执行的SQL语句列表</returns>
        public static List<string> ChangeExamReportContent(string DataBaseFile, string ReportId, string ChangeType, bool ChangeItemName, bool ChangeItemDataFormat, bool ChangeItemRaid, string ChangeItemText, string ChangeItemDataFormatText, string ChangeItemRaidText, string ItemDataFormatText = "", string ItemRaidText = "")
        {
            // Reads each Content row of the report and returns UPDATE statements for Report_Detail
            // without running them. Each statement rewrites tokens of the form Item=..., Kind=...
            // or Raid=... inside Content with the SQL Replace function.
            List<string> ExecuteSqlLists = new List<string>();
            (OleDbDataReader TempDataReader, OleDbConnection TempConnection) = GetAccessDataReader(DataBaseFile, VF_Report.QueryContent(ReportId));
            while (TempDataReader.Read())
            {
                // Content is one text column holding key=value tokens, which the VF_Report regexes
                // pick out.
                string RowContent = TempDataReader["Content"].ToString();
                // "所有项目" is the entry GetReportItems puts first in its list, standing for every
                // item of the report.
                if (ChangeType == "所有项目")
                {
                    if (ChangeItemDataFormat)
                    {
                        // For all items, one statement is added per Kind token found in each row,
                        // limited only by ReportID, so a token shared by many rows produces the
                        // same statement several times.
                        foreach (string TempKindContent in GetReportContentTexts(VF_Report.KindFormat_Regex, RowContent))
                        {
                            // long.Parse keeps the id numeric in the SQL; a non-numeric ReportId
                            // throws FormatException before any statement is added. Quoted text
                            // passes through EscapeSqlText.
                            ExecuteSqlLists.Add("UPDATE Report_Detail SET Content = Replace(Content,'" + EscapeSqlText(TempKindContent) + "','Kind=" + EscapeSqlText(ChangeItemDataFormatText) + "') WHERE ReportID=" + long.Parse(ReportId));
                        }
                    }
                    if (ChangeItemRaid)
                    {
                        // Raid statements are also tied to the row by comparing the whole original
                        // Content.
                        foreach (string TempRaidContent in GetReportContentTexts(VF_Report.RaidFormat_Regex, RowContent))
                        {
                            ExecuteSqlLists.Add("UPDATE Report_Detail SET Content = Replace(Content,'" + EscapeSqlText(TempRaidContent) + "','Raid=" + EscapeSqlText(ChangeItemRaidText) + "') WHERE ReportID=" + long.Parse(ReportId) + " AND Content='" + EscapeSqlText(RowContent) + "'");
                        }
                    }
                }
                else
                {
                    // The item name is the Item= token with its prefix removed; a row without one
                    // yields an empty name.
                    string TempReportItemName = GetReportContentText(VF_Report.ExamItemFormat_Regex, RowContent).Replace("Item=", string.Empty);
                    if (ChangeType == TempReportItemName)
                    {
                        if (ChangeItemName)
                        {
                            // Renames the item in rows whose item equals ChangeType, again matched
                            // by the full original Content.
                            ExecuteSqlLists.Add("UPDATE Report_Detail SET Content = Replace(Content,'Item=" + EscapeSqlText(ChangeType) + "','Item=" + EscapeSqlText(ChangeItemText) + "') WHERE ReportID=" + long.Parse(ReportId) + " AND Content = '" + EscapeSqlText(RowContent) + "'");
                        }
                        if (ChangeItemDataFormat)
                        {
                            // Kind and Raid replacements use the caller's current values,
                            // ItemDataFormatText and ItemRaidText, so a row only changes when it
                            // holds exactly that old token text.
                            ExecuteSqlLists.Add("UPDATE Report_Detail SET Content = Replace(Content,'Kind=" + EscapeSqlText(ItemDataFormatText) + "','Kind=" + EscapeSqlText(ChangeItemDataFormatText) + "') WHERE ReportID=" + long.Parse(ReportId) + " AND Content = '" + EscapeSqlText(RowContent) + "'");
                        }
                        if (ChangeItemRaid)
                        {
                            ExecuteSqlLists.Add("UPDATE Report_Detail SET Content = Replace(Content,'Raid=" + EscapeSqlText(ItemRaidText) + "','Raid=" + EscapeSqlText(ChangeItemRaidText) + "') WHERE ReportID=" + long.Parse(ReportId) + " AND Content = '" + EscapeSqlText(RowContent) + "'");
                        }
                    }
                }
            }
            // The connection opened by GetAccessDataReader is closed only after every row is read.
            TempConnection.Close();
            return ExecuteSqlLists;
        }
        /// <summary>
        /// 检测当前系统版本
        /// </summary>
        public static string Check_11_Or_10_Version()
        {
            string OsVersion = string.Empty;
            // Windows 10 and 11 both report major version 10, so the build number separates them:
            // 22000 or below gives "10", above gives "11", for example build 22621 gives "11". Any
            // other major version returns an empty string.
            if (Environment.OSVersion.Version.Major == 10 && Environment.OSVersion.Version.Build <= 22000)
            {
                OsVersion = "10";
            }
            else if (Environment.OSVersion.Version.Major == 10 && Environment.OSVersion.Version.Build > 22000)
            {
                OsVersion = "11";
            }
            return OsVersion;
        }
        /// <summary>
        /// 压缩图片文件数据量
        /// </summary>
        /// <param name="ImageFileName">输入图片文件名称</param>
        /// <param name="SavedFileName">保存之后的图片文件名称</param>
        public static void CompressImage(string ImageFileName, string SavedFileName, Aspose.Imaging.FileFormats.Jpeg.JpegCompressionMode Compress_Jpeg_Mode, Aspose.Imaging.FileFormats.Jpeg.JpegCompressionColorMode Compress_Jpeg_ColorMode, int Compress_Jpeg_Quailty, int Compress_Png_Level, Aspose.Imaging.FileFormats.Png.PngColorType Compress_Png_ColorType, Aspose.Imaging.FileFormats.Bmp.BitmapCompression Compress_Bmp_Compression, int Compress_Bmp_Bits_Pixel)
        {
            // Options are filled according to the input file's extension but chosen according to
            // the output's, so converting between formats writes with default settings for the
            // output format.
            using (Aspose.Imaging.Image TempImage = Aspose.Imaging.Image.Load(ImageFileName))
            {
                // Extension matching is case-sensitive: ".JPG" falls through both switches, and
                // then no file is written.
                string InputExtension = Path.GetExtension(ImageFileName);
                Aspose.Imaging.ImageOptions.JpegOptions JpegOption = new Aspose.Imaging.ImageOptions.JpegOptions();
                Aspose.Imaging.ImageOptions.PngOptions PngOption = new Aspose.Imaging.ImageOptions.PngOptions();
                Aspose.Imaging.ImageOptions.BmpOptions BmpOption = new Aspose.Imaging.ImageOptions.BmpOptions();
                switch (InputExtension)
                {
                    case ".jpg":
                        JpegOption.CompressionType = Compress_Jpeg_Mode;
                        JpegOption.ColorType = Compress_Jpeg_ColorMode;
                        JpegOption.Quality = Compress_Jpeg_Quailty;
                        break;
                    case ".jpeg":
                        JpegOption.CompressionType = Compress_Jpeg_Mode;
                        JpegOption.ColorType = Compress_Jpeg_ColorMode;
                        JpegOption.Quality = Compress_Jpeg_Quailty;
                        break;
                    case ".png":
                        PngOption.CompressionLevel = Compress_Png_Level;
                        PngOption.ColorType = Compress_Png_ColorType;
                        break;
                    case ".bmp":
                        BmpOption.Compression = Compress_Bmp_Compression;
                        BmpOption.BitsPerPixel = Compress_Bmp_Bits_Pixel;
                        // The BMP palette depends on the pair: Rle4 with 4 bits gets a 4-bit
                        // palette, Rle8 with 8 bits an 8-bit palette, and every other pair a
                        // monochrome palette.
                        if (Compress_Bmp_Compression == Aspose.Imaging.FileFormats.Bmp.BitmapCompression.Rle4 && Compress_Bmp_Bits_Pixel == 4)
                        {
                            BmpOption.Palette = Aspose.Imaging.ColorPaletteHelper.Create4Bit();
                        }
                        else if (Compress_Bmp_Compression == Aspose.Imaging.FileFormats.Bmp.BitmapCompression.Rle8 && Compress_Bmp_Bits_Pixel == 8)
                        {
                            BmpOption.Palette = Aspose.Imaging.ColorPaletteHelper.Create8Bit();
                        }
                        else
                        {
                            BmpOption.Palette = Aspose.Imaging.ColorPaletteHelper.CreateMonochrome();
                        }
                        break;
                }
                string Outextension = Path.GetExtension(SavedFileName);
                // An output extension outside .jpg, .jpeg, .png and .bmp writes nothing and raises
                // no error.
                switch (Outextension)
                {
                    case ".jpg":
                        TempImage.Save(SavedFileName, JpegOption);
                        break;
                    case ".jpeg":
                        TempImage.Save(SavedFileName, JpegOption);
                        break;
                    case ".png":
                        TempImage.Save(SavedFileName, PngOption);
                        break;
                    case ".bmp":
                        TempImage.Save(SavedFileName, BmpOption);
                        break;
                }
            }
        }
        /// <summary>
        /// 压缩PDF体积
        /// </summary>
        public static void CompressPDF(string DocumentFileName, string SavedFileName, bool CompressPDF_WEB, bool CommpressPDF_CompressImage, int CompressPDF_CompressImageQuailty, int CompressPDF_ImageMaxDPI, Aspose.Pdf.Optimization.ImageCompressionVersion CompressPDF_CompressImageVersion, bool CompressPDF_UseFlateCode, bool CompressPDF_RemoveUnUseStream, bool CompressPDF_LinkeSameStream, bool CompressPDF_CancelEmbedFont, bool CompressPDF_RemoveForms, bool CompressPDF_RemoveUnUseObject)
        {
            // The source PDF is opened, optimized in memory and saved to SavedFileName; the source
            // file is not written.
            using (Aspose.Pdf.Document TempPdf = new Aspose.Pdf.Document(DocumentFileName))
            {
                Aspose.Pdf.Optimization.OptimizationOptions OptiMizeOption = new Aspose.Pdf.Optimization.OptimizationOptions();
                // Optimize() is the library's separate web optimization; it runs before the
                // resource options below are applied.
                if (CompressPDF_WEB)
                {
                    TempPdf.Optimize();
                }
                if (CommpressPDF_CompressImage)
                {
                    OptiMizeOption.ImageCompressionOptions.CompressImages = true;
                    OptiMizeOption.ImageCompressionOptions.ImageQuality = CompressPDF_CompressImageQuailty;
                }
                // A positive DPI turns on downsizing images to that maximum resolution; 0 or less
                // keeps image sizes.
                if (CompressPDF_ImageMaxDPI > 0)
                {
                    OptiMizeOption.ImageCompressionOptions.ResizeImages = true;
                    OptiMizeOption.ImageCompressionOptions.MaxResolution = CompressPDF_ImageMaxDPI;
                }
                // Flate is a lossless encoding for the images the optimizer rewrites.
                if (CompressPDF_UseFlateCode)
                {
                    OptiMizeOption.ImageCompressionOptions.Encoding = Aspose.Pdf.Optimization.ImageEncoding.Flate;
                }
                // Every annotation on every page is flattened into page content, not only form
                // fields.
                if (CompressPDF_RemoveForms)
                {
                    foreach (Aspose.Pdf.Page page in TempPdf.Pages)
                    {
                        foreach (Aspose.Pdf.Annotations.Annotation annot in page.Annotations)
                        {
                            annot.Flatten();
                        }
                    }
                }
                // These settings are applied whether or not image compression was enabled above.
                OptiMizeOption.ImageCompressionOptions.Version = CompressPDF_CompressImageVersion;
                OptiMizeOption.RemoveUnusedStreams = CompressPDF_RemoveUnUseStream;
                OptiMizeOption.LinkDuplcateStreams = CompressPDF_LinkeSameStream;
                OptiMizeOption.RemoveUnusedObjects = CompressPDF_RemoveUnUseObject;
                OptiMizeOption.UnembedFonts = CompressPDF_CancelEmbedFont;
                // OptimizeResources applies all the collected options in one pass before the save.
                TempPdf.OptimizeResources(OptiMizeOption);
                TempPdf.Save(SavedFileName);
            }
        }
        /// <summary>
        /// EPub版转换PDF版
        /// </summary>
        public static void ConvertEPUB2Pdf(string DocumentFileName, string SavedFileName)
        {
            // Images are written at JPEG quality 100, and the page width follows the widest page
            // of the EPUB.
            Aspose.Html.Saving.PdfSaveOptions PdfSaveOption = new Aspose.Html.Saving.PdfSaveOptions() { JpegQuality = 100 };
            PdfSaveOption.PageSetup.AdjustToWidestPage = true;
            Aspose.Html.Converters.Converter.ConvertEPUB(DocumentFileName, PdfSaveOption, SavedFileName);
        }
        /// <summary>
        /// EPub版转换DOC版
        /// </summary>
        public static void ConvertEPUB2Word(string DocumentFileName, string SavedFileName)
        {
            // Same width rule as the PDF conversion, written as a Word document.
            Aspose.Html.Saving.DocSaveOptions DocSaveOption = new Aspose.Html.Saving.DocSaveOptions();
            DocSaveOption.PageSetup.AdjustToWidestPage = true;
            Aspose.Html.Converters.Converter.ConvertEPUB(DocumentFileName, DocSaveOption, SavedFileName);
        }
        /// <summary>
        /// 表格转PDF
        /// </summary>
        public static void ConvertExcel2Pdf(string ExcelFileName, string SavePdfFileName, bool ExportEachSheet)
        {
            // With ExportEachSheet one PDF is written per worksheet; otherwise the whole workbook
            // becomes one PDF. Visibility changes happen only in memory, and the workbook file is
            // not saved back.
            using (Aspose.Cells.Workbook TempWorkbook = new Aspose.Cells.Workbook(ExcelFileName))
            {
                if (ExportEachSheet)
                {
                    Aspose.Cells.PdfSaveOptions TempPdfSaveOptions = new Aspose.Cells.PdfSaveOptions()
                    {
                        //一页一表
                        OnePagePerSheet = true,
                        //计算公式
                        CalculateFormula = true
                    };
                    for (int i = 0; i < TempWorkbook.Worksheets.Count; i++)
                    {
                        // Sheet i is made visible before the others are hidden, so at no step are
                        // all sheets hidden; the PDF then holds only sheet i, on one page, with
                        // formulas recalculated.
                        TempWorkbook.Worksheets[i].IsVisible = true;
                        for (int j = 0; j < TempWorkbook.Worksheets.Count; j++)
                        {
                            if (j != i)
                            {
                                TempWorkbook.Worksheets[j].IsVisible = false;
                            }
                        }
                        // The sheet name goes before ".pdf": out.pdf with sheet Q1 gives
                        // out_Q1.pdf. Every occurrence of ".pdf" in the path is replaced.
                        string SavedFileName = SavePdfFileName.Replace(".pdf", "_" + TempWorkbook.Worksheets[i].Name + ".pdf");
                        TempWorkbook.Save(SavedFileName, TempPdfSaveOptions);
                    }
                }
                else
                {
                    TempWorkbook.Save(SavePdfFileName, Aspose.Cells.SaveFormat.Pdf);
                }
            }
        }
        /// <summary>
        /// The whole document is written in SimSun, with sheet names at 14 pt and table text at 10
        /// pt.
        /// </summary>
        public static void ConvertExcel2Word(string DocumentFileName, string SaveDocumentFileName)
        {
            // Each worksheet becomes its name on a line, then a table of its data range (A1 to the
            // last row and column with data), cell by cell with the text the cell shows.
            using (Aspose.Cells.Workbook TempWorkbook = new Aspose.Cells.Workbook(DocumentFileName))
            {
                Document TempWordDocument = new Document();
                DocumentBuilder TempWordBuilder = new DocumentBuilder(TempWordDocument);
                TempWordBuilder.Font.Name = "SimSun";
                foreach (Aspose.Cells.Worksheet TempWorksheet in TempWorkbook.Worksheets)
                {
                    Aspose.Cells.Cells TempSheetCells = TempWorksheet.Cells;
                    // MaxDataRow and MaxDataColumn are zero-based and -1 when the sheet has no
                    // data; a sheet of 3 rows by 2 columns gives 2 and 1, so the loops run 0..2
                    // and 0..1.
                    int MaxRow = TempSheetCells.MaxDataRow;
                    int MaxColumn = TempSheetCells.MaxDataColumn;
                    //工作表名称
                    TempWordBuilder.Font.Size = 14;
                    TempWordBuilder.Write(TempWorksheet.Name);
                    TempWordBuilder.InsertParagraph();
                    TempWordBuilder.Font.Size = 10;
                    //空表只写名称
                    if (MaxRow < 0)
                    {
                        continue;
                    }
                    TempWordBuilder.StartTable();
                    for (int RowIndex = 0; RowIndex <= MaxRow; RowIndex++)
                    {
                        for (int ColumnIndex = 0; ColumnIndex <= MaxColumn; ColumnIndex++)
                        {
                            TempWordBuilder.InsertCell();
                            // GetCell returns null for a cell that was never created inside the
                            // range; that cell is written empty so every row keeps MaxColumn + 1
                            // cells.
                            TempWordBuilder.Write(TempSheetCells.GetCell(RowIndex, ColumnIndex)?.StringValue ?? string.Empty);
                        }
                        TempWordBuilder.EndRow();
                    }
                    TempWordBuilder.EndTable();
                }
                // Saved as DOCX even if SaveDocumentFileName has another extension.
                TempWordDocument.Save(SaveDocumentFileName, SaveFormat.Docx);
            }
        }
        /// <summary>
        /// Html转PDF
        /// </summary>
        public static void ConvertHtml2Pdf(string DocumentFileName, string SavedFileName)
        {
            // Loads the HTML file and converts it with default PDF save options.
            using (Aspose.Html.HTMLDocument TempHtmlObj = new Aspose.Html.HTMLDocument(DocumentFileName))
            {
                Aspose.Html.Saving.PdfSaveOptions TempSaveOption = new Aspose.Html.Saving.PdfSaveOptions();
                Aspose.Html.Converters.Converter.ConvertHTML(TempHtmlObj, TempSaveOption, SavedFileName);
            }
        }
        /// <summary>
        /// Html转 PDF(需下载puppeteersharp)
        /// </summary>
        public static async System.Threading.Tasks.Task ConvertHtml2PDFAsync(string DocumentFileName, string SavedFileName, string ChromeDriverPath, int PdfPaperSizeIndex, bool isLand, bool isUseCss, string TopPx, string LeftPx, string BottomPx, string RightPx, decimal DefaultTimeOut, decimal WaitTimeOut, bool WaitAllResouce)
        {
            // The caller waits on the returned task, so the PDF exists when it moves on and an
            // exception reaches its error box. Without an existing browser executable path
            // nothing happens and no error is reported.
            if (ChromeDriverPath != string.Empty && ChromeDriverPath != null && File.Exists(ChromeDriverPath))
            {
                // Starts the browser found at the given executable path in headless mode; nothing
                // is downloaded here.
                LaunchOptions lOp = new LaunchOptions()
                {
                    Headless = true,
                    ExecutablePath = ChromeDriverPath,
                    // Linux: chromium refuses to start as root without --no-sandbox
                    Args = new[] { "--no-sandbox" }
                };
                //创建PDF选项
                PdfOptions TempPdfOption = new PdfOptions();
                //创建一个浏览器
                using (var browser = await Puppeteer.LaunchAsync(lOp))
                {
                    //new一个可配置的页面
                    using (var page = await browser.NewPageAsync())
                    {
                        // When WaitAllResouce is off, the two numeric settings become the page's
                        // default and navigation timeouts; when it is on, the library's default
                        // timeouts stay.
                        if (WaitAllResouce)
                        {
                            await page.WaitForFrameAsync(page.Url);
                        }
                        else
                        {
                            // The cast binds before the multiplication, so fractional seconds are
                            // dropped first: 2.9 gives 2 * 1000 = 2000 ms.
                            page.DefaultTimeout = (int)DefaultTimeOut * 1000;
                            page.DefaultNavigationTimeout = (int)WaitTimeOut * 1000;
                        }
                        //导航到 HTML文档
                        // a file path is not a URL for chromium under Linux: pass it as file:///...
                        await page.GoToAsync(new Uri(DocumentFileName).AbsoluteUri);
                        //设置PDF纸张尺寸选项
                        TempPdfOption.Format = PdfPaperSizeIndex switch
                        {
                            0 => PaperFormat.A0,
                            1 => PaperFormat.A1,
                            2 => PaperFormat.A2,
                            3 => PaperFormat.A3,
                            4 => PaperFormat.A4,
                            5 => PaperFormat.A5,
                            6 => PaperFormat.A6,
                            7 => PaperFormat.Ledger,
                            8 => PaperFormat.Legal,
                            9 => PaperFormat.Letter,
                            10 => PaperFormat.Tabloid,
                            _ => PaperFormat.A4,
                        };
                        //不带页眉和页脚
                        TempPdfOption.DisplayHeaderFooter = false;
                        //启用背景设置开关
                        TempPdfOption.PrintBackground = true;
                        //设置是否横向导出
                        TempPdfOption.Landscape = isLand;
                        // With CSS page size preferred, a page size set by the source's CSS wins
                        // over the chosen paper format, and no margins are set here.
                        if (isUseCss)
                        {
                            //勾选后将根据 源文档的Css设置进行导出
                            TempPdfOption.PreferCSSPageSize = true;
                        }
                        else
                        {
                            TempPdfOption.PreferCSSPageSize = false;
                            // Margins are the given strings with "px" appended, so "20" becomes
                            // "20px"; the text is not checked.
                            TempPdfOption.MarginOptions = new MarginOptions()
                            {
                                Top = TopPx + "px",
                                Left = LeftPx + "px",
                                Bottom = BottomPx + "px",
                                Right = RightPx + "px"
                            };
                        }
                        // The PDF is written to SavedFileName before the page and browser are
                        // closed.
                        await page.PdfAsync(SavedFileName, TempPdfOption);
                        await page.CloseAsync();
                    }
                }
            }
        }
        /// <summary>
        /// 转换为Ico文件
        /// </summary>
        public static void ConvertImage2Ico(string ImageFileName, string SaveFileName, int icoSize)
        {
            using (Aspose.Imaging.Image TempImage = Aspose.Imaging.Image.Load(ImageFileName))
            {
                // Saved as ICO with 32 bits per pixel; icoSize gives the square page size used
                // when a vector source is rasterized.
                Aspose.Imaging.ImageOptions.IcoOptions icoOptions = new Aspose.Imaging.ImageOptions.IcoOptions()
                {
                    BitsPerPixel = 32,
                    VectorRasterizationOptions = new Aspose.Imaging.ImageOptions.VectorRasterizationOptions()
                    {
                        PageWidth = icoSize,
                        PageHeight = icoSize,
                    }
                };
                TempImage.Save(SaveFileName, icoOptions);
            }
        }
        /// <summary>
        /// 转换单个文件为PDF文档
        /// </summary>
        public static void ConvertImage2PDF(string ImageFileName, string SavedDocumentFileName, bool IsNeedMerge, List<string> ImageFilesList, int LandStyleIndex, bool AutoOptiomizePdf, bool CompressPdfImage, double Margin_TOP = 0, double Margin_LEFT = 0, double Margin_Bottom = 0, double Margin_RIGHT = 0)
        {
            // Builds a new PDF from images: with IsNeedMerge one page per file of ImageFilesList
            // in list order, otherwise one page for ImageFileName, and ImageFilesList is not used
            // in that case.
            Aspose.Pdf.Document BuilderDocument = new Aspose.Pdf.Document();
            Aspose.Pdf.Optimization.OptimizationOptions OptiMizeOptions
                = new Aspose.Pdf.Optimization.OptimizationOptions()
                {
                    RemoveUnusedObjects = true,
                    RemoveUnusedStreams = true,
                    AllowReusePageContent = true,
                    LinkDuplcateStreams = true
                };
            // These image settings only take effect through OptimizeResources, which runs only
            // when AutoOptiomizePdf is set.
            if (CompressPdfImage)
            {
                OptiMizeOptions.ImageCompressionOptions.CompressImages = true;
                OptiMizeOptions.ImageCompressionOptions.Encoding = Aspose.Pdf.Optimization.ImageEncoding.Flate;
            }
            if (IsNeedMerge)
            {
                ImageFilesList.ForEach(file =>
                {
                    Aspose.Pdf.Page savePage = BuilderDocument.Pages.Add();
                    Aspose.Pdf.Image addImage = new Aspose.Pdf.Image() { File = file };
                    // Page style: 0 sizes the page to the image's pixel width and height taken as
                    // points, 1 sets landscape, 2 portrait, and other values keep the default
                    // page. Example: an 800×600 image gives an 800×600-point page.
                    switch (LandStyleIndex)
                    {
                        case 0:
                            savePage.PageInfo.Height = System.Drawing.Image.FromFile(file).Height;
                            savePage.PageInfo.Width = System.Drawing.Image.FromFile(file).Width;
                            break;
                        case 1:
                            savePage.PageInfo.IsLandscape = true;
                            break;
                        case 2:
                            savePage.PageInfo.IsLandscape = false;
                            break;
                    }
                    // Margins are in points and default to 0, so the image can fill the page.
                    savePage.PageInfo.Margin.Top = Margin_TOP;
                    savePage.PageInfo.Margin.Left = Margin_LEFT;
                    savePage.PageInfo.Margin.Right = Margin_RIGHT;
                    savePage.PageInfo.Margin.Bottom = Margin_Bottom;
                    savePage.Paragraphs.Add(addImage);
                });
                if (AutoOptiomizePdf)
                {
                    BuilderDocument.Optimize();
                    BuilderDocument.OptimizeResources(OptiMizeOptions);
                }
                BuilderDocument.Save(SavedDocumentFileName);
            }
            else
            {
                // The single-image path repeats the page setup of one step of the merge loop
                // above.
                Aspose.Pdf.Page savePage = BuilderDocument.Pages.Add();
                Aspose.Pdf.Image addImage = new Aspose.Pdf.Image() { File = ImageFileName };
                switch (LandStyleIndex)
                {
                    case 0:
                        savePage.PageInfo.Height = System.Drawing.Image.FromFile(ImageFileName).Height;
                        savePage.PageInfo.Width = System.Drawing.Image.FromFile(ImageFileName).Width;
                        break;
                    case 1:
                        savePage.PageInfo.IsLandscape = true;
                        break;
                    case 2:
                        savePage.PageInfo.IsLandscape = false;
                        break;
                }
                savePage.PageInfo.Margin.Top = Margin_TOP;
                savePage.PageInfo.Margin.Left = Margin_LEFT;
                savePage.PageInfo.Margin.Right = Margin_RIGHT;
                savePage.PageInfo.Margin.Bottom = Margin_Bottom;
                savePage.Paragraphs.Add(addImage);
                if (AutoOptiomizePdf)
                {
                    BuilderDocument.Optimize();
                    BuilderDocument.OptimizeResources(OptiMizeOptions);
                }
                BuilderDocument.Save(SavedDocumentFileName);
            }
        }
        /// <summary>
        /// 转换金额汉字信息预览
        /// </summary>
        /// <param name="num">金额</param>
        /// <returns>人民币大写金额</returns>
        public static string ConvertMoney2ChineseYulan(decimal num)
        {
            // Builds the uppercase Chinese amount digit by digit from the amount in cents. Example
            // 200.55: cents "20055" with unit names 佰拾元角分; 2 gives 贰佰, the zero in tens is only
            // counted, the zero at 元 still writes 元, then 5 after zeros gives 零伍角 and the last 5
            // gives 伍分, so the result is 贰佰元零伍角伍分.
            string str1 = "零壹贰叁肆伍陆柒捌玖"; //0-9所对应的汉字
            string str2 = "万仟佰拾亿仟佰拾万仟佰拾元角分"; //数字位所对应的汉字
            string str3 = ""; //从原num值中取出的值
            string str4 = ""; //数字的字符串形式
            string str5 = ""; //人民币大写金额形式
            int i; //循环变量
            int j; //num的值乘以100的字符串长度
            string ch1 = ""; //数字的汉语读法
            string ch2 = ""; //数字位的汉字读法
            int nzero = 0; //用来计算连续的零值是几个
            // The sign is dropped and the value rounded with decimal's default banker's rounding:
            // 1.005 becomes 1.00, 1.015 becomes 1.02.
            num = Math.Round(Math.Abs(num), 2); //将num取绝对值并四舍五入取2位小数

            // Working in whole cents makes every character a digit with the last two at the 角 and
            // 分 places; 12.3 gives "1230".
            str4 = ((long)(num * 100)).ToString(); //将num乘100并转换成字符串形式
            j = str4.Length; //找出最高位
            // More than 15 cent digits, that is 10,000,000,000,000 yuan or more, returns "溢出"
            // instead of an amount.
            if (j > 15) { return "溢出"; } //大于15位就为错误

            // Takes the last j unit names so unit i lines up with digit i: for j = 5 that is
            // 佰拾元角分.
            str2 = str2.Substring(15 - j); //取出对应位数的str2的值。比如200.55,j为5所以str2=佰拾元角分

            //循环取出每一位需要转换的值
            for (i = 0; i < j; i++)
            {
                str3 = str4.Substring(i, 1);//取出需转换的某一位的值
                int a = Convert.ToInt32(str3);
                // Positions j-3, j-7, j-11 and j-15 are the 元, 万, 亿 and the 万 above 亿 places,
                // handled in the else branch; all other positions are ordinary digits.
                if (i != (j - 3) && i != (j - 7) && i != (j - 11) && i != (j - 15))
                {
                    // A zero at an ordinary place writes nothing and only counts toward the run of
                    // zeros.
                    if (str3 == "0")
                    {
                        ch1 = "";
                        ch2 = "";
                        nzero = nzero + 1;
                    }
                    else
                    {
                        // The first non-zero digit after zeros gets a single 零 in front however
                        // many zeros came before: 1005 yuan gives 壹仟零伍元整.
                        if (str3 != "0" && nzero != 0)
                        {
                            ch1 = "零" + str1.Substring(a, 1);
                            ch2 = str2.Substring(i, 1);
                            nzero = 0;
                        }
                        else
                        {
                            ch1 = str1.Substring(a, 1);
                            ch2 = str2.Substring(i, 1);
                            nzero = 0;
                        }
                    }
                }
                else
                { //该位是万亿，亿，万，元位等关键位
                    // At a key place a non-zero digit after zeros also gets 零 first.
                    if (str3 != "0" && nzero != 0)
                    {
                        ch1 = "零" + str1.Substring(a, 1);
                        ch2 = str2.Substring(i, 1);
                        nzero = 0;
                    }
                    else
                    {
                        if (str3 != "0" && nzero == 0)
                        {
                            ch1 = str1.Substring(a, 1);
                            ch2 = str2.Substring(i, 1);
                            nzero = 0;
                        }
                        else
                        {
                            // A zero key place after three or more zeros writes nothing, so an
                            // all-zero 万 group disappears: 100000001 yuan gives 壹亿零壹元整.
                            if (str3 == "0" && nzero >= 3)
                            {
                                ch1 = "";
                                ch2 = "";
                                nzero = nzero + 1;
                            }
                            else
                            {
                                // With fewer than three zeros before it, a zero key place writes
                                // its unit when there are under 11 cent digits, that is below
                                // 100,000,000 yuan; from 11 digits up it writes nothing unless
                                // forced below. Example: 100000 yuan gives 壹拾万元整.
                                if (j >= 11)
                                {
                                    ch1 = "";
                                    nzero = nzero + 1;
                                }
                                else
                                {
                                    ch1 = "";
                                    ch2 = str2.Substring(i, 1);
                                    nzero = nzero + 1;
                                }
                            }
                        }
                    }
                }
                // The 亿 and 元 units are forced in whenever their place is reached, even when the
                // digit there is zero.
                if (i == (j - 11) || i == (j - 3))
                {//如果该位是亿位或元位，则必须写上
                    ch2 = str2.Substring(i, 1);
                }
                str5 = str5 + ch1 + ch2;

                // Only the 分 digit is checked, so 1.50 gives 壹元伍角整 while 1.05 gives 壹元零伍分 without
                // 整.
                if (i == j - 1 && str3 == "0")
                {//最后一位（分）为0时，加上“整”
                    str5 = str5 + '整';
                }
            }
            // An amount of zero would otherwise come out as just 整, so it is replaced by 零元整.
            if (num == 0)
            {
                str5 = "零元整";
            }
            return str5;
        }
        /// <summary>
        /// PDF转表格格式
        /// </summary>
        /// <param name="PdfFileName">PDF文档名称</param>
        /// <param name="SaveExcelFileName">Excel表格保存名称</param>
        /// <param name="MergeAllPages">是否全部PDF页面成一个表格文件</param>
        public static void ConvertPdf2Excel(string PdfFileName, string SaveExcelFileName, bool MergeAllPages)
        {
            // The PDF is saved as XLSX using only the pages' OCR sublayer text; MergeAllPages asks
            // the library for as few worksheets as possible instead of one per page.
            using (Aspose.Pdf.Document TempPdfDocumentObj = new Aspose.Pdf.Document(PdfFileName))
            {
                Aspose.Pdf.ExcelSaveOptions ExcelSaveOption = new Aspose.Pdf.ExcelSaveOptions() { Format = Aspose.Pdf.ExcelSaveOptions.ExcelFormat.XLSX, ExtractOcrSublayerOnly = true };
                if (MergeAllPages)
                {
                    ExcelSaveOption.MinimizeTheNumberOfWorksheets = true;
                }
                else
                {
                    ExcelSaveOption.MinimizeTheNumberOfWorksheets = false;
                }
                TempPdfDocumentObj.Save(SaveExcelFileName, ExcelSaveOption);
            }
        }
        /// <summary>
        /// PDF文本转PPT
        /// </summary>
        public static void ConvertPDF2PPT(string DocumnentFileName, string SavedFileName, bool ExtraOcr, bool SplitImageShape, bool RenderAsImage)
        {
            // The three flags map directly to the library's OCR-sublayer, separate-images and
            // slides-as-images options.
            using (Aspose.Pdf.Document TempPdfDocObj = new Aspose.Pdf.Document(DocumnentFileName))
            {
                Aspose.Pdf.PptxSaveOptions PptSaveOption = new Aspose.Pdf.PptxSaveOptions()
                {
                    //隐藏图层
                    ExtractOcrSublayerOnly = ExtraOcr,
                    //导出图形
                    SeparateImages = SplitImageShape,
                    //渲染为图片
                    SlidesAsImages = RenderAsImage
                };
                TempPdfDocObj.Save(SavedFileName, PptSaveOption);
            }
        }
        /// <summary>
        /// PDF转换为Word(PDF只能转Doc格式)
        /// </summary>
        /// <param name="pdfFileName">Pdf文件名称</param>
        /// <param name="SavePdfName">Word文件名称</param>
        /// <param name="UseBullet">是否使用项目符号</param>
        /// <param name="UseSubOcr">是否使用子图层</param>
        /// <param name="UseMode">重排模式</param>
        /// <param name="pdfLoadPassword">PDF加载密码</param>
        public static void ConvertPdf2Word(string pdfFileName, string SavePdfName, bool UseBullet, bool UseSubOcr, Aspose.Pdf.DocSaveOptions.RecognitionMode UseMode, string pdfLoadPassword)
        {
            // Output is DOCX; the progress handler passes save events to WritePdf2WordDebugInfo,
            // which writes to a main-form label.
            Aspose.Pdf.DocSaveOptions DocSaveOptionsObj = new Aspose.Pdf.DocSaveOptions()
            {
                ExtractOcrSublayerOnly = UseSubOcr,
                //PDF转包含样式的WORD
                Format = Aspose.Pdf.DocSaveOptions.DocFormat.DocX,
                //用于确定段落是原始文本排放的还是连续的文本流
                Mode = UseMode,
                //项目符号
                RecognizeBullets = UseBullet,
                //转换进度报告
                CustomProgressHandler = WritePdf2WordDebugInfo
            };
            // The password is used to open an encrypted source.
            using (Aspose.Pdf.Document TempPdfDocObj = new Aspose.Pdf.Document(pdfFileName, pdfLoadPassword))
            {
                TempPdfDocObj.Info.Author = "DocumentTools";
                TempPdfDocObj.Info.Producer = "DocumentTools";
                TempPdfDocObj.Info.Creator = "DocumentTools";
                // Decrypt removes the encryption from the opened document before it is converted.
                TempPdfDocObj.Decrypt();
                TempPdfDocObj.Save(SavePdfName, DocSaveOptionsObj);
            }
        }
        /// <summary>
        /// PDF文档转换兼容性格式
        /// </summary>
        public static void ConvertPdfCompliance(string DocumentFileName, string SavedFileName, Aspose.Pdf.PdfFormat ConvertFormat)
        {
            // The source is converted in memory to ConvertFormat and then saved under the new
            // name.
            using (Aspose.Pdf.Document TempPdfObj = new Aspose.Pdf.Document(DocumentFileName))
            {
                using (MemoryStream TempMemory = new MemoryStream())
                {
                    // The stream receives the conversion log, which is discarded;
                    // ConvertErrorAction.Delete drops objects that cannot be made compliant
                    // instead of failing.
                    TempPdfObj.Convert(TempMemory, ConvertFormat, Aspose.Pdf.ConvertErrorAction.Delete);
                    TempPdfObj.Save(SavedFileName);
                }
            }
        }
        /// <summary>
        /// 转换PPT为PDF版
        /// </summary>
        /// <param name="DocumentFileName">源PPT文件</param>
        /// <param name="SavedFileName">保存的Pdf文档</param>
        /// <param name="DrawBlackLine">绘制黑色边框选项</param>
        /// <param name="ProtectedPassword">Pdf文档密码</param>
        /// <param name="ExportHiddenPage">导出隐藏页面选项</param>
        /// <param name="Position">备注位置</param>
        public static void ConvertPPT2PDF(string DocumentFileName, string SavedFileName, bool DrawBlackLine, string ProtectedPassword, bool ExportHiddenPage, Aspose.Slides.Export.NotesPositions Position)
        {
            // Slides go to PDF with JPEG quality 100, optional slide frames, hidden slides when
            // asked, notes placed as Position says, and Password applied to the PDF.
            using (Aspose.Slides.Presentation TempPptObject = new Aspose.Slides.Presentation(DocumentFileName))
            {
                Aspose.Slides.Export.PdfOptions TempPdfSaveOption = new Aspose.Slides.Export.PdfOptions() { DrawSlidesFrame = DrawBlackLine, JpegQuality = 100, ShowHiddenSlides = ExportHiddenPage, Password = ProtectedPassword, SlidesLayoutOptions = new Aspose.Slides.Export.NotesCommentsLayoutingOptions() { NotesPosition = Position } };
                TempPptObject.Save(SavedFileName, Aspose.Slides.Export.SaveFormat.Pdf, TempPdfSaveOption);
            }
        }
        /// <summary>
        /// WEBP转换一般图片格式
        /// </summary>
        public static void ConvertWeBp2Image(string ImageFileName, string SavedFileName)
        {
            // Any image format the library can load works here; the output format follows the save
            // path's extension, with JPEG at quality 100.
            Aspose.Imaging.Image WebpImage = Aspose.Imaging.Image.Load(ImageFileName);
            Aspose.Imaging.ImageOptionsBase ImageOption = null;
            // Extension matching is exact and lowercase.
            switch (Path.GetExtension(SavedFileName))
            {
                case ".jpg":
                    ImageOption = new Aspose.Imaging.ImageOptions.JpegOptions() { Quality = 100 };
                    break;
                case ".jpeg":
                    ImageOption = new Aspose.Imaging.ImageOptions.JpegOptions() { Quality = 100 };
                    break;
                case ".png":
                    ImageOption = new Aspose.Imaging.ImageOptions.PngOptions();
                    break;
                case ".bmp":
                    ImageOption = new Aspose.Imaging.ImageOptions.BmpOptions();
                    break;
                case ".gif":
                    ImageOption = new Aspose.Imaging.ImageOptions.GifOptions();
                    break;
            }
            WebpImage.Save(SavedFileName, ImageOption);
        }
        /// <summary>
        /// Word文档转换为Epub电子书
        /// </summary>
        /// <param name="AuthorName">作者</param>
        /// <param name="DocumentFileName">文档路径</param>
        /// <param name="SavedFileName">保存路径</param>
        /// <param name="CoverImageFileName">封面</param>
        /// <param name="CoverImageDpi">文本-DPI</param>
        public static void ConvertWord2EPUB(string DocumentFileName, string SavedFileName, string AuthorName, string CoverImageFileName, int CoverImageDpi)
        {
            // Produces an EPUB whose cover thumbnail is either the given image file or page 1
            // rendered to JPEG at CoverImageDpi.
            byte[] ImageDataBytes;
            Document TempWordDocObj = new Document(DocumentFileName);
            // PageSet(0) is the first page, counting from zero.
            ImageSaveOptions TempImageSaveOption = new ImageSaveOptions(SaveFormat.Jpeg) { PageSet = new PageSet(0), Resolution = CoverImageDpi };
            // A missing or empty cover path falls back to the rendered first page.
            if (!string.IsNullOrEmpty(CoverImageFileName) && File.Exists(CoverImageFileName))
            {
                ImageDataBytes = File.ReadAllBytes(CoverImageFileName);
            }
            else
            {
                MemoryStream TempMemoryStream = new MemoryStream();
                TempWordDocObj.Save(TempMemoryStream, TempImageSaveOption);
                ImageDataBytes = TempMemoryStream.ToArray();
                TempMemoryStream.Close();
            }
            // Thumbnail takes raw image bytes; Title is the fixed text "Title", and an empty
            // AuthorName becomes "DocumentTools".
            TempWordDocObj.BuiltInDocumentProperties.Thumbnail = ImageDataBytes;
            TempWordDocObj.BuiltInDocumentProperties.Title = "Title";
            TempWordDocObj.BuiltInDocumentProperties.Author = AuthorName == string.Empty ? "DocumentTools" : AuthorName;
            TempWordDocObj.BuiltInDocumentProperties.Company = "DocumentTools";
            // Saving with these HtmlSaveOptions and SaveFormat.Epub produces the book, split into
            // parts at heading paragraphs and with document properties exported.
            HtmlSaveOptions TempHtmlSaveOption = new HtmlSaveOptions()
            {
                Encoding = Encoding.UTF8,
                DocumentSplitCriteria = DocumentSplitCriteria.HeadingParagraph,
                ExportDocumentProperties = true,
                ExportGeneratorName = false,
                ExportPageMargins = true,
                ExportPageSetup = true,
                ExportTocPageNumbers = true,
                SaveFormat = SaveFormat.Epub,
            };
            TempWordDocObj.Save(SavedFileName, TempHtmlSaveOption);
        }
        /// <summary>
        /// 转换Word文档为表格
        /// </summary>
        public static void ConvertWord2Excel(string DocumentFileName, string SavedDcoumentFileName)
        {
            // The Word document is saved straight to XLSX at maximum compression.
            Document TempWordDocObj = new Document(DocumentFileName);
            XlsxSaveOptions TempSaveOption = new XlsxSaveOptions() { SaveFormat = SaveFormat.Xlsx, CompressionLevel = Aspose.Words.Saving.CompressionLevel.Maximum };
            TempWordDocObj.Save(SavedDcoumentFileName, TempSaveOption);
        }
        /// <summary>
        /// 转换Word格式为图像格式
        /// </summary>
        public static void ConvertWord2Image(string DocumentsFileName, string SavedImageFileName, string ConvertImageType, bool SetGrayMode, bool PageExport, int DpiValue = 150)
        {
            // Warnings raised while Word documents are processed are collected here and written to
            // a log file at the end.
            AspWordsWarningCallBack AspWordsCallBack = new AspWordsWarningCallBack();
            // The input extension chooses the loader and is compared case-sensitively; an unlisted
            // extension leaves every document null.
            string TempExtensionName = Path.GetExtension(DocumentsFileName);
            ImageSaveOptions WordRenderImageOption = new ImageSaveOptions(SaveFormat.Jpeg);
            Document WordTempDocument = null;
            Aspose.Cells.Workbook ExcelTempDocument = null;
            Aspose.Cells.Rendering.ImageOrPrintOptions ExcelExportImageOption = new Aspose.Cells.Rendering.ImageOrPrintOptions();
            Aspose.Pdf.Document PdfTempDocument = null;
            Aspose.Pdf.Devices.ImageDevice PdfTempRenderImage = null;
            Aspose.Pdf.Devices.Resolution PdfTransDpi = new Aspose.Pdf.Devices.Resolution(DpiValue);
            Aspose.Imaging.ImageOptions.JpegOptions Svg2JpgOption = new Aspose.Imaging.ImageOptions.JpegOptions();
            Aspose.Imaging.ImageOptions.PngOptions Svg2PngOption = new Aspose.Imaging.ImageOptions.PngOptions();
            Aspose.Imaging.ImageOptions.BmpOptions Svg2BmpOption = new Aspose.Imaging.ImageOptions.BmpOptions();
            LoadOptions loadOptions = new LoadOptions()
            {
                //不将Wmf、Emf图转换为Png而直接保存
                ConvertMetafilesToPng = false,
                //兼容旧版本
                MswVersion = MsWordVersion.Word2010
            };
            //增加语言检测选项 防止出现未知语言的情况
            loadOptions.LanguagePreferences.AddEditingLanguage(EditingLanguage.ChinesePRC);
            switch (TempExtensionName)
            {
                //装载栏
                case ".doc":
                    WordTempDocument = new Document(DocumentsFileName, loadOptions);
                    WordTempDocument.WarningCallback = AspWordsCallBack;
                    WordTempDocument.CompatibilityOptions.OptimizeFor(MsWordVersion.Word2010);
                    //调整单字节宽度
                    WordTempDocument.CompatibilityOptions.BalanceSingleByteDoubleByteWidth = true;
                    break;
                case ".docx":
                    WordTempDocument = new Document(DocumentsFileName, loadOptions);
                    WordTempDocument.WarningCallback = AspWordsCallBack;
                    WordTempDocument.CompatibilityOptions.OptimizeFor(MsWordVersion.Word2010);
                    WordTempDocument.CompatibilityOptions.BalanceSingleByteDoubleByteWidth = true;
                    break;
                case ".pdf":
                    PdfTempDocument = new Aspose.Pdf.Document(DocumentsFileName);
                    break;
                case ".xls":
                    ExcelTempDocument = new Aspose.Cells.Workbook(DocumentsFileName);
                    break;
                case ".xlsx":
                    ExcelTempDocument = new Aspose.Cells.Workbook(DocumentsFileName);
                    break;
                case ".ppt":
                    _ = new Aspose.Slides.Presentation(DocumentsFileName);
                    break;
                case ".pptx":
                    _ = new Aspose.Slides.Presentation(DocumentsFileName);
                    break;
            }
            //保存类型判断
            switch (ConvertImageType)
            {
                // ConvertImageType is the output extension with its dot; it picks the Word, PDF
                // and Excel render settings together and later builds the page file names.
                case ".jpg":
                    WordRenderImageOption = new ImageSaveOptions(SaveFormat.Jpeg)
                    {
                        //图像质量
                        JpegQuality = 100,
                        //启用更美化的输出格式
                        PrettyFormat = true
                    };
                    // JpegDevice takes the resolution and the JPEG quality, here 100.
                    PdfTempRenderImage = new Aspose.Pdf.Devices.JpegDevice(PdfTransDpi, 100);
                    ExcelExportImageOption.ImageType = Aspose.Cells.Drawing.ImageType.Jpeg;
                    ExcelExportImageOption.Quality = 100;
                    break;
                case ".png":
                    WordRenderImageOption = new ImageSaveOptions(SaveFormat.Png);
                    PdfTempRenderImage = new Aspose.Pdf.Devices.PngDevice(PdfTransDpi);
                    ExcelExportImageOption.ImageType = Aspose.Cells.Drawing.ImageType.Png;
                    break;
                case ".bmp":
                    WordRenderImageOption = new ImageSaveOptions(SaveFormat.Bmp);
                    PdfTempRenderImage = new Aspose.Pdf.Devices.BmpDevice(PdfTransDpi);
                    ExcelExportImageOption.ImageType = Aspose.Cells.Drawing.ImageType.Bmp;
                    break;
            }
            //更高的渲染质量
            WordRenderImageOption.UseHighQualityRendering = true;
            // Resolution is in DPI: at 150 an A4 page renders to about 1240 × 1754 pixels.
            WordRenderImageOption.Resolution = DpiValue;
            WordRenderImageOption.ColorMode = Aspose.Words.Saving.ColorMode.Normal;
            //是否抗锯齿
            WordRenderImageOption.UseAntiAliasing = true;
            //允许嵌入未编码字体
            WordRenderImageOption.AllowEmbeddingPostScriptFonts = true;
            //首选渲染字体
            PdfTempRenderImage.RenderingOptions.DefaultFontName = "SimSun";
            //使用工作簿默认字体文字显示
            ExcelExportImageOption.CheckWorkbookDefaultFont = true;
            //储存分辨率像素
            ExcelExportImageOption.HorizontalResolution = DpiValue;
            //导出Excel像素密度
            ExcelExportImageOption.VerticalResolution = DpiValue;
            //导出Excel位图数据格式
            ExcelExportImageOption.PixelFormat = PixelFormat.Format24bppRgb;
            //默认文字显示
            ExcelExportImageOption.CheckWorkbookDefaultFont = true;
            //首选渲染字体
            ExcelExportImageOption.DefaultFont = "SimSun";
            // PageExport writes one image per Word page, PDF page or worksheet; otherwise only
            // Word input is exported, through an SVG rendered by Aspose.Words and then rasterized
            // to the target format.
            if (PageExport)
            {
                if (TempExtensionName == ".doc" || TempExtensionName == ".docx")
                {
                    for (int i = 0; i < WordTempDocument.PageCount; i++)
                    {
                        // Page files put "_第N页" before the extension, N counting from 1: out.png
                        // gives out_第1页.png. Every occurrence of the extension text in the path is
                        // replaced.
                        string SavedPageImageFileName = SavedImageFileName.Replace(ConvertImageType, $"_第{i + 1}页{ConvertImageType}");
                        // PageSet is zero-based, so page i here is the (i+1)th page.
                        WordRenderImageOption.PageSet = new PageSet(i);
                        WordTempDocument.Save(SavedPageImageFileName, WordRenderImageOption);
                        // Gray mode also writes an 8-bit grayscale BMP of each page image, made by
                        // ConvertTo256Color from the file just saved, into an 8_bmp_image folder
                        // beside the output.
                        if (SetGrayMode)
                        {
                            //新建文件夹8位灰度位图
                            string BmpDirectoryFile = Path.Combine(Path.GetDirectoryName(SavedImageFileName), "8_bmp_image");
                            // CreateDirectory does nothing when the folder already exists.
                            Directory.CreateDirectory(BmpDirectoryFile);
                            //生成对应的8位灰度位图
                            string BmpPageName = Path.Combine(BmpDirectoryFile, Path.GetFileName(SavedPageImageFileName).Replace(ConvertImageType, ".bmp"));
                            using (Bitmap original = new Bitmap(SavedPageImageFileName))
                            {
                                using (Bitmap grayscale = ConvertTo256Color(original))
                                {
                                    //保存为位图格式
                                    grayscale.Save(BmpPageName, System.Drawing.Imaging.ImageFormat.Bmp);
                                }
                            }
                        }
                    }
                }
                else if (TempExtensionName == ".pdf")
                {
                    // PDF pages are numbered from 1, hence Pages[i + 1].
                    for (int i = 0; i < PdfTempDocument.Pages.Count; i++)
                    {
                        string SavedPageImageFileName = SavedImageFileName.Replace(ConvertImageType, $"_第{i + 1}页{ConvertImageType}");
                        PdfTempRenderImage.Process(PdfTempDocument.Pages[i + 1], SavedPageImageFileName);
                    }
                }
                else if (ExcelTempDocument != null)
                {
                    // Each worksheet's name goes into its file name, and only the first rendered
                    // page of each sheet, index 0, is written: out.png with sheet Q1 gives
                    // out_Q1.png.
                    for (int i = 0; i < ExcelTempDocument.Worksheets.Count; i++)
                    {
                        Aspose.Cells.Worksheet TempWorksheet = ExcelTempDocument.Worksheets[i];
                        string SheetImageFileName = SavedImageFileName.Replace(ConvertImageType, "_" + TempWorksheet.Name + ConvertImageType);
                        Aspose.Cells.Rendering.SheetRender TempRender = new Aspose.Cells.Rendering.SheetRender(TempWorksheet, ExcelExportImageOption);
                        TempRender.ToImage(0, SheetImageFileName);
                    }
                }
            }
            else
            {
                //多页单张导出Word版 需特殊处理
                string ImageTempFile = SavedImageFileName.Replace(ConvertImageType, ".svg");
                if (TempExtensionName == ".doc" || TempExtensionName == ".docx")
                {
                    WordRenderImageOption = new ImageSaveOptions(SaveFormat.Svg)
                    {
                        HorizontalResolution = DpiValue,
                        VerticalResolution = DpiValue,
                    };
                    WordTempDocument.Save(ImageTempFile, WordRenderImageOption);
                    using (Aspose.Imaging.Image TempImage = Aspose.Imaging.Image.Load(ImageTempFile))
                    {
                        //以真实尺寸加载
                        using (Aspose.Imaging.ImageOptions.SvgRasterizationOptions SvgImageRender = new Aspose.Imaging.ImageOptions.SvgRasterizationOptions())
                        {
                            // Rasterizing at the SVG's own width and height keeps the output the
                            // same size as the SVG.
                            SvgImageRender.PageHeight = TempImage.Height;
                            SvgImageRender.PageWidth = TempImage.Width;
                            SvgImageRender.ResolutionSettings = new Aspose.Imaging.ResolutionSetting(DpiValue, DpiValue);
                            SvgImageRender.TextRenderingHint = Aspose.Imaging.TextRenderingHint.AntiAlias;
                            // Only .jpg, .png and .bmp produce an output; JPEG uses quality 100.
                            switch (ConvertImageType)
                            {
                                case ".jpg":
                                    Svg2JpgOption.Quality = 100;
                                    Svg2JpgOption.VectorRasterizationOptions = SvgImageRender;
                                    Svg2JpgOption.ResolutionSettings = new Aspose.Imaging.ResolutionSetting(DpiValue, DpiValue);
                                    TempImage.Save(SavedImageFileName, Svg2JpgOption);
                                    break;
                                case ".png":
                                    Svg2PngOption.VectorRasterizationOptions = SvgImageRender;
                                    Svg2PngOption.ResolutionSettings = new Aspose.Imaging.ResolutionSetting(DpiValue, DpiValue);
                                    TempImage.Save(SavedImageFileName, Svg2PngOption);
                                    break;
                                case ".bmp":
                                    Svg2BmpOption.VectorRasterizationOptions = SvgImageRender;
                                    Svg2BmpOption.ResolutionSettings = new Aspose.Imaging.ResolutionSetting(DpiValue, DpiValue);
                                    TempImage.Save(SavedImageFileName, Svg2BmpOption);
                                    break;
                            }
                        }
                    }

                }
            }
            //如果存在日志文件，生成的图片警告日志
            string LogSaveFileName = Path.Combine(Path.GetDirectoryName(SavedImageFileName), "告警日志_WORD转图片.log");
            // The warning log sits in the output folder and is recreated on every run; when there
            // are no warnings it is deleted and not written again.
            if (File.Exists(LogSaveFileName))
            {
                File.Delete(LogSaveFileName);
            }
            // Each warning is appended as a block with time, source file, type and description;
            // the file is opened and closed per warning.
            foreach (Aspose.Words.WarningInfo TempWarning in AspWordsCallBack.Warnings)
            {
                StringBuilder TempWaringStringObj = new StringBuilder();
                TempWaringStringObj.Append("[" + GetNowDateTime() + "]:\t\t");
                TempWaringStringObj.Append("[告警文件：" + DocumentsFileName + "]");
                TempWaringStringObj.AppendLine(string.Empty);
                TempWaringStringObj.AppendLine(string.Empty);
                TempWaringStringObj.AppendLine($"[告警类型：{TempWarning.WarningType}]");
                TempWaringStringObj.AppendLine(string.Empty);
                TempWaringStringObj.AppendLine("[告警内容：" + TempWarning.Description + "]");
                using (StreamWriter StreamWriterObj = File.AppendText(LogSaveFileName))
                {
                    StreamWriterObj.WriteLine(TempWaringStringObj.ToString());
                }
            }
            AspWordsCallBack.Warnings.Clear();
        }
        /// <summary>
        /// Word文档转换为PDF文档
        /// </summary>
        /// <param name="documentFileName">原始Word文档</param>
        /// <param name="SavePdfName">保存的PDF文档</param>
        /// <param name="tempSaveDocxPath">临时Docx文档目录</param>
        public static void ConvertWord2Pdf(string documentFileName, string SavePdfName, string tempSaveDocxPath, PdfCompliance PdfComplanceOption, MsWordVersion OptiMizMswVersion, bool UpdateField, Aspose.Words.Saving.ColorMode SavePdfColorMode, bool EmbedFonts, string DocumentPassword)
        {
            // Converts in two passes: the source is loaded and re-saved as DOCX in
            // tempSaveDocxPath, then that DOCX is loaded again and rendered to PDF. Only the
            // second pass has the warning callback, so the log names the temporary DOCX.
            LoadOptions DocLoadOption = new LoadOptions()
            {
                ConvertMetafilesToPng = false,
                MswVersion = OptiMizMswVersion,
                Password = DocumentPassword
            };
            DocLoadOption.LanguagePreferences.AddEditingLanguage(EditingLanguage.ChinesePRC);
            AspWordsWarningCallBack AspWordsCallBack = new AspWordsWarningCallBack();
            PdfSaveOptions PdfSendOption = new PdfSaveOptions()
            {
                //允许在导出过程中嵌入未编码的PostScript字体
                AllowEmbeddingPostScriptFonts = true,
                //在PDF文件里嵌入完整字体
                EmbedFullFonts = EmbedFonts,
                //导出转换前字体时包含所有的字母组成，且兼容所有windows系统
                FontEmbeddingMode = PdfFontEmbeddingMode.EmbedAll,
                //颜色模式
                ColorMode = SavePdfColorMode,
                //导出图像色彩空间模式
                ImageColorSpaceExportMode = PdfImageColorSpaceExportMode.Auto,
                //导出时压缩图像
                ImageCompression = PdfImageCompression.Auto,
                //页面显示方式，显示目录
                PageMode = PdfPageMode.UseOutlines,
                //不指定显示状态
                ZoomBehavior = PdfZoomBehavior.None,
                //保存为PDF格式
                SaveFormat = SaveFormat.Pdf,
                //高质量渲染
                UseHighQualityRendering = true,
                //抗锯齿
                UseAntiAliasing = true,
                //对含有透明度新内容进行预混合，避免因为透明背景问题引起显示bug
                PreblendImages = true,
                //JPEG压缩质量
                JpegQuality = 100,
                //符合PDF兼容类
                Compliance = PdfComplanceOption,
                //隐藏导出器信息
                ExportGeneratorName = false,
                //自动更新目录
                UpdateFields = UpdateField,
            };
            // Bookmarks come from heading levels 1 to 9, the outline opens expanded down to level
            // 3, and default level 0 keeps other bookmarks out of the outline.
            PdfSendOption.OutlineOptions.DefaultBookmarksOutlineLevel = 0;
            PdfSendOption.OutlineOptions.CreateMissingOutlineLevels = false;
            PdfSendOption.OutlineOptions.ExpandedOutlineLevels = 3;
            PdfSendOption.OutlineOptions.HeadingsOutlineLevels = 9;
            // Bookmarks inside headers and footers are exported too.
            PdfSendOption.HeaderFooterBookmarksExportMode = HeaderFooterBookmarksExportMode.All;
            //WORD版本
            OoxmlSaveOptions OoxmlSaveOption = new OoxmlSaveOptions() { Compliance = OoxmlCompliance.Iso29500_2008_Transitional, SaveFormat = SaveFormat.Docx, KeepLegacyControlChars = true, UpdateFields = UpdateField };
            //开始首次转为Docx
            Document FirstSaveWordDoc = new Document(documentFileName, DocLoadOption);
            // Removing personal information takes effect when this document is saved, so the
            // temporary DOCX and the PDF made from it carry none.
            FirstSaveWordDoc.RemovePersonalInformation = true;
            //compatibilityOptions名称是兼容性选项
            FirstSaveWordDoc.CompatibilityOptions.OptimizeFor(OptiMizMswVersion);
            //修复单字节空白宽度问题
            FirstSaveWordDoc.CompatibilityOptions.BalanceSingleByteDoubleByteWidth = true;
            //设置word文档临时存储目录
            string Temp_Doc_Name = Path.GetFileNameWithoutExtension(documentFileName);
            //设置临时Docx文件保存路径
            string Save_Doc_Name = Path.Combine(tempSaveDocxPath, Temp_Doc_Name + ".docx");
            //保存为Docx文档
            FirstSaveWordDoc.Save(Save_Doc_Name, OoxmlSaveOption);

            //结束首次转为Docx
            Document SaveWordDoc = new Document(Save_Doc_Name, DocLoadOption);
            SaveWordDoc.WarningCallback = AspWordsCallBack;
            SaveWordDoc.Save(SavePdfName, PdfSendOption);
            string LogSaveFileName = Path.Combine(Path.GetDirectoryName(SavePdfName), "告警日志_WORD转PDF.log");
            if (File.Exists(LogSaveFileName))
            {
                File.Delete(LogSaveFileName);
            }
            foreach (Aspose.Words.WarningInfo TempWarning in AspWordsCallBack.Warnings)
            {
                StringBuilder TempWaringStringObj = new StringBuilder();
                TempWaringStringObj.Append("[" + GetNowDateTime() + "]:\t\t");
                TempWaringStringObj.Append("[告警文件：" + Save_Doc_Name + "]");
                TempWaringStringObj.AppendLine(string.Empty);
                TempWaringStringObj.AppendLine(string.Empty);
                TempWaringStringObj.AppendLine($"[告警类型：{TempWarning.WarningType}]");
                TempWaringStringObj.AppendLine(string.Empty);
                TempWaringStringObj.AppendLine("[告警内容：" + TempWarning.Description + "]");
                using (StreamWriter StreamWriterObj = File.AppendText(LogSaveFileName))
                {
                    StreamWriterObj.WriteLine(TempWaringStringObj.ToString());
                }
            }
            AspWordsCallBack.Warnings.Clear();
        }
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="FileUrl">文件地址</param>
        /// <param name="SavedFileName">保存文件名称</param>
        /// <param name="DownloadProgressBar">下载进度条</param>
        /// <param name="DownloadStatusLabel">下载状态标签</param>
        public static void DownloadFile(string FileUrl, string SavedFileName, System.Windows.Forms.ProgressBar DownloadProgressBar, System.Windows.Forms.Label DownloadStatusLabel)
        {
            // Starts the download and returns at once; progress and the result arrive later
            // through the WebClient events, which update the bar and label and show a message box.
            DownloadProgressBar.Maximum = 100;
            WebClient FileDownloads = new WebClient();
            FileDownloads.DownloadFileAsync(new Uri(FileUrl), SavedFileName);
            //下载进度
            FileDownloads.DownloadProgressChanged += new DownloadProgressChangedEventHandler((download_sender, download_event) =>
            {
                //获取下载进度
                int download_Value = download_event.ProgressPercentage;
                // ProgressPercentage runs from 0 to 100, matching the Maximum set above.
                DownloadProgressBar.Value = download_Value;
                DownloadStatusLabel.Text = $"下载进度：{download_Value}%";
            });
            FileDownloads.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler((download_sender, download_event) =>
            {
                // On failure only a warning box is shown; the status text is reset below in both
                // cases.
                if (download_event.Error != null)
                {
                    System.Windows.Forms.MessageBox.Show("下载失败：" + download_event.Error.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                else
                {
                    DownloadStatusLabel.Text = "下载完毕，文件名称为：" + SavedFileName;
                    System.Windows.Forms.MessageBox.Show("下载完毕，文件在软件同目录下：" + SavedFileName, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                // Bar and label return to zero after success or failure.
                DownloadProgressBar.Value = 0;
                DownloadStatusLabel.Text = "下载进度：0%";
            });

        }


        /// <summary>
        /// 执行Access数据库SQL语句
        /// </summary>
        /// <param name="DataBaseFile">数据库文件路径</param>
        /// <param name="ExecuteSqlString">执行的SQL语句</param>
        /// <returns>受影响的行数和数据库连接</returns>
        public static (int, OleDbConnection) ExecuteAccessSql(string DataBaseFile, string ExecuteSqlString)
        {
            // Runs one non-query statement and returns the affected row count with the still-open
            // connection, which the caller must close.
            OleDbConnection TempOleDbConnection = OpenAccessConnection(DataBaseFile);
            TempOleDbConnection.Open();
            OleDbCommand TempOledbCmd = new OleDbCommand(ExecuteSqlString, TempOleDbConnection);
            int RowsAffected = TempOledbCmd.ExecuteNonQuery();
            return (RowsAffected, TempOleDbConnection);
        }
        /// <summary>
        /// 随机生成中国身份证号码(仅用于测试)
        /// </summary>
        /// <param name="card_pac_code">地区编码</param>
        /// <param name="card_birthday">出生日期随机码</param>
        /// <param name="card_end_code">身份证最后3位</param>
        /// <returns>返回一个校验的身份证号码</returns>
        public static string GenChinaCard(string card_pac_code, string card_birthday, string card_end_code)
        {
            // The three parts are concatenated and the first 17 characters must be digits; a
            // non-digit or a total under 17 characters throws. The computed 18th character is
            // appended.
            string current_card_id = card_pac_code + card_birthday + card_end_code;
            int c0 = int.Parse(current_card_id[0].ToString());
            int c1 = int.Parse(current_card_id[1].ToString());
            int c2 = int.Parse(current_card_id[2].ToString());
            int c3 = int.Parse(current_card_id[3].ToString());
            int c4 = int.Parse(current_card_id[4].ToString());
            int c5 = int.Parse(current_card_id[5].ToString());
            int c6 = int.Parse(current_card_id[6].ToString());
            int c7 = int.Parse(current_card_id[7].ToString());
            int c8 = int.Parse(current_card_id[8].ToString());
            int c9 = int.Parse(current_card_id[9].ToString());
            int c10 = int.Parse(current_card_id[10].ToString());
            int c11 = int.Parse(current_card_id[11].ToString());
            int c12 = int.Parse(current_card_id[12].ToString());
            int c13 = int.Parse(current_card_id[13].ToString());
            int c14 = int.Parse(current_card_id[14].ToString());
            int c15 = int.Parse(current_card_id[15].ToString());
            int c16 = int.Parse(current_card_id[16].ToString());
            //紧跟的加权系数数组数
            int CalcIndex = (c0 * 7 + c1 * 9 + c2 * 10 + c3 * 5 + c4 * 8 + c5 * 4 + c6 * 2 + c7 + c8 * 6 + c9 * 3 + c10 * 7 + c11 * 9 + c12 * 10 + c13 * 5 + c14 * 8 + c15 * 4 + c16 * 2) % 11;

            // The 17 digits are weighted and the sum taken modulo 11; the remainder picks the
            // check character: 0 gives 1, 1 gives 0, 2 gives X, then 3 gives 9 down to 10 giving
            // 2. Example: a weighted sum of 100 leaves 1, so "0" is appended.
            switch (CalcIndex)
            {
                case 0:
                    current_card_id = current_card_id + "1"; break;
                case 1:
                    current_card_id = current_card_id + "0"; break;
                case 2:
                    current_card_id = current_card_id + "X"; break;
                case 3:
                    current_card_id = current_card_id + "9"; break;
                case 4:
                    current_card_id = current_card_id + "8"; break;
                case 5:
                    current_card_id = current_card_id + "7"; break;
                case 6:
                    current_card_id = current_card_id + "6"; break;
                case 7:
                    current_card_id = current_card_id + "5"; break;
                case 8:
                    current_card_id = current_card_id + "4"; break;
                case 9:
                    current_card_id = current_card_id + "3"; break;
                case 10:
                    current_card_id = current_card_id + "2"; break;
            }
            return current_card_id;
        }
        /// <summary>
        /// 复制同名文件生成特定数量文件
        /// </summary>
        /// <param name="SourceFile">原始文件路径</param>
        /// <param name="GenNumber">生成数量</param>
        /// <param name="StatusLabel">状态文本框</param>
        public static void GenCopySameFile(string SourceFile, int GenNumber, System.Windows.Forms.Label StatusLabel, string ReNameStr, string PrefixNumberCount, string OutPutPath)
        {
            string SourceFileName;
            if (SourceFile != string.Empty && File.Exists(SourceFile))
            {
                SourceFileName = Path.GetFileNameWithoutExtension(SourceFile);
                //获取原始扩展名 例如：.JPG
                string SourceExtension = System.IO.Path.GetExtension(SourceFile);
                // Existing copies are found by the name prefix "<name> - <ReNameStr>" in
                // OutPutPath, whatever their extension.
                string[] ExistFilesList = System.IO.Directory.GetFiles(OutPutPath).Where(file => Path.GetFileName(file).StartsWith(SourceFileName + " - " + ReNameStr)).ToArray();
                Dictionary<string, int> ExistFiles = new Dictionary<string, int>();
                foreach (string file in ExistFilesList)
                {
                    // 获取文件名称
                    string fileName = Path.GetFileNameWithoutExtension(file);
                    // 判断是否为程序生成的文件
                    if (fileName.StartsWith(SourceFileName + " - " + ReNameStr + " ("))
                    {
                        // The number is read between the last "(" and the last ")": "report - copy
                        // (007)" gives 7; a name whose brackets do not hold an integer is ignored.
                        int startIndex = fileName.LastIndexOf('(') + 1;
                        int endIndex = fileName.LastIndexOf(')');
                        // 解析括号里面的数字
                        if (startIndex >= 0 && endIndex >= 0 && int.TryParse(fileName.Substring(startIndex, endIndex - startIndex), out int currentNumber))
                        {
                            ExistFiles[file] = currentNumber;
                        }
                    }
                }
                // 初始数值
                int ExistFileIndex = 0;
                // Numbering continues after the highest existing number, or starts from 1 when
                // none exist.
                if (ExistFiles.Count > 0)
                {
                    ExistFileIndex = ExistFiles.Values.Max();
                }
                // Each copy is numbered ExistFileIndex + CopyIndex, zero-padded to
                // PrefixNumberCount digits by the "D" format: highest 7, padding "3" and GenNumber
                // 2 give (008) and (009). PrefixNumberCount must be a digit string; an empty one
                // means no padding.
                for (int CopyIndex = 1; CopyIndex <= GenNumber; CopyIndex++)
                {
                    // 生成新的文件名：原始文件名 + 当前程序前缀 + 当前后缀 + 扩展名
                    string CurrentGenNewFile = SourceFileName + " - " + ReNameStr + " (" + (ExistFileIndex + CopyIndex).ToString("D" + PrefixNumberCount) + ")" + SourceExtension;
                    // 构造保存文件路径位置
                    string SaveToOutPutFile = System.IO.Path.Combine(OutPutPath, CurrentGenNewFile);
                    // 复制文件
                    File.Copy(SourceFile, SaveToOutPutFile);
                    // The label shows the highest number written so far.
                    StatusLabel.Text = $"目录内共有{ExistFileIndex + CopyIndex}个该文件";
                }
            }
        }
        /// <summary>
        /// 生成条码类
        /// </summary>
        /// <param name="barcodeTypeIndex">选择生成的二维码类型</param>
        /// <param name="barcodeAutoSizeMode">大小匹配方式</param>
        /// <param name="barcodeDmiValue">dmi值</param>
        /// <param name="barcodeRotateValue">二维码角度</param>
        /// <param name="barcodeImageWidth">默认图片宽度</param>
        /// <param name="barcodeImageHeight">默认图片高度</param>
        /// <param name="barcodeDpi">生成Dpi质量</param>
        /// <param name="barcodeTextContent">二维码显示内容</param>
        /// <param name="barcodeTextLocation">二维码显示文本类型</param>
        /// <param name="barcodeTextAlign">二维码显示文本位置</param>
        /// <param name="barcodeTextSpace">二维码显示文本间隔</param>
        /// <param name="barcodePaddingSize">二维码和文本间隔</param>
        /// <param name="barcodeTextFontSize">二维码显示文本大小</param>
        /// <param name="useState">生成二维码的类型</param>
        /// <param name="savedFileName">保存文件路径</param>
        /// <param name="barcodeCaptionContent">二维码标题内容</param>
        /// <param name="barcodeCaptionLocationIndex">二维码标题内容的位置</param>
        /// <param name="barcodeCaptionFontSize">二维码标题的显示大小</param>
        public static MemoryStream GenerateBarCode(int barcodeTypeIndex, Aspose.BarCode.Generation.AutoSizeMode barcodeAutoSizeMode, float barcodeDmiValue, float barcodeRotateValue, float barcodeImageWidth, float barcodeImageHeight, float barcodeDpi, string barcodeTextContent, Aspose.BarCode.Generation.CodeLocation barcodeTextLocation, Aspose.BarCode.Generation.TextAlignment barcodeTextAlign, float barcodeTextSpace, int barcodePaddingSize, float barcodeTextFontSize, string useState, string savedFileName, string barcodeCaptionContent, int barcodeCaptionLocationIndex, float barcodeCaptionFontSize, int barcodeGenTypeIndex)
        {
            Aspose.BarCode.Generation.BarcodeGenerator BarCodeGen = null;
            MemoryStream BarCodeMemoryStream = new MemoryStream();
            // Type index: 0 QR, 1 DataMatrix, 2 PDF417 fixed at 6 rows, 3 Aztec, 4 Han Xin.
            switch (barcodeTypeIndex)
            {
                case 0:
                    BarCodeGen = new Aspose.BarCode.Generation.BarcodeGenerator(Aspose.BarCode.Generation.EncodeTypes.QR);
                    break;
                case 1:
                    BarCodeGen = new Aspose.BarCode.Generation.BarcodeGenerator(Aspose.BarCode.Generation.EncodeTypes.DataMatrix);
                    break;
                case 2:
                    BarCodeGen = new Aspose.BarCode.Generation.BarcodeGenerator(Aspose.BarCode.Generation.EncodeTypes.Pdf417);
                    BarCodeGen.Parameters.Barcode.Pdf417.Rows = 6;
                    break;
                case 3:
                    BarCodeGen = new Aspose.BarCode.Generation.BarcodeGenerator(Aspose.BarCode.Generation.EncodeTypes.Aztec);
                    break;
                case 4:
                    BarCodeGen = new Aspose.BarCode.Generation.BarcodeGenerator(Aspose.BarCode.Generation.EncodeTypes.HanXin);
                    break;
            }
            //二维码封装
            if (barcodeGenTypeIndex == 0)
            {
                //选择ECI自动转换编码
                BarCodeGen.Parameters.Barcode.QR.QrEncodeMode = Aspose.BarCode.Generation.QREncodeMode.ECIEncoding;
                // Encode mode 0 uses ECI with UTF-8 and 1 uses raw bytes; these QR settings are
                // made whatever symbology was chosen above, and any other value keeps the default
                // mode.
                BarCodeGen.Parameters.Barcode.QR.QrECIEncoding = Aspose.BarCode.Generation.ECIEncodings.UTF8;
            }
            else if (barcodeGenTypeIndex == 1)
            {
                //直接编码中文
                BarCodeGen.Parameters.Barcode.QR.QrEncodeMode = Aspose.BarCode.Generation.QREncodeMode.Bytes;
            }
            //先写入内容
            BarCodeGen.CodeText = barcodeTextContent;
            //设置大小模式
            BarCodeGen.Parameters.AutoSizeMode = barcodeAutoSizeMode;
            //设置dim值
            BarCodeGen.Parameters.Barcode.XDimension.Pixels = barcodeDmiValue;
            //设置的角度值
            BarCodeGen.Parameters.RotationAngle = barcodeRotateValue;
            //设置生成的质量
            BarCodeGen.Parameters.Resolution = barcodeDpi;
            //设置内边距距离
            BarCodeGen.Parameters.Barcode.Padding.Left.Pixels = barcodePaddingSize;
            // The same padding in pixels is applied on all four sides.
            BarCodeGen.Parameters.Barcode.Padding.Top.Pixels = barcodePaddingSize;
            BarCodeGen.Parameters.Barcode.Padding.Right.Pixels = barcodePaddingSize;
            BarCodeGen.Parameters.Barcode.Padding.Bottom.Pixels = barcodePaddingSize;
            //设置显示文本位置
            BarCodeGen.Parameters.Barcode.CodeTextParameters.Location = barcodeTextLocation;
            //设置显示文本定位
            BarCodeGen.Parameters.Barcode.CodeTextParameters.Alignment = barcodeTextAlign;
            //设置文本和二维码的间隔
            BarCodeGen.Parameters.Barcode.CodeTextParameters.Space.Pixels = barcodeTextSpace;
            //允许自动折行
            BarCodeGen.Parameters.Barcode.CodeTextParameters.NoWrap = false;
            //将字体设置为手动模式
            BarCodeGen.Parameters.Barcode.CodeTextParameters.FontMode = Aspose.BarCode.Generation.FontMode.Manual;
            //设置字号
            BarCodeGen.Parameters.Barcode.CodeTextParameters.Font.Size.Point = barcodeTextFontSize;
            //设置标题 的显示字号
            BarCodeGen.Parameters.CaptionAbove.Font.Size.Point = barcodeCaptionFontSize;
            // Both captions share one font size, wrap and are centred; whether one is shown is
            // decided further down.
            BarCodeGen.Parameters.CaptionBelow.Font.Size.Point = barcodeCaptionFontSize;
            BarCodeGen.Parameters.CaptionAbove.NoWrap = false;
            BarCodeGen.Parameters.CaptionBelow.NoWrap = false;
            BarCodeGen.Parameters.CaptionAbove.Alignment = Aspose.BarCode.Generation.TextAlignment.Center;
            BarCodeGen.Parameters.CaptionBelow.Alignment = Aspose.BarCode.Generation.TextAlignment.Center;
            //如果选择插值模式
            if (barcodeAutoSizeMode == Aspose.BarCode.Generation.AutoSizeMode.Interpolation)
            {
                //设置宽高
                BarCodeGen.Parameters.ImageWidth.Pixels = barcodeImageWidth;
                // Width and height are only applied in Interpolation mode; the other size modes
                // ignore these two arguments.
                BarCodeGen.Parameters.ImageHeight.Pixels = barcodeImageHeight;
            }
            //标题内容填写
            if (barcodeCaptionContent != string.Empty)
            {
                // With caption text, 0 hides both captions, 1 shows it above and 2 below; empty
                // text leaves the captions as they are.
                switch (barcodeCaptionLocationIndex)
                {
                    case 0:
                        BarCodeGen.Parameters.CaptionBelow.Visible = false;
                        BarCodeGen.Parameters.CaptionAbove.Visible = false;
                        break;
                    case 1:
                        BarCodeGen.Parameters.CaptionAbove.Visible = true;
                        BarCodeGen.Parameters.CaptionAbove.Text = barcodeCaptionContent;
                        break;
                    case 2:
                        BarCodeGen.Parameters.CaptionBelow.Visible = true;
                        BarCodeGen.Parameters.CaptionBelow.Text = barcodeCaptionContent;
                        break;
                }
            }
            //检测二维码生成的类型
            switch (useState)
            {
                // "barcode_preview" renders a PNG into the returned stream; "barcode_mutil_save"
                // writes a BMP file and returns an empty stream; any other value renders nothing.
                case "barcode_preview":
                    BarCodeGen.Save(BarCodeMemoryStream, Aspose.BarCode.Generation.BarCodeImageFormat.Png);
                    break;
                case "barcode_mutil_save":
                    BarCodeGen.Save(savedFileName, Aspose.BarCode.Generation.BarCodeImageFormat.Bmp);
                    break;
            }
            // The stream is returned as written, with its position not reset here.
            return BarCodeMemoryStream;
        }
        /// <summary>
        /// 生成自动投票主题报表
        /// </summary>
        /// <param name="DocumentStream">模板文档流</param>
        /// <param name="SavedFileName">生成文件名称</param>
        public static void GenerateVoteReportDocx(Stream DocumentStream, string Report_Title, string Report_Start_Text, string Report_Table_Name_Desc, string Report_Table_Agree_Desc, string Report_Table_UnAgree_Desc, string Report_Table_Abdon_Desc, string Report_End_Text, string Report_GenDate_Text, string[] Report_FillNames, string SavedFileName, bool Report_Random_VoteCounts, double Report_Table_Height, int Report_Table_FontSize, bool Report_Footer_Keep, bool Report_NumberIndex_Keep, bool Report_Need_Another_Table)
        {
            //读档位置
            Document TempWordDocObj = new Document(DocumentStream);
            // Fills a template DOCX: four %...% placeholders are replaced, the vote table is built
            // at the paragraph with index 4, and a second table can follow.
            DocumentBuilder TempWordBuilder = new DocumentBuilder(TempWordDocObj);
            // Header lists for the two tables; removing the 序号 entry below drops the number column
            // from both.
            List<string> TempOriginalTableTiles = new List<string>() { "序号", Report_Table_Name_Desc, Report_Table_Agree_Desc, Report_Table_UnAgree_Desc, Report_Table_Abdon_Desc };
            List<string> TempSencodTableTiles = new List<string>() { "序号", "另选人姓名", Report_Table_Agree_Desc };
            // Range.Replace swaps every occurrence of the literal placeholder text across the
            // document.
            TempWordDocObj.Range.Replace("%Report_Title%", Report_Title);
            //3、替换头部文本
            TempWordDocObj.Range.Replace("%Report_Start%", Report_Start_Text);
            //4、替换结尾文本
            TempWordDocObj.Range.Replace("%Report_End%", Report_End_Text);
            //5、替换日期文本
            TempWordDocObj.Range.Replace("%Report_Date%", Report_GenDate_Text);
            //表格编辑
            TempWordBuilder.MoveToParagraph(4, 0);
            Table TempTable = TempWordBuilder.StartTable();
            //是否保留序号值
            if (!Report_NumberIndex_Keep)
            {
                TempOriginalTableTiles.RemoveAt(0);
                TempSencodTableTiles.RemoveAt(0);
            }
            foreach (string OneTiltle in TempOriginalTableTiles)
            {
                //标题头部
                TempWordBuilder.InsertCell();
                // Table settings are reapplied for every header cell: the table is centred, not
                // wrapped by text, and not auto-fitted.
                TempTable.RelativeHorizontalAlignment = Aspose.Words.Drawing.HorizontalAlignment.Center;
                TempTable.TextWrapping = TextWrapping.None;
                TempTable.AllowAutoFit = false;
                // Row height is Report_Table_Height × 28.4 points with an exact height rule: 1.0
                // gives 28.4 pt, 0.8 gives 22.72 pt.
                TempWordBuilder.RowFormat.Height = Report_Table_Height * 28.4;
                //固定行高
                TempWordBuilder.RowFormat.HeightRule = HeightRule.Exactly;
                //表格标题
                TempWordBuilder.RowFormat.HeadingFormat = true;
                //字体居中
                TempWordBuilder.ParagraphFormat.Alignment = Aspose.Words.ParagraphAlignment.Center;
                TempWordBuilder.CellFormat.VerticalAlignment = Aspose.Words.Tables.CellVerticalAlignment.Center;
                TempWordBuilder.CellFormat.Shading.BackgroundPatternColor = Color.LightYellow;
                TempWordBuilder.CellFormat.WrapText = false;
                TempWordBuilder.Font.Size = Report_Table_FontSize;
                TempWordBuilder.Font.Name = "SimSun";
                TempWordBuilder.Write(OneTiltle);
            }
            TempWordBuilder.EndRow();
            // currentIndex counts only rows actually written, so numbers stay consecutive when
            // empty names are skipped; it also bounds the random counts.
            int currentIndex = 1;
            Random TempRandomObj = new Random();
            foreach (string nameText in Report_FillNames)
            {
                if (nameText != string.Empty)
                {
                    //表格
                    TempWordBuilder.InsertCell();
                    TempWordBuilder.RowFormat.HeadingFormat = false;
                    TempWordBuilder.CellFormat.Shading.BackgroundPatternColor = Color.White;
                    TempWordBuilder.Font.Name = "SimSun";
                    // The first cell holds the number when numbering is kept, otherwise the name.
                    if (Report_NumberIndex_Keep)
                    {
                        TempWordBuilder.Write(currentIndex.ToString());
                    }
                    else
                    {
                        TempWordBuilder.Write(nameText);
                    }
                    // With numbering, cell 1 gets the name and cells 2–4 vote counts; without it,
                    // all three remaining cells are vote counts.
                    for (int i = 1; i < TempOriginalTableTiles.Count; i++)
                    {
                        TempWordBuilder.InsertCell();
                        if (i == 1 & Report_NumberIndex_Keep)
                        {
                            TempWordBuilder.Write(nameText);
                        }
                        else
                        {
                            if (Report_Random_VoteCounts)
                            {
                                // Random counts fall between currentIndex and 10 × currentIndex −
                                // 1: row 1 gives 1–9, row 3 gives 3–29. Otherwise each count is 0.
                                TempWordBuilder.Write(TempRandomObj.Next(currentIndex, currentIndex * 10).ToString());
                            }
                            else
                            {
                                TempWordBuilder.Write("0");
                            }
                        }
                    }
                    TempWordBuilder.EndRow();
                    currentIndex++;
                }
            }
            TempWordBuilder.EndTable();
            //如果需要其他人选票 生成另外一个表格
            if (Report_Need_Another_Table)
            {
                // The second table gets an introductory paragraph and three blank rows for
                // write-in candidates, with header styling matching the first table.
                TempWordBuilder.InsertParagraph();
                TempWordBuilder.ParagraphFormat.FirstLineIndent = 15;
                TempWordBuilder.ParagraphFormat.SpaceBeforeAuto = true;
                TempWordBuilder.ParagraphFormat.SpaceAfter = 6;
                TempWordBuilder.Font.Size = 16;
                TempWordBuilder.Font.Name = "FangSong_GB2312";
                TempWordBuilder.Write("另选人得票情况如下：");
                Table TempTwoTable = TempWordBuilder.StartTable();
                foreach (string oneTitle in TempSencodTableTiles)
                {
                    TempWordBuilder.InsertCell();
                    TempTwoTable.RelativeHorizontalAlignment = Aspose.Words.Drawing.HorizontalAlignment.Center;
                    TempTwoTable.TextWrapping = TextWrapping.None;
                    TempTwoTable.AllowAutoFit = false;
                    TempWordBuilder.ParagraphFormat.SpaceAfter = 0;
                    TempWordBuilder.RowFormat.Height = Report_Table_Height * 28.4;
                    TempWordBuilder.RowFormat.HeightRule = HeightRule.Exactly;
                    TempWordBuilder.RowFormat.HeadingFormat = true;
                    TempWordBuilder.ParagraphFormat.FirstLineIndent = 0;
                    TempWordBuilder.ParagraphFormat.Alignment = Aspose.Words.ParagraphAlignment.Center;
                    TempWordBuilder.CellFormat.VerticalAlignment = Aspose.Words.Tables.CellVerticalAlignment.Center;
                    TempWordBuilder.CellFormat.Shading.BackgroundPatternColor = Color.LightYellow;
                    TempWordBuilder.CellFormat.WrapText = false;
                    TempWordBuilder.Font.Size = Report_Table_FontSize;
                    TempWordBuilder.Font.Name = "SimSun";
                    TempWordBuilder.Write(oneTitle);
                }
                TempWordBuilder.EndRow();
                for (int i = 0; i < 3; i++)
                {
                    TempWordBuilder.InsertCell();
                    TempWordBuilder.RowFormat.HeadingFormat = false;
                    TempWordBuilder.CellFormat.Shading.BackgroundPatternColor = Color.White;
                    TempWordBuilder.Font.Name = "SimSun";
                    if (Report_NumberIndex_Keep)
                    {
                        TempWordBuilder.Write((i + 1).ToString());
                    }
                    else
                    {
                        TempWordBuilder.Write(string.Empty);
                    }
                    // Only the number column is filled; name and vote cells stay empty.
                    for (int j = 1; j < TempSencodTableTiles.Count; j++)
                    {
                        TempWordBuilder.InsertCell();
                        if (j == 1 & Report_NumberIndex_Keep)
                        {
                            TempWordBuilder.Write(string.Empty);
                        }
                    }
                    TempWordBuilder.EndRow();
                }
                TempWordBuilder.EndTable();
            }
            //是否保留文档下方内容
            if (!Report_Footer_Keep)
            {
                // Without Report_Footer_Keep every section loses its primary, first-page and
                // even-page footers; headers stay.
                foreach (Section TempSection in TempWordDocObj.Sections)
                {
                    //移除偶数
                    TempSection.HeadersFooters[HeaderFooterType.FooterEven]?.Remove();
                    //移除奇数
                    TempSection.HeadersFooters[HeaderFooterType.FooterPrimary]?.Remove();
                    //移除首页
                    TempSection.HeadersFooters[HeaderFooterType.FooterFirst]?.Remove();
                }
            }
            //保存为Docx格式文件
            TempWordDocObj.Save(SavedFileName, SaveFormat.Docx);
        }
        /// <summary>
        /// 生成随机出生日期
        /// </summary>
        /// <param name="random_obj">随机数</param>
        /// <param name="only_gen_18_year">只生成满足18周岁的人员</param>
        public static string GenRandomBirthday(Random random_obj, bool only_gen_18_year)
        {
            // 随机年份
            int currentYear_index = random_obj.Next(1900, DateTime.Now.Year);
            // 只生成18岁之上的人员
            if (only_gen_18_year)
            {
                // The upper bound of Random.Next is exclusive, so years run from 1900 to current
                // year − 1, or to current year − 19 for adults; in that case the first draw is
                // discarded.
                currentYear_index = random_obj.Next(1900, DateTime.Now.Year - 18);
            }
            int currentMonth_index = random_obj.Next(1, 13);
            // The day is drawn from the real month length, so 29 February only appears in leap
            // years.
            int currentMonthDay = DateTime.DaysInMonth(currentYear_index, currentMonth_index);
            int currentDay = random_obj.Next(1, currentMonthDay + 1);
            DateTime PeopleBirthday = new DateTime(currentYear_index, currentMonth_index, currentDay);
            // Returned as eight digits: year, month and day with leading zeros.
            return PeopleBirthday.ToString("yyyyMMdd");
        }
        /// <summary>
        /// 生成随机3位数序号
        /// </summary>
        public static string GenRandomIndex(Random random_obj)
        {
            // Values 1–999 padded to three digits: 7 gives "007", and "000" never occurs.
            return random_obj.Next(1, 1000).ToString("D3");
        }
        /// <summary>
        /// 随机生成姓名
        /// </summary>
        /// <param name="random_obj_first">姓氏随机数</param>
        /// <param name="random_obj_name">名字随机数</param>
        public static string GenRandomName(Random random_obj_first, Random random_obj_name)
        {
            // Both resources are split on '\r' only, into a list of surnames and a list of
            // characters.
            string[] BaiJiaXing = GetEmbedResourceObj("chinse_first").ToString().Split('\r');
            string[] YuLanHanZi = GetEmbedResourceObj("chinese_han").ToString().Split('\r');
            string GenName = string.Empty;
            int first_index = random_obj_first.Next(0, BaiJiaXing.Length);
            // The exclusive bound Length − 1 keeps name_index + 1 a valid index for the third
            // character.
            int name_index = random_obj_name.Next(0, YuLanHanZi.Length - 1);
            //2为双字姓名，3为三字姓名
            int nameLength = random_obj_name.Next(2, 4);
            string first_name = BaiJiaXing[first_index];
            string name_two = YuLanHanZi[name_index];
            string name_three = YuLanHanZi[name_index + 1];
            if (nameLength == 2)
            {
                // A two-character name gets two spaces between surname and given name; a
                // three-character name has none.
                GenName = first_name + "  " + name_two;
            }
            else
            {
                GenName = first_name + name_two + name_three;
            }
            return GenName;
        }
        /// <summary>
        /// 获取管理员模式选项值
        /// </summary>
        public static string GetAdministratorBehavior()
        {
            // Reads EnableLUA through GetRegistryValue and returns its text, for example "1" for a
            // DWORD of 1.
            return GetRegistryValue(RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "EnableLUA").ToString();
        }
        /// <summary>
        /// 获取网卡相关信息
        /// </summary>
        /// <param name="NetworkCardName">网卡名称</param>
        public static (List<string>, List<string>, List<string>, string, string, string, bool) GetCard_Information(string NetworkCardName)
        {
            // Looks up the adapter whose Description equals NetworkCardName, the same text
            // GetNetWorkCardList lists, and returns IPv4 addresses, masks, gateways, two DNS
            // servers, the MAC and the DHCP flag in that order.
            List<string> ip_list = new List<string>();
            List<string> netmask_list = new List<string>();
            List<string> gate_list = new List<string>();
            List<string> dns_list = new List<string>();
            //---------------
            string dns1 = string.Empty;
            string dns2 = string.Empty;
            string Mac = string.Empty;
            bool IsDhcpEnable = false;
            //---------------
            NetworkInterface NetworkCard = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.Description == NetworkCardName);
            if (NetworkCard != null)
            {
                if (NetworkCard != null)
                {
                    //获取地址和子网掩码
                    foreach (UnicastIPAddressInformation TempUnicastIPAddress in NetworkCard.GetIPProperties().UnicastAddresses)
                    {
                        //获取IPV4地址族
                        if (TempUnicastIPAddress.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            ip_list.Add(TempUnicastIPAddress.Address.ToString());
                            netmask_list.Add(TempUnicastIPAddress.IPv4Mask.ToString());
                            //获取网关
                            foreach (GatewayIPAddressInformation TempGateWay in NetworkCard.GetIPProperties().GatewayAddresses)
                            {
                                if (TempGateWay.Address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    gate_list.Add(TempGateWay.Address.ToString());
                                }
                            }
                        }
                    }
                    //获取DNS服务
                    IPInterfaceProperties iPProperties = NetworkCard.GetIPProperties();
                    IPAddressCollection iPAddresses = iPProperties.DnsAddresses;
                    // The DHCP flag comes from the adapter's IPv4 properties.
                    IsDhcpEnable = iPProperties.GetIPv4Properties().IsDhcpEnabled;
                    foreach (IPAddress TempDnsAddress in iPAddresses)
                    {
                        if (TempDnsAddress.AddressFamily == AddressFamily.InterNetwork)
                        {
                            dns_list.Add(TempDnsAddress.ToString());
                        }
                    }
                    // With fewer than two IPv4 DNS servers the missing slots get "未获取到".
                    dns1 = dns_list.Count > 0 ? dns_list[0] : "未获取到";
                    dns2 = dns_list.Count > 1 ? dns_list[1] : "未获取到";
                    // BitConverter.ToString writes the MAC as dash-separated hex pairs, like
                    // 00-1A-2B-3C-4D-5E.
                    Mac = BitConverter.ToString(NetworkCard.GetPhysicalAddress().GetAddressBytes());
                    return (ip_list, netmask_list, gate_list, dns1, dns2, Mac, IsDhcpEnable);
                }
            }
            // No adapter with that description gives placeholders in every slot and DHCP false.
            return (new List<string> { "未获取到" }, new List<string> { "未获取到" }, new List<string> { "未获取到" }, "未获取到", "未获取到", "未获取到", false);
        }
        /// <summary>
        /// 获取相关类型文档页码
        /// </summary>
        public static string GetDocumentPages(string FileName)
        {
            // Counts per type: Word pages after layout, Excel worksheets, PDF pages and PPT
            // slides. Matching is case-sensitive, and .pptx or any other type gives "0".
            string fileType = Path.GetExtension(FileName);
            int PageIndex = 0;
            switch (fileType)
            {
                case ".doc":
                    PageIndex = new Document(FileName).PageCount;
                    break;
                case ".docx":
                    PageIndex = new Document(FileName).PageCount;
                    break;
                case ".wps":
                    PageIndex = new Document(FileName).PageCount;
                    break;
                case ".xls":
                    PageIndex = new Aspose.Cells.Workbook(FileName).Worksheets.Count;
                    break;
                case ".xlsx":
                    PageIndex = new Aspose.Cells.Workbook(FileName).Worksheets.Count;
                    break;
                case ".pdf":
                    PageIndex = new Aspose.Pdf.Document(FileName).Pages.Count;
                    break;
                case ".ppt":
                    PageIndex = new Aspose.Slides.Presentation(FileName).Slides.Count;
                    break;
            }
            return PageIndex.ToString();
        }
        /// <summary>
        /// 获取系统嵌入式资源对象
        /// </summary>
        /// <param name="ResourceName">嵌入资源命名</param>
        public static object GetEmbedResourceObj(string ResourceName)
        {
            // Looks up a named entry in the DocumentTools.Properties.Resources resources of this
            // assembly; null when there is no such entry, otherwise the stored object, such as a
            // string or byte array.
            Assembly sourceAssembly = Assembly.GetExecutingAssembly();
            ResourceManager sourceResourceManager = new ResourceManager("DocumentTools.Properties.Resources", sourceAssembly);
            return sourceResourceManager.GetObject(ResourceName);
        }
        /// <summary>
        /// 获取考评表信息
        /// </summary>
        public static DataTable GetExamInfo(string DataBaseFile)
        {
            // Columns get Chinese captions in the SELECT; the inner join keeps only reports whose
            // ExamID exists in Exam_EssInfo.
            DataTable DataTableObj = new DataTable();
            string QuerySqlString = "SELECT Report_Ess.ReportID AS 报表ID, Report_Ess.ReportName AS 报表名称," +
                "Exam_EssInfo.ExamID AS 考评表ID,Exam_EssInfo.ExamName AS 所属考评表 FROM Report_Ess INNER JOIN Exam_EssInfo ON Report_Ess.ExamID = Exam_EssInfo.ExamID";
            (OleDbDataAdapter DataAdapter, OleDbConnection dataBaseConnection) = GetAccessDataAdapter(DataBaseFile, QuerySqlString);
            using (DataAdapter)
            {
                // Fill reads every row; the connection opened by GetAccessDataAdapter is closed
                // right after, and the using block disposes the adapter.
                DataAdapter.Fill(DataTableObj);
                dataBaseConnection.Close();
                return DataTableObj;
            }
        }
        /// <summary>
        /// 获取项目填写选项
        /// </summary>
        public static List<string> GetExamItems_Selectors(string DataBaseFile, string ExamId, string ExamText)
        {
            List<string> SelNames = new List<string>();
            // ExamID is forced numeric with long.Parse; the item name sits in a double-quoted
            // literal with embedded quotes doubled, so a"b becomes "a""b".
            string SelSql = "SELECT SelName FROM Exam_Score WHERE ExamID = " + long.Parse(ExamId) + " AND ItemName = \"" + ExamText?.Replace("\"", "\"\"") + "\" AND Kind = \"选项\"";
            (OleDbDataReader TempDataReader, OleDbConnection TempConnection) = GetAccessDataReader(DataBaseFile, SelSql);
            using (TempDataReader)
            {
                while (TempDataReader.Read())
                {
                    string name = TempDataReader["SelName"].ToString();
                    // The option named "无效" is left out of the list.
                    if (name != "无效")
                    {
                        SelNames.Add(name);
                    }
                }
                TempConnection.Close();
                return SelNames;
            }
        }
        /// <summary>
        /// 获取考评项目和选项
        /// </summary>
        public static List<string> GetExamItemsAndExamSelectors(string DataBaseFile, string ExamId)
        {
            List<string> examItemNames = new List<string>();
            // Only rows of Kind "项目" are read, so only item names come back.
            string ItemSql = "SELECT ItemName FROM Exam_Score WHERE ExamID = " + long.Parse(ExamId) + " AND Kind = \"项目\"";
            (OleDbDataReader TempDataReader, OleDbConnection TempConnection) = GetAccessDataReader(DataBaseFile, ItemSql);
            using (TempDataReader)
            {
                while (TempDataReader.Read())
                {
                    examItemNames.Add(TempDataReader["ItemName"].ToString());
                }
                TempConnection.Close();
                return examItemNames;
            }
        }
        /// <summary>
        /// 获取考评表单位数据
        /// </summary>
        public static List<string> GetExamRaidInfo(string DataBaseFile, string ExamId)
        {
            List<string> UnitInfo = new List<string>();
            // One entry per row, duplicates kept.
            string SqlString = "SELECT RaidName FROM Exam_RaidInfo WHERE ExamID = " + long.Parse(ExamId);
            (OleDbDataReader TempDataReader, OleDbConnection TempConnection) = GetAccessDataReader(DataBaseFile, SqlString);
            using (TempDataReader)
            {
                while (TempDataReader.Read())
                {
                    //添加单位选项
                    UnitInfo.Add(TempDataReader["RaidName"].ToString());
                }
                TempConnection.Close();
                return UnitInfo;
            }
        }
        /// <summary>
        /// 获取Excel文档字体、版本、作者、最后保存等信息
        /// </summary>
        public static string GetExcelInformation(string DocumentFileName)
        {
            StringBuilder DocumentInformation = new StringBuilder();
            using (Aspose.Cells.Workbook TempWorkBook = new Aspose.Cells.Workbook(DocumentFileName))
            {
                // Empty properties print as "无"; dates use the current culture's format.
                DocumentInformation.AppendLine("Excel文档作者：" + (TempWorkBook.BuiltInDocumentProperties.Author == string.Empty ? "无" : TempWorkBook.BuiltInDocumentProperties.Author));
                DocumentInformation.AppendLine();
                DocumentInformation.AppendLine("Excel文档提供者：" + (TempWorkBook.BuiltInDocumentProperties.Company == string.Empty ? "无" : TempWorkBook.BuiltInDocumentProperties.Company));
                DocumentInformation.AppendLine();
                DocumentInformation.AppendLine("Excel文档最后保存作者：" + (TempWorkBook.BuiltInDocumentProperties.LastSavedBy == string.Empty ? "无" : TempWorkBook.BuiltInDocumentProperties.LastSavedBy));
                DocumentInformation.AppendLine();
                DocumentInformation.AppendLine("Excel文档版本：" + TempWorkBook.BuiltInDocumentProperties.DocumentVersion);
                DocumentInformation.AppendLine();
                DocumentInformation.AppendLine($"Excel文档创建日期：{TempWorkBook.BuiltInDocumentProperties.CreatedTime}");
                DocumentInformation.AppendLine();
                DocumentInformation.AppendLine($"Excel文档最后保存：{TempWorkBook.BuiltInDocumentProperties.LastSavedTime}");
                return DocumentInformation.ToString();
            }
        }
        /// <summary>
        /// 转换文件大小度量。
        /// </summary>
        /// <param name="fileSizeBytes">文件大小</param>
        public static string GetFileSizeDisplayString(long fileSizeBytes)
        {
            string fileDisplaySizeText;
            // Thresholds are powers of 1024: 1536 gives "1.50 KB", 1048576 gives "1.00 MB";
            // anything under 1024, negative values included, is shown in bytes.
            if (fileSizeBytes < 1024)
            {
                fileDisplaySizeText = string.Format("{0} 字节", fileSizeBytes);
            }
            else if (fileSizeBytes < 1048576)
            {
                double fileKilobyteCount = fileSizeBytes / 1024d;
                fileDisplaySizeText = string.Format("{0:F2} KB", fileKilobyteCount);
            }
            else if (fileSizeBytes < 1073741824)
            {
                double fileMegabyteCount = fileSizeBytes / 1048576d;
                fileDisplaySizeText = string.Format("{0:F2} MB", fileMegabyteCount);
            }
            else
            {
                double fileGigabyteCount = fileSizeBytes / 1073741824d;
                fileDisplaySizeText = string.Format("{0:F2} GB", fileGigabyteCount);
            }
            return fileDisplaySizeText;
        }
        /// <summary>
        /// 获取选票格式信息
        /// </summary>
        /// <param name="DataBaseFile">数据库文件路径</param>
        public static DataTable GetMss3VoteInfo(string DataBaseFile)
        {
            DataTable TempVoteDataTable = new DataTable();
            // A null or empty path returns an empty table with no columns; otherwise each column
            // gets a Chinese caption.
            if (DataBaseFile != string.Empty && DataBaseFile != null)
            {
                string QuerySqlString = "SELECT VoteId AS 选票序号,VoteName AS 选票名称,Threshold AS 色差校准值,HxrScore AS 候选人填涂值（pixel）,LxrScore AS 另选人填涂值（pixel）,OutsideThreshold AS 纸张级别,SelName AS 选框类型 FROM Vote_EssInfo";
                using (OleDbConnection TempDbConnection = OpenAccessConnection(DataBaseFile))
                {
                    TempDbConnection.Open();
                    using (OleDbCommand TempCommand = new OleDbCommand(QuerySqlString, TempDbConnection))
                    {
                        using (OleDbDataAdapter TempAdapter = new OleDbDataAdapter(TempCommand))
                        {
                            TempAdapter.Fill(TempVoteDataTable);
                        }
                    }
                }
            }
            return TempVoteDataTable;
        }
        /// <summary>
        /// 获取网卡列表
        /// </summary>
        ///<param name="OnlyShowNormal">只显示正常连接的网卡</param>
        /// <returns>网卡列表</returns>
        public static List<string> GetNetWorkCardList(bool OnlyShowNormal)
        {
            // WQL over Win32_NetworkAdapter; OnlyShowNormal adds a NetConnectionStatus = 2 filter.
            // The Description values returned are the names the other adapter methods match on.
            List<string> networkCardList = new List<string>();
            string TempSelectStatementString = "SELECT * FROM Win32_NetworkAdapter";
            if (OnlyShowNormal)
            {
                TempSelectStatementString += " WHERE NetConnectionStatus = 2";
            }
            using (ManagementObjectSearcher networkAdapterSearcher = new ManagementObjectSearcher(TempSelectStatementString))
            {
                using (ManagementObjectCollection networkAdapterManagement = networkAdapterSearcher.Get())
                {
                    foreach (ManagementBaseObject networkAdapterSearcherObj in networkAdapterManagement)
                    {
                        ManagementObject networkAdapter = (ManagementObject)networkAdapterSearcherObj;
                        // Adapters without a Description are listed as "无法加载网卡".
                        string networkCardName = networkAdapter.GetPropertyValue("Description") is null ? "无法加载网卡" : networkAdapter.GetPropertyValue("Description").ToString();
                        networkCardList.Add(networkCardName);
                    }
                    return networkCardList;
                }
            }
        }
        /// <summary>
        /// 获取当前系统时间
        /// </summary>
        public static string GetNowDateTime()
        {
            // Timestamp layout used in the warning logs: four-digit year, month and day each
            // followed by its character and separated by slashes, then 24-hour time.
            return DateTime.Now.ToString("yyyy年/MM月/dd日 HH:mm:ss");
        }
        /// <summary>
        /// 获取PDF相关属性
        /// </summary>
        public static string GetPdfVersion(string DocumentFileName)
        {
            // Missing metadata prints as "无"; the last two lines report the library's PDF/A and
            // PDF/UA compliance flags.
            StringBuilder PdfProperties = new StringBuilder();
            using (Aspose.Pdf.Document TempDocument = new Aspose.Pdf.Document(DocumentFileName))
            {
                PdfProperties.AppendLine("PDF文档版本：" + TempDocument.Version);
                PdfProperties.AppendLine();
                PdfProperties.AppendLine("PDF文档作者：" + (TempDocument.Info.Author ?? ("无")));
                PdfProperties.AppendLine();
                PdfProperties.AppendLine("PDF文档创建者：" + (TempDocument.Info.Creator ?? ("无")));
                PdfProperties.AppendLine();
                PdfProperties.AppendLine("PDF文档提供者：" + (TempDocument.Info.Producer ?? ("无")));
                PdfProperties.AppendLine();
                PdfProperties.AppendLine("PDF文档主题：" + (TempDocument.Info.Subject ?? ("无")));
                PdfProperties.AppendLine();
                PdfProperties.AppendLine($"PDF文档创建日期：{TempDocument.Info.CreationDate}");
                PdfProperties.AppendLine();
                PdfProperties.AppendLine($"PDF文档修改日期：{TempDocument.Info.ModDate}");
                PdfProperties.AppendLine();
                PdfProperties.AppendLine("PDF是否符合PDF/A标准：" + (TempDocument.IsPdfaCompliant ? "符合" : "不符合"));
                PdfProperties.AppendLine();
                PdfProperties.AppendLine("PDF是否符合PDF/UA标准：" + (TempDocument.IsPdfUaCompliant ? "符合" : "不符合"));
                return PdfProperties.ToString();
            }
        }
        /// <summary>
        /// Unpacks the embedded "PersonCode" zip into a list of MemoryStreams, one per file entry
        /// in archive order, each rewound to position 0; directory entries are skipped and the
        /// caller owns the streams.
        /// </summary>
        public static List<Stream> GetPersonCodeZipFileStream()
        {
            List<Stream> streams = new List<Stream>();

            // 从嵌入资源中获取压缩包的数据
            using (MemoryStream zipStream = new MemoryStream((byte[])Util.GetEmbedResourceObj("PersonCode")))
            {
                // 创建新的 ZipInputStream 对象
                using (ZipInputStream zipInputStream = new ZipInputStream(zipStream))
                {
                    // 逐个读取压缩包中的每个文件
                    ZipEntry entry;
                    // GetNextEntry moves to the next entry, and Read then returns only that
                    // entry's bytes.
                    while ((entry = zipInputStream.GetNextEntry()) != null)
                    {
                        // 判断当前条目是否是文件
                        if (entry.IsFile)
                        {
                            // 创建一个新的 MemoryStream 对象来存储文件数据
                            MemoryStream fileStream = new MemoryStream();

                            // 从压缩包的数据流中读取文件数据，并写入到 MemoryStream 中
                            byte[] buffer = new byte[4096];
                            int bytesRead;
                            // Copies the current entry in 4096-byte blocks until Read returns 0 at
                            // the entry's end.
                            while ((bytesRead = zipInputStream.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                fileStream.Write(buffer, 0, bytesRead);
                            }

                            fileStream.Position = 0;

                            // 将 MemoryStream 对象添加到 Stream 列表中
                            streams.Add(fileStream);
                        }
                    }
                }
            }
            return streams;
        }
        /// <summary>
        /// 加载文档并构建其排版布局信息
        /// </summary>
        public static void GetPersonDocumentInformation(string DocumentFileName)
        {
            //文件路径
            Document document = new Document(DocumentFileName);
            //根据Document构造一个排版搜集器
            LayoutCollector collector = new LayoutCollector(document);
            LayoutEnumerator enumerator = new LayoutEnumerator(document);
        }
        /// <summary>
        /// 获取PPT文档文档信息
        /// </summary>
        public static string GetPPtInformation(string DocumentFileName)
        {
            // The using declaration disposes the presentation when the method returns.
            StringBuilder DocumentInformation = new StringBuilder();
            using Aspose.Slides.Presentation TempPresentation = new Aspose.Slides.Presentation(DocumentFileName);
            DocumentInformation.AppendLine("PPT文档作者：" + (TempPresentation.DocumentProperties.Author == string.Empty ? "无" : TempPresentation.DocumentProperties.Author));
            DocumentInformation.AppendLine();
            DocumentInformation.AppendLine("PPT文档提供者：" + (TempPresentation.DocumentProperties.Company == string.Empty ? "无" : TempPresentation.DocumentProperties.Company));
            DocumentInformation.AppendLine();
            DocumentInformation.AppendLine("PPT文档最后保存作者：" + (TempPresentation.DocumentProperties.LastSavedBy == string.Empty ? "无" : TempPresentation.DocumentProperties.LastSavedBy));
            DocumentInformation.AppendLine();
            DocumentInformation.AppendLine("PPT文档版本：" + TempPresentation.DocumentProperties.AppVersion);
            DocumentInformation.AppendLine();
            DocumentInformation.AppendLine($"PPT文档创建日期：{TempPresentation.DocumentProperties.CreatedTime}");
            DocumentInformation.AppendLine();
            DocumentInformation.AppendLine($"PPT文档最后保存：{TempPresentation.DocumentProperties.LastSavedTime}");
            return DocumentInformation.ToString();
        }
        /// <summary>
        ///  获取当前电脑物理内存和程序已用内存大小
        /// </summary>
        /// <returns>已用物理内存</returns>
        public static (double TotalMemory, double FreeMemory, double UseMemorySize) GetProcessUsedMemory()
        {
            // Total and free physical memory are converted to GB by Byte2GB; the process figure is
            // the private byte count and is returned unconverted.
            ComputerInfo CompurerObj = new ComputerInfo();
            double TotalMemoryCount = Byte2GB((long)CompurerObj.TotalPhysicalMemory);
            double FreeMemoryCount = Byte2GB((long)CompurerObj.AvailablePhysicalMemory);
            long Memory = Process.GetCurrentProcess().PrivateMemorySize64;
            return (TotalMemoryCount, FreeMemoryCount, Memory);
        }
        /// <summary>
        /// 通过报表ID获取项目信息
        /// </summary>
        public static List<string> GetReportItemInfoByExamName(string DataBaseFile, string ReportId, string ExamName, string InfoType)
        {
            // For rows whose Item equals ExamName, collects distinct values of the token chosen by
            // InfoType ("Kind", "Raid" or "NumberPoint") in row order; any other InfoType gives an
            // empty list.
            List<string> dataFormatAndRaidInfo = new List<string>();
            (OleDbDataReader TempDataReader, OleDbConnection TempConnection) = GetAccessDataReader(DataBaseFile, VF_Report.QueryContent(ReportId));
            while (TempDataReader.Read())
            {
                string contentString = TempDataReader["Content"].ToString();
                string contentString_item = GetReportContentText(VF_Report.ExamItemFormat_Regex, contentString).Replace("Item=", string.Empty);
                switch (InfoType)
                {
                    case "Kind":
                        string contentString_kind = GetReportContentText(VF_Report.KindFormat_Regex, contentString).Replace("Kind=", string.Empty);
                        if (ExamName == contentString_item && !dataFormatAndRaidInfo.Contains(contentString_kind))
                        {
                            dataFormatAndRaidInfo.Add(contentString_kind);
                        }
                        break;
                    case "Raid":
                        string contentString_raid = GetReportContentText(VF_Report.RaidFormat_Regex, contentString).Replace("Raid=", string.Empty);
                        if (ExamName == contentString_item && !dataFormatAndRaidInfo.Contains(contentString_raid))
                        {
                            dataFormatAndRaidInfo.Add(contentString_raid);
                        }
                        break;
                    case "NumberPoint":
                        string contentString_point = GetReportContentText(VF_Report.NumberPoint_Regex, contentString);
                        if (ExamName == contentString_item)
                        {
                            // Decimal-place codes 0–5 become readable labels; any other code is
                            // kept as read.
                            switch (contentString_point)
                            {
                                case "0":
                                    contentString_point = "不保留";
                                    break;
                                case "1":
                                    contentString_point = "保留1位";
                                    break;
                                case "2":
                                    contentString_point = "保留2位";
                                    break;
                                case "3":
                                    contentString_point = "不保留并加百分号";
                                    break;
                                case "4":
                                    contentString_point = "保留1位并加百分号";
                                    break;
                                case "5":
                                    contentString_point = "保留2位并加百分号";
                                    break;
                            }
                            if (!dataFormatAndRaidInfo.Contains(contentString_point))
                            {
                                dataFormatAndRaidInfo.Add(contentString_point);
                            }
                        }
                        break;
                }
            }
            TempConnection.Close();
            return dataFormatAndRaidInfo;
        }
        /// <summary>
        /// 通过报表ID获取项目信息
        /// </summary>
        public static List<string> GetReportItems(string DataBaseFile, string ReportId)
        {
            // Distinct item names in row order; a row without an Item= token adds an empty name.
            List<string> ExamItemLists = new List<string>();
            (OleDbDataReader TempDataReader, OleDbConnection TempConnection) = GetAccessDataReader(DataBaseFile, VF_Report.QueryContent(ReportId));
            while (TempDataReader.Read())
            {
                string contentString = TempDataReader["Content"].ToString();
                string contentString_item = GetReportContentText(VF_Report.ExamItemFormat_Regex, contentString).Replace("Item=", string.Empty);
                if (!ExamItemLists.Contains(contentString_item))
                {
                    ExamItemLists.Add(contentString_item);
                }
            }
            TempConnection.Close();
            // "所有项目" goes first, and ChangeExamReportContent treats it as all items.
            ExamItemLists.Insert(0, "所有项目");
            return ExamItemLists;
        }
        /// <summary>
        /// 获取当前所有表单电脑计算机名称
        /// </summary>
        public static List<string> GetUnitExamComputerName(string DataBaseFile)
        {
            // DISTINCT makes each computer name appear once.
            List<string> ComputerNames = new List<string>();
            string QuerySqlString = "SELECT DISTINCT CompName from Result_Essinfo;";
            (OleDbDataReader TempDataReader, OleDbConnection TempConnection) = GetAccessDataReader(DataBaseFile, QuerySqlString);
            while (TempDataReader.Read())
            {
                //添加可替换的计算机名称
                ComputerNames.Add(TempDataReader["CompName"].ToString());
            }
            TempConnection.Close();
            return ComputerNames;
        }
        /// <summary>
        /// 修改填表计算机名称
        /// </summary>
        /// <param name="ComputerName">原计算机名称</param>
        /// <param name="NewComputerName">新计算机名称</param>
        /// <returns>需要执行的SQL语句</returns>
        public static string ChangeUnitExamComputerName(string ComputerName, string NewComputerName)
        {
            // Replace rewrites the old name wherever it occurs inside CompName in every row, not
            // only exact matches: renaming "PC1" to "X" also turns "PC10" into "X0". The statement
            // is only returned.
            return "Update Result_Essinfo SET CompName = Replace(CompName,'" + EscapeSqlText(ComputerName) + "','" + EscapeSqlText(NewComputerName) + "')";
        }
        /// <summary>
        /// 随机生成带数字和字符串的文本
        /// </summary>
        private static string GetRandomString(int StringLength)
        {
            //从大小写字母和数字中随机选取
            Random TempRandom = new Random();
            // Repeats the 62-character alphabet StringLength times and takes one random character
            // from each copy.
            return new string(Enumerable.Repeat("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789", StringLength).Select(s => s[TempRandom.Next(s.Length)]).ToArray());
        }
        /// <summary>
        /// 获取指定长度随机字符串
        /// </summary>
        public static string GetRandomMatchName(int RandLength)
        {
            Random TmpRandom = new Random();
            string MachineName = Environment.MachineName;
            string InsertRandName = GetRandomString(RandLength);
            // Next(Length) picks an insertion point from 0 to Length − 1, so the random text never
            // goes at the very end: "DESK" with 5 random characters at position 2 gives "DE", the
            // five characters, then "SK".
            int RandomPosition = TmpRandom.Next(MachineName.Length);
            //将原始名称随即插入
            string ChangedName = MachineName.Insert(RandomPosition, InsertRandName);
            //名称最多保留30个字符
            if (ChangedName.Length > 30)
            {
                // Longer results are cut to their first 30 characters.
                ChangedName = ChangedName.Substring(0, 30);
            }
            return ChangedName;
        }
        /// <summary>
        /// Marked Obsolete; lists shares with their Name as display value and Path as real value.
        /// </summary>
        [Obsolete]
        /// <summary>
        /// 读取共享文件夹信息
        /// </summary>
        public static DataTable GetSharePaths()
        {
            DataTable tb = new DataTable();
            tb.Columns.Add("DisplayValue");
            tb.Columns.Add("RealValue");
            using (ManagementObjectSearcher searcher1 = new ManagementObjectSearcher("SELECT * FROM Win32_Share"))
            {
                foreach (ManagementObject share in searcher1.Get())
                {
                    string caption = share.GetPropertyValue("Name").ToString();
                    string path = share.GetPropertyValue("Path").ToString();
                    // Shares with an empty Path are left out.
                    if (path != string.Empty)
                    {
                        tb.Rows.Add(new object[] { caption, path });
                    }
                }
                return tb;
            }
        }
        /// <summary>
        /// 检测是否移除快捷键
        /// </summary>
        public static string GetShortStatus()
        {
            // Counts as removed when the "29" value exists and contains imageres.dll, which is
            // what RemoveShort writes.
            object shortvalue = Util.GetRegistryValue(RegistryHive.LocalMachine, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Icons", "29");
            if (shortvalue is not null && shortvalue.ToString().Contains("imageres.dll"))
            {
                return "已移除";
            }
            else
            {
                return "未移除";
            }
        }
        /// <summary>
        /// 获取Word文档字体、版本、作者、最后保存等信息
        /// </summary>
        public static string GetWordInformation(string DocumentFileName)
        {
            // Empty Word document properties print as "无".
            Document WordDocObj = new Document(DocumentFileName);
            StringBuilder DocumentInformation = new StringBuilder();
            DocumentInformation.AppendLine("Word文档作者：" + (WordDocObj.BuiltInDocumentProperties.Author == string.Empty ? "无" : WordDocObj.BuiltInDocumentProperties.Author));
            DocumentInformation.AppendLine();
            DocumentInformation.AppendLine("Word文档提供者：" + (WordDocObj.BuiltInDocumentProperties.Company == string.Empty ? "无" : WordDocObj.BuiltInDocumentProperties.Company));
            DocumentInformation.AppendLine();
            DocumentInformation.AppendLine("Word文档最后保存作者：" + (WordDocObj.BuiltInDocumentProperties.LastSavedBy == string.Empty ? "无" : WordDocObj.BuiltInDocumentProperties.LastSavedBy));
            DocumentInformation.AppendLine();
            DocumentInformation.AppendLine($"Word文档版本：{WordDocObj.BuiltInDocumentProperties.Version}");
            DocumentInformation.AppendLine();
            DocumentInformation.AppendLine($"Word文档创建日期：{WordDocObj.BuiltInDocumentProperties.CreatedTime}");
            DocumentInformation.AppendLine();
            DocumentInformation.AppendLine($"Word文档最后一次保存日期：{WordDocObj.BuiltInDocumentProperties.LastSavedTime}");
            return DocumentInformation.ToString();
        }
        /// <summary>
        /// 向测评库单个文件夹插入选框
        /// </summary>
        /// <param name="statusLabel">状态标签</param>
        /// <param name="DataBaseFile">数据库文件路径</param>
        /// <param name="ImageFileName">选框图片文件</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="VoteId">选票ID</param>
        /// <param name="VoteName">选票名称</param>
        /// <param name="VoteIndex">选票编码</param>
        /// <param name="pageSquareType">选框类型</param>
        public static void InsertVotePicContent(string DataBaseFile, string ImageFileName, System.Windows.Forms.Label statusLabel, string VoteId, string VoteName, string VoteIndex, string pageIndex, string pageSquareType)
        {
            // All four text inputs must be non-empty, otherwise the method returns without doing
            // anything. VoteId and pageIndex must be integer strings; other text throws
            // FormatException.
            if (DataBaseFile != string.Empty && DataBaseFile != null && ImageFileName != string.Empty && ImageFileName != null && VoteId != string.Empty && VoteId != null && VoteName != string.Empty && VoteName != null)
            {
                // OleDb binds the ? markers by position, so the parameters added below must stay
                // in column order; their @ names are not used for matching.
                string InsertSqlString = "INSERT INTO Vote_PageInfo (VoteID,PageIndex,MatrixCode,PicContent) VALUES(?,?,?,?)";
                string DeleteSingleSqlString = $"DELETE FROM Vote_PageInfo WHERE VoteID={long.Parse(VoteId)} AND PageIndex={int.Parse(pageIndex)}";
                string ExistSqlString = $"SELECT COUNT(*) FROM Vote_PageInfo WHERE VoteID={long.Parse(VoteId)} AND PageIndex={int.Parse(pageIndex)}";
                string CheckVoteSqlString = "SELECT COUNT(*) FROM Vote_EssInfo WHERE VoteID=" + long.Parse(VoteId);
                //新增单个选票格式
                string InsertVoteSqlString = "INSERT INTO Vote_EssInfo (VoteID,VoteName,Threshold,HxrScore,LxrScore,OutsideThreshold,SelName,HxrWidth,HxrHeight,LxrWidth,LxrHeight) VALUES (?,?,?,?,?,?,?,?,?,?,?)";
                //查看原始数据
                using (Bitmap TempSourceBitmap = new Bitmap(ImageFileName))
                {
                    Bitmap TempForamt256;
                    // The grayscale copy is written as Vote_Gray.bmp in the current working
                    // directory, read back as bytes for the PicContent column, and deleted after
                    // the insert.
                    string outputFile = "Vote_Gray.bmp";
                    TempForamt256 = ConvertTo256Color(TempSourceBitmap);
                    TempForamt256.Save(outputFile, System.Drawing.Imaging.ImageFormat.Bmp);
                    byte[] TempVotePicBytes = File.ReadAllBytes(outputFile);
                    //向mss3数据库写入选框图像
                    using (OleDbConnection TempConnection = OpenAccessConnection(DataBaseFile))
                    {
                        TempConnection.Open();
                        // Order: delete any row for this VoteID and page, add a Vote_EssInfo row
                        // when the vote is new, then insert the page, so each vote keeps one image
                        // per page.
                        using (OleDbCommand ExistOleDbCommand = new OleDbCommand(ExistSqlString, TempConnection))
                        {
                            //如果存在相同记录
                            if (Convert.ToInt32(ExistOleDbCommand.ExecuteScalar()) > 0)
                            {
                                using (OleDbCommand DeleteOleDbCommand = new OleDbCommand(DeleteSingleSqlString, TempConnection))
                                {
                                    DeleteOleDbCommand.ExecuteNonQuery();
                                }
                            }
                            using (OleDbCommand CheckOleDbCommand = new OleDbCommand(CheckVoteSqlString, TempConnection))
                            {
                                if (Convert.ToInt32(CheckOleDbCommand.ExecuteScalar()) == 0)
                                {
                                    using (OleDbCommand InsertVoteOleDbCommand = new OleDbCommand(InsertVoteSqlString, TempConnection))
                                    {
                                        // A new vote gets fixed starting values for threshold,
                                        // scores and box sizes; only VoteID, VoteName and the box
                                        // type come from the caller.
                                        InsertVoteOleDbCommand.Parameters.AddWithValue("@VoteID", VoteId);
                                        InsertVoteOleDbCommand.Parameters.AddWithValue("@VoteName", VoteName);
                                        InsertVoteOleDbCommand.Parameters.AddWithValue("@Threshold", 45);
                                        InsertVoteOleDbCommand.Parameters.AddWithValue("@HxrScore", 15);
                                        InsertVoteOleDbCommand.Parameters.AddWithValue("@LxrScore", 20);
                                        InsertVoteOleDbCommand.Parameters.AddWithValue("@OutsideThreshold", 1);
                                        InsertVoteOleDbCommand.Parameters.AddWithValue("@SelName", pageSquareType);
                                        InsertVoteOleDbCommand.Parameters.AddWithValue("@HxrWidth", 42);
                                        InsertVoteOleDbCommand.Parameters.AddWithValue("@HxrHeight", 42);
                                        InsertVoteOleDbCommand.Parameters.AddWithValue("@LxrWidth", 150);
                                        InsertVoteOleDbCommand.Parameters.AddWithValue("@LxrHeight", 45);
                                        InsertVoteOleDbCommand.ExecuteNonQuery();
                                    }
                                }
                                using (OleDbCommand InsertPageOleDbCommand = new OleDbCommand(InsertSqlString, TempConnection))
                                {
                                    InsertPageOleDbCommand.Parameters.AddWithValue("@VoteID", VoteId);
                                    InsertPageOleDbCommand.Parameters.AddWithValue("@PageIndex", int.Parse(pageIndex));
                                    InsertPageOleDbCommand.Parameters.AddWithValue("@MatrixCode", VoteIndex);
                                    InsertPageOleDbCommand.Parameters.AddWithValue("@PicContent", TempVotePicBytes);
                                    InsertPageOleDbCommand.ExecuteNonQuery();
                                    File.Delete(outputFile);
                                    // UI updates are posted to the main form's thread with
                                    // BeginInvoke; the grid reloads from the database and scrolls
                                    // to its last row.
                                    BodyForm.MainForm.BeginInvoke(new Action(() =>
                                    {
                                        _ = System.Windows.Forms.MessageBox.Show("插入完毕", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                        BodyForm.MainForm.votedataview.DataSource = GetMss3VoteInfo(DataBaseFile);
                                        BodyForm.MainForm.votedataview.FirstDisplayedScrollingRowIndex = BodyForm.MainForm.votedataview.RowCount - 1;
                                    }));
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 判断当前用户是否是管理员
        /// </summary>
        public static bool IsAdministrator()
        {
            // True only when the current token is in the Administrators role; with UAC on, an
            // administrator running unelevated counts as false.
            WindowsIdentity current = WindowsIdentity.GetCurrent();
            WindowsPrincipal windowsPrincipal = new WindowsPrincipal(current);
            return windowsPrincipal.IsInRole(WindowsBuiltInRole.Administrator);
        }
        /// <summary>
        /// 合并PDF文件
        /// </summary>
        /// <param name="pdfFileNames">待合并的文件列表</param>
        /// <param name="mergrePdfFileName">合并后的PDF文件</param>
        public static void MergerPdfFIle(List<string> pdfFileNames, string mergrePdfFileName)
        {
            // Files whose extension is not exactly ".pdf" are treated as images: they go one per
            // paragraph into a Word document, saved as one temporary PDF placed where the first
            // image was in the list. Example: [a.pdf, x.png, b.pdf, y.jpg] merges a.pdf, then a
            // PDF holding x and y, then b.pdf.
            List<string> TempFileList = new List<string>();
            Document TempDocument = new Document();
            DocumentBuilder TempPicturePdfBuilder = new DocumentBuilder(TempDocument);
            int PicturePdfIndex = -1;
            pdfFileNames.ForEach(FileName =>
            {
                if (Path.GetExtension(FileName) != ".pdf")
                {
                    //如果不是pdf格式则作为图片插入, 图片文档在第一张图片的位置合并
                    if (PicturePdfIndex < 0) PicturePdfIndex = TempFileList.Count;
                    TempPicturePdfBuilder.InsertImage(FileName);
                    TempPicturePdfBuilder.Writeln();
                }
                else
                {
                    TempFileList.Add(FileName);
                }
            });
            // The temporary PDF is written and inserted only when at least one image was seen.
            if (PicturePdfIndex >= 0)
            {
                string PicturePdfFileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
                TempDocument.Save(PicturePdfFileName);
                TempFileList.Insert(PicturePdfIndex, PicturePdfFileName);
            }
            Aspose.Pdf.Facades.PdfFileEditor pdfEditor = new Aspose.Pdf.Facades.PdfFileEditor();
            // Concatenate joins the files in list order into the merged file; the temporary PDF is
            // deleted afterwards.
            pdfEditor.Concatenate(TempFileList.ToArray(), mergrePdfFileName);
            //删除临时的图片文档
            if (PicturePdfIndex >= 0) File.Delete(TempFileList[PicturePdfIndex]);
        }
        /// <summary>
        /// 合并Word文件
        /// </summary>
        /// <param name="DocumentsFileNames">待合并的文档列表</param>
        /// <param name="SavedDocumentFileName">合并后的文档</param>
        public static void MergeWordFile(List<string> DocumentsFileNames, string SavedDocumentFileName)
        {
            //用于承载汇总后的文档
            Document MergeDocument = new Document();
            // A new Document starts with one empty section; each file is appended with its own
            // formatting, and that first empty section is removed at the end.
            DocumentsFileNames.ForEach(DocumentName =>
            {
                Document TempDocumentObject = new Document(DocumentName);
                MergeDocument.AppendDocument(TempDocumentObject, ImportFormatMode.KeepSourceFormatting);
            });
            //移除多余的第一页空白页
            MergeDocument.FirstSection.Remove();
            //保存合并文档
            MergeDocument.Save(SavedDocumentFileName);
        }
        /// <summary>
        /// 使用流方式播放MP3
        /// </summary>
        /// <param name="MusicName">资源名称</param>
        public static void PlayMp3WithStream(string MusicName)
        {
            //先初始化输入流内容
            StreamMediaFoundationReader TempReader = new StreamMediaFoundationReader(new MemoryStream((byte[])GetEmbedResourceObj(MusicName)));
            //再初始化输出对象
            WaveOut TmpWaveOut = new WaveOut();
            // Media Foundation decodes the embedded byte array; Play starts playback and returns
            // without waiting for it to finish.
            TmpWaveOut.Init(TempReader);
            TmpWaveOut.Play();
        }
        /// <summary>
        /// 读取条码图片
        /// </summary>
        public static string ReadBarCodeContent(Bitmap barcodeImage)
        {
            // Scans for every supported symbology except MICR E-13B and joins the texts with no
            // separator.
            string BarCodeContent = string.Empty;
            using (Aspose.BarCode.BarCodeRecognition.BarCodeReader reader = new Aspose.BarCode.BarCodeRecognition.BarCodeReader(barcodeImage, Aspose.BarCode.BarCodeRecognition.DecodeType.AllSupportedTypes.Exclude(Aspose.BarCode.BarCodeRecognition.DecodeType.MicrE13B)))
            {
                foreach (Aspose.BarCode.BarCodeRecognition.BarCodeResult result in reader.ReadBarCodes())
                {
                    BarCodeContent += result.CodeText;
                }
                // When no barcode is found, a message listing likely causes is returned instead of
                // an empty string.
                if (BarCodeContent == string.Empty)
                {
                    BarCodeContent = "识别失败，可能是以下原因：\r\n1、条码不完整\r\n2、图片内无条码内容\r\n3、不支持的条码类型";
                }
                return BarCodeContent;
            }
        }
        /// <summary>
        /// 读取条码模板
        /// </summary>
        public static DataTable ReadBarCodeTemplate(string FileName)
        {
            // Reads the first worksheet from the second row (index 1) on, expecting number, title
            // and content in columns A to C.
            Aspose.Cells.Workbook excekBook = new Aspose.Cells.Workbook(FileName);
            Aspose.Cells.Worksheet MysheetData = excekBook.Worksheets[0];
            DataTable WorkTable = new DataTable();
            WorkTable.Columns.Add("编号");
            WorkTable.Columns.Add("标题");
            WorkTable.Columns.Add("内容");
            for (int rowIndex = 1; rowIndex <= MysheetData.Cells.MaxDataRow; rowIndex++)
            {
                Aspose.Cells.Cell TempIndexCell = MysheetData.Cells.GetCell(rowIndex, 0);
                Aspose.Cells.Cell TempTitleCell = MysheetData.Cells.GetCell(rowIndex, 1);
                Aspose.Cells.Cell TempContentCell = MysheetData.Cells.GetCell(rowIndex, 2);
                // Rows where both cells exist but either is empty are skipped; a row whose number
                // or content cell was never created adds an error row. The title may be missing
                // and then stays null.
                if (TempIndexCell is not null && TempContentCell is not null)
                {
                    if (TempIndexCell.StringValue != string.Empty && TempContentCell.StringValue != string.Empty)
                    {
                        WorkTable.Rows.Add(new object[] { TempIndexCell.StringValue, TempTitleCell?.StringValue, TempContentCell.StringValue });
                    }
                }
                else
                {
                    WorkTable.Rows.Add(new object[] { "模板错误_编号列无内容", "模板错误_标题列无内容", "模板错误_内容列无内容" });
                }
            }
            return WorkTable;
        }
        /// <summary>
        /// 读取文档信息
        /// </summary>
        public static void ReadDocumentDataMatrix(string DocumentFileName, System.Windows.Forms.TreeView TempTreeView)
        {
            // The tree is built on a detached node and attached to the TreeView only at the end
            // through Invoke, so the scan can run off the UI thread.
            System.Windows.Forms.TreeNode TempTreeNode = new System.Windows.Forms.TreeNode();
            System.Windows.Forms.TreeNode TempDocumentNameRootNode = TempTreeNode.Nodes.Add(DocumentFileName);
            string TempExtensionName = Path.GetExtension(DocumentFileName);
            int PageCount = 0;
            Document TempWordDoc = null;
            Aspose.Pdf.Document TempPdfDoc = null;
            // Only .doc, .docx and .pdf are scanned; any other extension yields just the root
            // node.
            if (TempExtensionName == ".doc" || TempExtensionName == ".docx")
            {
                TempWordDoc = new Document(DocumentFileName);
                PageCount = TempWordDoc.PageCount;
            }
            else if (TempExtensionName == ".pdf")
            {
                TempPdfDoc = new Aspose.Pdf.Document(DocumentFileName);
                PageCount = TempPdfDoc.Pages.Count;
            }
            for (int currentPage = 0; currentPage < PageCount; currentPage++)
            {
                System.Windows.Forms.TreeNode TempPageNode = TempDocumentNameRootNode.Nodes.Add($"第{currentPage + 1}页");
                using (MemoryStream TempPageMemory = new MemoryStream())
                {
                    TempPageNode.ForeColor = System.Drawing.Color.ForestGreen;
                    if (TempExtensionName == ".doc" || TempExtensionName == ".docx")
                    {
                        // Word pages are rendered as PNG and PDF pages as JPEG, both at 300 DPI in
                        // memory, and the stream is rewound so the reader starts at the beginning.
                        ImageSaveOptions imageSaveOptions = new ImageSaveOptions(SaveFormat.Png) { PageSet = new PageSet(currentPage), Resolution = 300f };
                        TempWordDoc?.Save(TempPageMemory, imageSaveOptions);
                        TempPageMemory.Position = 0;
                    }
                    else if (TempExtensionName == ".pdf")
                    {
                        // PDF pages are numbered from 1, hence currentPage + 1.
                        Aspose.Pdf.Devices.Resolution Render_Resolution = new Aspose.Pdf.Devices.Resolution(300);
                        Aspose.Pdf.Devices.JpegDevice ImageDevice = new Aspose.Pdf.Devices.JpegDevice(Render_Resolution, 100);
                        ImageDevice.Process(TempPdfDoc?.Pages[currentPage + 1], TempPageMemory);
                        TempPageMemory.Position = 0;
                    }
                    // Only DataMatrix codes are decoded from the page image.
                    using (Aspose.BarCode.BarCodeRecognition.BarCodeReader CurrentBarCodeObj = new Aspose.BarCode.BarCodeRecognition.BarCodeReader(TempPageMemory, Aspose.BarCode.BarCodeRecognition.DecodeType.DataMatrix))
                    {
                        foreach (Aspose.BarCode.BarCodeRecognition.BarCodeResult TempResult in CurrentBarCodeObj.ReadBarCodes())
                        {
                            string CurrentBarCodeText = TempResult.CodeText;
                            string VoteTypeName = string.Empty;
                            string CurrentPageIndex = string.Empty;
                            string CurrentPersonCode = string.Empty;
                            // "A01" and "B" name the form type, codes starting with T are page
                            // codes, and anything else is a person code; each result adds its own
                            // labelled child node.
                            if (CurrentBarCodeText == "A01")
                            {
                                VoteTypeName = "测评";
                            }
                            else if (CurrentBarCodeText == "B")
                            {
                                VoteTypeName = "选举/推荐";
                            }
                            else if (CurrentBarCodeText.StartsWith("T"))
                            {
                                // Replace removes every T, not just the first: "T12" gives "12".
                                CurrentPageIndex = CurrentBarCodeText.Replace("T", string.Empty);
                            }
                            else
                            {
                                CurrentPersonCode = CurrentBarCodeText;
                            }
                            if (VoteTypeName != string.Empty)
                            {
                                _ = TempPageNode.Nodes.Add("表格类型").Nodes.Add(VoteTypeName).ForeColor = System.Drawing.Color.Red;
                            }
                            if (CurrentPageIndex != string.Empty)
                            {
                                _ = TempPageNode.Nodes.Add("页面编码").Nodes.Add(CurrentPageIndex).ForeColor = System.Drawing.Color.Red;
                            }
                            if (CurrentPersonCode != string.Empty)
                            {
                                _ = TempPageNode.Nodes.Add("单人码编码").Nodes.Add(CurrentPersonCode).ForeColor = System.Drawing.Color.Red;
                            }
                        }
                    }
                }
            }
            //保证线程安全
            TempTreeView.Invoke(new Action(() =>
            {
                TempTreeView.Nodes.Add(TempDocumentNameRootNode);
            }));
        }
        /// <summary>
        /// 移除文档中的水印
        /// </summary>
        /// <param name="DocumentFileName">原始PDF文档</param>
        /// <param name="SavedFileName">保存的PDF文档</param>
        public static void RemovePdfWaterMark(string DocumentFileName, string SavedFileName)
        {
            // Deletes each artifact marked as watermark or background on every page, then saves to
            // the new path; other page content stays.
            Aspose.Pdf.Document RemovePdfObj = new Aspose.Pdf.Document(DocumentFileName);
            foreach (Aspose.Pdf.Page page in RemovePdfObj.Pages)
            {
                //不管是水印还是背景，其实都是一种类型的东西
                foreach (Aspose.Pdf.Artifact artifact in page.Artifacts)
                {
                    //判断是否为水印或背景
                    if (artifact.Subtype == Aspose.Pdf.Artifact.ArtifactSubtype.Watermark
                        || artifact.Subtype == Aspose.Pdf.Artifact.ArtifactSubtype.Background)
                    {
                        //删除水印和背景
                        page.Artifacts.Delete(artifact);
                    }
                }
            }
            RemovePdfObj.Save(SavedFileName);
        }
        /// <summary>
        /// 移除系统的快捷标记
        /// </summary>
        public static void RemoveShort()
        {
            //获取系统盘符
            string windriver = Environment.GetEnvironmentVariable("systemroot");
            // Writes the string value "29" under Shell Icons in HKLM, pointing at an imageres.dll
            // icon under %systemroot%, then deletes the icon cache file through SetIconCacheAttr.
            // Writing HKLM needs administrator rights.
            SetRegistryValue(RegistryHive.LocalMachine, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Icons", "29", windriver + "\\system32\\imageres.dll,197", RegistryValueKind.String);
            SetIconCacheAttr();
        }
        /// <summary>
        /// 替换文档内容
        /// </summary>
        /// <param name="DocumentsFileName">原始文档路径</param>
        /// <param name="SavedDoucmentFileName">保存文档路径</param>
        /// <param name="RelaceDocumentType">替换的文档类型</param>
        /// <param name="InputRegexRule">替换的正则表达式</param>
        /// <param name="ReplaceContent">替换的内容</param>
        /// <param name="IgnoreFootText">忽略的脚注文本</param>
        /// <param name="NoIgnoreCase">忽略大小写内容</param>
        /// <param name="RemoveRowMode">已过并移除模式</param>
        /// <param name="ExcelStartRow">Excel起始行</param>
        /// <param name="ExcelEndRow">Excel结束行</param>
        /// <param name="UseRegex">启用正则模式</param>
        /// <param name="replace_word_fontName">替换Word的字体名称</param>
        /// <param name="replace_word_fontSize">替换Word的字体大小</param>
        /// <param name="UseNewStyle">是否采用新样式</param>
        public static void ReplaceDocumentContent(string DocumentsFileName, string SavedDoucmentFileName, string RelaceDocumentType, string InputRegexRule, string ReplaceContent, bool IgnoreFootText, bool NoIgnoreCase, bool RemoveRowMode = false, int ExcelStartRow = -1, int ExcelEndRow = -1, bool UseRegex = false, string replace_word_fontName = "SimSun", float replace_word_fontSize = 12f, bool UseNewStyle = false)
        {
            // The pattern is compiled up front for both branches, so an invalid regex throws even
            // for Excel files with UseRegex off.
            Regex ReplaceRegex = new Regex(InputRegexRule, RegexOptions.Multiline);
            LoadOptions LoadWordOption;
            OoxmlSaveOptions SaveWordOption;
            FindReplaceOptions ReplaceOption;
            if (RelaceDocumentType == "WORD")
            {
                // Word branch: metafiles become PNG on load, and the result is saved as DOCX.
                LoadWordOption = new LoadOptions() { ConvertMetafilesToPng = true, MswVersion = MsWordVersion.Word2010 };
                SaveWordOption = new OoxmlSaveOptions()
                {
                    SaveFormat = SaveFormat.Docx
                };
                ReplaceOption = new FindReplaceOptions();
                //1、先加载WORD类别
                Document TempWordObj = new Document(DocumentsFileName, LoadWordOption);
                ReplaceOption.IgnoreFootnotes = IgnoreFootText;
                ReplaceOption.MatchCase = NoIgnoreCase;
                // UseSubstitutions lets ReplaceContent refer to groups such as $1 from the regex
                // match.
                ReplaceOption.UseSubstitutions = true;
                //选择样式的情况下
                if (UseNewStyle)
                {
                    ReplaceOption.ApplyFont.Name = replace_word_fontName;
                    ReplaceOption.ApplyFont.Size = Convert.ToDouble(replace_word_fontSize);
                }
                TempWordObj.Range.Replace(ReplaceRegex, ReplaceContent, ReplaceOption);
                TempWordObj.Save(SavedDoucmentFileName, SaveWordOption);
            }
            else
            {
                //转换为Excel格式来进行替换
                Aspose.Cells.Workbook excekBook = new Aspose.Cells.Workbook(DocumentsFileName);
                Aspose.Cells.ReplaceOptions replaceOption = new Aspose.Cells.ReplaceOptions();
                Aspose.Cells.XlsSaveOptions xlssaveOption = new Aspose.Cells.XlsSaveOptions();
                replaceOption.CaseSensitive = NoIgnoreCase;
                // For Excel, InputRegexRule is a plain search string unless UseRegex is set; an
                // empty rule skips replacement.
                replaceOption.RegexKey = UseRegex;
                if (InputRegexRule != string.Empty)
                {
                    excekBook.Replace(InputRegexRule, ReplaceContent, replaceOption);
                }
                // Row bounds are 1-based and both must be 0 or more to act; the range applies to
                // every worksheet.
                if (ExcelStartRow > -1 && ExcelEndRow > -1)
                {
                    foreach (Aspose.Cells.Worksheet TempWorksheet in excekBook.Worksheets)
                    {
                        Aspose.Cells.Cells TempSheetCells = TempWorksheet.Cells;
                        if (RemoveRowMode)
                        {
                            // Deleting rows 3 to 5 calls DeleteRows(2, 3), and a reversed range
                            // deletes nothing. Otherwise ClearRange empties columns 0–255 of those
                            // rows but keeps them.
                            TempSheetCells.DeleteRows(ExcelStartRow - 1, Math.Max(ExcelEndRow - ExcelStartRow + 1, 0));
                        }
                        else
                        {
                            //清空行数据
                            TempSheetCells.ClearRange(ExcelStartRow - 1, 0, ExcelEndRow - 1, 255);
                        }
                    }
                }
                //保存为Excel形式文档
                excekBook.CalculateFormula();
                // Formulas are recalculated after the edits, and XlsSaveOptions writes the legacy
                // XLS format whatever the file name says.
                excekBook.Save(SavedDoucmentFileName, xlssaveOption);
            }
        }
        /// <summary>
        /// 恢复快捷箭头
        /// </summary>
        public static void RestoreShort()
        {
            // Deletes the value that RemoveShort wrote, then deletes the icon cache file again.
            DeleteRegistryKey(RegistryHive.LocalMachine, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Icons", "29");
            SetIconCacheAttr();
        }
        /// <summary>
        /// 设置管理员模式
        /// </summary>
        /// <param name="Enbale">是否使能该模式</param>
        public static void SetAdministratorBehavior(bool Enbale)
        {
            // Writes EnableLUA as DWORD 1 or 0 under the HKLM policy key, which needs
            // administrator rights.
            if (Enbale)
            {
                SetRegistryValue(RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "EnableLUA", 1, RegistryValueKind.DWord);
            }
            else
            {
                SetRegistryValue(RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "EnableLUA", 0, RegistryValueKind.DWord);
            }
        }
        /// <summary>
        /// 通过传入的字符串修改当前的系统网卡信息
        /// </summary>
        /// <param name="NetworkCardName">网卡名称</param>
        /// <param name="ipaddress">IP地址</param>
        /// <param name="mask">子网掩码</param>
        /// <param name="gateway">网关</param>
        /// <param name="dns1">首选DNS</param>
        /// <param name="dns2">备用DNS</param>
        /// <param name="UseStatic">是否使用静态IP</param>
        public static void SetInterfaceInformation(string NetworkCardName, string ipaddress, string mask, string gateway, string dns1, string dns2, bool UseStatic)
        {
            // Uses WMI adapter configuration objects, acting on each IP-enabled adapter whose
            // Description equals NetworkCardName.
            ManagementBaseObject setGateway = null;
            using (ManagementClass networkCardClass = new ManagementClass("Win32_NetworkAdapterConfiguration"))
            {
                using (ManagementObjectCollection networkCardCollection = networkCardClass.GetInstances())
                {
                    foreach (ManagementObject TempNetWorkCardObj in networkCardCollection)
                    {
                        if ((bool)TempNetWorkCardObj.GetPropertyValue("IPEnabled") && TempNetWorkCardObj.GetPropertyValue("Description").ToString() == NetworkCardName)
                        {
                            if (UseStatic)
                            {
                                // Static mode sets one address and mask, then one default gateway,
                                // then the DNS list; each WMI call takes a fresh parameter object.
                                setGateway = TempNetWorkCardObj.GetMethodParameters("EnableStatic");
                                //修改IP地址和子网掩码
                                setGateway["IPAddress"] = new string[] { ipaddress };
                                setGateway["SubnetMask"] = new string[] { mask };
                                TempNetWorkCardObj.InvokeMethod("EnableStatic", setGateway, null);

                                //修改默认网关
                                setGateway = TempNetWorkCardObj.GetMethodParameters("SetGateways");
                                setGateway["DefaultIPGateway"] = new string[] { gateway };
                                _ = TempNetWorkCardObj.InvokeMethod("SetGateways", setGateway, null);

                                //修改DNS
                                setGateway = TempNetWorkCardObj.GetMethodParameters("SetDNSServerSearchOrder");
                                if (dns1 == "0.0.0.0" || dns1 == string.Empty)
                                {
                                    //只有第二DNS
                                    setGateway["DNSServerSearchOrder"] = new string[] { dns2 };
                                }
                                else if (dns2 == "0.0.0.0" || dns2 == string.Empty)
                                {
                                    //只有第一DNS
                                    setGateway["DNSServerSearchOrder"] = new string[] { dns1 };
                                }
                                else
                                {
                                    setGateway["DNSServerSearchOrder"] = new string[] { dns1, dns2 };
                                }
                                _ = TempNetWorkCardObj.InvokeMethod("SetDNSServerSearchOrder", setGateway, null);
                            }
                            else
                            {
                                // DHCP mode turns on DHCP and passes a null DNS list, so DNS
                                // servers are no longer set by hand either.
                                setGateway = TempNetWorkCardObj.GetMethodParameters("EnableDHCP");
                                _ = TempNetWorkCardObj.InvokeMethod("EnableDHCP", setGateway, null);
                                setGateway = TempNetWorkCardObj.GetMethodParameters("SetDNSServerSearchOrder");
                                setGateway["DNSServerSearchOrder"] = null;
                                _ = TempNetWorkCardObj.InvokeMethod("SetDNSServerSearchOrder", setGateway, null);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 设置网络的状态
        /// </summary>
        /// <param name="NetworkCardName">网卡名称</param>
        /// <param name="StatusMethodText">网络状态方法文本</param>
        public static void SetInterfaceStatus(string NetworkCardName, string StatusMethodText)
        {
            // WQL string literals escape backslash and quote with a backslash, so the description
            // is escaped that way before it goes between quotes.
            using (ManagementObjectSearcher networkSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapter WHERE Description='" + NetworkCardName?.Replace("\\", "\\\\").Replace("'", "\\'") + "'"))
            {
                using (ManagementObjectCollection SearcherCollection = networkSearcher.Get())
                {
                    foreach (ManagementBaseObject TempSearch in SearcherCollection)
                    {
                        // StatusMethodText names a Win32_NetworkAdapter method, such as Enable or
                        // Disable, called without arguments on every match.
                        _ = ((ManagementObject)TempSearch).InvokeMethod(StatusMethodText, null);
                    }
                }
            }
        }
        /// <summary>
        /// 设置禁止自动更新
        /// </summary>
        /// <param name="PauseDay">最大暂停天数</param>
        public static void SetPauseUpdateTime(int PauseDay)
        {
            // Writes FlightSettingsMaxPauseDays as a DWORD in HKLM, holding the number of days
            // passed in.
            SetRegistryValue(RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\WindowsUpdate\\UX\\Settings", "FlightSettingsMaxPauseDays", PauseDay, RegistryValueKind.DWord);
        }
        /// <summary>
        /// 设置保存文件路径
        /// </summary>
        /// <param name="FileFilterString">文件过滤字符串</param>
        /// <param name="DisplayTitleString">标题</param>
        /// <returns>选择的保存文件路径</returns>
        public static string ShowSaveFileDialog(string FileFilterString, string DisplayTitleString = "保存文件")
        {
            // Reuses the main form's SaveFileDialog, so the properties set here carry over to
            // later uses of that dialog; cancelling returns an empty string.
            string SelectedSaveFileName = string.Empty;
            BodyForm.MainForm.SaveFileDialog.CheckPathExists = true;
            BodyForm.MainForm.SaveFileDialog.AddExtension = true;
            BodyForm.MainForm.SaveFileDialog.Title = DisplayTitleString;
            BodyForm.MainForm.SaveFileDialog.Filter = FileFilterString;
            // The file name is only read when the dialog returns OK.
            if (BodyForm.MainForm.SaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SelectedSaveFileName = BodyForm.MainForm.SaveFileDialog.FileName;
            }
            return SelectedSaveFileName;
        }
        /// <summary>
        /// 选择文件
        /// </summary>
        /// <param name="MulitSelect">选择多个</param>
        /// <param name="isPickFolder">选择文件夹</param>
        /// <param name="FilterDisplayName">过滤器名称</param>
        /// <param name="FilterExtensionsName">过滤器具体类型</param>
        /// <param name="InitDirectory">初始化目录</param>
        /// <returns>选择的文件列表</returns>
        public static IEnumerable<string> ShowSelectDialog(bool MulitSelect, bool isPickFolder, string FilterDisplayName, string FilterExtensionsName, string InitDirectory = "")
        {
            // Cancelling returns an empty list; folder mode adds no filter, since filters only
            // apply to files.
            IEnumerable<string> RLTList = new List<string>();
            CommonOpenFileDialog commonOpenFileDialog = new CommonOpenFileDialog()
            {
                Multiselect = MulitSelect,
                IsFolderPicker = isPickFolder,
                InitialDirectory = InitDirectory
            };
            if (!isPickFolder)
            {
                CommonFileDialogFilter commonFileDialogFilter = new CommonFileDialogFilter(FilterDisplayName, FilterExtensionsName);
                commonOpenFileDialog.Filters.Add(commonFileDialogFilter);
            }

            if (commonOpenFileDialog.ShowDialog() == CommonFileDialogResult.Ok)
            {
                RLTList = commonOpenFileDialog.FileNames;
            }
            return RLTList;
        }
        /// <summary>
        /// 单个文件替换人员条码
        /// </summary>
        /// <param name="TemplateFileName">模板文件</param>
        /// <param name="ReplacePersonCodeTitles">需要替换的图片标题</param>
        /// <param name="PersonImageFileName">人员编码图片</param>
        /// <param name="NewSingleDoucmentFileName">生成之后的文件路径</param>
        public static void SingleDocumentReplacePersonCode(string TemplateFileName, string[] ReplacePersonCodeTitles, string PersonImageFileName, string NewSingleDoucmentFileName)
        {
            // Every image shape whose alternative text equals one of the titles gets the same new
            // image; other shapes stay unchanged.
            Document TempDocumentObject = new Document(TemplateFileName);
            foreach (Aspose.Words.Drawing.Shape TempShape in TempDocumentObject.GetChildNodes(NodeType.Shape, true))
            {
                if (TempShape.IsImage && TempShape.AlternativeText != string.Empty)
                {
                    //迭代遍历替换列表
                    foreach (string TempTitleName in ReplacePersonCodeTitles)
                    {
                        // 形状的替代文本与标题相同时替换图片
                        if (TempTitleName == TempShape.AlternativeText)
                        {
                            TempShape.ImageData.SetImage(PersonImageFileName);
                        }
                    }
                }
            }
            //另存为新的文件
            TempDocumentObject.Save(NewSingleDoucmentFileName);
        }
        /// <summary>
        /// 单个文档替换内存流的人员条码
        /// </summary>
        /// <param name="TemplateFileName">模板文件</param>
        /// <param name="ReplacePersonCodeTitles">需要替换的图片标题</param>
        /// <param name="PersonImageStream">人员编码图片流</param>
        /// <param name="NewSingleDoucmentFileName">生成之后的文件路径</param>
        public static void SingleDocumentReplacePersonCode(string TemplateFileName, string[] ReplacePersonCodeTitles, Stream PersonImageStream, string NewSingleDoucmentFileName)
        {
            // Stream overload with the same matching rule.
            Document TempDocumentObject = new Document(TemplateFileName);
            foreach (Aspose.Words.Drawing.Shape TempShape in TempDocumentObject.GetChildNodes(NodeType.Shape, true))
            {
                if (TempShape.IsImage && TempShape.AlternativeText != string.Empty)
                {
                    //迭代遍历替换列表
                    foreach (string TempTitleName in ReplacePersonCodeTitles)
                    {
                        // 形状的替代文本与标题相同时替换图片
                        if (TempTitleName == TempShape.AlternativeText)
                        {
                            TempShape.ImageData.SetImage(PersonImageStream);
                        }
                    }
                }
            }
            //另存为新的文件
            TempDocumentObject.Save(NewSingleDoucmentFileName);
        }
        /// <summary>
        /// 分割PDF格式文件
        /// </summary>
        public static void SplitPdf(string DocumentFileName, string SavedPath, bool SplitRange, string Range_Start, string Range_End, int SplitPageCount, bool SplitByBookMark, bool SplitSignle)
        {
            // Three modes can all run in one call: fixed-size chunks, one page range, and one file
            // per bookmark in the extracted list.
            using (Aspose.Pdf.Document TempEssayPdf = new Aspose.Pdf.Document(DocumentFileName))
            {
                //创建分割文档引擎类
                Aspose.Pdf.Facades.PdfFileEditor TempEssayPdfFileEditor = new Aspose.Pdf.Facades.PdfFileEditor();
                //按照页数分割
                if (SplitSignle)
                {
                    //新增文件索引
                    int PerFileIndex = 0;
                    int total_pages = TempEssayPdf.Pages.Count;
                    // Chunks of SplitPageCount pages: 10 pages at 4 give pages 1–4, 5–8 and 9–10
                    // as files _第1页, _第2页 and _第3页, numbered by file rather than by page.
                    for (int i = 1; i <= total_pages; i += SplitPageCount)
                    {
                        PerFileIndex++;
                        int endIndex = i + SplitPageCount - 1;
                        if (endIndex > total_pages)
                        {
                            endIndex = total_pages;
                        }

                        // 创建新的空白 PDF 文档对象
                        using (Aspose.Pdf.Document newDocument = new Aspose.Pdf.Document())
                        {
                            // 将指定范围内的页面添加到新文档中
                            for (int j = i; j <= endIndex; j++)
                            {
                                // Pages are 1-based in Aspose.Pdf.
                                newDocument.Pages.Add(TempEssayPdf.Pages[j]);
                            }
                            // 生成文件路径
                            string FileName = $"{Path.Combine(SavedPath, Path.GetFileNameWithoutExtension(DocumentFileName))}_第{PerFileIndex}页.pdf";
                            // 保存新文档
                            newDocument.Save(FileName);
                        }
                    }
                }
                // 按页码范围切割
                if (SplitRange && Int32.TryParse(Range_Start, out int start) && Int32.TryParse(Range_End, out int end))
                {
                    // 设置当前保存名称 自动截取指定页数范围 保存为新的文档
                    string NewFileName = Path.Combine(SavedPath, Path.GetFileNameWithoutExtension(DocumentFileName) + $"_第{start}到{end}页.pdf") ?? "";
                    // Extract works on the file path with a 1-based, inclusive range.
                    TempEssayPdfFileEditor.Extract(DocumentFileName, start, end, NewFileName);
                }
                //按照书签来设置
                if (SplitByBookMark)
                {
                    Aspose.Pdf.Facades.PdfBookmarkEditor TempPdfBookMarkEditor = new Aspose.Pdf.Facades.PdfBookmarkEditor();
                    TempPdfBookMarkEditor.BindPdf(TempEssayPdf);
                    //获取书签列表树枝
                    Aspose.Pdf.Facades.Bookmarks TempBookMarks = TempPdfBookMarkEditor.ExtractBookmarks();
                    //提取书签
                    int i_Indx = 1;
                    // i_Indx starts at page 1, so pages before the first bookmark go into the
                    // first file.
                    int BookMark_Index = 0;
                    foreach (Aspose.Pdf.Facades.Bookmark TempBookMark in TempBookMarks)
                    {
                        //获取当前书签的名称
                        string BookMarkName = TempBookMark.Title.Replace("\t", string.Empty).Replace("/", string.Empty);
                        // Files are numbered by bookmark order, and tabs and slashes are removed
                        // from the title before it goes into the name.
                        string NewFileName = Path.Combine(SavedPath, $"{++BookMark_Index}、" + Path.GetFileNameWithoutExtension(DocumentFileName) + "_" + $"{BookMarkName}" + ".pdf") ?? "";
                        // Each file runs from the page after the previous file to the page before
                        // the next bookmark, the last one to the end: bookmarks on pages 1, 4 and
                        // 9 of 12 give 1–3, 4–8 and 9–12.
                        int CurrentPageIndex = GetPdfNextBookMark(TempBookMarks, TempBookMark) is not null ? GetPdfNextBookMark(TempBookMarks, TempBookMark).PageNumber - 1 : TempEssayPdf.Pages.Count;
                        using (Aspose.Pdf.Document newDocument = new Aspose.Pdf.Document())
                        {
                            // 将指定范围内的页面添加到新文档中
                            for (int j = i_Indx; j <= CurrentPageIndex; j++)
                            {
                                newDocument.Pages.Add(TempEssayPdf.Pages[j]);
                            }
                            //保存文档
                            newDocument.Save(NewFileName);
                            // 获取下一个书签的页码数
                            i_Indx = CurrentPageIndex + 1;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 分割Word文档
        /// </summary>
        /// <param name="DocumentFileName">待处理的文档</param>
        /// <param name="SavedPath">保存文档的路径</param>
        /// <param name="SplitSignle">是否按页数分割</param>
        /// <param name="Range_Start">起始页码</param>
        /// <param name="Range_End">结束页码</param>
        /// <param name="SplitPerCount">每个文件的页数</param>
        /// <param name="UpdatePageNumber">是否重置起始页码</param>
        public static void SplitWord(string DocumentFileName, string SavedPath, bool SplitSignle, string Range_Start, string Range_End, int SplitPerCount, bool UpdatePageNumber)
        {
            // Word pages come from the layout; ExtractPages takes a zero-based start and a page
            // count.
            Document WordDocObj = new Document(DocumentFileName);
            OoxmlSaveOptions SaveOption = new OoxmlSaveOptions
            {
                //导出文本框为Word2007
                Compliance = OoxmlCompliance.Iso29500_2008_Transitional,
            };
            if (SplitSignle)
            {
                //新增文件索引
                int PerFileIndex = 0;
                // Chunks: 7 pages at 3 per file give ExtractPages(0, 3), (3, 3) and (6, 1).
                int TotalPage = WordDocObj.PageCount;
                for (int i = 0; i < WordDocObj.PageCount; i += SplitPerCount)
                {
                    PerFileIndex++;
                    // 计算剩余的页数
                    int RemainingPages = TotalPage - i;
                    // 计算当前部分是否大于当前切割数量
                    int pagesToExtract = Math.Min(SplitPerCount, RemainingPages);
                    // 检查是否还有页面需要提取
                    if (pagesToExtract > 0)
                    {
                        // 生成文件路径
                        string FileName = $"{Path.Combine(SavedPath, Path.GetFileNameWithoutExtension(DocumentFileName))}_第{PerFileIndex}页.docx";
                        // 从当前位置提取部分页面
                        Document SplitDocument = WordDocObj.ExtractPages(i, pagesToExtract);
                        //兼容下 否则会出现错版
                        SplitDocument.CompatibilityOptions.OptimizeFor(MsWordVersion.Word2010);
                        //调整单字节宽度
                        SplitDocument.CompatibilityOptions.BalanceSingleByteDoubleByteWidth = true;
                        //是否设置为首行页码
                        if (UpdatePageNumber)
                        {
                            // Restarting numbering at 1 makes page fields in each part count from
                            // 1.
                            SplitDocument.FirstSection.PageSetup.PageStartingNumber = 1;
                        }
                        //更新页面布局
                        SplitDocument.UpdatePageLayout();
                        // 保存新文档
                        SplitDocument.Save(FileName, SaveOption);
                    }
                }
            }
            else
            {
                //设置当前保存名称 自动截取指定页数范围 保存为新的文档
                string FileName = Path.Combine(SavedPath, Path.GetFileNameWithoutExtension(DocumentFileName)) + $"_第{Range_Start}到{Range_End}页.docx";
                // If either bound is not an integer nothing is written; the file name uses the
                // text exactly as given.
                if (Int32.TryParse(Range_Start, out int start) && Int32.TryParse(Range_End, out int end))
                {
                    // 1-based bounds become a zero-based start: "5" to "7" gives ExtractPages(4,
                    // 3), and a reversed range still takes one page.
                    Document SplitDocument = WordDocObj.ExtractPages(start - 1, Math.Max(end - start + 1, 1));
                    //兼容下 否则会出现错版
                    SplitDocument.CompatibilityOptions.OptimizeFor(MsWordVersion.Word2010);
                    //调整单字节宽度
                    SplitDocument.CompatibilityOptions.BalanceSingleByteDoubleByteWidth = true;
                    //是否设置为首行页码
                    if (UpdatePageNumber)
                    {
                        SplitDocument.FirstSection.PageSetup.PageStartingNumber = 1;
                    }
                    //更新页面布局
                    SplitDocument.UpdatePageLayout();
                    //保存文档
                    SplitDocument.Save(FileName, SaveOption);
                }
            }
        }
        /// <summary>
        /// 分割PPT文档
        /// </summary>
        /// <param name="DocumentFileName">待处理的文档</param>
        /// <param name="SavePath">保存文档的路径</param>
        /// <param name="SplitSignle">是否按单页分割</param>
        /// <param name="Range_Start">起始页码</param>
        /// <param name="Range_End">结束页码</param>
        /// <param name="SplitSizeType">导出尺寸</param>
        /// <param name="SplitScaleMode">缩放模式</param>
        public static void SplitPPT(string DocumentFileName, string SavePath, bool SplitSignle, string Range_Start, string Range_End, Aspose.Slides.SlideSizeType SplitSizeType, Aspose.Slides.SlideSizeScaleType SplitScaleMode)
        {
            // presentationPPTX only receives slides in range mode; each new Presentation starts
            // with one blank slide, which is removed before cloning.
            using (Aspose.Slides.Presentation presentationPPTX = new Aspose.Slides.Presentation())
            {
                using (Aspose.Slides.Presentation singlePresentationPPT = new Aspose.Slides.Presentation(DocumentFileName))
                {
                    //切割文档的Ppt对象集合
                    Aspose.Slides.ISlideCollection singlePresentationSlideCollection = singlePresentationPPT.Slides;
                    //设置PPT的导出尺寸
                    presentationPPTX.SlideSize.SetSize(SplitSizeType, SplitScaleMode);
                    //移除默认的空白页
                    presentationPPTX.Slides.RemoveAt(0);
                    //获得总共幻灯片的数量
                    int maxLength = singlePresentationSlideCollection.Count;
                    //----------------------------------------------------------------
                    //按照页数来切割PPT
                    if (SplitSignle)
                    {
                        for (int i = 0; i < maxLength; i++)
                        {
                            using (Aspose.Slides.Presentation singlePresentation = new Aspose.Slides.Presentation())
                            {
                                //设置PPT的导出尺寸
                                singlePresentation.SlideSize.SetSize(SplitSizeType, SplitScaleMode);
                                // Single mode writes one PPTX per slide, numbered from 1.
                                string newFile = $"{Path.Combine(SavePath, Path.GetFileNameWithoutExtension(DocumentFileName))}_第{i + 1}页.pptx";
                                //移除默认的空白页
                                singlePresentation.Slides.RemoveAt(0);
                                //选择其中一页
                                singlePresentation.Slides.AddClone(singlePresentationSlideCollection[i]);
                                singlePresentation.Save(newFile, Aspose.Slides.Export.SaveFormat.Pptx);
                            }
                        }
                    }
                    else
                    {
                        //否则就是指定页码导出
                        string newFile = Path.Combine(SavePath, Path.GetFileNameWithoutExtension(DocumentFileName)) + $"_第{Range_Start}到{Range_End}页.pptx";
                        // Range bounds are 1-based and the end is clamped to the slide count: "2"
                        // to "99" on 5 slides copies indexes 1–4. Non-integer text throws
                        // FormatException.
                        int end = Math.Min(int.Parse(Range_End), maxLength);
                        for (int i = int.Parse(Range_Start) - 1; i < end; i++)
                        {
                            presentationPPTX.Slides.AddClone(singlePresentationSlideCollection[i]);
                        }
                        presentationPPTX.Save(newFile, Aspose.Slides.Export.SaveFormat.Pptx);
                    }
                }
            }
        }

        /// <summary>
        /// 验证身份证的合法性，格式，并获取生日性别等
        /// </summary>
        /// <param name="card_id">身份证原始值</param>
        /// <returns>返回出生日期、性别、顺序码、校验结果和校验码</returns>
        public static Tuple<string, string, string, bool, string> ValidateChinaCard(string card_id)
        {
            // Returns (birthday, sex, sequence, valid, expected check code); any length but 18, or
            // any part that is not numeric, gives the default of empty strings and false.
            Tuple<string, string, string, bool, string> ret_info = new Tuple<string, string, string, bool, string>(string.Empty, string.Empty, string.Empty, false, string.Empty);

            if (card_id.Length == 18)
            {
                string CheckCode = String.Empty;
                string[] ResultArray = { "1", "0", "X", "9", "8", "7", "6", "5", "4", "3", "2" };
                string sex = String.Empty;
                string birthday = String.Empty;
                string personage = String.Empty;
                bool isChinaCheck = false;
                // The first six characters are only checked for being integers.
                string[] aCard = { card_id.Substring(0, 1), card_id.Substring(1, 1), card_id.Substring(2, 1), card_id.Substring(3, 1), card_id.Substring(4, 1), card_id.Substring(5, 1) };
                bool n0IsMatch = int.TryParse(aCard[0], out _);
                bool n1IsMatch = int.TryParse(aCard[1], out _);
                bool n2IsMatch = int.TryParse(aCard[2], out _);
                bool n3IsMatch = int.TryParse(aCard[3], out _);
                bool n4IsMatch = int.TryParse(aCard[4], out _);
                bool n5IsMatch = int.TryParse(aCard[5], out _);
                int current_year = DateTime.Now.Year;
                string card_year = card_id.Substring(6, 4);
                string card_month = card_id.Substring(10, 2);
                string card_day = card_id.Substring(12, 2);
                string card_and_3 = card_id.Substring(14, 3);
                // Index 16, the last character of the sequence code, decides the sex: odd gives 男,
                // even 女.
                char card_and_3_2 = card_and_3[2];
                bool yearIsMatch = int.TryParse(card_year, out int card_year_value);
                bool monthIsMatch = int.TryParse(card_month, out int card_month_value);
                bool dayIsMatch = int.TryParse(card_day, out int card_day_value);
                bool and3IsMatch = int.TryParse(card_and_3, out int card_and_3_value);
                bool and3_2IsMatch = int.TryParse(card_and_3_2.ToString(), out int card_and_value);
                if (yearIsMatch && monthIsMatch && dayIsMatch)
                {
                    // Dates must fall from 1900 up to the current year on a real day of the month;
                    // otherwise the birthday text is "日期不正确" and the number can still pass the
                    // checksum.
                    if (card_year_value >= 1900 && card_year_value <= current_year && card_month_value >= 1 && card_month_value <= 12 && card_day_value >= 1 && card_day_value <= DateTime.DaysInMonth(card_year_value, card_month_value))
                    {
                        birthday = new DateTime(card_year_value, card_month_value, card_day_value).ToString("yyyy年MM月dd日");
                    }
                    else
                    {
                        birthday = "日期不正确";
                    }
                }
                if (and3IsMatch)
                {
                    personage = card_and_3_value.ToString();
                }
                if (and3_2IsMatch)
                {
                    if (card_and_value % 2 == 0)
                    {
                        sex = "女";
                    }
                    else
                    {
                        sex = "男";
                    }
                }
                // The checksum runs only when every part parsed as an integer.
                if (n0IsMatch && n1IsMatch && n2IsMatch && n3IsMatch && n4IsMatch && n5IsMatch && yearIsMatch && monthIsMatch && dayIsMatch && and3IsMatch && and3_2IsMatch)
                {
                    int c0 = int.Parse(card_id[0].ToString());
                    int c1 = int.Parse(card_id[1].ToString());
                    int c2 = int.Parse(card_id[2].ToString());
                    int c3 = int.Parse(card_id[3].ToString());
                    int c4 = int.Parse(card_id[4].ToString());
                    int c5 = int.Parse(card_id[5].ToString());
                    int c6 = int.Parse(card_id[6].ToString());
                    int c7 = int.Parse(card_id[7].ToString());
                    int c8 = int.Parse(card_id[8].ToString());
                    int c9 = int.Parse(card_id[9].ToString());
                    int c10 = int.Parse(card_id[10].ToString());
                    int c11 = int.Parse(card_id[11].ToString());
                    int c12 = int.Parse(card_id[12].ToString());
                    int c13 = int.Parse(card_id[13].ToString());
                    int c14 = int.Parse(card_id[14].ToString());
                    int c15 = int.Parse(card_id[15].ToString());
                    int c16 = int.Parse(card_id[16].ToString());
                    // The 18th character is compared as a string, so only an upper-case X matches
                    // remainder 2.
                    string c17 = card_id[17].ToString();
                    //紧跟的加权系数数组数
                    int CalcIndex = (c0 * 7 + c1 * 9 + c2 * 10 + c3 * 5 + c4 * 8 + c5 * 4 + c6 * 2 + c7 + c8 * 6 + c9 * 3 + c10 * 7 + c11 * 9 + c12 * 10 + c13 * 5 + c14 * 8 + c15 * 4 + c16 * 2) % 11;
                    //-------------------------
                    switch (CalcIndex)
                    {
                        // Every case sets CheckCode to ResultArray[CalcIndex] and marks the number
                        // valid when the 18th character equals it; a weighted sum of 35 leaves 2,
                        // so the expected character is X.
                        case 0:
                            CheckCode = ResultArray[0];
                            isChinaCheck = c17 == CheckCode;
                            break;
                        case 1:
                            CheckCode = ResultArray[1];
                            isChinaCheck = c17 == CheckCode;
                            break;
                        case 2:
                            CheckCode = ResultArray[2];
                            isChinaCheck = c17 == CheckCode;
                            break;
                        case 3:
                            CheckCode = ResultArray[3];
                            isChinaCheck = c17 == CheckCode;
                            break;
                        case 4:
                            CheckCode = ResultArray[4];
                            isChinaCheck = c17 == CheckCode;
                            break;
                        case 5:
                            CheckCode = ResultArray[5];
                            isChinaCheck = c17 == CheckCode;
                            break;
                        case 6:
                            CheckCode = ResultArray[6];
                            isChinaCheck = c17 == CheckCode;
                            break;
                        case 7:
                            CheckCode = ResultArray[7];
                            isChinaCheck = c17 == CheckCode;
                            break;
                        case 8:
                            CheckCode = ResultArray[8];
                            isChinaCheck = c17 == CheckCode;
                            break;
                        case 9:
                            CheckCode = ResultArray[9];
                            isChinaCheck = c17 == CheckCode;
                            break;
                        case 10:
                            CheckCode = ResultArray[10];
                            isChinaCheck = c17 == CheckCode;
                            break;
                    }
                    //-------------------------
                    ret_info = new Tuple<string, string, string, bool, string>(birthday, sex, personage, isChinaCheck, CheckCode);

                }
            }
            return ret_info;
        }
        /// <summary>
        /// 将PDF的相关调试信息写入窗口 显示进度
        /// </summary>
        /// <param name="info">进度信息</param>
        public static void WritePdf2WordDebugInfo(Aspose.Pdf.UnifiedSaveOptions.ProgressEventHandlerInfo info)
        {
            // Only page-saved events are shown, as the number of pages written so far; every other
            // event type is ignored.
            switch (info.EventType)
            {
                case Aspose.Pdf.ProgressEventType.ResultPageSaved:
                    BodyForm.MainForm.ProcessPage_P2W.Text = $"已保存{info.Value}页";
                    break;
                default:
                    break;
            }
        }
    }
}
