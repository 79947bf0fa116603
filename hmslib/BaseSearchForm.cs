namespace hmslib
{
    /// <summary>
    /// 検索条件を持つ画面の基底クラスです。
    /// </summary>
    public class BaseSearchForm : BaseForm
    {
    }
}
