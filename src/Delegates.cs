using System.Windows.Forms;

namespace DOSensorTool.Delegates
{
    // The shapes of the setters that Form1 hands to Invoke when called off the UI thread.
    public delegate void TText(string str);
    public delegate void T2Text(string head, string str);
    public delegate void SetCheckBox(CheckBox cb, bool bFlag);
    public delegate void pPanel(bool bFlag);
    public delegate void SetPos(int ipos, string vinfo);
}
