/*
 * Declares private helper types nested in FrmMainOBD. VehicleType pairs a numeric id with a name.
 * ComboBoxItem pairs display text with any value, and its ToString returns that text. The
 * delegates all return nothing and describe the method shapes this form's methods can be passed
 * as.
 */
namespace DorriLia
{
  using DorriLia.SerialPort;
  using System;
  using System.Windows.Forms;

  public partial class FrmMainOBD : Form
  {
    #region VehicleType (Class)
    private class VehicleType
    {
      public int typeid;
      public string type;
      public VehicleType(int id, string t)
      {
        typeid = id;
        type = t;
      }
    }
    #endregion
    #region ComboBoxItem (Class)
    /// <summary>
    /// A ComboBox shows an item by calling ToString, so Text is what the list displays while Value
    /// carries the object kept with it.
    /// </summary>
    private class ComboBoxItem
    {
      private string _text = null;
      private object _value = null;
      public string Text { get { return _text; } set { _text = value; } }
      public object Value { get { return _value; } set { _value = value; } }
      public override string ToString()
      {
        return _text;
      }
    }
    #endregion
    #region DeleNothing (Delegate)
    private delegate void DeleNothing();
    #endregion
    #region DeleReadDataResponsed (Delegate)
    private delegate void DeleReadDataResponsed(EnumCommandType cmdtype,
              ushort offset,
              byte[] data);
    #endregion
    #region DeleShowInfoInStatus (Delegate)
    private delegate void DeleShowInfoInStatus(string txt);
    #endregion
    #region DeleTestDeviceConnectCallback (Delegate)
    private delegate void DeleTestDeviceConnectCallback(
          bool success,
          bool isIntervalTest);
    #endregion
  }
}
