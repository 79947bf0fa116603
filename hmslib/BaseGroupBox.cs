/*
 * A group box that can be addressed by its GroupId through IGroupMember.
 */
using System.Windows.Forms;

namespace hmslib
{
    /// <summary>
    /// グループボックスです。
    /// </summary>
    public class BaseGroupBox : GroupBox, IGroupMember
    {
        public string GroupId { get; set; }
    }
}
