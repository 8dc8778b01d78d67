/*
 * Shows one homework item as a row control, with its course, due date and time, question progress,
 * partners, note and reminder. The constructor puts a Language object and an HwData object into
 * the designer's binding sources, so the bound labels and pickers read and write those objects.
 * Edits to the due date, question counts or submitted box recolor the row through changeColor.
 * File or URL drops land in the homework's directory. The reminder state ties hw.reminder_Tick to
 * a timer that the caller passes in.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using VelleRia.Model;
using VelleRia.Controller_;
using VelleRia.Properties;
using System.Threading;
using System.IO;

namespace VelleRia.View
{
    public partial class HwDsp : UserControl
    {

        #region Fields and Consts
        /// <summary>
        /// Backing delegate for HwDateChanged. h_SubDateChanged raises it with this control as
        /// sender, not the HwData.
        /// </summary>
        private EventHandler hwDateChanged;
        private HwData hw;
        private Student stu;
        private Controller ctrl;
        /// <summary>
        /// Win32 extended window styles that CreateParams adds when Mirrored is true, giving a
        /// right-to-left layout.
        /// </summary>
        private const int WS_EX_LAYOUTRTL = 0x00400000;
        private const int WS_EX_NOINHERITLAYOUT = 0x00100000;
        private bool remOn;
        private Language lang;
        public enum HwState { Submitted, Late, Tomorrow, NotSubmittedYet };
        private HwState hwState;
        /// <summary>
        /// Static, so every row shares these colors, and a change applies at each row's next
        /// changeColor call.
        /// </summary>
        public static Color LateColor = Color.Tomato;
        public static Color TomorrowColor = Color.Orange;
        public static Color NotSubmittedColor = Color.LightSkyBlue;
        public static Color SubmittedColor = Color.Transparent;
        private ToolTip toolTip;
        System.Windows.Forms.Timer timer;
        private bool _mirrored;
        #endregion

        #region Events

        public event EventHandler HwDateChanged
        {
            add { hwDateChanged += value; }
            remove { hwDateChanged -= value; }
        }

        #endregion

        #region MirrorSupport & WIN32
        [Category("Appearance")]
        [Browsable(true), DefaultValue(false), Localizable(true),
        Description("Change to the right-to-left layout.")]
        public bool Mirrored
        {
           get { return _mirrored; }
           set
           {
              // RightToLeftChanged is raised only on a real change, but both panels are given the
              // value on every assignment.
              if (_mirrored != value) {
                 _mirrored = value;
                 OnRightToLeftChanged(EventArgs.Empty);
              }
              panel1.Mirrored = value;
              panel2.Mirrored = value;
           }
        }

        protected override CreateParams CreateParams
        {
           get
           {
              // WinForms reads CreateParams when it builds the window handle, so _mirrored only
              // affects the style at handle creation.
              CreateParams p = base.CreateParams;
              if (_mirrored)
                  p.ExStyle |= WS_EX_LAYOUTRTL | WS_EX_NOINHERITLAYOUT;
              return p;
           }
        }

        #endregion

        #region Constructor

        public HwDsp(HwData h, Controller c, Language l,System.Windows.Forms.Timer t)
        {
            InitializeComponent();
            lang = l;
            timer = t;
            LanguageBindingSource.Add(lang);
            if (lang.RightToLeft == RightToLeft.Yes)
                Mirrored = true;
            ctrl = c;
            hw = h;
            
            toolTip = new ToolTip();
            toolTip.ShowAlways = true;
            setToolTip();
            
            HwDataBindingSource.Add(hw);
            // Progress is solved divided by total, times 100, cut to an int: 3 of 8 questions
            // gives 0.375 × 100 = 37.
            hwProgress.Value = (int)(((double)hw.SolvedQuestionNum / (double)hw.QuestionNum) * 100);
            foreach (Student s in hw.Course.PartnersList)
                partnersCBox.Items.Add(s);
            // With no partners the group is disabled, and the Student binding source stays empty.
            if (hw.Course.PartnersList.Count > 0)
                partnersCBox.SelectedIndex = 0;
            else
                partnersG.Enabled = false;
            // The done count cannot go above the question count; qNum_ValueChanged keeps this
            // true.
            qDone.Maximum = qNum.Value;
            // The designer starts this box checked, so unchecking it here fires
            // moreCBox_CheckedChanged, which collapses the row to height 45.
            moreCBox.Checked = false;
            changeColor();
            // DateTime.MaxValue marks "no reminder"; any earlier time turns the reminder on and
            // attaches it to the timer.
            if (h.ReminderTime < DateTime.MaxValue)
                RemOn = true;
            h.SubDateChanged += new EventHandler(h_SubDateChanged);
            hwNote.Image = hw.HWNote != String.Empty ? Resources.note : Resources.nonote;
          
            notePreview.Text = hw.HWNote;
        }

        private void setToolTip()
        {

            // The tooltip text is the note, or a single space when there is none.
            string s = " ";
            if (hw.HWNote != String.Empty)
                s = hw.HWNote;
            toolTip.SetToolTip(this, s);
            toolTip.SetToolTip(hwNote, s);
            toolTip.SetToolTip(notePreview, s);
            // Only direct children are covered; controls inside the panels and group get no
            // tooltip here.
            foreach (Control c in this.Controls)
                if (c is Label || c is MirroedPanel)
                    toolTip.SetToolTip(c, s);
        }

        void h_SubDateChanged(object sender, EventArgs e)
        {
            if (hwDateChanged != null)
                hwDateChanged(this, EventArgs.Empty);
        }

        #endregion

        #region Event Handlers

        private void taName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Controller.sendMailTo(hw.TaEmail);
        }

        private void moreCBox_CheckedChanged(object sender, EventArgs e)
        {
            if (moreCBox.Checked)
            {
                // Expanded height 110 shows partner contacts in place of the note preview;
                // collapsed height 45 shows the preview.
                Size = new Size(Size.Width, 110);
                partnersG.Visible = true;
                notePreview.Visible = false;
            }
            else
            {
                Size = new Size(Size.Width, 45);
                partnersG.Visible = false;
                notePreview.Visible = true;
            }
        }

        private void qNum_ValueChanged(object sender, EventArgs e)
        {
            qDone.Maximum = qNum.Value;
            hwProgress.Value = (int)(((double)qDone.Value / (double)qNum.Value) * 100);
        }

        private void qDone_ValueChanged(object sender, EventArgs e)
        {
            hwProgress.Value = (int)(((double)qDone.Value / (double)qNum.Value) * 100);
        }

        private void partnersCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first keeps one student in the source, so the contact labels show only the
            // selected partner.
            StudentBindingSource.Clear();
            StudentBindingSource.Add(partnersCBox.SelectedItem);
            stu = (Student)partnersCBox.SelectedItem;
        }

        private void pEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Controller.sendMailTo(stu.Email);
        }
        #endregion

        #region Methods

        public void changeColor()
        {
            if (hw == null)
                return;
            TimeSpan days, hours;
            DateTime date;
            // `days` counts whole days from today's midnight to the due day, while `hours` runs
            // from now to the exact due time. Example: due today at 23:00 and checked at 10:00
            // gives a positive `hours` and a `days` of 0, so the state is Tomorrow. Due two days
            // ahead gives Days = 2, so NotSubmittedYet. A due time already passed gives Late.
            date = new DateTime(hw.SubmissionDate.Year, hw.SubmissionDate.Month, hw.SubmissionDate.Day);
            days = date.Subtract(DateTime.Today);
            hours = hw.SubmissionDate.Subtract(DateTime.Now);
            if (hw.Submitted)
            {
                hwState = HwState.Submitted;
                BackColor = SubmittedColor;
            }
            else if (hours.TotalDays <= 0)
            {
                BackColor = LateColor;
                hwState = HwState.Late;
            }
            else if (days.Days <= 1)
            {
                BackColor = TomorrowColor;
                hwState = HwState.Tomorrow;
            }
            else
            {
                BackColor = NotSubmittedColor;
                hwState = HwState.NotSubmittedYet;
            }
            notePreview.BackColor = BackColor;
            // The header labels get the background color as their text color, so only assText,
            // drawn in the same spot, shows the combined title.
            label1.ForeColor = AssNum.ForeColor = label13.ForeColor = courseName.ForeColor = BackColor;
        }

        public HwState HomeWorkState
        {
            get
            {
                // The state is recomputed on each read, so it follows the clock and not the last
                // edit.
                changeColor(); return hwState;
            }
        }

        private void dueDate_ValueChanged(object sender, EventArgs e)
        {
            changeColor();
        }

        public HwData HomeWork
        {
            get { return hw; }
        }

        public DateTime DueDate
        {
            get { return dueDate.Value; }
        }

        private void HwDsp_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = Controller.checkDrag(e);
        }

        private void HwDsp_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop,false))
            {
                string[] filesPath = (string[])(e.Data.GetData(DataFormats.FileDrop));

                foreach (string file in filesPath)
                {
                    // The file name is the text after the last backslash or slash. For example,
                    // "C:\a\b.pdf" and "/home/a/b.pdf" give "b.pdf".
                    string[] path = file.Split('\\', '/');
                    try
                    {
                        // KeyState bit 8 is the Ctrl key: with Ctrl held each file is moved,
                        // otherwise it is copied. Any exception for one file is swallowed, and the
                        // loop goes on to the next.
                        if ((e.KeyState & 8) != 0)
                            File.Move(file, hw.Directory + "\\" + path[path.Length - 1]);
                        else
                            File.Copy(file, hw.Directory + "\\" + path[path.Length - 1]);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
            {
                // Anything that is not a file list is taken to be a URL. The last segment after a
                // '/' becomes the name of the downloaded file, and the download runs on its own
                // thread, which the controller tracks. The folder goes with one closing
                // backslash: CourseDir gives homework folders without it.
                string urlPath = e.Data.GetData(DataFormats.UnicodeText).ToString();
                urlPath = Controller.decodeUrl(urlPath);
                String[] urlParts = urlPath.Split('/');
                Thread t = new Thread(new ParameterizedThreadStart(ctrl.downloadFile));
                ctrl.addThread(t);
                t.Start(new DownloadInfo(urlPath, hw.Directory.TrimEnd('\\') + "\\", urlParts[urlParts.Length - 1]));
            }
        }

        #endregion

        private void medium_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A click on any contact link copies its shown text to the clipboard.
            Clipboard.SetText(((LinkLabel)sender).Text);
        }

        private void panel1_MouseEnter(object sender, EventArgs e)
        {
            panel1.Focus();
        }

        private void panel1_MouseLeave(object sender, EventArgs e)
        {
            this.Parent.Focus();
        }

        private void submittedCBox_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the box back into hw, then recolors, since submission overrides every
            // deadline state.
            hw.Submitted = submittedCBox.Checked;
            changeColor();
        }

        public void submittedMenuClick(bool p)
        {
            // Setting Checked fires submittedCBox_CheckedChanged, so hw and the color update as if
            // the user had clicked.
            submittedCBox.Checked = p;
        }

        private void hwDsp_MouseDown(object sender, MouseEventArgs e)
        {
            // Child controls forward their mouse-down here, so handlers on this control see clicks
            // anywhere in the row.
            OnMouseDown(e);
        }

        private void reminder_DoubleClick(object sender, EventArgs e)
        {
            // The dialog starts at the existing reminder time, or at the submission date when none
            // is set.
            AddReminder ar = new AddReminder((Language)LanguageBindingSource.Current, hw.ReminderTime == DateTime.MaxValue ? hw.SubmissionDate : hw.ReminderTime,hw.AssignmentNum + " - " + hw.CourseName, hw);
            // With no timer the dialog is never shown, because RemOn needs the timer to attach the
            // handler.
            if (timer == null)
            {
                ar.Dispose();
                return;
            }
            // The reminder stays on only if the dialog returns OK; any other result turns it off.
            RemOn = ar.ShowDialog() == DialogResult.OK;
            ar.Dispose();
        }

        public bool RemOn
        {
            get { return remOn; }
            set
            {
                // A true assignment first removes hw.reminder_Tick added by an earlier one, so the
                // handler is attached to the timer once at most.
                if (!value)
                {
                    remOn = false;
                    timer.Tick -= hw.reminder_Tick;
                }
                else
                {
                    remOn = true;
                    timer.Tick -= hw.reminder_Tick;
                    timer.Tick += hw.reminder_Tick;
                }
                // The icon always follows the final remOn value.
                reminder.Image = remOn ? Resources.reminder_on : Resources.reminder_off;
            }
        }

        internal void refreshData()
        {
            // Passing false means only values are re-read from hw; the schema is not rebuilt.
            HwDataBindingSource.ResetBindings(false);
        }

        private void assText_TextChanged(object sender, EventArgs e)
        {
            // Builds the title from the four header labels, for example "Assignment Num 0 In
            // 234120 Operating Systens". It runs whenever any of them changes, including language
            // rebinding.
            assText.Text = label1.Text + " " + AssNum.Text + " " + label13.Text + " " + courseName.Text;
            toolTip.ToolTipTitle = assText.Text;
        }

        private void label3_SizeChanged(object sender, EventArgs e)
        {
            // Each control is placed 5 px to the right of its label or neighbor, so translated
            // labels of other widths push the rest of the row along.
            dueDate.Left = label3.Right + 5;
            dueTime.Left = dueDate.Right + 5;
            moreCBox.Left = dueTime.Right + 5;
            notePreview.Left = moreCBox.Right + 5;
            taName.Left = label6.Right + 5;
            qNum.Left = label4.Right + 5;
            label5.Left = qNum.Right + 10;
            qDone.Left = label5.Right + 5;
            hwProgress.Left = submittedCBox.Right + 10;
            // The partner group starts 3 px past the rightmost of the three row ends.
            int w = moreCBox.Right;
            if (w < qDone.Right)
                w = qDone.Right;
            if (w < hwProgress.Right)
                w = hwProgress.Right;
            partnersG.Left = w + 3;
            // Both 16 px icons sit at the group's right edge, the reminder flush with it and the
            // note icon 35 px in.
            reminder.Location = new Point(partnersG.Right - 16, 0);
            hwNote.Location = new Point(partnersG.Right - 35, 0);
            // The preview width is fixed to span from its left edge to 33 px short of the group's
            // right edge, at height 41.
            notePreview.MinimumSize = new Size(partnersG.Right - notePreview.Left - 33, 41);
            notePreview.MaximumSize = new Size(partnersG.Right - notePreview.Left - 33, 41);
            Size = new Size(partnersG.Right + 3, Height);
        }
        #region Note Stuff
        private void hwNote_DoubleClick(object sender, EventArgs e)
        {
            NoteWindow nw = new NoteWindow(lang, assText.Text, hw.HWNote);
            nw.Icon = Properties.Resources.VelleRiaIcon;
            // Only an OK result saves the note, updates the icon and preview, and refreshes every
            // tooltip.
            if (nw.ShowDialog(this) == DialogResult.OK)
            {
                hw.HWNote = nw.NoteText;
                notePreview.Text = nw.NoteText;
                hwNote.Image = hw.HWNote != String.Empty ? Resources.note : Resources.nonote;
                setToolTip();
            }
        }
        #endregion

    }
}
