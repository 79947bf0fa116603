using System.Windows.Forms;

namespace hmslib
{
    /// <summary>
    /// 検索画面（選んだコードを呼び出し元へ返す画面）のインタフェースです。
    /// </summary>
    public interface ISearchForm
    {
        /// <summary>画面をモーダルで表示します。</summary>
        DialogResult ShowDialog(IWin32Window owner);

        /// <summary>選ばれたコードを返します。</summary>
        string getSelectedCode();
    }
}
