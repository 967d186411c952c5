/*
 * Shows a fixed-size window while a background worker deletes the folder at ResultComputer.Result
 * with all its contents, then calls Session.Reset to remove the product's registry entry. The
 * worker starts when the form loads.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.ComponentModel;

#endregion

namespace Uninstaller {
  public partial class frmRemove : Form {
    public frmRemove() {
      //
      // The InitializeComponent() call is required for Windows Forms designer support.
      //
      InitializeComponent ();
    }

    void frmRemove_FormClosing(object sender, FormClosingEventArgs e) {
    }

    void frmRemove_Load(object sender, EventArgs e) {
      // Moves the deletion onto a thread-pool thread so the window keeps painting while files are
      // removed.
      backgroundWorker1.RunWorkerAsync();
    }

    void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
      // Delete only when the folder exists, because Directory.Delete throws on a missing folder.
      if (System.IO.Directory.Exists((string) Computation.ResultComputer.Result)) {
        // Passing true removes every subfolder and file inside as well.
        System.IO.Directory.Delete((string) Computation.ResultComputer.Result, true);
      }
      // Runs only after the folder delete returns, so the registry entry survives if the delete
      // throws.
      Workspace.Session.Reset();
    }

    void frmRemove_Paint(object sender, EventArgs e) {
      
    }

    void panel1_Paint(object sender, PaintEventArgs e) {
      
    }

    protected override void Dispose (bool disposing) {
      base.Dispose (disposing);
    }

    System.ComponentModel.IContainer components = null;
    System.Windows.Forms.Panel panel1;
    System.Windows.Forms.Panel circularProgressPanel;
    System.Windows.Forms.Label label1;
    System.Windows.Forms.Label lblHeader;
    System.Windows.Forms.ErrorProvider errorProvider1;
    System.Windows.Forms.Label label2;
    System.Windows.Forms.ProgressBar progressBar1;
    BackgroundWorker backgroundWorker1;

    void InitializeComponent() {
      this.panel1 = new Panel ();
      this.circularProgressPanel = new Panel ();
      this.label1 = new Label ();
      this.lblHeader = new Label ();
      this.errorProvider1 = new ErrorProvider ();
      this.label2 = new Label ();
      this.progressBar1 = new ProgressBar ();
      this.backgroundWorker1 = new BackgroundWorker ();
      ((System.ComponentModel.ISupportInitialize) (this.errorProvider1)).BeginInit ();
      SuspendLayout ();
      // 
      // _panel
      // 
      this.panel1.BorderStyle = BorderStyle.Fixed3D;
      this.panel1.Dock = DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point (0, 42);
      this.panel1.Name = "_panel";
      this.panel1.Size = new System.Drawing.Size (571, 183);
      this.panel1.Paint += this.panel1_Paint;
      this.panel1.TabIndex = 7;
      // 
      // _circularProgressPanel
      // 
      this.circularProgressPanel.BackColor = System.Drawing.Color.FromArgb (((Int32) (((Byte) (217)))), ((Int32) (((Byte) (217)))), ((Int32) (((Byte) (217)))));
      this.circularProgressPanel.BorderStyle = BorderStyle.Fixed3D;
      this.circularProgressPanel.Location = new System.Drawing.Point (0, 330);
      this.circularProgressPanel.Name = "_circularProgressPanel";
      this.circularProgressPanel.Size = new System.Drawing.Size (571, 24);
      this.circularProgressPanel.TabIndex = 6;
      // 
      // _label1
      // 
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Font = new System.Drawing.Font ("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (((Byte) (0))));
      this.label1.Location = new System.Drawing.Point (13, 58);
      this.label1.Name = "_label1";
      this.label1.Size = new System.Drawing.Size (514, 136);
      this.label1.TabIndex = 5;
      this.label1.Text = "Archivos desinstalados completamente de su computadora";
      // 
      // _lblHeader
      // 
      this.lblHeader.AccessibleDescription = "Uninstaller";
      this.lblHeader.BackColor = System.Drawing.Color.Transparent;
      this.lblHeader.Dock = DockStyle.Top;
      this.lblHeader.Font = new System.Drawing.Font ("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (((Byte) (0))));
      this.lblHeader.ForeColor = System.Drawing.Color.White;
      this.lblHeader.Location = new System.Drawing.Point (0, 0);
      this.lblHeader.Name = "_lblHeader";
      this.lblHeader.Size = new System.Drawing.Size (571, 42);
      this.lblHeader.TabIndex = 4;
      this.lblHeader.Text = "Uninstaller";
      this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // _label2
      // 
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Font = new System.Drawing.Font ("Arial", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (((Byte) (0))));
      this.label2.Location = new System.Drawing.Point (24, 362);
      this.label2.Name = "_label2";
      this.label2.Size = new System.Drawing.Size (272, 48);
      this.label2.TabIndex = 8;
      this.label2.Text = "Presione F5 o vuelva a abrir el Panel de control para ver los cambios";
      // 
      // _progressBar1
      // 
      this.progressBar1.BackColor = System.Drawing.Color.FromArgb (((Int32) (((Byte) (217)))), ((Int32) (((Byte) (217)))), ((Int32) (((Byte) (217)))));
      this.progressBar1.ForeColor = System.Drawing.Color.Red;
      this.progressBar1.Location = new System.Drawing.Point (332, 338);
      this.progressBar1.MarqueeAnimationSpeed = 0;
      this.progressBar1.Name = "_progressBar1";
      this.progressBar1.Size = new System.Drawing.Size (272, 10);
      this.progressBar1.Style = ProgressBarStyle.Marquee;
      this.progressBar1.TabIndex = 9;
      // 
      // frmRemove
      // 
      this.AccessibleDescription = "Uninstaller";
      this.AccessibleName = "Uninstaller";
      this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size (571, 366);
      this.Controls.Add (this.progressBar1);
      this.Controls.Add (this.label2);
      this.Controls.Add (this.panel1);
      this.Controls.Add (this.circularProgressPanel);
      this.Controls.Add (this.label1);
      this.Controls.Add (this.lblHeader);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "frmRemove";
      this.ShowIcon = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Uninstaller";
      this.FormClosing += this.frmRemove_FormClosing;
      this.Load += this.frmRemove_Load;
      this.Paint += this.frmRemove_Paint;
      this.backgroundWorker1.DoWork += this.backgroundWorker1_DoWork;
      ((System.ComponentModel.ISupportInitialize) (this.errorProvider1)).EndInit ();
      this.ResumeLayout (false);
    }
  }
}
