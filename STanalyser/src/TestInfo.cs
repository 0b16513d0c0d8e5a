/*
 * Holds the settings and collected readings for one test across four psets numbered 1 to 4. Each
 * pset has a byte tolerance, a torque minimum, maximum and target, Cm and Cmk minima, and a list
 * of double readings. The object also carries a tool row, a timestamp, and a unit-of-measure code
 * with its text. The constructor must run first so the lists exist. Readings are then appended
 * through the AddPsetNValues methods or read back through the list properties.
 */
using System;
using System.Collections.Generic;
using static CommonSignatureEventsBLM.DocumentDataCollector;

namespace STanalyser
{
  public class TestInfo
  {
    /// <summary>
    /// Starts every numeric limit at 0, Tool at null and the unit text at an empty string, so an
    /// object that was never filled in reads as zeros. Timestamp becomes today's local date at
    /// 00:00, not the moment of construction.
    /// </summary>
    public TestInfo()
    {
      _tool = null;
      _pset1CmMin = 0;
      _pset2CmMin = 0;
      _pset3CmMin = 0;
      _pset4CmMin = 0;
      _pset1CmkMin = 0;
      _pset2CmkMin = 0;
      _pset3CmkMin = 0; 
      _pset4CmkMin = 0;      
      _unitOfMesaure = 0;
      _pset1Tolerance = 0;
      _pset2Tolerance = 0;
      _pset3Tolerance = 0;
      _pset4Tolerance = 0;

      _pset1TorqueMin = 0;
      _pset2TorqueMin = 0;
      _pset3TorqueMin = 0;
      _pset4TorqueMin = 0;


      _pset1TorqueMax = 0;
      _pset2TorqueMax = 0;
      _pset3TorqueMax = 0;
      _pset4TorqueMax = 0;


      _pset1TorqueTarget = 0;
      _pset2TorqueTarget = 0;
      _pset3TorqueTarget = 0;
      _pset4TorqueTarget = 0;

      _timestamp = DateTime.Today;

      // The lists are created here because the Add methods append straight to these fields.
      // Without this, the first AddPset1Values call would throw NullReferenceException.
      _pset1Values = new List<double>();
      _pset2Values = new List<double>();
      _pset3Values = new List<double>();
      _pset4Values = new List<double>();

      _unitOfMeasureDescr = string.Empty;

    }

    /// <summary>
    /// Tolerance is a byte, so it holds only whole numbers from 0 to 255. Assigning 256 from an int
    /// needs a cast and wraps to 0 in an unchecked context.
    /// </summary>
    private byte _pset1Tolerance;
    public byte Pset1Tolerance
    {
      get { return _pset1Tolerance; }
      set { _pset1Tolerance = value; }
    }

    private byte _pset2Tolerance;
    public byte Pset2Tolerance
    {
      get { return _pset2Tolerance; }
      set { _pset2Tolerance = value; }
    }
 
    private byte _pset3Tolerance;
    public byte Pset3Tolerance
    {
      get { return _pset3Tolerance; }
      set { _pset3Tolerance = value; }
    }

    private byte _pset4Tolerance;
    public byte Pset4Tolerance
    {
      get { return _pset4Tolerance; }
      set { _pset4Tolerance = value; }
    }


    /// <summary>
    /// Min, max and target are stored independently, and no setter checks that min ≤ target ≤ max,
    /// so readers cannot assume that order holds.
    /// </summary>
    private double _pset1TorqueMin;
    public double Pset1TorqueMin
    {
      get { return _pset1TorqueMin; }
      set { _pset1TorqueMin = value; }
    }

    private double _pset2TorqueMin;
    public double Pset2TorqueMin
    {
      get { return _pset2TorqueMin; }
      set { _pset2TorqueMin = value; }
    }
    
    private double _pset3TorqueMin;
    public double Pset3TorqueMin
    {
      get { return _pset3TorqueMin; }
      set { _pset3TorqueMin = value; }
    }

    private double _pset4TorqueMin;
    public double Pset4TorqueMin
    {
      get { return _pset4TorqueMin; }
      set { _pset4TorqueMin = value; }
    }


    private double _pset1TorqueMax;
    public double Pset1TorqueMax
    {
      get { return _pset1TorqueMax; }
      set { _pset1TorqueMax = value; }
    }


    private double _pset2TorqueMax;
    public double Pset2TorqueMax
    {
      get { return _pset2TorqueMax; }
      set { _pset2TorqueMax = value; }
    }


    private double _pset3TorqueMax;
    public double Pset3TorqueMax
    {
      get { return _pset3TorqueMax; }
      set { _pset3TorqueMax = value; }
    }

