using System;

namespace Computation {
  class ResultComputer {
    public static object firstValue;
    public static object secondValue;
    public static object Result;

    public static object pendingValue;
    public static int Count;

    static ResultComputer() {
      firstValue = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
      secondValue = System.Windows.Forms.Application.ProductName;
      // Same as combining firstValue and secondValue: the Program Files folder with the product
      // name appended as a subfolder.
      Result = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), System.Windows.Forms.Application.ProductName);
    }

  }
}
