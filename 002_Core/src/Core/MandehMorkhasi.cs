/*
 * Holds one employee's identifying fields and three double amounts (RemTime, DayTime, Hour_) as a
 * serializable data holder with no logic.
 */
namespace Core
{
  [System.Serializable]
  public class MandehMorkhasi
  {
    #region Fields

    private double emp_No;
    /// <summary>
    /// Pers_No is nullable here, unlike the double Pers_No of the other holders, so callers must
    /// handle a missing value before using it.
    /// </summary>
    private double? pers_No;
    private double sec_No;
    private string title;
    private string fullName;
    private string family;
    private string name;
    /// <summary>
    /// The three amounts are independent plain doubles; setting one never updates the others.
    /// </summary>
    private double remTime;
    private double dayTime;
    private double hour_;

    #endregion

    #region Properties

    public double Emp_No
    {
      get { return emp_No; }
      set { emp_No = value; }
    }


    public double? Pers_No
    {
      get { return pers_No; }
      set { pers_No = value; }
    }


    public double Sec_No
    {
      get { return sec_No; }
      set { sec_No = value; }
    }


    public string Title
    {
      get { return title; }
      set { title = value; }
    }


    public string FullName
    {
      get { return fullName; }
      set { fullName = value; }
    }


    public string Family
    {
      get { return family; }
      set { family = value; }
    }


    public string Name
    {
      get { return name; }
      set { name = value; }
    }


    public double RemTime
    {
      get { return remTime; }
      set { remTime = value; }
    }


    public double DayTime
    {
      get { return dayTime; }
      set { dayTime = value; }
    }


    public double Hour_
    {
      get { return hour_; }
      set { hour_ = value; }
    }

    #endregion
  }
}
