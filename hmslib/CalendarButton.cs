using System;
using System.Globalization;
using System.Windows.Forms;

namespace hmslib
{
    /// <summary>
    /// カレンダーから日付を選び、連携項目に入れるボタンです。
    /// </summary>
    public class CalendarButton : BaseButton
    {
        /// <summary>連携項目（選んだ日付を入れる）</summary>
        public BaseTextBox LinkControl { get; set; }
        public BaseTextBox LinkObject { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            MonthCalendar calendar = new MonthCalendar();
            calendar.MaxSelectionCount = 1;
            DateTime current;
            if (DateTime.TryParse(LinkControl.Value, out current))
            {
                calendar.SetDate(current);
            }
            if (ControlUtil.showSelectDialog(FindForm(), "カレンダー", calendar) == DialogResult.OK)
            {
                LinkControl.Value = calendar.SelectionStart.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            }
        }
    }
}
