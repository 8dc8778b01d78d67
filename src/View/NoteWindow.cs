/*
 * Shows a caption and an editable note, laid out in the language's reading direction; callers read
 * the box's current text back through NoteText.
 */
using System;
using System.Windows.Forms;
using VelleRia.Model;

namespace VelleRia.View
{
    /// <summary>
    /// Edits a note; OK hands the edited text back through NoteText.
    /// </summary>
    public partial class NoteWindow : Form
    {
        public NoteWindow(Language lang, string caption, string note)
        {
            InitializeComponent();
            LanguageBindingSource.Add(lang);
            this.RightToLeft = lang.RightToLeft;
            this.mirroedPanel1.Mirrored = (lang.RightToLeft == RightToLeft.Yes);
            captionLabel.Text = caption;
            noteText.Text = note;
        }

        public string NoteText
        {
            // Reads the text box at call time, so it returns whatever is typed then, whether or
            // not OK was pressed.
            get { return noteText.Text; }
        }
    }
}
