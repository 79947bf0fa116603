/*
 * A button that can be addressed by GroupId through IGroupMember and also carries NoCheckFlg.
 */
using System.Windows.Forms;

namespace hmslib
{
    /// <summary>
    /// ボタンです。
    /// </summary>
    public class BaseButton : Button, IGroupMember
    {
        public string GroupId { get; set; }
        public bool NoCheckFlg { get; set; }
    }
}
