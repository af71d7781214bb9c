/*
 * Collects Word conversion warnings: the library calls Warning once per warning, and each one is
 * appended to the Warnings list.
 */
using System.Collections.Generic;
using Aspose.Words;

namespace DocumentTools
{
    /// <summary>
    /// WORD转换告警收集, 写入告警日志
    /// </summary>
    internal class AspWordsWarningCallBack : IWarningCallback
    {
        public List<WarningInfo> Warnings { get; } = new List<WarningInfo>();

        public void Warning(WarningInfo info)
        {
            Warnings.Add(info);
        }
    }
}
