/*
 * A text box that carries input settings for screens and shows a code's name beside itself. Value
 * reads and writes Text, and each text change, typed or assigned, looks the new text up in the
 * code master under CodeKbn and writes the name into NameObject. SearchButton reads SearchId, and
 * CodeListButton reads CodeKbn and Font from the linked box.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace hmslib
{
    /// <summary>
    /// 入力項目のテキストボックスです。
    /// </summary>
    public class BaseTextBox : TextBox, IGroupMember
    {
        public bool AlignManualMode { get; set; }
        public bool AlwaysValidateMode { get; set; }
        public bool AutoDefaultMode { get; set; }
        public bool AutoForwardMode { get; set; }
        public bool BackColorKeepFlg { get; set; }
        public bool ByteMode { get; set; }
        public Control ChildObject { get; set; }
        public string ChildValue { get; set; }
        public Hashtable CodeFieldsMap { get; set; }
        public bool CodeHintMode { get; set; }
        /// <summary>コード区分（NameObjectに名称を表示する際のコードマスタの区分）</summary>
        public string CodeKbn { get; set; }
        public bool CustomInputCheck { get; set; }
        /// <summary>初期表示時の値</summary>
        public string DefaultValue { get; set; }
        public bool EnterKeyFlg { get; set; }
        public bool EnterValidateMode { get; set; }
        public bool ExceptChanged { get; set; }
        /// <summary>グループID（setGroupVisibleの単位）</summary>
        public string GroupId { get; set; }
        public bool ImeManualMode { get; set; }
        public bool IsDynamic { get; set; }
        public int KeepBackColor { get; set; }
        public bool LockReadOnlyMode { get; set; }
        public int MaxValue { get; set; }
        public int MinValue { get; set; }
        /// <summary>コードの名称を表示する項目</summary>
        public BaseTextBox NameObject { get; set; }
        public Control ParentCode { get; set; }
        public bool ParentConnectMode { get; set; }
        public string Prefix { get; set; }
        /// <summary>検索画面のID（getSearchFormに渡す）</summary>
        public string SearchId { get; set; }
        public bool SearchMode { get; set; }
        public bool StaticMode { get; set; }
        /// <summary>入力項目の種類（日付は検索時に確認）</summary>
        public ControlUtil.TextKinds TextKind { get; set; }
        public bool ToUpper { get; set; }

        /// <summary>項目の値</summary>
        public string Value
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// 値が変わった時、名称表示項目にコードの名称を表示します。
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            // The base call raises TextChanged first, so subscribers see the new text before the
            // name lookup runs.
            base.OnTextChanged(e);
            // Both a name target and a code kind are needed, or nothing is looked up. Every other
            // change queries the database, except empty text, for which getName returns an empty
            // name without a query.
            if (NameObject != null && !String.IsNullOrEmpty(CodeKbn))
            {
                // NameObject is itself a BaseTextBox, so this assignment raises its own
                // OnTextChanged; it looks up a name only if it has a CodeKbn of its own.
                NameObject.Value = CodeUtil.getName(CodeKbn, Text);
            }
        }
    }
}
