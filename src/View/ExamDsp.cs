using System;
using System.Drawing;
using System.Windows.Forms;
using VelleRia.Model;

namespace VelleRia.View
{
    /// <summary>
    /// Display an exam in a nice and user friendly way
    /// and lets the user set a reminder for it
    /// </summary>
    public partial class ExamDsp : UserControl
    {
        #region Private Members

        /// <summary>
        /// The exam that is displayed
        /// </summary>
        Exam exam;

        /// <summary>
        /// True if a reminder is set for the exam
        /// </summary>
        bool remOn;

        /// <summary>
        /// The timer used for the reminders
        /// </summary>
        Timer timer;


        #endregion

        #region Constructor
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ExamDsp"/> class.
        /// </summary>
        /// <param name="ex">The exam to display.</param>
        /// <param name="lang">The language.</param>
        /// <param name="t">The timer used for the reminder.</param>
        public ExamDsp(Exam ex, Language lang, Timer t)
        {
            InitializeComponent();

            this.timer = t;

            LanguageBindingSource.Add(lang);
            ExamBindingSource.Add(ex);

            remOn = false;
            if (lang.RightToLeft == RightToLeft.Yes)
            {
                // In right-to-left mode the panel is mirrored and the icon moves to the left edge.
                // A Left of 0 is later read as the marker for this mode.
                panel1.Mirrored = true;
                reminder.Left = 0;
            }

            exam = ex;
            groupBox1.Text = exam.Course.Num + " - " + exam.Course.Name;

            // DateTime.MaxValue means no reminder is set. Any earlier time turns the reminder on,
            // which attaches the exam's tick handler to the shared timer.
            if (ex.ReminderTime < DateTime.MaxValue)
                RemOn = true;
        }
        #endregion

        #region properteis

        /// <summary>
        /// Gets the exam displayd by this object.
        /// </summary>
        /// <value>The exam.</value>
        public Exam Exam
        {
            get { return exam; }
        }
        
        #endregion

        /// <summary>
        /// Handles when the language was changed 
        /// and change the data bind of the language accordingly
        /// </summary>
        /// <param name="lang"></param>
        public void langChanged(Language lang)
        {
            LanguageBindingSource.Clear();
            LanguageBindingSource.Add(lang);

            // The icon goes to the left edge for right-to-left, and back inside the name box's
            // right edge, where label2_SizeChanged keeps it, for left-to-right.
            if (lang.RightToLeft == RightToLeft.Yes)
            {
                panel1.Mirrored = true;
                reminder.Left = 0;
            }
            else
            {
                panel1.Mirrored = false;
                reminder.Left = examName.Right - 16;
            }
        }

        private void examDsp_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        /// <summary>
        /// Gets or sets the color of the back.
        /// </summary>
        /// <value>The color of the back.</value>
        public override Color BackColor
        {
            get
            {
                // The getter always reports Transparent. The setter colours only the inner panel.
                return Color.Transparent;
            }
            set
            {
                panel1.BackColor = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [rem on].
        /// </summary>
        /// <value><c>true</c> if [rem on]; otherwise, <c>false</c>.</value>
        public bool RemOn
        {
            get { return remOn; }
            set
            {
                if (!value)
                {
                    remOn = false;
                    // The handler is added on true and removed on false. A true set again first
                    // removes the one added before, so the handler is attached once at most.
                    timer.Tick -= new EventHandler(exam.reminder_Tick);
                }
                else
                {
                    remOn = true;
                    timer.Tick -= new EventHandler(exam.reminder_Tick);
                    timer.Tick += new EventHandler(exam.reminder_Tick);
                }

                // The icon always follows the remOn flag.
                reminder.Image = remOn ? Properties.Resources.reminder_on : Properties.Resources.reminder_off;
            }
        }

        /// <summary>
        /// Handles the DoubleClick event of the reminder control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void reminder_DoubleClick(object sender, EventArgs e)
        {
            AddReminder setReminder = new AddReminder((Language)LanguageBindingSource.Current,
                                                        exam.ReminderTime == DateTime.MaxValue ? exam.Date : exam.ReminderTime,
                                                        exam.Name + " - " + exam.Course.Name, exam);

            // Without a timer no reminder can run, so the dialog is disposed without being shown.
            if (timer == null)
            {
                setReminder.Dispose();
                return;
            }


            // Only OK turns the reminder on. Any other result turns it off and detaches the
            // handler.
            RemOn = (setReminder.ShowDialog() == DialogResult.OK);
            setReminder.Dispose();
        }

        /// <summary>
        /// Handles the SizeChanged event of the label2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void label2_SizeChanged(object sender, EventArgs e)
        {
            // The inputs start 5 pixels past the widest of the three labels, so translated
            // captions of any length still line up.
            int leftLoc = label2.Right;
            if (leftLoc < label1.Right)
                leftLoc = label1.Right;
            if (leftLoc < label3.Right)
                leftLoc = label3.Right;
            leftLoc += 5;
            examName.Left = leftLoc;
            examDate.Left = leftLoc;
            examTime.Left = examDate.Right + 5;
            durationTimePicker.Left = leftLoc;
            label6.Left = durationTimePicker.Right + 10;
            examGrade.Left = label6.Right + 5;

            // The time picker and the name box are stretched or moved so their right edges reach
            // the grade box.
            if (examTime.Right < examGrade.Right)
                examTime.Left += examGrade.Right - examTime.Right;
            if (examName.Right < examGrade.Right)
                examName.Size = new Size(examName.Width + examGrade.Right - examName.Right, examName.Height);
            // A Left of 0 marks right-to-left mode, so the icon is moved only in left-to-right
            // mode, to 16 pixels (its width) inside the right edge of the name box.
            if (reminder.Left != 0)
                reminder.Left = examName.Right - 16;
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }
    }
}
