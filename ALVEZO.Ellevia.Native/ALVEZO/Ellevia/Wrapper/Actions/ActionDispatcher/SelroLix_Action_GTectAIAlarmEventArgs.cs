/*
 * Holds rule, object count, class, confidence, detection mode and object data of one
 * SelroLix_Action_GTectAIAlarm as EventArgs; the constructor reads all six from the action once,
 * so later edits on either side stay separate for the count, confidence and string values.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GTectAIAlarm"/> Actions.
  ///</summary>
  public class SelroLix_Action_GTectAIAlarmEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException before any value is stored.
    /// </summary>
    public SelroLix_Action_GTectAIAlarmEventArgs(SelroLix_Action_GTectAIAlarm initAction)
    {
      aRule = initAction.aRule;
      aObjectCount = initAction.aObjectCount;
      aObjectClass = initAction.aObjectClass;
      aConfidence = initAction.aConfidence;
      aDetectionMode = initAction.aDetectionMode;
      aObjectData = initAction.aObjectData;

      GC.KeepAlive(this);
    }
    private SelroLix_Action_GTectAIAlarmEventArgs() {}
    private ElleviaResourceID _aRule;
    public ElleviaResourceID aRule
    {
      get { return _aRule; }
      set { _aRule = value; }
    }
    /// <summary>
    /// Count is copied as given; nothing here checks it against the object data.
    /// </summary>
    private int _aObjectCount;
    public int aObjectCount
    {
      get { return _aObjectCount; }
      set { _aObjectCount = value; }
    }
    private string _aObjectClass;
    public string aObjectClass
    {
      get { return _aObjectClass; }
      set { _aObjectClass = value; }
    }
    /// <summary>
    /// No range is enforced on the confidence value.
    /// </summary>
    private double _aConfidence;
    public double aConfidence
    {
      get { return _aConfidence; }
      set { _aConfidence = value; }
    }
    private string _aDetectionMode;
    public string aDetectionMode
    {
      get { return _aDetectionMode; }
      set { _aDetectionMode = value; }
    }
    private string _aObjectData;
    public string aObjectData
    {
      get { return _aObjectData; }
      set { _aObjectData = value; }
    }
  }
}
