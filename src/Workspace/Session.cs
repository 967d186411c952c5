using Workspace;
using System;
using System.Windows.Forms;

namespace Workspace {
  class Session {
    static internal String state = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + Application.ProductName.Trim();

    public static void Reset() {
      // Delete only when the key exists, because DeleteSubKeyTree throws on a missing key.
      if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Session.state, false) != null) {
        Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(Session.state);
      }
    }

  }
}
