using System;
using System.Windows.Forms;
using VelleRia.Model;

namespace VelleRia.View
{
    /// <summary>
    /// Sets the reminder of a homework or an exam: its time and its description.
    /// </summary>
    public partial class AddReminder : Form
    {
        private Remindable target;

        public AddReminder(Language lang, DateTime start, string what, Remindable target)
        {
            InitializeComponent();
            LanguageBindingSource.Add(lang);
            this.RightToLeft = lang.RightToLeft;
            this.mirroedPanel1.Mirrored = (lang.RightToLeft == RightToLeft.Yes);
            this.target = target;
            whatLabel.Text = what;
            remDate.Value = start;
            remTime.Value = start;
            description.Text = target.ReminderDesc;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            // The day comes from the date picker, the hour and minute from the time picker.
            target.ReminderTime = new DateTime(remDate.Value.Year, remDate.Value.Month, remDate.Value.Day,
                                               remTime.Value.Hour, remTime.Value.Minute, 0);
            target.ReminderDesc = description.Text;
            DialogResult = DialogResult.OK;
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            // No reminder is left set.
            target.ReminderTime = DateTime.MaxValue;
            DialogResult = DialogResult.Cancel;
        }
    }
}
