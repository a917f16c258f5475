using System;
using System.Windows.Forms;

namespace cyvilio.Example
{
 // A host program's form holding the terminal control.
 static class Program
 {
  [STAThread]
  static void Main()
  {
   Form form = new Form();
   form.Text = "UserTerminal example";
   form.ClientSize = new System.Drawing.Size(350, 390);
   form.Controls.Add(new UserTerminal());
   Application.Run(form);
  }
 }
}
