/*
 * Holds one string key and one string value, each read and written through a plain property with
 * no checks.
 */
using VidyalayaWin;

namespace VidyalayaWin
{
  public class DropDownManagerProperties
  {
    /// <summary>
    /// Both fields stay null until assigned, so readers must allow a null key or value.
    /// </summary>
    private string m_Key;

    private string m_Value;

    public string Key
    {
      set
      {
        this.m_Key = value;
      }
      get
      {
        return this.m_Key;
      }
    }

    public string Value
    {
      set
      {
        this.m_Value = value;
      }
      get
      {
        return this.m_Value;
      }
    }


  }
}
