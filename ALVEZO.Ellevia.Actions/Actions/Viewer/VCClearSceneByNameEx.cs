/*
 * Defines an action that clears a viewer scene given by name. The viewer channel and the scene
 * name are set through the two-argument constructor, and GlobalMonitorNr is set only by assigning
 * its property. All values live in the inherited Parameters collection, and each has an Exists
 * method to test whether it is present.
 */
using ALVEZO.Ellevia.PLC;
using System;
using System.Runtime.InteropServices;
namespace ALVEZO.Ellevia.Actions.Viewer
{
///<summary><para>Clears the viewer scene.</para></summary>
[Guid("0A35B751-3A28-407f-9AF9-FBB193D91A0E")]
///<version>3.2.41</version>
[Description("en", "Clears the viewer scene.")]
[Description("de", "Löscht die Viewer-Szene.")]
public class VCClearSceneByNameEx : ElleviaAction
{
    #region Constructors
    /// <summary>
    /// Stores Viewer and Scene through their setters. GlobalMonitorNr is left unset, so
    /// GlobalMonitorNrExists can be used to check for it.
    /// </summary>
    public VCClearSceneByNameEx(TPlcMediaChannelID Viewer, string Scene) : base("VCClearSceneByNameEx")
    {
        this.Viewer = Viewer;
        this.Scene = Scene;
    }
    public VCClearSceneByNameEx() : base("VCClearSceneByNameEx")
    {
    }
    /// <summary>
    /// Wraps an existing native action. No parameter is set here.
    /// </summary>
    public VCClearSceneByNameEx(IGCoreAction nativeAction) : base(nativeAction)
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

    ///<summary><para>The scene to clear.</para></summary>
    public bool SceneExists() => Parameters["Scene"].Exists();
/// <summary>
/// Scene is stored as free text. Nothing here verifies that a scene with this name exists.
/// </summary>
[SingleLineInspectorDefinition(100)]
    [ParameterDescription("en","The scene to clear.")]
    [ParameterDescription("de","Die Szene, die gelöscht werden soll.")]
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
        // Returns the stored 32-bit monitor number. No fallback to the primary monitor happens in
        // this getter.
        get => Parameters["GlobalMonitorNr"].AsNumeric32Bit();
        set => Parameters["GlobalMonitorNr"].SetAsNumeric32Bit(value);
    }
#endregion  Properties
}
}
