/*
 * Two comparers that sort ListView items by their Text, which is the first column. The descending
 * one swaps its arguments rather than negating the result. An argument that is not a ListViewItem
 * throws InvalidCastException.
 */
using System.Collections;
using System.Windows.Forms;

namespace DocumentTools
{
    /// <summary>
    /// 文件列表按首列升序排列
    /// </summary>
    internal class ListViewItemComparer_ASC : IComparer
    {
        public int Compare(object x, object y)
        {
            return string.Compare(((ListViewItem)x).Text, ((ListViewItem)y).Text);
        }
    }

    /// <summary>
    /// 文件列表按首列降序排列
    /// </summary>
    internal class ListViewItemComparer_DSC : IComparer
    {
        public int Compare(object x, object y)
        {
            return string.Compare(((ListViewItem)y).Text, ((ListViewItem)x).Text);
        }
    }
}
