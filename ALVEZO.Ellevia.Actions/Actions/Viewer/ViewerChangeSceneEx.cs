/*
 * Defines an action that changes a viewer to its default scene, so it takes no scene name. Only
 * the viewer channel is a constructor argument. GlobalMonitorNr is set only through its property,
 * and both values live in the inherited Parameters collection with Exists checks.
 */
using ALVEZO.Ellevia.PLC;
using System;
using System.Runtime.InteropServices;
namespace ALVEZO.Ellevia.Actions.Viewer
{
///<summary><para>Changes the viewer scene to the default scene.</para></summary>
[Guid("6DEEBF6D-BCD3-4954-961E-CC6ED1D7AA3F")]
///<version>6.3.0</version>
[Description("en", "Changes the viewer scene to the default scene.")]
[Description("de", "Wechselt die Viewer-Szene zur Standardszene.")]
public class ViewerChangeSceneEx : ElleviaAction
{
    #region Constructors
    /// <summary>
    /// Stores only the viewer. GlobalMonitorNr stays unset unless it is assigned afterwards.
    /// </summary>
    public ViewerChangeSceneEx(TPlcMediaChannelID Viewer) : base("ViewerChangeSceneEx")
    {
        this.Viewer = Viewer;
    }
    public ViewerChangeSceneEx() : base("ViewerChangeSceneEx")
    {
    }
    /// <summary>
    /// Wraps an existing native action. No parameter is set here.
    /// </summary>
    public ViewerChangeSceneEx(IGCoreAction nativeAction) : base(nativeAction)
    {
    }
    #endregion Constructors
#region Properties
//Input

    ///<summary><para>The viewer to change scene for.</para></summary>
    public bool ViewerExists() => Parameters["Viewer"].Exists();
    [ParameterDescription("en","The viewer to change scene for.")]
    [ParameterDescription("de","Die Ansicht, um die Szene zu ändern.")]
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
        // Returns the stored 32-bit number. No monitor fallback happens in this class.
        get => Parameters["GlobalMonitorNr"].AsNumeric32Bit();
        set => Parameters["GlobalMonitorNr"].SetAsNumeric32Bit(value);
    }
#endregion  Properties
}
}
