/*
 * Tests that showing frmRemove deletes the folder named by ResultComputer.Result and the
 * Session.uninstallKey key under HKLM, and that Session.Reset runs when the key is absent.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Computation;
using Microsoft.Win32;
using Uninstaller;
using Workspace;
using Xunit;

public class RemoveTests {
  /// <summary>
  /// Read and cast anew at each access.
  /// </summary>
  static string Folder => (string) ResultComputer.Result;

  static bool KeyExists() {
    using (var key = Registry.LocalMachine.OpenSubKey(Session.uninstallKey)) return key != null;
  }

  static void CreateKey() {
    using (var key = Registry.LocalMachine.CreateSubKey(Session.uninstallKey)) key.SetValue("DisplayName", "test");
  }

  static void ShowUntilRemoved() {
    using (var form = new frmRemove()) {
      form.Show();
      // DoEvents pumps messages so the form's work can run on this thread, polling until folder
      // and key are both gone or five seconds pass.
      var until = DateTime.Now.AddSeconds(5);
      while ((Directory.Exists(Folder) || KeyExists()) && DateTime.Now < until) Application.DoEvents();
    }
  }

  [Fact]
  public void OpeningTheFormRemovesFolderAndKey() {
    Directory.CreateDirectory(Path.Combine(Folder, "sub"));
    File.WriteAllText(Path.Combine(Folder, "sub", "file.txt"), "x");
    CreateKey();
    ShowUntilRemoved();
    Assert.False(Directory.Exists(Folder));
    Assert.False(KeyExists());
  }

  [Fact]
  public void KeyIsRemovedWhenFolderIsAlreadyGone() {
    if (Directory.Exists(Folder)) Directory.Delete(Folder, true);
    CreateKey();
    ShowUntilRemoved();
    Assert.False(KeyExists());
  }

  [Fact]
  public void ResetWithoutKeyRaisesNothing() {
    // Removing the key first makes Reset run with no key present; any exception fails the test.
    if (KeyExists()) Registry.LocalMachine.DeleteSubKeyTree(Session.uninstallKey);
    Session.Reset();
    Assert.False(KeyExists());
  }
}
