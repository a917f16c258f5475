using System;
using System.Windows.Forms;
using Xunit;

namespace cyvilio.Tests
{
 // The control hosted in a shown Form, as a host program places it; its output goes through
 // Control.Invoke, which needs the window handle.
 public class UserTerminalTests : IDisposable
 {
  readonly Form form = new Form();
  readonly UserTerminal term = new UserTerminal();

  public UserTerminalTests()
  {
   form.Controls.Add(term);
   form.Show();
  }

  public void Dispose()
  {
   form.Close();
   form.Dispose();
  }

  T Find<T>(string name) where T : Control
  {
   return (T)term.Controls.Find(name, true)[0];
  }

  [Fact]
  public void ClearEmptiesBothOutputWindows()
  {
   term.outAsc.Text = "AT";
   term.outHex.Text = "41 54";
   Find<Button>("btnClear").PerformClick();
   Assert.Equal("", term.outAsc.Text);
   Assert.Equal("", term.outHex.Text);

   term.outAsc.Text = "AT";
   term.outHex.Text = "41 54";
   term.ClearDisplay();
   Assert.Equal("", term.outAsc.Text);
   Assert.Equal("", term.outHex.Text);
  }
 }
}
