/*
 * A WinForms user control that works as a serial terminal: pick a port, set line parameters, open
 * it, then type or click commands and watch traffic in a text view and a hex view. Ports are
 * listed with friendly names found by walking the registry device tree. The settings combo boxes
 * reach the SerialPort only through UpdateSerialSettings when Open is clicked. Outgoing data goes
 * through WriteCom, which logs it with TermPrint and writes either ASCII text or parsed hex bytes.
 * Incoming data arrives on the port's event thread in ReadCom and is handed to the UI thread. sEOL
 * is shared state kept in step with the EOL box and the Asc/Hex radio buttons.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Text;

// WinForms serial port control and using registry access.
using System.IO.Ports;
using Microsoft.Win32;

namespace cyvilio
{
 /// <summary>
 /// Serial terminal interface
 /// </summary>	
 public class UserTerminal : System.Windows.Forms.UserControl
 {
  
  #region Declarations 

  public SerialPort termSerial;
  private System.ComponentModel.IContainer components;
  private Button UserTerm_ClearBut;
  public RichTextBox UserTerm_OutputWin;
  public RichTextBox outAsc;
  public RichTextBox outHex;
  public Button ComIndicator;
  public Button termOpen;
  public Button termClose;
  private ComboBox ComPortList;
  private ComboBox listBaud;
  private ComboBox listStopBits;
  private ComboBox listDataBits;
  private ComboBox listParity;
  private ComboBox listFlowCtrl;
  private Button btnClear;
  private Label labelComPort;
  public Button btnSaveComSettings;
  private Label labelComSettings;
  public Button btnEditComSettings;
  private TabControl tabControl1;
  private TabPage Text;
  private TabPage Hex;
  private Panel panelLogo;
  private RadioButton radioHex;
  private RadioButton radioAsc;
  private Button btn_AtTBD;
  private Button btn_AtReset;
  private Button btn_AtShowSettings;
  private Button btn_AtHelp;
  private ComboBox EOL;
  private Button SendCmdButton;
  private ComboBox CommandBox;
  private Button btn_AtBtAddr;
  private Button btn_AtBuild;
  private Button btn_AtDiscovery;
  private Button btn_AtVersion;

  // End Of Line character[s]. CR, LF or CRLF.
  private string sEOL; 
  
  // Output text window colors
  Color LogDebug = Color.DarkMagenta;  
  Color LogSys = Color.Black;
  Color LogDataIn = Color.DarkBlue;
  Color LogDataOut = Color.DarkGreen;
  Color LogError = Color.Red;
  Color LogWarn = Color.Brown;
  
  // Updating text fields from a thread differnt from the constructor. 
  bool updateIsChar;
  Color updateColor;
  string updateText;
  #endregion

  #region Constructor etc
  /// <summary>
  /// Order matters here. The controls must exist before anything touches them, and the port list
  /// must be filled before an item is selected. Combo selections must be set before
  /// DisplayComPortOpen, because DisplayComSettings builds its label from SelectedItem, and an
  /// unset listParity.SelectedItem would be null.
  /// </summary>
  public UserTerminal()
  {
   InitializeComponent();
   // The logo panel overlaps the command box, the AT buttons and the radio buttons. Bringing it to
   // the front hides them until DisplayComPortOpen(true) makes the panel invisible.
   panelLogo.BringToFront();

   termSerial = new SerialPort();
   termSerial.DataReceived += new SerialDataReceivedEventHandler(ReadCom);  

   FillInComportComboBox();
   // The list is sorted as text, so with COM3 and COM10 the last item is COM3.
   ComPortList.SelectedIndex = (ComPortList.Items.Count - 1); // Default to last (highest) available comport

   EOL.SelectedItem = "CR";
   // Setting SelectedItem may already raise EOL_SelectedIndexChanged; reading it again here leaves
   // sEOL as "\r" either way.
   sEOL = GetEol();
   SetSerialPortDefaults();
   
   this.Dock = DockStyle.Fill;
   DisplayComPortOpen(false);
  }

#endregion

  public void ClearDisplay()
  {
   outAsc.Clear();
   outHex.Clear();
  }

  public void SerialDisconnect()
  {
   // The handler ignores its arguments, so nulls are enough.
   termClose_Click(null, null);  
  }
 
 #region Event handling
 private void SetSerialPortDefaults()
 {
  // Indexes refer to the designer item lists: 9 is "115200", DataBits 1 is "8", and index 0 gives
  // None parity, 1 stop bit and NoFlowCtrl.
  listBaud.SelectedIndex = 9;
  listDataBits.SelectedIndex = 1;
  listParity.SelectedIndex = 0;
  listStopBits.SelectedIndex = 0;
  listFlowCtrl.SelectedIndex = 0;
 }
 
 /// <summary>
 /// Every property is first set to a default and then overridden only on an exact text match. Any
 /// other text keeps one stop bit, no parity and no handshake. "HwFlowCtrl" maps to RTS/CTS
 /// handshaking.
 /// </summary>
 private void UpdateSerialSettings()
  {
   termSerial.WriteTimeout = 500;
   termSerial.BaudRate = Convert.ToInt32(listBaud.Text);
   termSerial.DataBits = Convert.ToInt32(listDataBits.Text);
   termSerial.StopBits = StopBits.One;
   termSerial.Parity = Parity.None;   
   termSerial.Handshake = Handshake.None;

   if (listStopBits.Text.Equals("2")) 
    termSerial.StopBits = StopBits.Two;  

   if (listParity.Text.Equals("Even")) 
    termSerial.Parity = Parity.Even;  

   if (listParity.Text.Equals("Odd")) 
    termSerial.Parity = Parity.Odd; 

   if (listFlowCtrl.Text.Equals("HwFlowCtrl")) 
    termSerial.Handshake = Handshake.RequestToSend;
   }
 
 private void ComPortList_DropDown(object sender, EventArgs e)
  {
   FillInComportComboBox();
  }
 #endregion


 #region Utils

 // Return current serial settings as a string.
 private string SerialSettingsString()
  {
   // With the defaults this gives "115200-8-N-1 NoFlowCtrl". Only the first letter of the parity
   // text is kept.
   return(listBaud.SelectedItem + "-" +
          listDataBits.SelectedItem+ "-" +
          listParity.SelectedItem.ToString().Substring(0, 1) + "-" +  // Parity: single character.
          listStopBits.SelectedItem + " " +
          listFlowCtrl.SelectedItem);
  }
 
  private string GetComPortFromComboBox()
  {
   // Items have the form "COM9: <friendly name> (COM9)", so the text before the first colon is the
   // port name.
   string selectedPort = ComPortList.SelectedItem.ToString();
   int index = selectedPort.IndexOf(":");
   return selectedPort.Remove(index);
  }

  private void FillInComportComboBox()
  {
   string [] oPortNames = SerialPort.GetPortNames();
    
   // Clearing the items also clears the selection; ComPortList_DropDownClosed puts one back.
   ComPortList.Items.Clear();
   // Ports with no registry entry are not listed, so the error entry also stands when none matched.
   Hashtable values = BuildPortNameHash(oPortNames);
   if (values.Count == 0) 
   {
    ComPortList.Items.Add("ERROR: No COM ports exist");
    return;
   }
   
   // Keys are friendly names and values are port names, so each entry shows the port first.
   foreach (string value in values.Keys)
     ComPortList.Items.Add(values[value] + ": " + value);
  }
  // Build a mapping from port names e.g. "COM1" to full friendly port names eg "Bluetooth Serial Port (COM9)"
  private Hashtable BuildPortNameHash(string [] oPortsToMap)
  {
   Hashtable oTargetHash = new Hashtable();
   MineRegistryForPortName(@"SYSTEM\CurrentControlSet\Enum", oTargetHash, oPortsToMap);
   return oTargetHash;
  }
  
  // Recursive search registry for COM ports.
  private void MineRegistryForPortName(string strStartKey, 
                                       Hashtable oTargetMap, 
                                       string [] oPortNamesToMatch)
  {
   // Short cut - we can stop searching after finding all the ports.
   if (oTargetMap.Count >= oPortNamesToMatch.Length) return;

   // The key starts at HKLM and descends one subkey per recursive call. Any exception, such as a
   // key that cannot be opened, is swallowed, so that branch is simply skipped.
   RegistryKey oKey = Registry.LocalMachine;

   try
   {
    oKey = oKey.OpenSubKey( strStartKey);
    string [] asSubKeyNames = oKey.GetSubKeyNames();

    // A key with a Device Parameters subkey is treated as a device node. Its children are not
    // searched, and the enumeration root itself is excluded.
    if (asSubKeyNames.Contains("Device Parameters") && (strStartKey != @"SYSTEM\CurrentControlSet\Enum"))
    {
     object oPortNameValue = Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + strStartKey + @"\Device Parameters", "PortName", null);
     // Devices whose PortName is not among the system's current port names are ignored.
     if ((oPortNameValue == null) || (!oPortNamesToMatch.Contains(oPortNameValue.ToString()))) return;
     
     object oFriendlyNameValue = Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + strStartKey, "FriendlyName", null);
     string strFriendlyName = "N/A";
     if (oFriendlyNameValue != null) strFriendlyName = oFriendlyNameValue.ToString();
     // A friendly name without the port in it gets it appended, e.g. "N/A (COM4)". This lets
     // GetComPortFromComboBox and the label stay consistent.
     if (!strFriendlyName.Contains(oPortNameValue.ToString())) strFriendlyName = String.Format("{0} ({1})", strFriendlyName, oPortNameValue);
     // The map is keyed by friendly name, so two devices with the same friendly name leave only
     // one entry.
     oTargetMap[strFriendlyName] = oPortNameValue.ToString();
     return;
    }
    
    foreach (string strSubKey in asSubKeyNames)
    {
     MineRegistryForPortName( strStartKey + @"\" + strSubKey, oTargetMap, oPortNamesToMatch);
    }
   }
   catch
   {
   }
   finally
   {
    if (oKey != null) oKey.Close();
   }
  }
  #endregion

  #region Panel Serial Port Terminal
 
  // OPEN
 private void termOpen_Click(object sender, EventArgs e)
  {
   try
    {
     // Settings are applied before the port name and Open, so bad combo values land in the
     // matching catch below. Each failure closes the port, restores the closed display and logs to
     // the text view.
     UpdateSerialSettings();
     termSerial.PortName = GetComPortFromComboBox();
     termSerial.Open();
     DisplayComPortOpen(true);
    }
   catch (System.UnauthorizedAccessException)
    {
     DisplayComPortOpen(false);
     termSerial.Close();
     Debug("Error. Port " + termSerial.PortName + " already open");
    }
   catch (System.ArgumentOutOfRangeException)
    {
     DisplayComPortOpen(false);
     termSerial.Close();
     Debug("Error. Port " + termSerial.PortName + ": invalid settings");
    }
   catch (System.ArgumentException)
    {
     DisplayComPortOpen(false);
     termSerial.Close();
     Debug("Error. Port " + termSerial.PortName + ": not found");
    }
   catch (System.IO.IOException)
    {
     DisplayComPortOpen(false);
     termSerial.Close();
     Debug("Error. Port " + termSerial.PortName + ": IO error");
    }
   catch (System.InvalidOperationException)
    {
     DisplayComPortOpen(false);
     termSerial.Close();
     Debug("Error. Port " + termSerial.PortName + " already open");
    }
  }

 // CLOSE
 private void termClose_Click(object sender, EventArgs e)
  {
   try
   {
    // The display switches to closed before Close, so it shows closed even if Close throws.
    DisplayComPortOpen(false);
    termSerial.Close();
   }
   catch
   {
    Debug("ComClose Fail");
   }
  }

 // Open Port display settings
 private void DisplayComPortOpen(bool show)
 {
  ComIndicator.BackColor = show ? Color.Lime : Color.Red;

  termOpen.Visible = !show;
  termClose.Visible = show;
  
  // The label copies the combo text before the combo is hidden, so the open state still names the
  // port.
  labelComPort.Text = ComPortList.Text;
  
  labelComPort.Visible = show;
  ComPortList.Visible = !show;
  panelLogo.Visible = !show;

  // Opening or closing always collapses the settings editor.
  DisplayComSettings(false);
  
  EOL.Visible = true;
  // Forcing Asc mode fires radioAsc_CheckedChanged when it changes, which restores sEOL from the
  // EOL box.
  radioAsc.Checked = true;
 }

 // Show/Hide edit box for COM Settings
 private void DisplayComSettings(bool show)
 {
  // The label is rebuilt from the combos on each call, so Save only shows the choices; they take
  // effect at the next Open.
  labelComSettings.Text = SerialSettingsString();
  
  labelComSettings.Visible = !show;
  
  listBaud.Visible = show;
  listStopBits.Visible = show;
  listDataBits.Visible = show;
  listFlowCtrl.Visible = show;
  listParity.Visible = show;
  btnSaveComSettings.Visible = show;
  btnEditComSettings.Visible = !show;
  // Editing is blocked while the port is open, because termClose is visible only then.
  if (termClose.Visible) btnEditComSettings.Visible = false;
 }
  #endregion

 #region Buttons & EventHandlers
  private void btnClear_Click(object sender, EventArgs e)
  {
   ClearDisplay();
  }
 
  private void btnSaveComSettings_Click(object sender, EventArgs e)
  {
   DisplayComSettings(false);
  }

  private void btnEditComSettings_Click(object sender, EventArgs e)
  {
   DisplayComSettings(true);
  }

  // EOL (end-of-line) identifier
  private string GetEol()
   {
    // "NONE", or any text not listed, yields an empty terminator.
    if (EOL.Text == "CR")   return ("\r");
    else if (EOL.Text == "LF")  return ("\n");
    else if (EOL.Text == "CRLF") return ("\r\n");
    return("");
   }


  // Send contents of commandBox text as command to 'device' by appending EOL. 
  // Send as Ascii [default] or as Hex (bytes).
  private void SendCmdButton_Click(object sender, EventArgs e)
  {
   bool ascSend = radioAsc.Checked;

   try
    {
    string inputCmd = CommandBox.Text;
    
    // Only ASCII sends get the terminator; hex sends are written exactly as the parsed bytes.
    if(ascSend)
     WriteCom(LogDataOut, inputCmd + sEOL, ascSend);
    else
     WriteCom(LogDataOut, inputCmd, ascSend);
    }
     
   catch (Exception ex)
    {
     // The inner exception's message is preferred when there is one.
     if (ex.InnerException != null)
      MessageBox.Show(this, ex.InnerException.Message, "Error executing command");
     else
      MessageBox.Show(this, ex.Message, "Error executing command");
    }
  }

 private void CommandBox_KeyPress(object sender, KeyPressEventArgs e)
  {
   // Enter in the command box acts like the Send button.
   if (e.KeyChar == '\r') SendCmdButton_Click(sender,e);
  }
  #endregion

 #region Write/Read COM

  // Print debug and internal messages
  private void Debug(string s)
  {
   // This writes straight to outAsc without Invoke, so it is only called from UI-thread handlers.
   outAsc.SelectionStart = outAsc.Text.Length;
   outAsc.SelectionColor = LogDebug;
   
   outAsc.AppendText(s+'\n');
   outAsc.SelectionStart = outAsc.Text.Length;
   outAsc.ScrollToCaret();
  }
 
 // Is hex string with format Nibble nibble whitespace/space (Eg 55 44)
 private bool ValidHexString(string str, out byte[] b)
 {
  int n = 0;
  byte bTemp;
  // Tokens are split on single spaces, so a doubled, leading or trailing space gives an empty
  // token. Empty tokens fail TryParse, as do values over FF such as "1FF". For example, "55 44"
  // gives {0x55, 0x44}.
  string[] strHexSplit = str.Split(' ');
  byte[] bytes = new byte[strHexSplit.Length];
  
  foreach (string hex in strHexSplit)
  {
   if (byte.TryParse(hex, NumberStyles.AllowHexSpecifier, null, out bTemp))
    bytes[n++] = bTemp;
   else
   { 
    // On failure b holds only the bytes parsed so far, and the rest stay zero.
    b = bytes;
    return(false);
   }
  }
  
  b = bytes;
  return(true);
 }

 // Add a text line to the list of Command Inputs (the comboCommandBox control).
 private void AddToCommandList(string s)
 {
  // Trimming drops the EOL from ASCII sends. Removing before adding keeps one copy of each command
  // and moves it to the end, where it is selected.
  s = s.Trim();
  CommandBox.Items.Remove(s);
  CommandBox.Items.Add(s);
  CommandBox.SelectedIndex = CommandBox.Items.Count -1;
 }


 // Two channels - Asc + Hex : Print/log incoming (Rx) or outgoing (Tx) strings.
 private void TermPrint(Color color, string str, bool isAsc)
  {
   try
   {
    // Every control access goes through Invoke. ReadCom posts its call to the UI thread with
    // BeginInvoke, so the serial port's event thread, which Close waits for, never waits here.
    outAsc.Invoke(
      new MethodInvoker(
       delegate
       {
        // Hex input is shown upper-cased without 0x prefixes, e.g. "0x1f" shows as "1F".
        string strAsc = isAsc ? str : str.ToUpper().Replace("0X" ,"").Replace("X","");
        outAsc.SelectionStart = outAsc.Text.Length;
        outAsc.SelectionColor = color;
        outAsc.AppendText(strAsc);
      // If writing non ASC insert a new line                   
        if (isAsc == false) outAsc.AppendText("\n");              
        outAsc.SelectionStart = outAsc.Text.Length;
        outAsc.ScrollToCaret();
        outAsc.Refresh();
       }
      ));

    outHex.Invoke(
      new MethodInvoker(
       delegate
       {
        // ASCII traffic is shown in the hex view as two-digit codes, via FormatAscToHex.
        string strHex = isAsc ? FormatAscToHex(str) : str.ToUpper().Replace("0X" ,"").Replace("X","");
        outHex.SelectionStart = outHex.Text.Length;
        outHex.SelectionColor = color;
        outHex.AppendText(strHex);
      // If writing non ASC insert a new line                   
        if (isAsc == false) outHex.AppendText("\n");              
        outHex.SelectionStart = outHex.Text.Length;
        outHex.ScrollToCaret();
        outHex.Refresh();
       }
      ));
   }

   catch (Exception e)
    { 
     MessageBox.Show("Output window error\n" + e.Message);
    }
  }

  // Write to SerialPort, echo to Debug window.
  // Names of virtual ComPorts on my PC are prefixed 'Bluetooth' because they are connected via Bt.
  private void WriteCom(Color color, string s, bool isAsc)
   {
    try
    {
     // When the port is found closed, the display is reset so the Open button comes back.
     if (!termSerial.IsOpen)
      {
       TermPrint(LogError, "SerialPort Closed. Data not sent\n", true);
       DisplayComPortOpen(false);
       termSerial.Close();
       return;
      }

     // The history entry and the echo use the text as typed, before the hex prefixes are stripped.
     AddToCommandList(s);
     TermPrint(color, s, isAsc);
     
     if(isAsc)
      termSerial.Write(s);   // Assume ASCII
     else
      {
       byte[] bytes;
       // "0x55 0x44" becomes "55 44" here.
       s = s.ToUpper().Replace("0X" ,"").Replace("X","");
       // ValidHexString fills the buffer. Parsing is all or nothing: on any bad token nothing is
       // written to the port.
       if (ValidHexString(s, out bytes))
        termSerial.Write(bytes, 0,bytes.Length);
       else
        TermPrint(LogError, "Invalid hex input. Data not sent\n", true); 
      }   
    } 
  catch (Exception)
    {
     // Any write failure, including a timeout after the 500 ms WriteTimeout, closes the port.
     TermPrint(LogError, "SerialPort Write Error\n", true);
     DisplayComPortOpen(false);
     termSerial.Close();
    }
    
   return;
   } 
  

  // Read from serial port and display on terminal. This function is called in its own thread.
  // (There may be carriage returns '\n' in the input buffer.)
  private void ReadCom(object sender, EventArgs e)
  {
   // ReadExisting drains whatever is buffered, so a line may arrive split over several calls.
   // BeginInvoke queues the print on the UI thread without waiting.
   string rx = termSerial.ReadExisting();
   BeginInvoke(new MethodInvoker(delegate { TermPrint(LogDataIn, rx, true); }));
  }
  #endregion


 #region Misc commands
 private void btn_AtBtAddr_Click(object sender, EventArgs e)
 {
  // Each AT button sends fixed text plus the current terminator, echoed in the output color.
  WriteCom(LogDataOut, "AT BtAddr" + sEOL, true);
 }

 private void btn_AtBuild_Click(object sender, EventArgs e)
 {
  WriteCom(LogDataOut, "AT Build" + sEOL, true);
 }

 private void btn_AtVersion_Click(object sender, EventArgs e)
 {
  WriteCom(LogDataOut, "AT Version" + sEOL, true);
 }
 
 private void btn_AtDiscovery_Click(object sender, EventArgs e)
 {
  WriteCom(LogDataOut, "AT Discovery" + sEOL, true);
 }
 
 private void btn_AtHelp_Click(object sender, EventArgs e)
 {
  WriteCom(LogDataOut, "AT Help" + sEOL, true);
 }
 
 private void btn_AtShowSettings_Click(object sender, EventArgs e)
 {
  WriteCom(LogDataOut, "AT ShowSettings" + sEOL, true);
 }
 
 private void btn_AtReset_Click(object sender, EventArgs e)
 {
  WriteCom(LogDataOut, "AT Reset" + sEOL, true);
 }
 
 private void btn_AtTBD_Click(object sender, EventArgs e)
 {
  // Sends the button's own caption text with the terminator.
  WriteCom(LogDataOut, "~~~~~1" + sEOL, true);
 }

 #endregion

 #region Misc

  private void radioHex_CheckedChanged(object sender, EventArgs e)
  {
   EOL.Visible = false;
   // Hex mode sends no terminator, and the EOL box is hidden.
   sEOL = "";
  }

  private void radioAsc_CheckedChanged(object sender, EventArgs e)
  {
   EOL.Visible = true;
   sEOL = GetEol();
  }
  
  private void EOL_SelectedIndexChanged(object sender, EventArgs e)
  {
   sEOL = GetEol();
  }
   
 private void ComPortList_DropDownClosed(object sender, EventArgs e)
  {
   // After a refill clears the selection and the user picks nothing, the last item is selected
   // again.
   if (ComPortList.SelectedIndex == -1) ComPortList.SelectedIndex = (ComPortList.Items.Count - 1);
  }

 // Convert Ascii to Hex %X2
 private string FormatAscToHex(string s)
  {
   string sTemp = "";
 
   // Each char is cast to its code and printed with at least two hex digits, each followed by a
   // space.
   foreach(char c in s)
      sTemp += String.Format("{0:X2} ", (UInt32)c);
 
   // Better formatting
   sTemp = sTemp.Trim();           
   // Z and Y stand in for CR LF and LF CR pairs, so the single-byte rules below do not split them.
   // These letters cannot occur in hex output. For example, "OK\r\n" gives "4F 4B 0D 0A", then "4F
   // 4B Z", and finally "4F 4B 0D 0A\n".
   sTemp = sTemp.Replace("0D 0A ", "Z");
   sTemp = sTemp.Replace("0D 0A" , "Z");
   sTemp = sTemp.Replace("0A 0D ", "Y");
   sTemp = sTemp.Replace("0A 0D" , "Y");
   sTemp = sTemp.Replace("0A ", "0A\n");
   if (sTemp.EndsWith("0A")) sTemp = sTemp + "\n";
   sTemp = sTemp.Replace("0D " , "0D\n");
   if (sTemp.EndsWith("0D")) sTemp = sTemp + "\n";
   sTemp = sTemp.Replace("Z" , "0D 0A\n");
   sTemp = sTemp.Replace("Y" , "0A 0D\n");

   // Pad with whitespace if incomplete line
   if (!sTemp.EndsWith("\n")) sTemp = sTemp+" ";
    
   return sTemp.ToUpper();
 }
 #endregion

 private void listBaud_SelectedIndexChanged(object sender, EventArgs e)
  {

  }
 #region windows dispose
  // Clean up any resources being used.
  protected override void Dispose( bool disposing )
  {
   if( disposing )
   {
    if(components != null)
     components.Dispose();
    // The serial port is disposed along with the designer components.
    termSerial.Dispose();
   }
   
   base.Dispose( disposing );
  }
  
 #endregion

 #region Windows Form Designer generated code
 /// <summary>
 /// Creates the controls, places them, and wires their event handlers; outAsc lives on the Text tab
 /// and outHex on the Hex tab. The item texts of EOL, listParity, listStopBits and listFlowCtrl are
 /// compared literally by GetEol and UpdateSerialSettings, so renaming them changes behavior.
 /// </summary>
 private void InitializeComponent()
  {
   this.UserTerm_ClearBut = new System.Windows.Forms.Button();
   this.UserTerm_OutputWin = new System.Windows.Forms.RichTextBox();
   this.outAsc = new System.Windows.Forms.RichTextBox();
   this.outHex = new System.Windows.Forms.RichTextBox();
   this.ComIndicator = new System.Windows.Forms.Button();
   this.termOpen = new System.Windows.Forms.Button();
   this.termClose = new System.Windows.Forms.Button();
   this.ComPortList = new System.Windows.Forms.ComboBox();
   this.listBaud = new System.Windows.Forms.ComboBox();
   this.listStopBits = new System.Windows.Forms.ComboBox();
   this.listDataBits = new System.Windows.Forms.ComboBox();
   this.listParity = new System.Windows.Forms.ComboBox();
   this.listFlowCtrl = new System.Windows.Forms.ComboBox();
   this.btnClear = new System.Windows.Forms.Button();
   this.labelComPort = new System.Windows.Forms.Label();
   this.btnSaveComSettings = new System.Windows.Forms.Button();
   this.labelComSettings = new System.Windows.Forms.Label();
   this.btnEditComSettings = new System.Windows.Forms.Button();
   this.tabControl1 = new System.Windows.Forms.TabControl();
   this.Text = new System.Windows.Forms.TabPage();
   this.Hex = new System.Windows.Forms.TabPage();
   this.panelLogo = new System.Windows.Forms.Panel();
   this.radioHex = new System.Windows.Forms.RadioButton();
   this.radioAsc = new System.Windows.Forms.RadioButton();
   this.btn_AtTBD = new System.Windows.Forms.Button();
   this.btn_AtReset = new System.Windows.Forms.Button();
   this.btn_AtShowSettings = new System.Windows.Forms.Button();
   this.btn_AtHelp = new System.Windows.Forms.Button();
   this.EOL = new System.Windows.Forms.ComboBox();
   this.SendCmdButton = new System.Windows.Forms.Button();
   this.CommandBox = new System.Windows.Forms.ComboBox();
   this.btn_AtBtAddr = new System.Windows.Forms.Button();
   this.btn_AtBuild = new System.Windows.Forms.Button();
   this.btn_AtDiscovery = new System.Windows.Forms.Button();
   this.btn_AtVersion = new System.Windows.Forms.Button();
   this.tabControl1.SuspendLayout();
   this.Text.SuspendLayout();
   this.Hex.SuspendLayout();
   this.SuspendLayout();
   // 
   // UserTerm_ClearBut
   // 
   this.UserTerm_ClearBut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
   this.UserTerm_ClearBut.Location = new System.Drawing.Point(90, 597);
   this.UserTerm_ClearBut.Name = "UserTerm_ClearBut";
   this.UserTerm_ClearBut.Size = new System.Drawing.Size(130, 22);
   this.UserTerm_ClearBut.TabIndex = 5;
   this.UserTerm_ClearBut.Text = "Clear";
   this.UserTerm_ClearBut.UseVisualStyleBackColor = true;
   // 
   // UserTerm_OutputWin
   // 
   this.UserTerm_OutputWin.Location = new System.Drawing.Point(0, 0);
   this.UserTerm_OutputWin.Name = "UserTerm_OutputWin";
   this.UserTerm_OutputWin.Size = new System.Drawing.Size(100, 96);
   this.UserTerm_OutputWin.TabIndex = 0;
   this.UserTerm_OutputWin.Text = "";
   // 
   // outAsc
   // 
   this.outAsc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
  | System.Windows.Forms.AnchorStyles.Left) 
  | System.Windows.Forms.AnchorStyles.Right)));
   this.outAsc.BackColor = System.Drawing.Color.White;
   this.outAsc.BorderStyle = System.Windows.Forms.BorderStyle.None;
   this.outAsc.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.outAsc.Location = new System.Drawing.Point(0, 0);
   this.outAsc.Margin = new System.Windows.Forms.Padding(0);
   this.outAsc.Name = "outAsc";
   this.outAsc.Size = new System.Drawing.Size(326, 232);
   this.outAsc.TabIndex = 118;
   this.outAsc.Text = "";
   // 
   // outHex
   // 
   this.outHex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
  | System.Windows.Forms.AnchorStyles.Left) 
  | System.Windows.Forms.AnchorStyles.Right)));
   this.outHex.BackColor = System.Drawing.Color.White;
   this.outHex.BorderStyle = System.Windows.Forms.BorderStyle.None;
   this.outHex.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.outHex.Location = new System.Drawing.Point(0, 0);
   this.outHex.Margin = new System.Windows.Forms.Padding(0);
   this.outHex.Name = "outHex";
   this.outHex.Size = new System.Drawing.Size(326, 232);
   this.outHex.TabIndex = 119;
   this.outHex.Text = "";
   // 
   // ComIndicator
   // 
   this.ComIndicator.BackColor = System.Drawing.Color.Red;
   this.ComIndicator.FlatAppearance.BorderSize = 0;
   this.ComIndicator.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.ComIndicator.Location = new System.Drawing.Point(55, 79);
   this.ComIndicator.Name = "ComIndicator";
   this.ComIndicator.Size = new System.Drawing.Size(16, 16);
   this.ComIndicator.TabIndex = 111;
   this.ComIndicator.UseVisualStyleBackColor = false;
   // 
   // termOpen
   // 
   this.termOpen.Location = new System.Drawing.Point(7, 76);
   this.termOpen.Name = "termOpen";
   this.termOpen.Size = new System.Drawing.Size(45, 22);
   this.termOpen.TabIndex = 106;
   this.termOpen.Text = "Open";
   this.termOpen.UseVisualStyleBackColor = true;
   this.termOpen.Click += new System.EventHandler(this.termOpen_Click);
   // 
   // termClose
   // 
   this.termClose.Location = new System.Drawing.Point(7, 76);
   this.termClose.Name = "termClose";
   this.termClose.Size = new System.Drawing.Size(45, 22);
   this.termClose.TabIndex = 104;
   this.termClose.Text = "Close";
   this.termClose.UseVisualStyleBackColor = true;
   this.termClose.Click += new System.EventHandler(this.termClose_Click);
   // 
   // ComPortList
   // 
   this.ComPortList.BackColor = System.Drawing.SystemColors.Control;
   this.ComPortList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.ComPortList.FormattingEnabled = true;
   this.ComPortList.Location = new System.Drawing.Point(74, 76);
   this.ComPortList.Name = "ComPortList";
   this.ComPortList.Size = new System.Drawing.Size(269, 21);
   this.ComPortList.Sorted = true;
   this.ComPortList.TabIndex = 110;
   this.ComPortList.DropDown += new System.EventHandler(this.ComPortList_DropDown);
   this.ComPortList.DropDownClosed += new System.EventHandler(this.ComPortList_DropDownClosed);
   // 
   // listBaud
   // 
   this.listBaud.BackColor = System.Drawing.SystemColors.Control;
   this.listBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.listBaud.FormattingEnabled = true;
   this.listBaud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "28800",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
   this.listBaud.Location = new System.Drawing.Point(74, 100);
   this.listBaud.Name = "listBaud";
   this.listBaud.Size = new System.Drawing.Size(60, 21);
   this.listBaud.TabIndex = 103;
   this.listBaud.SelectedIndexChanged += new System.EventHandler(this.listBaud_SelectedIndexChanged);
   // 
   // listStopBits
   // 
   this.listStopBits.BackColor = System.Drawing.SystemColors.Control;
   this.listStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.listStopBits.FormattingEnabled = true;
   this.listStopBits.Items.AddRange(new object[] {
            "1",
            "2"});
   this.listStopBits.Location = new System.Drawing.Point(217, 100);
   this.listStopBits.Name = "listStopBits";
   this.listStopBits.Size = new System.Drawing.Size(30, 21);
   this.listStopBits.TabIndex = 108;
   // 
   // listDataBits
   // 
   this.listDataBits.BackColor = System.Drawing.SystemColors.Control;
   this.listDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.listDataBits.FormattingEnabled = true;
   this.listDataBits.Items.AddRange(new object[] {
            "7",
            "8"});
   this.listDataBits.Location = new System.Drawing.Point(135, 100);
   this.listDataBits.Name = "listDataBits";
   this.listDataBits.Size = new System.Drawing.Size(30, 21);
   this.listDataBits.TabIndex = 105;
   // 
   // listParity
   // 
   this.listParity.BackColor = System.Drawing.SystemColors.Control;
   this.listParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.listParity.FormattingEnabled = true;
   this.listParity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
   this.listParity.Location = new System.Drawing.Point(166, 100);
   this.listParity.Name = "listParity";
   this.listParity.Size = new System.Drawing.Size(50, 21);
   this.listParity.TabIndex = 107;
   // 
   // listFlowCtrl
   // 
   this.listFlowCtrl.BackColor = System.Drawing.SystemColors.Control;
   this.listFlowCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.listFlowCtrl.FormattingEnabled = true;
   this.listFlowCtrl.Items.AddRange(new object[] {
            "NoFlowCtrl",
            "HwFlowCtrl"});
   this.listFlowCtrl.Location = new System.Drawing.Point(249, 100);
   this.listFlowCtrl.Name = "listFlowCtrl";
   this.listFlowCtrl.Size = new System.Drawing.Size(94, 21);
   this.listFlowCtrl.TabIndex = 109;
   // 
   // btnClear
   // 
   this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
   this.btnClear.BackColor = System.Drawing.SystemColors.Control;
   this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
   this.btnClear.ForeColor = System.Drawing.SystemColors.ControlText;
   this.btnClear.Location = new System.Drawing.Point(300, 362);
   this.btnClear.Name = "btnClear";
   this.btnClear.Size = new System.Drawing.Size(42, 20);
   this.btnClear.TabIndex = 122;
   this.btnClear.Text = "Clear";
   this.btnClear.UseVisualStyleBackColor = false;
   this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
   // 
   // labelComPort
   // 
   this.labelComPort.AutoSize = true;
   this.labelComPort.ForeColor = System.Drawing.SystemColors.Control;
   this.labelComPort.Location = new System.Drawing.Point(73, 75);
   this.labelComPort.MinimumSize = new System.Drawing.Size(0, 22);
   this.labelComPort.Name = "labelComPort";
   this.labelComPort.Size = new System.Drawing.Size(47, 22);
   this.labelComPort.TabIndex = 123;
   this.labelComPort.Text = "ComPort";
   this.labelComPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   this.labelComPort.Visible = false;
   // 
   // btnSaveComSettings
   // 
   this.btnSaveComSettings.Location = new System.Drawing.Point(7, 99);
   this.btnSaveComSettings.Name = "btnSaveComSettings";
   this.btnSaveComSettings.Size = new System.Drawing.Size(45, 23);
   this.btnSaveComSettings.TabIndex = 125;
   this.btnSaveComSettings.Text = "Save";
   this.btnSaveComSettings.UseVisualStyleBackColor = true;
   this.btnSaveComSettings.Click += new System.EventHandler(this.btnSaveComSettings_Click);
   // 
   // labelComSettings
   // 
   this.labelComSettings.AutoSize = true;
   this.labelComSettings.ForeColor = System.Drawing.SystemColors.Control;
   this.labelComSettings.Location = new System.Drawing.Point(73, 100);
   this.labelComSettings.MinimumSize = new System.Drawing.Size(0, 22);
   this.labelComSettings.Name = "labelComSettings";
   this.labelComSettings.Size = new System.Drawing.Size(66, 22);
   this.labelComSettings.TabIndex = 126;
   this.labelComSettings.Text = "ComSettings";
   this.labelComSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   this.labelComSettings.Visible = false;
   // 
   // btnEditComSettings
   // 
   this.btnEditComSettings.Location = new System.Drawing.Point(7, 99);
   this.btnEditComSettings.Name = "btnEditComSettings";
   this.btnEditComSettings.Size = new System.Drawing.Size(45, 23);
   this.btnEditComSettings.TabIndex = 127;
   this.btnEditComSettings.Text = "Edit";
   this.btnEditComSettings.UseVisualStyleBackColor = true;
   this.btnEditComSettings.Click += new System.EventHandler(this.btnEditComSettings_Click);
   // 
   // tabControl1
   // 
   this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
   this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
  | System.Windows.Forms.AnchorStyles.Left) 
  | System.Windows.Forms.AnchorStyles.Right)));
   this.tabControl1.Controls.Add(this.Text);
   this.tabControl1.Controls.Add(this.Hex);
   this.tabControl1.Location = new System.Drawing.Point(8, 124);
   this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
   this.tabControl1.Name = "tabControl1";
   this.tabControl1.SelectedIndex = 0;
   this.tabControl1.Size = new System.Drawing.Size(334, 258);
   this.tabControl1.TabIndex = 129;
   // 
   // Text
   // 
   this.Text.BackColor = System.Drawing.Color.LightGray;
   this.Text.Controls.Add(this.outAsc);
   this.Text.Location = new System.Drawing.Point(4, 4);
   this.Text.Margin = new System.Windows.Forms.Padding(0);
   this.Text.Name = "Text";
   this.Text.Size = new System.Drawing.Size(326, 232);
   this.Text.TabIndex = 0;
   this.Text.Text = "Text";
   // 
   // Hex
   // 
   this.Hex.BackColor = System.Drawing.Color.Gray;
   this.Hex.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
   this.Hex.Controls.Add(this.outHex);
   this.Hex.Location = new System.Drawing.Point(4, 4);
   this.Hex.Margin = new System.Windows.Forms.Padding(0);
   this.Hex.Name = "Hex";
   this.Hex.Size = new System.Drawing.Size(326, 232);
   this.Hex.TabIndex = 1;
   this.Hex.Text = "Hex";
   // 
   // panelLogo
   // 
   this.panelLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
  | System.Windows.Forms.AnchorStyles.Right)));
   this.panelLogo.AutoSize = true;
   this.panelLogo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
   this.panelLogo.BackgroundImage = global::cyvilio.Properties.Resources.kcLogo;
   this.panelLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
   this.panelLogo.Location = new System.Drawing.Point(6, 2);
   this.panelLogo.Name = "panelLogo";
   this.panelLogo.Size = new System.Drawing.Size(339, 71);
   this.panelLogo.TabIndex = 120;
   // 
   // radioHex
   // 
   this.radioHex.AutoSize = true;
   this.radioHex.ForeColor = System.Drawing.SystemColors.Control;
   this.radioHex.Location = new System.Drawing.Point(24, 52);
   this.radioHex.Name = "radioHex";
   this.radioHex.Size = new System.Drawing.Size(44, 17);
   this.radioHex.TabIndex = 148;
   this.radioHex.Text = "Hex";
   this.radioHex.UseVisualStyleBackColor = true;
   this.radioHex.CheckedChanged += new System.EventHandler(this.radioHex_CheckedChanged);
   // 
   // radioAsc
   // 
   this.radioAsc.AutoSize = true;
   this.radioAsc.Checked = true;
   this.radioAsc.ForeColor = System.Drawing.SystemColors.Control;
   this.radioAsc.Location = new System.Drawing.Point(24, 33);
   this.radioAsc.Name = "radioAsc";
   this.radioAsc.Size = new System.Drawing.Size(43, 17);
   this.radioAsc.TabIndex = 147;
   this.radioAsc.TabStop = true;
   this.radioAsc.Text = "Asc";
   this.radioAsc.UseVisualStyleBackColor = true;
   this.radioAsc.CheckedChanged += new System.EventHandler(this.radioAsc_CheckedChanged);
   // 
   // btn_AtTBD
   // 
   this.btn_AtTBD.BackColor = System.Drawing.Color.Orange;
   this.btn_AtTBD.FlatAppearance.BorderSize = 0;
   this.btn_AtTBD.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
   this.btn_AtTBD.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btn_AtTBD.Location = new System.Drawing.Point(253, 51);
   this.btn_AtTBD.Name = "btn_AtTBD";
   this.btn_AtTBD.Size = new System.Drawing.Size(58, 20);
   this.btn_AtTBD.TabIndex = 146;
   this.btn_AtTBD.Text = "~~~~~1";
   this.btn_AtTBD.TextAlign = System.Drawing.ContentAlignment.TopCenter;
   this.btn_AtTBD.UseVisualStyleBackColor = false;
   this.btn_AtTBD.Click += new System.EventHandler(this.btn_AtTBD_Click);
   // 
   // btn_AtReset
   // 
   this.btn_AtReset.BackColor = System.Drawing.Color.Orange;
   this.btn_AtReset.FlatAppearance.BorderSize = 0;
   this.btn_AtReset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
   this.btn_AtReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btn_AtReset.Location = new System.Drawing.Point(194, 51);
   this.btn_AtReset.Name = "btn_AtReset";
   this.btn_AtReset.Size = new System.Drawing.Size(58, 20);
   this.btn_AtReset.TabIndex = 145;
   this.btn_AtReset.Text = "Reset";
   this.btn_AtReset.TextAlign = System.Drawing.ContentAlignment.TopCenter;
   this.btn_AtReset.UseVisualStyleBackColor = false;
   this.btn_AtReset.Click += new System.EventHandler(this.btn_AtReset_Click);
   // 
   // btn_AtShowSettings
   // 
   this.btn_AtShowSettings.BackColor = System.Drawing.Color.Orange;
   this.btn_AtShowSettings.FlatAppearance.BorderSize = 0;
   this.btn_AtShowSettings.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
   this.btn_AtShowSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btn_AtShowSettings.Location = new System.Drawing.Point(135, 51);
   this.btn_AtShowSettings.Name = "btn_AtShowSettings";
   this.btn_AtShowSettings.Size = new System.Drawing.Size(58, 20);
   this.btn_AtShowSettings.TabIndex = 144;
   this.btn_AtShowSettings.Text = "Settings";
   this.btn_AtShowSettings.TextAlign = System.Drawing.ContentAlignment.TopCenter;
   this.btn_AtShowSettings.UseVisualStyleBackColor = false;
   this.btn_AtShowSettings.Click += new System.EventHandler(this.btn_AtShowSettings_Click);
   // 
   // btn_AtHelp
   // 
   this.btn_AtHelp.BackColor = System.Drawing.Color.Orange;
   this.btn_AtHelp.FlatAppearance.BorderSize = 0;
   this.btn_AtHelp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
   this.btn_AtHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btn_AtHelp.Location = new System.Drawing.Point(76, 51);
   this.btn_AtHelp.Name = "btn_AtHelp";
   this.btn_AtHelp.Size = new System.Drawing.Size(58, 20);
   this.btn_AtHelp.TabIndex = 143;
   this.btn_AtHelp.Text = "Help";
   this.btn_AtHelp.UseVisualStyleBackColor = false;
   this.btn_AtHelp.Click += new System.EventHandler(this.btn_AtHelp_Click);
   // 
   // EOL
   // 
   this.EOL.BackColor = System.Drawing.SystemColors.Control;
   this.EOL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.EOL.FormattingEnabled = true;
   this.EOL.Items.AddRange(new object[] {
            "NONE",
            "CR",
            "CRLF",
            "LF"});
   this.EOL.Location = new System.Drawing.Point(292, 6);
   this.EOL.Name = "EOL";
   this.EOL.Size = new System.Drawing.Size(52, 21);
   this.EOL.TabIndex = 142;
   this.EOL.SelectedIndexChanged += new System.EventHandler(this.EOL_SelectedIndexChanged);
   // 
   // SendCmdButton
   // 
   this.SendCmdButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.SendCmdButton.Location = new System.Drawing.Point(10, 5);
   this.SendCmdButton.Margin = new System.Windows.Forms.Padding(0);
   this.SendCmdButton.Name = "SendCmdButton";
   this.SendCmdButton.Size = new System.Drawing.Size(64, 23);
   this.SendCmdButton.TabIndex = 140;
   this.SendCmdButton.Text = "Send";
   this.SendCmdButton.UseVisualStyleBackColor = true;
   this.SendCmdButton.Click += new System.EventHandler(this.SendCmdButton_Click);
   // 
   // CommandBox
   // 
   this.CommandBox.FormattingEnabled = true;
   this.CommandBox.Location = new System.Drawing.Point(76, 6);
   this.CommandBox.Name = "CommandBox";
   this.CommandBox.Size = new System.Drawing.Size(214, 21);
   this.CommandBox.TabIndex = 139;
   this.CommandBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CommandBox_KeyPress);
   // 
   // btn_AtBtAddr
   // 
   this.btn_AtBtAddr.BackColor = System.Drawing.Color.Orange;
   this.btn_AtBtAddr.FlatAppearance.BorderSize = 0;
   this.btn_AtBtAddr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
   this.btn_AtBtAddr.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btn_AtBtAddr.ForeColor = System.Drawing.SystemColors.ControlText;
   this.btn_AtBtAddr.Location = new System.Drawing.Point(76, 30);
   this.btn_AtBtAddr.Name = "btn_AtBtAddr";
   this.btn_AtBtAddr.Size = new System.Drawing.Size(58, 20);
   this.btn_AtBtAddr.TabIndex = 137;
   this.btn_AtBtAddr.Text = "BtAddr";
   this.btn_AtBtAddr.UseVisualStyleBackColor = false;
   this.btn_AtBtAddr.Click += new System.EventHandler(this.btn_AtBtAddr_Click);
   // 
   // btn_AtBuild
   // 
   this.btn_AtBuild.BackColor = System.Drawing.Color.Orange;
   this.btn_AtBuild.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
   this.btn_AtBuild.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btn_AtBuild.ForeColor = System.Drawing.SystemColors.ControlText;
   this.btn_AtBuild.Location = new System.Drawing.Point(135, 30);
   this.btn_AtBuild.Name = "btn_AtBuild";
   this.btn_AtBuild.Size = new System.Drawing.Size(58, 20);
   this.btn_AtBuild.TabIndex = 136;
   this.btn_AtBuild.Text = "Build";
   this.btn_AtBuild.UseVisualStyleBackColor = false;
   this.btn_AtBuild.Click += new System.EventHandler(this.btn_AtBuild_Click);
   // 
   // btn_AtDiscovery
   // 
   this.btn_AtDiscovery.BackColor = System.Drawing.Color.Orange;
   this.btn_AtDiscovery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
   this.btn_AtDiscovery.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btn_AtDiscovery.ForeColor = System.Drawing.SystemColors.ControlText;
   this.btn_AtDiscovery.Location = new System.Drawing.Point(253, 30);
   this.btn_AtDiscovery.Name = "btn_AtDiscovery";
   this.btn_AtDiscovery.Size = new System.Drawing.Size(58, 20);
   this.btn_AtDiscovery.TabIndex = 141;
   this.btn_AtDiscovery.Text = "Discovery";
   this.btn_AtDiscovery.UseVisualStyleBackColor = false;
   this.btn_AtDiscovery.Click += new System.EventHandler(this.btn_AtDiscovery_Click);
   // 
   // btn_AtVersion
   // 
   this.btn_AtVersion.BackColor = System.Drawing.Color.Orange;
   this.btn_AtVersion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
   this.btn_AtVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btn_AtVersion.ForeColor = System.Drawing.SystemColors.ControlText;
   this.btn_AtVersion.Location = new System.Drawing.Point(194, 30);
   this.btn_AtVersion.Name = "btn_AtVersion";
   this.btn_AtVersion.Size = new System.Drawing.Size(58, 20);
   this.btn_AtVersion.TabIndex = 138;
   this.btn_AtVersion.Text = "Version";
   this.btn_AtVersion.UseVisualStyleBackColor = false;
   this.btn_AtVersion.Click += new System.EventHandler(this.btn_AtVersion_Click);
   // 
   // UserTerminal
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
   this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
   this.Controls.Add(this.radioHex);
   this.Controls.Add(this.radioAsc);
   this.Controls.Add(this.btnClear);
   this.Controls.Add(this.btn_AtTBD);
   this.Controls.Add(this.tabControl1);
   this.Controls.Add(this.btn_AtReset);
   this.Controls.Add(this.btnEditComSettings);
   this.Controls.Add(this.btn_AtShowSettings);
   this.Controls.Add(this.btn_AtHelp);
   this.Controls.Add(this.btnSaveComSettings);
   this.Controls.Add(this.EOL);
   this.Controls.Add(this.labelComPort);
   this.Controls.Add(this.SendCmdButton);
   this.Controls.Add(this.ComIndicator);
   this.Controls.Add(this.CommandBox);
   this.Controls.Add(this.termOpen);
   this.Controls.Add(this.btn_AtBtAddr);
   this.Controls.Add(this.btn_AtBuild);
   this.Controls.Add(this.termClose);
   this.Controls.Add(this.btn_AtDiscovery);
   this.Controls.Add(this.ComPortList);
   this.Controls.Add(this.btn_AtVersion);
   this.Controls.Add(this.listBaud);
   this.Controls.Add(this.listStopBits);
   this.Controls.Add(this.listDataBits);
   this.Controls.Add(this.listParity);
   this.Controls.Add(this.listFlowCtrl);
   this.Controls.Add(this.panelLogo);
   this.Controls.Add(this.labelComSettings);
   this.MinimumSize = new System.Drawing.Size(350, 300);
   this.Name = "UserTerminal";
   this.Size = new System.Drawing.Size(350, 390);
   this.tabControl1.ResumeLayout(false);
   this.Text.ResumeLayout(false);
   this.Hex.ResumeLayout(false);
   this.ResumeLayout(false);
   this.PerformLayout();

  }
 #endregion

 }

}
