/*
 * Builds a form whose client area is filled by a panel hosting an AxMainWindow control, with the
 * control's saved state loaded from the form's resources.
 */
namespace ALVIRIO
{
    using AxLorviDor;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Form hosting the viewer. CA reaches its panel and alvirio fields directly.
    /// </summary>
    public class FrmALVIRIO : Form
    {
        private IContainer components = null;
        public Panel panel;
        public AxMainWindow alvirio;

        public FrmALVIRIO()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended and the control stays between BeginInit and EndInit while its
        /// properties, including OcxState, are set.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmALVIRIO));
            this.panel = new Panel();
            this.alvirio = new AxMainWindow();
            this.panel.SuspendLayout();
            ((ISupportInitialize)this.alvirio).BeginInit();
            base.SuspendLayout();
            this.panel.Controls.Add(this.alvirio);
            this.panel.Dock = DockStyle.Fill;
            this.panel.Location = new Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new Size(766, 484);
            this.panel.TabIndex = 0;
            this.alvirio.Dock = DockStyle.Fill;
            this.alvirio.Enabled = true;
            this.alvirio.Location = new Point(0, 0);
            this.alvirio.Name = "alvirio";
            this.alvirio.OcxState = (AxHost.State) manager.GetObject("alvirio.OcxState");
            this.alvirio.Size = new Size(766, 484);
            this.alvirio.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(766, 484);
            base.Controls.Add(this.panel);
            base.Name = "FrmALVIRIO";
            this.Text = "FrmALVIRIO";
            this.panel.ResumeLayout(false);
            ((ISupportInitialize)this.alvirio).EndInit();
            base.ResumeLayout(false);
        }
    }
}
