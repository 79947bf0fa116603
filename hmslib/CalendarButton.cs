/*
 * Lets the user pick a date from a one-month calendar in a modal dialog and writes it into
 * LinkControl as yyyy/MM/dd. OnClick seeds selected from LinkControl's text, or today if it does
 * not parse, then draws that month in a panel and shows it with ControlUtil.showSelectDialog.
 * showMonth redraws the panel for any month, and each day button stores its date in selected
 * before closing the dialog with OK. selected is the state shared by these handlers and OnClick,
 * so pressing 選択 without a day keeps the seeded date.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace hmslib
{
    /// <summary>
    /// 月のカレンダーから日付を選び、連携項目に入れるボタンです。
    /// </summary>
    public class CalendarButton : BaseButton
    {
        /// <summary>連携項目（選んだ日付を入れる）</summary>
        public BaseTextBox LinkControl { get; set; }
        public BaseTextBox LinkObject { get; set; }

        /// <summary>選んだ日付</summary>
        private DateTime selected;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!DateTime.TryParse(LinkControl.Value, out selected))
            {
                selected = DateTime.Today;
            }
            Panel calendar = new Panel();
            // Seven 32-pixel columns by eight 26-pixel rows: navigation and title, weekday names,
            // and up to six weeks.
            calendar.Size = new Size(7 * 32, 8 * 26);
            showMonth(calendar, new DateTime(selected.Year, selected.Month, 1));
            if (ControlUtil.showSelectDialog(FindForm(), "カレンダー", calendar) == DialogResult.OK)
            {
                // Invariant culture keeps / as the separator whatever the machine's date settings.
                LinkControl.Value = selected.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// 月の日をボタンで並べます（日を押すとその日を選んで閉じる、◀ ▶ で前月・翌月）。
        /// </summary>
        private void showMonth(Panel calendar, DateTime month)
        {
            calendar.Controls.Clear();
            // Each arrow's handler captures the month shown when it was built, so repeated clicks
            // step one month at a time from the page on screen.
            addCell(calendar, "◀", 0, 0).Click += delegate { showMonth(calendar, month.AddMonths(-1)); };
            addCell(calendar, "▶", 6, 0).Click += delegate { showMonth(calendar, month.AddMonths(1)); };
            Label title = new Label();
            title.Text = month.ToString("yyyy年M月", CultureInfo.InvariantCulture);
            title.TextAlign = ContentAlignment.MiddleCenter;
            title.SetBounds(32, 0, 5 * 32, 26);
            calendar.Controls.Add(title);
            for (int i = 0; i < 7; i++)
            {
                Label week = new Label();
                // Sunday comes first, matching DayOfWeek where Sunday is 0.
                week.Text = "日月火水木金土".Substring(i, 1);
                week.TextAlign = ContentAlignment.MiddleCenter;
                week.SetBounds(i * 32, 26, 32, 26);
                calendar.Controls.Add(week);
            }
            // The weekday of the 1st is its column, and later days follow on. Example: a 31-day
            // month starting on Saturday gives first 6; day 31 is offset 36, column 36 % 7 = 1,
            // row 2 + 36 / 7 = 7, the last row the panel holds.
            int first = (int)month.DayOfWeek;
            for (int day = 1; day <= DateTime.DaysInMonth(month.Year, month.Month); day++)
            {
                DateTime date = month.AddDays(day - 1);
                Button cell = addCell(calendar, day.ToString(), (first + day - 1) % 7, 2 + (first + day - 1) / 7);
                // Only the seeded or last chosen date is highlighted, compared by date alone.
                if (date == selected.Date)
                {
                    cell.BackColor = SystemColors.Highlight;
                }
                cell.Click += delegate
                {
                    // date is declared inside the loop, so each handler keeps its own day; setting
                    // the dialog's DialogResult ends ShowDialog.
                    selected = date;
                    calendar.FindForm().DialogResult = DialogResult.OK;
                };
            }
        }

        private static Button addCell(Panel calendar, string text, int column, int row)
        {
            Button cell = new Button();
            cell.Text = text;
            cell.SetBounds(column * 32, row * 26, 32, 26);
            calendar.Controls.Add(cell);
            return cell;
        }
    }
}
