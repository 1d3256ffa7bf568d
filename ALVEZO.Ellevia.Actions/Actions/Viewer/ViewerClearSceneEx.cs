/*
 * Defines an action that clears the scene of a viewer without naming a scene. Only the viewer
 * channel is a constructor argument. GlobalMonitorNr is set only through its property, and both
 * values are kept in the inherited Parameters collection with Exists checks.
 */
using ALVEZO.Ellevia.PLC;
using System;
using System.Runtime.InteropServices;
namespace ALVEZO.Ellevia.Actions.Viewer
{
///<summary><para>Clears the viewer scene.</para></summary>
[Guid("89160085-751A-4543-8001-1B3C60C1FD8A")]
///<version>6.3.0</version>
[Description("en", "Clears the viewer scene.")]
[Description("de", "Löscht die Viewer-Szene.")]
public class ViewerClearSceneEx : ElleviaAction
{
    #region Constructors
    /// <summary>
    /// Stores only the viewer. GlobalMonitorNr stays unset unless it is assigned afterwards.
    /// </summary>
    public ViewerClearSceneEx(TPlcMediaChannelID Viewer) : base("ViewerClearSceneEx")
    {
        this.Viewer = Viewer;
    }
    public ViewerClearSceneEx() : base("ViewerClearSceneEx")
    {
    }
    /// <summary>
    /// Wraps an existing native action. No parameter is set here.
    /// </summary>
    public ViewerClearSceneEx(IGCoreAction nativeAction) : base(nativeAction)
    {
    }
    #endregion Constructors
#region Properties
//Input

    ///<summary><para>The viewer to clear scene for.</para></summary>
    public bool ViewerExists() => Parameters["Viewer"].Exists();
    [ParameterDescription("en","The viewer to clear scene for.")]
    [ParameterDescription("de","Die Ansicht, um die Szene zu löschen.")]
    public TPlcMediaChannelID Viewer
    {
        get => Parameters["Viewer"].AsMediaChannel();
        set => Parameters["Viewer"].SetAsMediaChannel(value);
    }

    ///<summary><para>The global monitor number of the viewers primary monitor, otherwise the primary monitor.</para></summary>
    public bool GlobalMonitorNrExists() => Parameters["GlobalMonitorNr"].Exists();
    [ParameterDescription("en","The global monitor number of the viewers primary monitor, otherwise the primary monitor.")]
    [ParameterDescription("de","Die globale Monitornummer des primären Viewer-Monitors, andernfalls der primäre Monitor.")]
    public int GlobalMonitorNr
    {
        // Returns the stored 32-bit number. Any fallback to the primary monitor happens outside
        // this class.
        get => Parameters["GlobalMonitorNr"].AsNumeric32Bit();
        set => Parameters["GlobalMonitorNr"].SetAsNumeric32Bit(value);
    }
#endregion  Properties
}
}
