/*
 * Tests drive a terminal control hosted in a shown Form by clicking its buttons, setting its lists
 * and raising non-public event methods through reflection, then check the port state, indicators
 * and output text. Tests that need traffic open a second SerialPort on the device end;
 * OpenWithDevice must run first, and it empties that end's input so each later read sees only what
 * the test sent. DeviceReads and AssertDeviceReadsNothing check what bytes reached the device.
 * Dispose disconnects the control before closing the form and device, so the next test finds the
 * port free.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace cyvilio.Tests
{
 // The control hosted in a shown Form, as a host program places it; its output goes through
 // Control.Invoke, which needs the window handle. Run through stubs/serial-device.sh: the test
 // plays the device at $SERIAL_DEVICE_END, the other end of the port $SERIAL_PORT. The tests share
 // that device, and being in one class they run one at a time.
 public class UserTerminalTests : IDisposable
 {
  /// <summary>
  /// The port's name, which also appears in the expected list entry and error messages.
  /// </summary>
  static readonly string port = Environment.GetEnvironmentVariable("SERIAL_PORT");
  readonly Form form = new Form();
  readonly UserTerminal term = new UserTerminal();
  /// <summary>
  /// Null until OpenWithDevice runs; Dispose closes it only when set.
  /// </summary>
  SerialPort device;

  public UserTerminalTests()
  {
   form.Controls.Add(term);
   form.Show();
  }

  public void Dispose()
  {
   term.SerialDisconnect();
   form.Close();
   form.Dispose();
   if (device != null) device.Close();
  }

  T Find<T>(string name) where T : Control
  {
   // Searches nested containers too and takes the first match; an unknown name throws instead of
   // returning null.
   return (T)term.Controls.Find(name, true)[0];
  }

  void Click(string name)
  {
   Find<Button>(name).PerformClick();
  }

  // Runs a ComboBox's own event method, as its drop-down does.
  void Raise(ComboBox list, string method)
  {
   typeof(ComboBox).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
  }

  // Opens the device end and the port, with nothing left waiting at the device.
  void OpenWithDevice()
  {
   // The read timeout bounds DeviceReads to three seconds of silence, so a missing send fails
   // rather than hangs.
   device = new SerialPort(Environment.GetEnvironmentVariable("SERIAL_DEVICE_END"));
   device.ReadTimeout = 3000;
   device.Open();
   Click("termOpen");
   Assert.True(term.termSerial.IsOpen);
   Drain();
  }

  void Drain()
  {
   // The wait lets anything the control wrote on open arrive before it is discarded.
   Thread.Sleep(200);
   device.DiscardInBuffer();
  }

  // What the device reads, count bytes; a TimeoutException when fewer arrive.
  string DeviceReads(int count)
  {
   byte[] buffer = new byte[count];
   // Read may return fewer bytes than asked, so the loop keeps reading until count bytes are in.
   for (int n = 0; n < count; )
    n += device.Read(buffer, n, count - n);
   return Encoding.ASCII.GetString(buffer);
  }

  void AssertDeviceReadsNothing()
  {
   // Gives any stray byte time to arrive before the count is checked.
   Thread.Sleep(300);
   Assert.Equal(0, device.BytesToRead);
  }

  void Send(string command)
  {
   Find<ComboBox>("CommandBox").Text = command;
   Click("SendCmdButton");
  }

  [Fact]
  public void PortListShowsPortWithFriendlyNameAndRefreshesOnDropDown()
  {
   ComboBox list = Find<ComboBox>("ComPortList");
   // The entry pairs the port with a name drawn from the registry, e.g. "X: Standard Serial over
   // Bluetooth link (X)" for port X.
   string entry = port + ": Standard Serial over Bluetooth link (" + port + ")";
   Assert.Contains(entry, list.Items.Cast<string>());

   // Emptying the items first shows that the drop-down rebuilds the list rather than keeping the
   // old one.
   list.Items.Clear();
   Raise(list, "OnDropDown");
   Assert.Contains(entry, list.Items.Cast<string>());
  }

  [Fact]
  public void EditedSettingsAreSavedAndUsedByOpen()
  {
   Label summary = Find<Label>("labelComSettings");
   Assert.Equal("115200-8-N-1 NoFlowCtrl", summary.Text);

   Click("btnEditComSettings");
   Find<ComboBox>("listBaud").SelectedItem = "9600";
   Find<ComboBox>("listDataBits").SelectedItem = "7";
   Find<ComboBox>("listParity").SelectedItem = "Even";
   Find<ComboBox>("listStopBits").SelectedItem = "2";
   // HwFlowCtrl must map to Handshake.RequestToSend, as the assertion further down shows.
   Find<ComboBox>("listFlowCtrl").SelectedItem = "HwFlowCtrl";
   Click("btnSaveComSettings");
   Assert.Equal("9600-7-E-2 HwFlowCtrl", summary.Text);

   Click("termOpen");
   Assert.True(term.termSerial.IsOpen);
   Assert.Equal(9600, term.termSerial.BaudRate);
   Assert.Equal(7, term.termSerial.DataBits);
   Assert.Equal(Parity.Even, term.termSerial.Parity);
   Assert.Equal(StopBits.Two, term.termSerial.StopBits);
   Assert.Equal(Handshake.RequestToSend, term.termSerial.Handshake);
  }

  [Fact]
  public void OpenThenCloseButtonAndSerialDisconnect()
  {
   Click("termOpen");
   Assert.True(term.termSerial.IsOpen);
   Assert.Equal(Color.Lime, term.ComIndicator.BackColor);
   Assert.True(term.termClose.Visible);
   Assert.False(term.btnEditComSettings.Visible);

   Click("termClose");
   Assert.False(term.termSerial.IsOpen);
   Assert.Equal(Color.Red, term.ComIndicator.BackColor);
   Assert.True(term.termOpen.Visible);

   Click("termOpen");
   Assert.True(term.termSerial.IsOpen);
   term.SerialDisconnect();
   Assert.False(term.termSerial.IsOpen);
   Assert.Equal(Color.Red, term.ComIndicator.BackColor);
   Assert.True(term.termOpen.Visible);
  }

  [Fact]
  public void OpenReportsAPortThatHasGone()
  {
   // Renaming the port file makes Open fail; the finally restores it so the other tests, which
   // share this port, still find it.
   File.Move(port, port + ".gone");
   try
   {
    Click("termOpen");
   }
   finally
   {
    File.Move(port + ".gone", port);
   }
   Assert.Contains("Error. Port " + port + ": IO error", term.outAsc.Text);
   Assert.False(term.termSerial.IsOpen);
   Assert.True(term.termOpen.Visible);

   // The port exists but no registry entry names it: the list offers the error entry, which Open
   // reports.
   string registry = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH");
   // Mono keeps its registry as directories under MONO_REGISTRY_PATH, so moving this one hides
   // every entry below it.
   string entries = Path.Combine(registry, "LocalMachine/system/currentcontrolset/enum/bthenum");
   string gone = Path.Combine(registry, "gone");
   ComboBox list = Find<ComboBox>("ComPortList");
   Directory.Move(entries, gone);
   try
   {
    Raise(list, "OnDropDown");
    Raise(list, "OnDropDownClosed");
    Click("termOpen");
   }
   finally
   {
    Directory.Move(gone, entries);
   }
   Assert.Contains("Error. Port ERROR", term.outAsc.Text);
   Assert.True(term.termOpen.Visible);
  }

  [Fact]
  public void SendsTextWithLineEndingByButtonAndEnter()
  {
   OpenWithDevice();
   Send("AT");
   // The default line ending is CR, so "AT" arrives as three bytes, 41 54 0D, as the hex window
   // also shows.
   Assert.Equal("AT\r", DeviceReads(3));
   Assert.Contains("AT", term.outAsc.Text);
   Assert.Contains("41 54 0D", term.outHex.Text);

   ComboBox box = Find<ComboBox>("CommandBox");
   box.Text = "AT";
   // Runs the key-press handler with Enter, as typing it in the box would.
   typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
   Assert.Equal("AT\r", DeviceReads(3));
   // After two sends of "AT", the history holds it only once.
   Assert.Single(box.Items.Cast<string>(), "AT");

   Find<ComboBox>("EOL").SelectedItem = "CRLF";
   Send("AT");
   // With CRLF the same command is four bytes.
   Assert.Equal("AT\r\n", DeviceReads(4));
  }

  [Fact]
  public void HexModeSendsBytesAndRefusesBadInput()
  {
   OpenWithDevice();
   Find<RadioButton>("radioHex").Checked = true;
   // The 0x prefix is accepted, and no line ending follows the bytes: after "AB" nothing else
   // arrives.
   Send("0x41 42");
   Assert.Equal("AB", DeviceReads(2));
   AssertDeviceReadsNothing();

   // G is no hex digit, so the whole command is refused and no byte goes out.
   Send("4G");
   Assert.Contains("Invalid hex input. Data not sent", term.outAsc.Text);
   AssertDeviceReadsNothing();
  }

  [Fact]
  public void ShowsReceivedDataInTextAndHex()
  {
   OpenWithDevice();
   // Clears the control's own port so the bytes counted next are only the device's four.
   term.termSerial.DiscardInBuffer();
   device.Write("OK\r\n");
   // Waits up to 30 × 100 ms = 3 s for "OK\r\n" to reach the port.
   for (int i = 0; i < 30 && term.termSerial.BytesToRead < 4; i++)
    Thread.Sleep(100);

   // Mono never raises DataReceived: raise the port's own event, which runs the control's handler.
   object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null);
   // It comes on the port's event thread, which Close waits for: the handler must not wait for
   // the UI thread.
   Thread events = new Thread(() => typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SerialDataReceivedEventArgs) }, null).Invoke(term.termSerial, new object[] { args }));
   events.Start();
   // A handler that blocked on the UI thread would never finish here, since this thread is the UI
   // thread; the join fails after three seconds.
   Assert.True(events.Join(3000));
   // Processes pending window messages so the output the handler handed to the UI thread reaches
   // the text boxes.
   Application.DoEvents();
   Assert.Contains("OK", term.outAsc.Text);
   Assert.Contains("4F 4B 0D 0A", term.outHex.Text);
  }

  [Fact]
  public void QuickButtonSendsItsAtCommand()
  {
   OpenWithDevice();
   Click("btn_AtVersion");
   // "AT Version" is ten characters, plus CR makes eleven.
   Assert.Equal("AT Version\r", DeviceReads(11));
  }

  [Fact]
  public void SendOnADroppedPortReportsAndResets()
  {
   OpenWithDevice();
   // Closes the port behind the control's back, so the control still shows it open when Send runs.
   term.termSerial.Close();
   Send("AT");
   Assert.Contains("SerialPort Closed. Data not sent", term.outAsc.Text);
   Assert.True(term.termOpen.Visible);
   Assert.Equal(Color.Red, term.ComIndicator.BackColor);
   AssertDeviceReadsNothing();
  }

  [Fact]
  public void ClearEmptiesBothOutputWindows()
  {
   term.outAsc.Text = "AT";
   term.outHex.Text = "41 54";
   Click("btnClear");
   Assert.Equal("", term.outAsc.Text);
   Assert.Equal("", term.outHex.Text);

   term.outAsc.Text = "AT";
   term.outHex.Text = "41 54";
   // The public ClearDisplay must empty both windows as the button does.
   term.ClearDisplay();
   Assert.Equal("", term.outAsc.Text);
   Assert.Equal("", term.outHex.Text);
  }
 }
}
