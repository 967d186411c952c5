/*
 * Starts the process on an STA thread and shows the removal form until it closes.
 */
using System;
using System.Windows.Forms;

namespace Startup {
  abstract class AppStartup {
    [STAThread]
    private static void Main() {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new Uninstaller.frmRemove());
    }

  }
}