    private double _pset4TorqueMax;
    public double Pset4TorqueMax
    {
      get { return _pset4TorqueMax; }
      set { _pset4TorqueMax = value; }
    }

    private double _pset1TorqueTarget;
    public double Pset1TorqueTarget
    {
      get { return _pset1TorqueTarget; }
      set { _pset1TorqueTarget = value; }
    }
     
    private double _pset2TorqueTarget;
    public double Pset2TorqueTarget
    {
      get { return _pset2TorqueTarget; }
      set { _pset2TorqueTarget = value; }
    }

    private double _pset3TorqueTarget;
    public double Pset3TorqueTarget
    {
      get { return _pset3TorqueTarget; }
      set { _pset3TorqueTarget = value; }
    }

    private double _pset4TorqueTarget;
    public double Pset4TorqueTarget
    {
      get { return _pset4TorqueTarget; }
      set { _pset4TorqueTarget = value; }
    }

    /// <summary>
    /// The Cm and Cmk minima are plain stored doubles per pset, with no range check on assignment.
    /// </summary>
    private double _pset1CmMin;
    public double Pset1CmMin
    {
      get { return _pset1CmMin; }
      set { _pset1CmMin = value; }
    }
       
    private double _pset2CmMin;
    public double Pset2CmMin
    {
      get { return _pset2CmMin; }
      set { _pset2CmMin = value; }
    }
  
    private double _pset3CmMin;
    public double Pset3CmMin
    {
      get { return _pset3CmMin; }
      set { _pset3CmMin = value; }
    }

    private double _pset4CmMin;
    public double Pset4CmMin
    {
      get { return _pset4CmMin; }
      set { _pset4CmMin = value; }
    }

    private double _pset1CmkMin;
    public double Pset1CmkMin
    {
      get { return _pset1CmkMin; }
      set { _pset1CmkMin = value; }
    }

    private double _pset2CmkMin;
    public double Pset2CmkMin
    {
      get { return _pset2CmkMin; }
      set { _pset2CmkMin = value; }
    }

    private double _pset3CmkMin;
    public double Pset3CmkMin
    {
      get { return _pset3CmkMin; }
      set { _pset3CmkMin = value; }
    }

    private double _pset4CmkMin;
    public double Pset4CmkMin
    {
      get { return _pset4CmkMin; }
      set { _pset4CmkMin = value; }
    }


    /// <summary>
    /// Each Add method appends to one pset's list only, keeping arrival order, and duplicates are
    /// kept. The value goes into whatever list the matching PsetNValues property last assigned.
    /// </summary>
    public void AddPset1Values(double value)
    {
      _pset1Values.Add(value);
    }
    
    public void AddPset2Values(double value)
    {
      _pset2Values.Add(value);
    }

    public void AddPset3Values(double value)
    {
      _pset3Values.Add(value);
    }

    public void AddPset4Values(double value)
    {
      _pset4Values.Add(value);
    }

    /// <summary>
    /// The getter hands out the stored list itself, so a caller who adds to or clears it changes
    /// this object's data. The setter replaces the list, and setting null makes the next
    /// AddPset1Values throw.
    /// </summary>
    private List<double> _pset1Values;
    public List<double> Pset1Values
    {
      get { return _pset1Values; }
      set { _pset1Values = value; }
    }
    
    private List<double> _pset2Values;
    public List<double> Pset2Values
    {
      get { return _pset2Values; }
      set { _pset2Values = value; }
    }

    private List<double> _pset3Values;
    public List<double> Pset3Values
    {
      get { return _pset3Values; }
      set { _pset3Values = value; }
    }
        
    private List<double> _pset4Values;
    public List<double> Pset4Values
    {
      get { return _pset4Values; }
      set { _pset4Values = value; }
    }

    /// <summary>
    /// Defaults to midnight of the day the object was created, so it must be set explicitly to
    /// record an actual test time.
    /// </summary>
    private DateTime _timestamp;
    public DateTime Timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }


    /// <summary>
    /// The row type comes in through the static using of DocumentDataCollector. It stays null after
    /// construction until a caller sets it, so readers must check for null.
    /// </summary>
    private DT_ToolRow _tool;
    public DT_ToolRow Tool
    {
      get { return _tool; }
      set { _tool = value; }
    }

    /// <summary>
    /// This numeric code and UnitOfMeasureDescr are separate fields. Setting one does not change
    /// the other, so callers must keep them matching.
    /// </summary>
    private byte _unitOfMesaure;
    public byte UnitOfMeasure 
    {
      get { return _unitOfMesaure; }
      set { _unitOfMesaure = value; }
    }

    private string _unitOfMeasureDescr;
    public string UnitOfMeasureDescr
    {
      get { return _unitOfMeasureDescr; }
      set { _unitOfMeasureDescr = value; }
    }


  }
}
