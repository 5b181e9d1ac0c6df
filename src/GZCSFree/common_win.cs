/*
 * Fills combo boxes from string arrays. Every bind method clears the items first, so binding again
 * replaces the list instead of adding to it. In BindZJCombobox the optional empty first item moves
 * every post in CanShu.ZJ[iType] down one index.
 */
using System.Windows.Forms;

namespace GZCS
{
    /// <summary>
    /// 界面的公共方法
    /// </summary>
    public class common_win
    {
        /// <summary>
        /// 绑定下拉框，并选中指定的项
        /// </summary>
        public void BindCombobox(ComboBox cbb, string[] arrItems, int iSelIndex)
        {
            BindCombobox(cbb, arrItems);
            // -1 clears the selection; any other index outside the bound items makes ComboBox
            // throw.
            cbb.SelectedIndex = iSelIndex;
        }

        /// <summary>
        /// 绑定下拉框，不选中任何项
        /// </summary>
        public void BindCombobox(ComboBox cbb, string[] arrItems)
        {
            cbb.Items.Clear();
            cbb.Items.AddRange(arrItems);
        }

        /// <summary>
        /// 绑定职级下拉框，不选中任何项
        /// </summary>
        /// <param name="iType">职级类型，见CanShu.ZJ</param>
        /// <param name="bEmptyFirst">是否首项为空（低一职级用，空表示没有低职级）</param>
        public void BindZJCombobox(ComboBox cbb, int iType, bool bEmptyFirst)
        {
            cbb.Items.Clear();
            if (bEmptyFirst)
            {
                cbb.Items.Add("");
            }
            // With bEmptyFirst, the post at array index 0 ends up at item index 1.
            cbb.Items.AddRange(CanShu.ZJ[iType]);
        }
    }
}
