/*
 * Removes this product's uninstall entry under HKEY_LOCAL_MACHINE; its key path ends with the
 * trimmed product name.
 */
using System;
using System.Windows.Forms;

namespace Workspace {
  class Session {
    static internal String uninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + Application.ProductName.Trim();

    public static void Reset() {
      // Opens the key read-only just to test that it exists, because DeleteSubKeyTree throws on a
      // missing key.
      Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Session.uninstallKey, false);
      if (key != null) {
        key.Close();
        Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(Session.uninstallKey);
      }
    }

  }
}
