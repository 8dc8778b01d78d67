/*
 * A panel that can lay out its child controls right to left by means of Windows extended window
 * styles. Setting Mirrored records the choice and raises RightToLeftChanged. CreateParams adds the
 * styles whenever the panel's window is created.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace VelleRia.View
{
    public class MirroedPanel : Panel
    {
        /// <summary>
        /// WS_EX_LAYOUTRTL moves the window's coordinate origin to the right edge.
        /// WS_EX_NOINHERITLAYOUT stops child windows from taking on that mirroring themselves.
        /// </summary>
        private const int WS_EX_LAYOUTRTL = 0x400000;
        private const int WS_EX_NOINHERITLAYOUT = 0x100000;
        private bool _mirrored;
        private System.ComponentModel.IContainer components;

        [  Localizable(true),
         DefaultValue(false),
       Category("Appearance"),
       Browsable(true),
        Description("Change to the right-to-left layout.")]
        public bool Mirrored
        {
            get { return _mirrored;}
            set 
            {
                // Only a real change raises the event; setting the same value again does nothing.
                if (_mirrored != value)
                {
                    _mirrored = value;
                    OnRightToLeftChanged(System.EventArgs.Empty);
                }
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Only adds bits: when the panel is not mirrored, the base styles pass through
                // unchanged.
                if (_mirrored)
                {
                    cp.ExStyle |= WS_EX_LAYOUTRTL | WS_EX_NOINHERITLAYOUT;
                }
                return cp;
            }
        }

        public MirroedPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
