/*
 * Carries four text fields describing a tool for display in a property grid. The attributes make
 * each property visible there but not editable, and LocalizedDisplayName is given the key for its
 * label. Code can still assign every value through the public setters, since ReadOnly affects only
 * the grid.
 */
using static CommonSignatureEventsBLM.DocumentDataCollector;
using STanalyser.Curves;
using System.ComponentModel;

namespace STanalyser
{
  #region Tool Parameters  
  public class ToolParameters
  {
    private string _toolId;
    [Browsable(true),ReadOnly(true)]
    [LocalizedDisplayName("LABEL_ID")]
    public string ToolId
    {
      get { return _toolId; }
      set { _toolId = value; }
    }

    private string _toolSN;
    [Browsable(true), ReadOnly(true)]
    [LocalizedDisplayName("LABEL_SN")]    
    public string ToolSN
    {
      get { return _toolSN; }
      set { _toolSN = value; }
    }

    private string _toolDesc;
    [Browsable(true), ReadOnly(true)]
    [LocalizedDisplayName("LABEL_DESCRIPTION")]    
    public string ToolDesc
    {
      get { return _toolDesc; }
      set { _toolDesc = value; }
    }

    private string _toolStat;
    [Browsable(true), ReadOnly(true)]
    [LocalizedDisplayName("LABEL_STATISTIC_TYPE")]    
    public string ToolStat
    {
      get { return _toolStat; }
      set { _toolStat = value; }
    }

  } 
  #endregion

  
}
