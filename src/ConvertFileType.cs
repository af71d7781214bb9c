/*
 * Lists the batch job kinds as plain enum members with default values counting up from 0 in
 * declaration order, so Word2Pdf is 0 and SplitPPT is 24.
 */
namespace DocumentTools
{
    /// <summary>
    /// 批量处理类型 (UI.ConvertStart)
    /// </summary>
    public enum ConvertFileType
    {
        Word2Pdf,
        Pdf2Word,
        Excel2Pdf,
        Word2Image,
        Pdf2Excel,
        WordReplace,
        ExcelReplace,
        Image2Ico,
        Word2Excel,
        Excel2Word,
        SplitPdf,
        AddWaterMarkPdf,
        RemovePdfWaterMark,
        PPT2PDF,
        PDF2PPT,
        ConvertPdfCompliance,
        CompressPDF,
        CompressImage,
        Html2PDF,
        Word2EPUB,
        EPUB2Word,
        EPUB2Pdf,
        SplitWord,
        WeBp2Image,
        SplitPPT
    }
}
