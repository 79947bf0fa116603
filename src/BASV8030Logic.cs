/*
 * Supplier search logic: it escapes the name condition for a LIKE match and fills the list as soon
 * as the screen is initialised.
 */
using hmslib;
using MasterMaintainForm.Control;

namespace torrelio
{
    /// <summary>
    /// 「BASV8030　仕入先検索」のロジッククラスです。
    /// </summary>
    public class BASV8030Logic : ViewListLogic
    {
        public BASV8030Logic(BaseSearchForm _thisForm)
            : base(_thisForm)
        {
        }

        /// <summary>
        /// 仕入先名はLIKE条件なのでワイルドカードをエスケープして格納します。
        /// </summary>
        protected override void setSearchCond()
        {
            // Replaces the raw sir_nm copied by searchNoCheck; sir_cd stays unescaped.
            setSessionLocalString("sir_nm", sqlString(getFieldString("sir_nm")));
        }

        /// <summary>
        /// 初期表示時に全仕入先を表示します。
        /// </summary>
        protected override void initCustom()
        {
            searchNoCheck();
        }
    }
}
