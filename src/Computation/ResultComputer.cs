using System;

namespace Computation {
  class ResultComputer {
    public static object ProgramFilesFolder;
    public static object ProductName;
    public static object Result;

    public static object pendingValue;
    public static int Count;

    static ResultComputer() {
      ProgramFilesFolder = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
      ProductName = System.Windows.Forms.Application.ProductName;
      // Same as combining ProgramFilesFolder and ProductName: the Program Files folder with the product
      // name appended as a subfolder.
      Result = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), System.Windows.Forms.Application.ProductName);
    }

  }
}
