/*
 * Wraps action objects from the camera control, system, remote export, digital contacts, video and
 * VCA action namespaces in EventArgs subclasses, one class per action type, so an action's values
 * can be handed to standard .NET event handlers. Each class has a public constructor that reads
 * the values it carries from the given action, through that action's properties, and stores them
 * in private backing fields. Each also has a private parameterless constructor that leaves every
 * field at its default. Handlers read and write the values through public properties named like
 * the action's own members, so args.aCamera mirrors action.aCamera. The classes share no state and
 * need no call order.
 */
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;
using ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;
using ALVEZO.Ellevia.Wrapper.Actions.CameraNotificationActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher 
{
	#region SelroLix_CameraControlActions_EventArgs

	/// <summary>
	/// Carries only the camera channel of the action. Most classes in this region have exactly this
	/// shape, a single aCamera value copied at construction, and differ only in the action type
	/// their constructor accepts.
	/// </summary>
	public class SelroLix_Action_CameraSpecFuncUOnEventArgs : EventArgs
	{			
		/// <summary>
		/// Backing field for aCamera. It holds the type's default until the public constructor
		/// assigns it, and keeps that default if the private constructor is used.
		/// </summary>
		private GngMediaChannelID camera;
	
		/// <summary>
		/// initAction must not be null: reading initAction.aCamera on a null reference throws
		/// NullReferenceException before any field is set.
		/// </summary>
		public SelroLix_Action_CameraSpecFuncUOnEventArgs(SelroLix_Action_CameraSpecFuncUOn initAction)
		{
			// Assigns through the property setter rather than the field, so any logic later added
			// to the setter also runs during construction.
			aCamera = initAction.aCamera;		    			    
			// GC.KeepAlive(this) marks the new instance as reachable up to this call. It reads and
			// changes no field, so the stored channel is the same with or without it.
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Declared without an access modifier, so it is private and only code inside this class
		/// can call it. It leaves camera at its default: null if GngMediaChannelID is a reference
		/// type, zero-filled if it is a struct.
		/// </summary>
		SelroLix_Action_CameraSpecFuncUOnEventArgs() 
		{			    
		}
	
		/// <summary>
		/// The setter is public, so any code holding this instance can replace the channel after
		/// construction, and every later reader of the same args object sees the replacement rather
		/// than the action's value.
		/// </summary>
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}

	/// <summary>
	/// Same single-channel shape as the class above, built from a
	/// SelroLix_Action_CameraSpecFuncVOff.
	/// </summary>
	public class SelroLix_Action_CameraSpecFuncVOffEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
	
		/// <summary>
		/// Throws NullReferenceException for a null initAction, because it reads initAction.aCamera
		/// first.
		/// </summary>
		public SelroLix_Action_CameraSpecFuncVOffEventArgs(SelroLix_Action_CameraSpecFuncVOff initAction)
		{
			aCamera = initAction.aCamera;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraSpecFuncVOffEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}

	/// <summary>
	/// Single-channel args for the VOn action; construction and property behave as in the UOn
	/// class.
	/// </summary>
	public class SelroLix_Action_CameraSpecFuncVOnEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
	
		public SelroLix_Action_CameraSpecFuncVOnEventArgs(SelroLix_Action_CameraSpecFuncVOn initAction)
		{
			aCamera = initAction.aCamera;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraSpecFuncVOnEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}

	/// <summary>
	/// Single-channel args built from a SelroLix_Action_CameraSpecFuncXOff.
	/// </summary>
	public class SelroLix_Action_CameraSpecFuncXOffEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
	
		public SelroLix_Action_CameraSpecFuncXOffEventArgs(SelroLix_Action_CameraSpecFuncXOff initAction)
		{
			aCamera = initAction.aCamera;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraSpecFuncXOffEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}

	/// <summary>
	/// Single-channel args built from a SelroLix_Action_CameraSpecFuncXOn.
	/// </summary>
	public class SelroLix_Action_CameraSpecFuncXOnEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
	
		public SelroLix_Action_CameraSpecFuncXOnEventArgs(SelroLix_Action_CameraSpecFuncXOn initAction)
		{
			aCamera = initAction.aCamera;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraSpecFuncXOnEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}

	/// <summary>
	/// Single-channel args built from a SelroLix_Action_CameraSpecFuncYOff.
	/// </summary>
	public class SelroLix_Action_CameraSpecFuncYOffEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
	
		public SelroLix_Action_CameraSpecFuncYOffEventArgs(SelroLix_Action_CameraSpecFuncYOff initAction)
		{
			aCamera = initAction.aCamera;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraSpecFuncYOffEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}

	/// <summary>
	/// Single-channel args built from a SelroLix_Action_CameraSpecFuncYOn.
	/// </summary>
	public class SelroLix_Action_CameraSpecFuncYOnEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
	
		public SelroLix_Action_CameraSpecFuncYOnEventArgs(SelroLix_Action_CameraSpecFuncYOn initAction)
		{
			aCamera = initAction.aCamera;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraSpecFuncYOnEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}

	/// <summary>
	/// Carries the channel of a SelroLix_Action_CameraStopAll. Like its neighbours, it stores only
	/// what the constructor copies, so nothing here acts on the camera.
	/// </summary>
	public class SelroLix_Action_CameraStopAllEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
	
		public SelroLix_Action_CameraStopAllEventArgs(SelroLix_Action_CameraStopAll initAction)
		{
			// Copies the channel once. Later changes to initAction.aCamera are not tracked,
			// because the getter below returns the stored field rather than reading the action
			// again.
			aCamera = initAction.aCamera;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraStopAllEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}

	/// <summary>
	/// Single-channel args built from a SelroLix_Action_CameraTextOff.
	/// </summary>
	public class SelroLix_Action_CameraTextOffEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
	
		public SelroLix_Action_CameraTextOffEventArgs(SelroLix_Action_CameraTextOff initAction)
		{
			aCamera = initAction.aCamera;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraTextOffEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}

	/// <summary>
	/// Single-channel args built from a SelroLix_Action_CameraTextOn.
	/// </summary>
	public class SelroLix_Action_CameraTextOnEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
	
		public SelroLix_Action_CameraTextOnEventArgs(SelroLix_Action_CameraTextOn initAction)
		{
			aCamera = initAction.aCamera;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraTextOnEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}

	/// <summary>
	/// Single-channel args built from a SelroLix_Action_CameraTourNext.
	/// </summary>
	public class SelroLix_Action_CameraTourNextEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
	
		public SelroLix_Action_CameraTourNextEventArgs(SelroLix_Action_CameraTourNext initAction)
		{
			aCamera = initAction.aCamera;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraTourNextEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}

	/// <summary>
	/// Single-channel args built from a SelroLix_Action_CameraTourPause.
	/// </summary>
	public class SelroLix_Action_CameraTourPauseEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
	
		public SelroLix_Action_CameraTourPauseEventArgs(SelroLix_Action_CameraTourPause initAction)
		{
			aCamera = initAction.aCamera;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraTourPauseEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}

	/// <summary>
	/// Single-channel args built from a SelroLix_Action_CameraTourPrev.
	/// </summary>
	public class SelroLix_Action_CameraTourPrevEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
	
		public SelroLix_Action_CameraTourPrevEventArgs(SelroLix_Action_CameraTourPrev initAction)
		{
			aCamera = initAction.aCamera;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraTourPrevEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}

	/// <summary>
	/// Single-channel args built from a SelroLix_Action_CameraTourResume.
	/// </summary>
	public class SelroLix_Action_CameraTourResumeEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
	
		public SelroLix_Action_CameraTourResumeEventArgs(SelroLix_Action_CameraTourResume initAction)
		{
			aCamera = initAction.aCamera;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraTourResumeEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}

	/// <summary>
	/// The only class in this region with more than the channel: it also carries a tour number and
	/// a tour name, copied in the order channel, number, name.
	/// </summary>
	public class SelroLix_Action_CameraTourStartEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
		/// <summary>
		/// Int32 value type. It is 0 when built by the private constructor, so 0 cannot distinguish
		/// an unset tour from a tour numbered 0.
		/// </summary>
		private System.Int32 tourID;
		/// <summary>
		/// It is null when built by the private constructor. The public constructor stores whatever
		/// the action returns, null or empty included, without checking.
		/// </summary>
		private System.String tourName;
	
		public SelroLix_Action_CameraTourStartEventArgs(SelroLix_Action_CameraTourStart initAction)
		{
			aCamera = initAction.aCamera;		    			    
			// The value is copied. If the action's aTourID later changes from 3 to 5, this args
			// still reports 3.
			aTourID = initAction.aTourID;		    			    
			// Strings are immutable, so sharing the action's string reference cannot let later
			// edits to the action's name reach this args.
			aTourName = initAction.aTourName;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraTourStartEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
		public System.Int32 aTourID 
		{ 
			get { return this.tourID; }
			set { this.tourID = value; } 
		}
		public System.String aTourName 
		{ 
			get { return this.tourName; }
			set { this.tourName = value; } 
		}
	}

	/// <summary>
	/// Single-channel args built from a SelroLix_Action_CameraTourStop.
	/// </summary>
	public class SelroLix_Action_CameraTourStopEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
	
		public SelroLix_Action_CameraTourStopEventArgs(SelroLix_Action_CameraTourStop initAction)
		{
			aCamera = initAction.aCamera;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraTourStopEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}

	/// <summary>
	/// Single-channel args built from a SelroLix_Action_CameraVersionOff.
	/// </summary>
	public class SelroLix_Action_CameraVersionOffEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
	
		public SelroLix_Action_CameraVersionOffEventArgs(SelroLix_Action_CameraVersionOff initAction)
		{
			aCamera = initAction.aCamera;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraVersionOffEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}

	/// <summary>
	/// Single-channel args built from a SelroLix_Action_CameraVersionOn.
	/// </summary>
	public class SelroLix_Action_CameraVersionOnEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
	
		public SelroLix_Action_CameraVersionOnEventArgs(SelroLix_Action_CameraVersionOn initAction)
		{
			aCamera = initAction.aCamera;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraVersionOnEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}

	/// <summary>
	/// Single-channel args built from a SelroLix_Action_CameraWashOff.
	/// </summary>
	public class SelroLix_Action_CameraWashOffEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
	
		public SelroLix_Action_CameraWashOffEventArgs(SelroLix_Action_CameraWashOff initAction)
		{
			aCamera = initAction.aCamera;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraWashOffEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}

	/// <summary>
	/// Single-channel args built from a SelroLix_Action_CameraWashOn, the last single-channel class
	/// in this region.
	/// </summary>
	public class SelroLix_Action_CameraWashOnEventArgs : EventArgs
	{			
		private GngMediaChannelID camera;
	
		public SelroLix_Action_CameraWashOnEventArgs(SelroLix_Action_CameraWashOn initAction)
		{
			aCamera = initAction.aCamera;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CameraWashOnEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aCamera 
		{ 
			get { return this.camera; }
			set { this.camera = value; } 
		}
	}
	#endregion SelroLix_CameraControlActions_EventArgs

	#region SelroLix_SystemActions_EventArgs

	/// <summary>
	/// Carries a CAN bus reading: a kind, an identifier, a description, the value, a lower and
	/// upper limit, and auxiliary text. The property names differ from the field names (aType
	/// stores dataType, aValue stores dataValue), so search by property when tracing uses.
	/// </summary>
	public class SelroLix_Action_CANBusDataEventArgs : EventArgs
	{			
		private GngCANBusDataType dataType;
		private System.String id;
		private System.String description;
		/// <summary>
		/// Stored as given, with no comparison against the limits. A value of 12.5 with limits 0
		/// and 10 is kept as 12.5, and any out-of-range check is up to the handler.
		/// </summary>
		private System.Double dataValue;
		/// <summary>
		/// No ordering is enforced between the two limits. A lower limit of 10 and an upper limit
		/// of 0 are stored as they are.
		/// </summary>
		private System.Double lowerLimit;
		private System.Double upperLimit;
		private System.String auxillaryData;
	
		/// <summary>
		/// Copies all seven values in declaration order. A null initAction throws on the first
		/// read, so no field is set.
		/// </summary>
		public SelroLix_Action_CANBusDataEventArgs(SelroLix_Action_CANBusData initAction)
		{
			aType = initAction.aType;		    			    
			aID = initAction.aID;		    			    
			aDescription = initAction.aDescription;		    			    
			// Double copies keep special values as they are, so NaN or infinity from the action
			// reach the handler unchanged.
			aValue = initAction.aValue;		    			    
			aLowerLimit = initAction.aLowerLimit;		    			    
			aUpperLimit = initAction.aUpperLimit;		    			    
			aAuxillaryData = initAction.aAuxillaryData;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CANBusDataEventArgs() 
		{			    
		}
	
		public GngCANBusDataType aType 
		{ 
			get { return this.dataType; }
			set { this.dataType = value; } 
		}
		public System.String aID 
		{ 
			get { return this.id; }
			set { this.id = value; } 
		}
		public System.String aDescription 
		{ 
			get { return this.description; }
			set { this.description = value; } 
		}
		public System.Double aValue 
		{ 
			get { return this.dataValue; }
			set { this.dataValue = value; } 
		}
		public System.Double aLowerLimit 
		{ 
			get { return this.lowerLimit; }
			set { this.lowerLimit = value; } 
		}
		public System.Double aUpperLimit 
		{ 
			get { return this.upperLimit; }
			set { this.upperLimit = value; } 
		}
		public System.String aAuxillaryData 
		{ 
			get { return this.auxillaryData; }
			set { this.auxillaryData = value; } 
		}
	}
	#endregion SelroLix_SystemActions_EventArgs

	#region SelroLix_RemoteExportActions_EventArgs

	/// <summary>
	/// Carries the identifier of the export to cancel and an abort flag of type GngPlcExportAbort.
	/// </summary>
	public class SelroLix_Action_CancelExportEventArgs : EventArgs
	{			
		/// <summary>
		/// Guid is a value type. An args built by the private constructor holds Guid.Empty here.
		/// </summary>
		private System.Guid exportID;
		private GngPlcExportAbort abortFlag;
	
		/// <summary>
		/// Unlike most constructors in this file, this one ends after the two assignments without a
		/// GC.KeepAlive call. It still throws NullReferenceException on a null initAction.
		/// </summary>
		public SelroLix_Action_CancelExportEventArgs(SelroLix_Action_CancelExport initAction)
		{
			// Reads the action's identifier once into a local and then stores it. The result is
			// the same as assigning initAction.aExportID directly.
			System.Guid initValaExportID = initAction.aExportID; 
			aExportID = initValaExportID;		    			    
			aAbortFlag = initAction.aAbortFlag;		    			    
		}
		SelroLix_Action_CancelExportEventArgs() 
		{			    
		}
	
		public System.Guid aExportID 
		{ 
			get { return this.exportID; }
			set { this.exportID = value; } 
		}
		public GngPlcExportAbort aAbortFlag 
		{ 
			get { return this.abortFlag; }
			set { this.abortFlag = value; } 
		}
	}
	#endregion SelroLix_RemoteExportActions_EventArgs

	#region SelroLix_DigitalContactsActions_EventArgs

	/// <summary>
	/// Has no fields or properties, so an instance signals only that the action occurred.
	/// </summary>
	public class SelroLix_Action_CaseClosedEventArgs : EventArgs
	{			

		/// <summary>
		/// The body never touches initAction, so a null action is accepted and yields an args just
		/// like a non-null one.
		/// </summary>
		public SelroLix_Action_CaseClosedEventArgs(SelroLix_Action_CaseClosed initAction)
		{
		}

		SelroLix_Action_CaseClosedEventArgs() 
		{			    
		}

	}

	/// <summary>
	/// Also field-less. Its constructor likewise ignores initAction, so null is accepted.
	/// </summary>
	public class SelroLix_Action_CaseOpenedEventArgs : EventArgs
	{			

		public SelroLix_Action_CaseOpenedEventArgs(SelroLix_Action_CaseOpened initAction)
		{
		}

		SelroLix_Action_CaseOpenedEventArgs() 
		{			    
		}

	}
	#endregion SelroLix_DigitalContactsActions_EventArgs

	#region SelroLix_VideoActions_EventArgs

	/// <summary>
	/// Pairs a media channel with the resource identifier of the parameter set to switch to. The
	/// GTect, SV and VMD classes below have this identical shape.
	/// </summary>
	public class SelroLix_Action_ChangeADParameterSetEventArgs : EventArgs
	{			
		private GngMediaChannelID channel;
		private GngResourceID parameterSet;
	
		/// <summary>
		/// Copies the channel before the parameter set. Neither value is checked against the other.
		/// </summary>
		public SelroLix_Action_ChangeADParameterSetEventArgs(SelroLix_Action_ChangeADParameterSet initAction)
		{
			aChannel = initAction.aChannel;		    			    
			aParameterSet = initAction.aParameterSet;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_ChangeADParameterSetEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aChannel 
		{ 
			get { return this.channel; }
			set { this.channel = value; } 
		}
		public GngResourceID aParameterSet 
		{ 
			get { return this.parameterSet; }
			set { this.parameterSet = value; } 
		}
	}

	/// <summary>
	/// Identifies the change by hardware module and camera profile resources instead of a media
	/// channel, unlike the parameter-set classes around it.
	/// </summary>
	public class SelroLix_Action_ChangeCameraProfileEventArgs : EventArgs
	{			
		private GngResourceID hardwareModule;
		private GngResourceID cameraProfile;
	
		public SelroLix_Action_ChangeCameraProfileEventArgs(SelroLix_Action_ChangeCameraProfile initAction)
		{
			aHardwareModule = initAction.aHardwareModule;		    			    
			aCameraProfile = initAction.aCameraProfile;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_ChangeCameraProfileEventArgs() 
		{			    
		}
	
		public GngResourceID aHardwareModule 
		{ 
			get { return this.hardwareModule; }
			set { this.hardwareModule = value; } 
		}
		public GngResourceID aCameraProfile 
		{ 
			get { return this.cameraProfile; }
			set { this.cameraProfile = value; } 
		}
	}

	/// <summary>
	/// Same channel and parameter-set pair as the AD class, built from a
	/// SelroLix_Action_ChangeGTectParameterSet.
	/// </summary>
	public class SelroLix_Action_ChangeGTectParameterSetEventArgs : EventArgs
	{			
		private GngMediaChannelID channel;
		private GngResourceID parameterSet;
	
		public SelroLix_Action_ChangeGTectParameterSetEventArgs(SelroLix_Action_ChangeGTectParameterSet initAction)
		{
			aChannel = initAction.aChannel;		    			    
			aParameterSet = initAction.aParameterSet;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_ChangeGTectParameterSetEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aChannel 
		{ 
			get { return this.channel; }
			set { this.channel = value; } 
		}
		public GngResourceID aParameterSet 
		{ 
			get { return this.parameterSet; }
			set { this.parameterSet = value; } 
		}
	}

	/// <summary>
	/// Same channel and parameter-set pair, built from a SelroLix_Action_ChangeSVParameterSet.
	/// </summary>
	public class SelroLix_Action_ChangeSVParameterSetEventArgs : EventArgs
	{			
		private GngMediaChannelID channel;
		private GngResourceID parameterSet;
	
		public SelroLix_Action_ChangeSVParameterSetEventArgs(SelroLix_Action_ChangeSVParameterSet initAction)
		{
			aChannel = initAction.aChannel;		    			    
			aParameterSet = initAction.aParameterSet;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_ChangeSVParameterSetEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aChannel 
		{ 
			get { return this.channel; }
			set { this.channel = value; } 
		}
		public GngResourceID aParameterSet 
		{ 
			get { return this.parameterSet; }
			set { this.parameterSet = value; } 
		}
	}

	/// <summary>
	/// Same channel and parameter-set pair, built from a SelroLix_Action_ChangeVMDParameterSet.
	/// </summary>
	public class SelroLix_Action_ChangeVMDParameterSetEventArgs : EventArgs
	{			
		private GngMediaChannelID channel;
		private GngResourceID parameterSet;
	
		public SelroLix_Action_ChangeVMDParameterSetEventArgs(SelroLix_Action_ChangeVMDParameterSet initAction)
		{
			aChannel = initAction.aChannel;		    			    
			aParameterSet = initAction.aParameterSet;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_ChangeVMDParameterSetEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aChannel 
		{ 
			get { return this.channel; }
			set { this.channel = value; } 
		}
		public GngResourceID aParameterSet 
		{ 
			get { return this.parameterSet; }
			set { this.parameterSet = value; } 
		}
	}

	/// <summary>
	/// Carries an error report for a channel: sensor kind, message source and code, an optional
	/// Windows error number, a description and XML text. The Warning class below has the same
	/// fields; the Info class lacks only the Windows error.
	/// </summary>
	public class SelroLix_Action_ChannelErrorEventArgs : EventArgs
	{			
		private GngMediaChannelID channel;
		/// <summary>
		/// Nullable, so a report without a sensor kind keeps null here rather than a default enum
		/// value.
		/// </summary>
		private GngVideoSensorKind? sensorType;
		private GngPlcMessageSource source;
		private GngPlcMessageCode message;
		/// <summary>
		/// Nullable. Null from the action stays null, so HasValue tells a missing error number
		/// apart from an error number of 0.
		/// </summary>
		private System.Int32? windowsError;
		private System.String description;
		/// <summary>
		/// Kept as a plain string. Nothing here parses or validates it as XML.
		/// </summary>
		private System.String xmlInfo;
	
		public SelroLix_Action_ChannelErrorEventArgs(SelroLix_Action_ChannelError initAction)
		{
			aChannel = initAction.aChannel;		    			    
			// The nullable value is read once into a local and then stored; null passes through
			// unchanged.
			GngVideoSensorKind? initValaSensorType = initAction.aSensorType; 
			aSensorType = initValaSensorType;		    			    
			aSource = initAction.aSource;		    			    
			aMessage = initAction.aMessage;		    			    
			System.Int32? initValaWindowsError = initAction.aWindowsError; 
			aWindowsError = initValaWindowsError;		    			    
			aDescription = initAction.aDescription;		    			    
			aXMLInfo = initAction.aXMLInfo;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_ChannelErrorEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aChannel 
		{ 
			get { return this.channel; }
			set { this.channel = value; } 
		}
		public GngVideoSensorKind? aSensorType 
		{ 
			get { return this.sensorType; }
			set { this.sensorType = value; } 
		}
		public GngPlcMessageSource aSource 
		{ 
			get { return this.source; }
			set { this.source = value; } 
		}
		public GngPlcMessageCode aMessage 
		{ 
			get { return this.message; }
			set { this.message = value; } 
		}
		public System.Int32? aWindowsError 
		{ 
			get { return this.windowsError; }
			set { this.windowsError = value; } 
		}
		public System.String aDescription 
		{ 
			get { return this.description; }
			set { this.description = value; } 
		}
		public System.String aXMLInfo 
		{ 
			get { return this.xmlInfo; }
			set { this.xmlInfo = value; } 
		}
	}

	/// <summary>
	/// Like the error args but without a Windows error number. The sensor kind is still nullable.
	/// </summary>
	public class SelroLix_Action_ChannelInfoEventArgs : EventArgs
	{			
		private GngMediaChannelID channel;
		private GngVideoSensorKind? sensorType;
		private GngPlcMessageSource source;
		private GngPlcMessageCode message;
		private System.String description;
		private System.String xmlInfo;
	
		/// <summary>
		/// Copies six values. A null initAction throws on the first read of aChannel.
		/// </summary>
		public SelroLix_Action_ChannelInfoEventArgs(SelroLix_Action_ChannelInfo initAction)
		{
			aChannel = initAction.aChannel;		    			    
			GngVideoSensorKind? initValaSensorType = initAction.aSensorType; 
			aSensorType = initValaSensorType;		    			    
			aSource = initAction.aSource;		    			    
			aMessage = initAction.aMessage;		    			    
			aDescription = initAction.aDescription;		    			    
			aXMLInfo = initAction.aXMLInfo;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_ChannelInfoEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aChannel 
		{ 
			get { return this.channel; }
			set { this.channel = value; } 
		}
		public GngVideoSensorKind? aSensorType 
		{ 
			get { return this.sensorType; }
			set { this.sensorType = value; } 
		}
		public GngPlcMessageSource aSource 
		{ 
			get { return this.source; }
			set { this.source = value; } 
		}
		public GngPlcMessageCode aMessage 
		{ 
			get { return this.message; }
			set { this.message = value; } 
		}
		public System.String aDescription 
		{ 
			get { return this.description; }
			set { this.description = value; } 
		}
		public System.String aXMLInfo 
		{ 
			get { return this.xmlInfo; }
			set { this.xmlInfo = value; } 
		}
	}

	/// <summary>
	/// Carries a periodic check of a channel with a sensor kind and a time stamp. Unlike the error,
	/// info and warning args, the sensor kind here is not nullable.
	/// </summary>
	public class SelroLix_Action_ChannelLiveCheckEventArgs : EventArgs
	{			
		private GngMediaChannelID channel;
		private GngVideoSensorKind sensorType;
		/// <summary>
		/// DateTimeOffset keeps the offset from UTC along with the time. A value built by the
		/// private constructor is DateTimeOffset.MinValue.
		/// </summary>
		private System.DateTimeOffset timeStamp;
	
		public SelroLix_Action_ChannelLiveCheckEventArgs(SelroLix_Action_ChannelLiveCheck initAction)
		{
			aChannel = initAction.aChannel;		    			    
			aSensorType = initAction.aSensorType;		    			    
			// The time stamp is copied by value, so a later change to the action's time does not
			// alter this args.
			System.DateTimeOffset initValaTimeStamp = initAction.aTimeStamp; 
			aTimeStamp = initValaTimeStamp;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_ChannelLiveCheckEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aChannel 
		{ 
			get { return this.channel; }
			set { this.channel = value; } 
		}
		public GngVideoSensorKind aSensorType 
		{ 
			get { return this.sensorType; }
			set { this.sensorType = value; } 
		}
		public System.DateTimeOffset aTimeStamp 
		{ 
			get { return this.timeStamp; }
			set { this.timeStamp = value; } 
		}
	}

	/// <summary>
	/// Field-for-field the same as the error args, including the nullable sensor kind and Windows
	/// error, but built from a SelroLix_Action_ChannelWarning.
	/// </summary>
	public class SelroLix_Action_ChannelWarningEventArgs : EventArgs
	{			
		private GngMediaChannelID channel;
		private GngVideoSensorKind? sensorType;
		private GngPlcMessageSource source;
		private GngPlcMessageCode message;
		private System.Int32? windowsError;
		private System.String description;
		private System.String xmlInfo;
	
		public SelroLix_Action_ChannelWarningEventArgs(SelroLix_Action_ChannelWarning initAction)
		{
			aChannel = initAction.aChannel;		    			    
			GngVideoSensorKind? initValaSensorType = initAction.aSensorType; 
			aSensorType = initValaSensorType;		    			    
			aSource = initAction.aSource;		    			    
			aMessage = initAction.aMessage;		    			    
			// As in the error args, a null Windows error stays null rather than becoming 0.
			System.Int32? initValaWindowsError = initAction.aWindowsError; 
			aWindowsError = initValaWindowsError;		    			    
			aDescription = initAction.aDescription;		    			    
			aXMLInfo = initAction.aXMLInfo;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_ChannelWarningEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aChannel 
		{ 
			get { return this.channel; }
			set { this.channel = value; } 
		}
		public GngVideoSensorKind? aSensorType 
		{ 
			get { return this.sensorType; }
			set { this.sensorType = value; } 
		}
		public GngPlcMessageSource aSource 
		{ 
			get { return this.source; }
			set { this.source = value; } 
		}
		public GngPlcMessageCode aMessage 
		{ 
			get { return this.message; }
			set { this.message = value; } 
		}
		public System.Int32? aWindowsError 
		{ 
			get { return this.windowsError; }
			set { this.windowsError = value; } 
		}
		public System.String aDescription 
		{ 
			get { return this.description; }
			set { this.description = value; } 
		}
		public System.String aXMLInfo 
		{ 
			get { return this.xmlInfo; }
			set { this.xmlInfo = value; } 
		}
	}
	#endregion SelroLix_VideoActions_EventArgs

	#region SelroLix_VCAActions_EventArgs

	/// <summary>
	/// Carries a counter reading for a channel: a description, counter kind, 64-bit value and
	/// status. Here aType is a GngCounterType and aValue an Int64, although the CAN bus class uses
	/// the same property names for other types.
	/// </summary>
	public class SelroLix_Action_CounterEventArgs : EventArgs
	{			
		private GngMediaChannelID channel;
		private System.String description;
		private GngCounterType counterType;
		/// <summary>
		/// Int64 holds counts beyond Int32.MaxValue, such as 3000000000, without overflow.
		/// </summary>
		private System.Int64 counterValue;
		private GngCounterStatus status;
	
		/// <summary>
		/// Copies the five values in declaration order. A null initAction throws before any field
		/// is set.
		/// </summary>
		public SelroLix_Action_CounterEventArgs(SelroLix_Action_Counter initAction)
		{
			aChannel = initAction.aChannel;		    			    
			aDescription = initAction.aDescription;		    			    
			aType = initAction.aType;		    			    
			aValue = initAction.aValue;		    			    
			aStatus = initAction.aStatus;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CounterEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aChannel 
		{ 
			get { return this.channel; }
			set { this.channel = value; } 
		}
		public System.String aDescription 
		{ 
			get { return this.description; }
			set { this.description = value; } 
		}
		public GngCounterType aType 
		{ 
			get { return this.counterType; }
			set { this.counterType = value; } 
		}
		public System.Int64 aValue 
		{ 
			get { return this.counterValue; }
			set { this.counterValue = value; } 
		}
		public GngCounterStatus aStatus 
		{ 
			get { return this.status; }
			set { this.status = value; } 
		}
	}

	/// <summary>
	/// Carries a line-crossing detection: channel, analytics kind, the name of the trigger and
	/// free-form object text. Both strings are stored without parsing.
	/// </summary>
	public class SelroLix_Action_CrossingLineEventArgs : EventArgs
	{			
		private GngMediaChannelID channel;
		/// <summary>
		/// Backing field for aType, which in this class is a GngVCAType.
		/// </summary>
		private GngVCAType vcaType;
		private System.String triggerName;
		private System.String objectInfo;
	
		public SelroLix_Action_CrossingLineEventArgs(SelroLix_Action_CrossingLine initAction)
		{
			aChannel = initAction.aChannel;		    			    
			aType = initAction.aType;		    			    
			aTriggerName = initAction.aTriggerName;		    			    
			aObjectInfo = initAction.aObjectInfo;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CrossingLineEventArgs() 
		{			    
		}
	
		public GngMediaChannelID aChannel 
		{ 
			get { return this.channel; }
			set { this.channel = value; } 
		}
		public GngVCAType aType 
		{ 
			get { return this.vcaType; }
			set { this.vcaType = value; } 
		}
		public System.String aTriggerName 
		{ 
			get { return this.triggerName; }
			set { this.triggerName = value; } 
		}
		public System.String aObjectInfo 
		{ 
			get { return this.objectInfo; }
			set { this.objectInfo = value; } 
		}
	}

	/// <summary>
	/// Carries one 64-bit number and one string from a custom action. Their meaning is left
	/// entirely to whatever raises and handles the event.
	/// </summary>
	public class SelroLix_Action_CustomActionEventArgs : EventArgs
	{			
		private System.Int64 intValue;
		private System.String stringValue;
	
		public SelroLix_Action_CustomActionEventArgs(SelroLix_Action_CustomAction initAction)
		{
			// Each value is read once into a local and then stored; a null string from the action
			// stays null.
			System.Int64 initValaInt = initAction.aInt; 
			aInt = initValaInt;		    			    
			System.String initValaString = initAction.aString; 
			aString = initValaString;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CustomActionEventArgs() 
		{			    
		}
	
		public System.Int64 aInt 
		{ 
			get { return this.intValue; }
			set { this.intValue = value; } 
		}
		public System.String aString 
		{ 
			get { return this.stringValue; }
			set { this.stringValue = value; } 
		}
	}

	/// <summary>
	/// Carries generic slots with no fixed meaning: four Int64, four Int32, four strings, two
	/// DateTimeOffset and two Double values, labelled A to D or A to B.
	/// </summary>
	public class SelroLix_Action_CustomActionExEventArgs : EventArgs
	{			
		private System.Int64 int64FieldA;
		private System.Int64 int64FieldB;
		private System.Int64 int64FieldC;
		private System.Int64 int64FieldD;
		private System.Int32 int32FieldA;
		private System.Int32 int32FieldB;
		private System.Int32 int32FieldC;
		private System.Int32 int32FieldD;
		private System.String stringFieldA;
		private System.String stringFieldB;
		private System.String stringFieldC;
		private System.String stringFieldD;
		/// <summary>
		/// The private constructor leaves both date slots at DateTimeOffset.MinValue and both
		/// double slots at 0.
		/// </summary>
		private System.DateTimeOffset dateFieldA;
		private System.DateTimeOffset dateFieldB;
		private System.Double doubleFieldA;
		private System.Double doubleFieldB;
	
		/// <summary>
		/// Copies every slot, reading each one from the action before storing it. Slots the action
		/// leaves unset arrive as whatever the action returns, because nothing here substitutes a
		/// default.
		/// </summary>
		public SelroLix_Action_CustomActionExEventArgs(SelroLix_Action_CustomActionEx initAction)
		{
			System.Int64 initValaInt64FieldA = initAction.aInt64FieldA; 
			aInt64FieldA = initValaInt64FieldA;		    			    
			System.Int64 initValaInt64FieldB = initAction.aInt64FieldB; 
			aInt64FieldB = initValaInt64FieldB;		    			    
			System.Int64 initValaInt64FieldC = initAction.aInt64FieldC; 
			aInt64FieldC = initValaInt64FieldC;		    			    
			System.Int64 initValaInt64FieldD = initAction.aInt64FieldD; 
			aInt64FieldD = initValaInt64FieldD;		    			    
			System.Int32 initValaInt32FieldA = initAction.aInt32FieldA; 
			aInt32FieldA = initValaInt32FieldA;		    			    
			System.Int32 initValaInt32FieldB = initAction.aInt32FieldB; 
			aInt32FieldB = initValaInt32FieldB;		    			    
			System.Int32 initValaInt32FieldC = initAction.aInt32FieldC; 
			aInt32FieldC = initValaInt32FieldC;		    			    
			System.Int32 initValaInt32FieldD = initAction.aInt32FieldD; 
			aInt32FieldD = initValaInt32FieldD;		    			    
			// String slots share the action's references. Since strings are immutable, later
			// reassignment on the action does not change them here.
			System.String initValaStringFieldA = initAction.aStringFieldA; 
			aStringFieldA = initValaStringFieldA;		    			    
			System.String initValaStringFieldB = initAction.aStringFieldB; 
			aStringFieldB = initValaStringFieldB;		    			    
			System.String initValaStringFieldC = initAction.aStringFieldC; 
			aStringFieldC = initValaStringFieldC;		    			    
			System.String initValaStringFieldD = initAction.aStringFieldD; 
			aStringFieldD = initValaStringFieldD;		    			    
			// Date slots are copied by value with their offsets, so the handler sees the same
			// instant and offset the action held at construction.
			System.DateTimeOffset initValaDateFieldA = initAction.aDateFieldA; 
			aDateFieldA = initValaDateFieldA;		    			    
			System.DateTimeOffset initValaDateFieldB = initAction.aDateFieldB; 
			aDateFieldB = initValaDateFieldB;		    			    
			System.Double initValaDoubleFieldA = initAction.aDoubleFieldA; 
			aDoubleFieldA = initValaDoubleFieldA;		    			    
			System.Double initValaDoubleFieldB = initAction.aDoubleFieldB; 
			aDoubleFieldB = initValaDoubleFieldB;		    			    
			GC.KeepAlive(this);
		}
		SelroLix_Action_CustomActionExEventArgs() 
		{			    
		}
	
		/// <summary>
		/// Slot properties have public setters like every other property in this file, so a handler
		/// may overwrite any slot, and readers of the same instance see that change.
		/// </summary>
		public System.Int64 aInt64FieldA 
		{ 
			get { return this.int64FieldA; }
			set { this.int64FieldA = value; } 
		}
		public System.Int64 aInt64FieldB 
		{ 
			get { return this.int64FieldB; }
			set { this.int64FieldB = value; } 
		}
		public System.Int64 aInt64FieldC 
		{ 
			get { return this.int64FieldC; }
			set { this.int64FieldC = value; } 
		}
		public System.Int64 aInt64FieldD 
		{ 
			get { return this.int64FieldD; }
			set { this.int64FieldD = value; } 
		}
		public System.Int32 aInt32FieldA 
		{ 
			get { return this.int32FieldA; }
			set { this.int32FieldA = value; } 
		}
		public System.Int32 aInt32FieldB 
		{ 
			get { return this.int32FieldB; }
			set { this.int32FieldB = value; } 
		}
		public System.Int32 aInt32FieldC 
		{ 
			get { return this.int32FieldC; }
			set { this.int32FieldC = value; } 
		}
		public System.Int32 aInt32FieldD 
		{ 
			get { return this.int32FieldD; }
			set { this.int32FieldD = value; } 
		}
		public System.String aStringFieldA 
		{ 
			get { return this.stringFieldA; }
			set { this.stringFieldA = value; } 
		}
		public System.String aStringFieldB 
		{ 
			get { return this.stringFieldB; }
			set { this.stringFieldB = value; } 
		}
		public System.String aStringFieldC 
		{ 
			get { return this.stringFieldC; }
			set { this.stringFieldC = value; } 
		}
		public System.String aStringFieldD 
		{ 
			get { return this.stringFieldD; }
			set { this.stringFieldD = value; } 
		}
		public System.DateTimeOffset aDateFieldA 
		{ 
			get { return this.dateFieldA; }
			set { this.dateFieldA = value; } 
		}
		public System.DateTimeOffset aDateFieldB 
		{ 
			get { return this.dateFieldB; }
			set { this.dateFieldB = value; } 
		}
		public System.Double aDoubleFieldA 
		{ 
			get { return this.doubleFieldA; }
			set { this.doubleFieldA = value; } 
		}
		public System.Double aDoubleFieldB 
		{ 
			get { return this.doubleFieldB; }
			set { this.doubleFieldB = value; } 
		}
	}
	#endregion SelroLix_VCAActions_EventArgs

}
