/*
 * Defines an action that switches a viewer to a scene given by name. The two-argument constructor
 * stores the viewer channel and the scene name in the inherited Parameters collection through the
 * property setters. GlobalMonitorNr is not a constructor argument and gets a value only when the
 * property is assigned, and each property has an Exists method to test for its entry.
 */
using ALVEZO.Ellevia.PLC;
using System;
using System.Runtime.InteropServices;
namespace ALVEZO.Ellevia.Actions.Viewer
{
///<summary><para>Change the viewer scene.</para></summary>
[Guid("EB062E19-A44E-43ae-8F8D-914FC3F83AC9")]
///<version>3.2.41</version>
[Description("en", "Change the viewer scene.")]
[Description("de", "Ändert die Viewer-Szene.")]
public class VCChangeSceneByNameEx : ElleviaAction
{
    #region Constructors
    /// <summary>
    /// Viewer and Scene are set here, but GlobalMonitorNr is not. GlobalMonitorNrExists tells a
    /// caller whether a monitor number was stored.
    /// </summary>
    public VCChangeSceneByNameEx(TPlcMediaChannelID Viewer, string Scene) : base("VCChangeSceneByNameEx")
    {
        this.Viewer = Viewer;
        this.Scene = Scene;
    }
    public VCChangeSceneByNameEx() : base("VCChangeSceneByNameEx")
    {
    }
    /// <summary>
    /// Wraps an existing native action. No parameter is set here.
    /// </summary>
    public VCChangeSceneByNameEx(IGCoreAction nativeAction) : base(nativeAction)
    {
    }
    #endregion Constructors
#region Properties
//Input

    ///<summary><para>The viewer.</para></summary>
    public bool ViewerExists() => Parameters["Viewer"].Exists();
    [ParameterDescription("en","The viewer.")]
    [ParameterDescription("de","Die Ansicht.")]
    public TPlcMediaChannelID Viewer
    {
        get => Parameters["Viewer"].AsMediaChannel();
        set => Parameters["Viewer"].SetAsMediaChannel(value);
    }

    ///<summary><para>The scene to change to.</para></summary>
    public bool SceneExists() => Parameters["Scene"].Exists();
/// <summary>
/// Scene is a plain string, and nothing here checks that a scene of that name exists. Its inspector
/// definition is 100, against 80 in the AI and Modbus actions.
/// </summary>
[SingleLineInspectorDefinition(100)]
    [ParameterDescription("en","The scene to change to.")]
    [ParameterDescription("de","Die Szene, zu der gewechselt werden soll.")]
    public string Scene
    {
        get => Parameters["Scene"].AsString();
        set => Parameters["Scene"].SetAsString(value);
    }

    ///<summary><para>The global monitor number of the viewers primary monitor, otherwise the primary monitor.</para></summary>
    public bool GlobalMonitorNrExists() => Parameters["GlobalMonitorNr"].Exists();
    [ParameterDescription("en","The global monitor number of the viewers primary monitor, otherwise the primary monitor.")]
    [ParameterDescription("de","Die globale Monitornummer des primären Viewer-Monitors, andernfalls der primäre Monitor.")]
    public int GlobalMonitorNr
    {
        // This getter only returns the stored 32-bit number. Any fallback to the primary monitor
        // happens outside this class.
        get => Parameters["GlobalMonitorNr"].AsNumeric32Bit();
        set => Parameters["GlobalMonitorNr"].SetAsNumeric32Bit(value);
    }
#endregion  Properties
}
}
