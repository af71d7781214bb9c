/*
 * Shared font name and size for bulk Word content replacement.
 */
namespace DocumentTools
{
    /// <summary>
    /// WORD内容批量替换所用字体: 静态值, 修改后对之后的读取都生效
    /// </summary>
    internal class ReplaceWordFontSetting
    {
        public static string FontName { get; set; } = "SimSun";

        /// <summary>
        /// Float, so half sizes like 10.5 fit.
        /// </summary>
        public static float FontSize { get; set; } = 12f;
    }
}
