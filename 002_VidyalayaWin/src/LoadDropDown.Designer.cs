using System.Windows.Forms;
using SortOrder = Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE.SortOrder;

namespace VidyalayaWin
{
  public class LoadDropDown
  {
    #region  private Members Variables

    private System.Windows.Forms.ComboBox m_ComboBoxControlName;

    private string m_Condition;

    private string m_CustomSortField;

    private string m_DelimiterCharacter;

    private string m_DescriptionFieldName;

    private bool m_DisplayDefaultTextAsAll;

    private string m_FieldName;

    private int m_IncludeId;

    private bool m_IsBothRequiredForGender;

    private bool m_IsBothSelectAndAllRequired;

    private bool m_IsCacheEnabled;

    private bool m_IsSelectNotRequired;

    private string m_KeyFieldName;

    private string m_SortField;

    private SortOrder m_SortOrderObject;

    private string m_TableName;

    #endregion

    #region  Public Properties

    public System.Windows.Forms.ComboBox ComboBoxControlName
    {
      set
      {
        this.m_ComboBoxControlName = value;
      }
      get
      {
        return this.m_ComboBoxControlName;
      }
    }



    public string Condition
    {
      set
      {
        this.m_Condition = value;
      }
      get
      {
        return this.m_Condition;
      }
    }



    public string CustomSortField
    {
      set
      {
        this.m_CustomSortField = value;
      }
      get
      {
        return this.m_CustomSortField;
      }
    }



    public string DelimiterCharacter
    {
      set
      {
        this.m_DelimiterCharacter = value;
      }
      get
      {
        return this.m_DelimiterCharacter;
      }
    }



    public string DescriptionFieldName
    {
      set
      {
        this.m_DescriptionFieldName = value;
      }
      get
      {
        return this.m_DescriptionFieldName;
      }
    }



    public bool DisplayDefaultTextAsAll
    {
      set
      {
        this.m_DisplayDefaultTextAsAll = value;
      }
      get
      {
        return this.m_DisplayDefaultTextAsAll;
      }
    }



    public string FieldName
    {
      set
      {
        this.m_FieldName = value;
      }
      get
      {
        return this.m_FieldName;
      }
    }

    public int IncludeId
    {
      set
      {
        this.m_IncludeId = value;
      }
      get
      {
        return this.m_IncludeId;
      }
    }



    public bool IsBothRequiredForGender
    {
      set
      {
        this.m_IsBothRequiredForGender = value;
      }
      get
      {
        return this.m_IsBothRequiredForGender;
      }
    }



    public bool IsBothSelectAndAllRequired
    {
      set
      {
        this.m_IsBothSelectAndAllRequired = value;
      }
      get
      {
        return this.m_IsBothSelectAndAllRequired;
      }
    }



    public bool IsCacheEnabled
    {
      set
      {
        this.m_IsCacheEnabled = value;
      }
      get
      {
        return this.m_IsCacheEnabled;
      }
    }



    public bool IsSelectNotRequired
    {
      set
      {
        this.m_IsSelectNotRequired = value;
      }
      get
      {
        return this.m_IsSelectNotRequired;
      }
    }



    public string KeyFieldName
    {
      set
      {
        this.m_KeyFieldName = value;
      }
      get
      {
        return this.m_KeyFieldName;
      }
    }

    public string SortField
    {
      set
      {
        this.m_SortField = value;
      }
      get
      {
        return this.m_SortField;
      }
    }



    public SortOrder SortOrderObject
    {
      set
      {
        this.m_SortOrderObject = value;
      }
      get
      {
        return this.m_SortOrderObject;
      }
    }



    public string TableName
    {
      set
      {
        this.m_TableName = value;
      }
      get
      {
        return this.m_TableName;
      }
    }

    #endregion
  }
}
