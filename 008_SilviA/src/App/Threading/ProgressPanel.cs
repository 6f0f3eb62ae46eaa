/*
 * Windows Forms panel showing a caption above a progress bar; the three-argument constructor
 * builds both controls first, then sets the text and a clamped position.
 */
using System.Windows.Forms;

namespace App.Threading
{
    internal class ProgressPanel : UserControl
    {
        #region CLASS METHODS & FIELDS

        #region INIT

        internal ProgressPanel()
        {
            InitializeComponent();
        }

        #endregion INIT

        #region METHODS

        internal ProgressPanel(string text, int value, int maximum) : this()
        {
            // Clamps value into 0..maximum: with maximum 10, a value of 15 becomes 10 and -3
            // becomes 0.
            if (value > maximum)
                value = maximum;

            if (value < 0)
                value = 0;

            lblUC.Text = text;
            pbUC.Minimum = 0;
            pbUC.Maximum = maximum;
            // Value is set last, after the range is fixed, because ProgressBar rejects a value
            // outside Minimum..Maximum.
            pbUC.Value = value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null) components.Dispose();
            base.Dispose(disposing);
        }



        private void InitializeComponent()
        {
            this.lblUC = new System.Windows.Forms.Label();
            this.pbUC = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();

            this.lblUC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblUC.Location = new System.Drawing.Point(9, 10);
            this.lblUC.Name = "lblUC";
            this.lblUC.Size = new System.Drawing.Size(179, 34);
            this.lblUC.TabIndex = 0;
            this.lblUC.Text = "label1";
            this.lblUC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.pbUC.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pbUC.Location = new System.Drawing.Point(9, 45);
            this.pbUC.Name = "pbUC";
            this.pbUC.Size = new System.Drawing.Size(179, 20);
            this.pbUC.TabIndex = 1;

            this.Controls.Add(this.pbUC);
            this.Controls.Add(this.lblUC);
            this.Name = "ProgressUserControl";
            this.Size = new System.Drawing.Size(201, 78);
            this.ResumeLayout(false);
        }

        #endregion METHODS

        #region FIELDS

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblUC;
        private System.Windows.Forms.ProgressBar pbUC;

        #endregion FIELDS

        #endregion CLASS METHODS & FIELDS
    }
}
