/*
 * Asks the hosting ViewListForm's logic for the search screen named by LinkObject.SearchId, shows
 * it modally, and on OK writes the selected code into LinkObject. Exceptions are shown by the
 * form.
 */
using System;
using System.Windows.Forms;

namespace hmslib
{
    /// <summary>
    /// 検索画面を開き、選ばれたコードを連携項目に入れるボタンです。
    /// </summary>
    public class SearchButton : BaseButton
    {
        /// <summary>連携項目（SearchIdで検索画面を決め、選ばれたコードを入れる）</summary>
        public BaseTextBox LinkObject { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // as gives null when the button sits on any other kind of form.
            ViewListForm form = FindForm() as ViewListForm;
            try
            {
                ISearchForm searchForm = form.logic.getSearchForm(LinkObject.SearchId);
                // A null search screen opens nothing.
                if (searchForm != null && searchForm.ShowDialog(form) == DialogResult.OK)
                {
                    LinkObject.Value = searchForm.getSelectedCode();
                }
            }
            catch (Exception ex)
            {
                form.parseError(ex);
            }
        }
    }
}
