/*
 * A label that can be addressed by GroupId and also carries text-kind, length and prefix settings.
 * Value reads and writes Text directly, so both always hold the same string.
 */
using System.Windows.Forms;

namespace hmslib
{
    /// <summary>
    /// ラベルです。
    /// </summary>
    public class BaseLabel : Label, IGroupMember
    {
        public string GroupId { get; set; }
        public bool IsDynamic { get; set; }
        public int MaxLength { get; set; }
        public string Prefix { get; set; }
        public ControlUtil.TextKinds TextKind { get; set; }

        /// <summary>表示する値</summary>
        public string Value
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
