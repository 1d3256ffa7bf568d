using GLibNET.WPF;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Ellevia.Components.WPF
{
	/// <summary>
	/// Interaktionslogik für AdvancedPasswordBox.xaml
	/// </summary>
	public partial class AdvancedPasswordBox : UserControl
	{
		#region Konstruktor:
		/// <summary>
		/// InitializeComponent and the command setup run with _InitialisationInProgress set, so any
		/// edit handler that fires during construction returns without changing state.
		/// </summary>
		public AdvancedPasswordBox()
		{
			_InitialisationInProgress = true;
			InitializeComponent();
			// The second box is taken from the control's resources, so it has to exist there under
			// the key "PasswordBoxSecond"; if it is missing, the cast fails here.
			SecondPasswordBox = (PasswordBox)Resources["PasswordBoxSecond"];
			// A box taken from resources does not inherit this control's DataContext, so its
			// bindings are pointed at the control explicitly.
			SecondPasswordBox.DataContext = this;
			PW1EditedCommand = new RelayCommand(PW1Edited, o => true);
			PW1EditingFinishedCommand = new RelayCommand(PW1EditingFinished, o => true);
			PW2EditedCommand = new RelayCommand(PW2Edited, o => true);
			PW2EditingFinishedCommand = new RelayCommand(PW2EditingFinished, o => true);
			CreateInitStatusCommand = new RelayCommand(CreatePWInitStatus, o => true);
			PW1StartEditingCommand = new RelayCommand(PW1StartEditing, o => true);
			DeletePWCommand = new RelayCommand(DeletePW, o => true);
			PW1FocusChangedCommand = new RelayCommand(PW1FocusChanged, o => true);
			_InitialisationInProgress = false;
		}
		#endregion // Konstruktor

		#region Properties and Commands:
		/// <summary>
		/// Wird ausgeführt wenn sich der Inhalt von PasswordBoxFirst verändert, d.h,
		/// wenn auch nur ein Zeichen innerhalb von PasswordBoxFirst geändert wird
		/// </summary>
		public ICommand PW1ManipulatedCommand
		{
			get { return (ICommand)GetValue(PW1ManipulatedCommandProperty); }
			set { SetValue(PW1ManipulatedCommandProperty, value); }
		}
		public static readonly DependencyProperty PW1ManipulatedCommandProperty =
		DependencyProperty.Register("PW1ManipulatedCommand", typeof(ICommand), typeof(AdvancedPasswordBox),
			new PropertyMetadata(null));

		/// <summary>
		/// Wird ausgeführt wenn PW1EditingFinished ausgeführt wird, d.h., das Bearbeiten innerhalb
		/// von PasswordBoxFirst  sein Ende gefunden hat
		/// </summary>
		public ICommand PW1ManipulationFinishedCommand
		{
			get { return (ICommand)GetValue(PW1ManipulationFinishedCommandProperty); }
			set { SetValue(PW1ManipulationFinishedCommandProperty, value); }
		}
		public static readonly DependencyProperty PW1ManipulationFinishedCommandProperty =
		DependencyProperty.Register("PW1ManipulationFinishedCommand", typeof(ICommand), typeof(AdvancedPasswordBox),
			new PropertyMetadata(null));

		/// <summary>
		/// Wird ausgeführt wenn PW2EditingFinished ausgeführt wird, d.h., das Bearbeiten innerhalb
		/// von PasswordBoxSecond  sein Ende gefunden hat
		/// </summary>
		public ICommand PW2ManipulationFinishedCommand
		{
			get { return (ICommand)GetValue(PW2ManipulationFinishedCommandProperty); }
			set { SetValue(PW2ManipulationFinishedCommandProperty, value); }
		}
		public static readonly DependencyProperty PW2ManipulationFinishedCommandProperty =
		DependencyProperty.Register("PW2ManipulationFinishedCommand", typeof(ICommand), typeof(AdvancedPasswordBox),
			new PropertyMetadata(null));

		/// <summary>
		/// Wird ausgeführt wenn die Property SecondPasswordFault ihren Status verändert hat.
		/// </summary>
		public ICommand SecondPasswordFaultChangedCommand
		{
			get { return (ICommand)GetValue(SecondPasswordFaultChangedCommandProperty); }
			set { SetValue(SecondPasswordFaultChangedCommandProperty, value); }
		}
		public static readonly DependencyProperty SecondPasswordFaultChangedCommandProperty =
		DependencyProperty.Register("SecondPasswordFaultChangedCommand", typeof(ICommand), typeof(AdvancedPasswordBox),
			new PropertyMetadata(null));

		/// <summary>
		/// Wird ausgeführt wenn die Property IsEditingMode ihren Zustand ändert,
		/// unabhängig davon, ob die Änderung auf true oder auf false erfolgt. 
		/// </summary>
		public ICommand IsEditingModeChangedCommand
		{
			get { return (ICommand)GetValue(IsEditingModeChangedCommandProperty); }
			set { SetValue(IsEditingModeChangedCommandProperty, value); }
		}
		public static readonly DependencyProperty IsEditingModeChangedCommandProperty =
		DependencyProperty.Register("IsEditingModeChangedCommand", typeof(ICommand), typeof(AdvancedPasswordBox),
			new PropertyMetadata(null));

		/// <summary>
		/// Wird ausgeführt wenn die Property PasswordsEqual ihren Status geändert hat
		/// </summary>
		public ICommand PasswordsEqualChangedCommand
		{
			get { return (ICommand)GetValue(PasswordsEqualChangedCommandProperty); }
			set { SetValue(PasswordsEqualChangedCommandProperty, value); }
		}
		public static readonly DependencyProperty PasswordsEqualChangedCommandProperty =
		DependencyProperty.Register("PasswordsEqualChangedCommand", typeof(ICommand), typeof(AdvancedPasswordBox),
			new PropertyMetadata(null));

		#region InitStatus
		public ICommand DeletePWCommand { get; set; }
		public ICommand PW1FocusChangedCommand { get; set; }
		public bool InitStatus
		{
			get { return (bool)GetValue(InitStatusProperty); }
			set { SetValue(InitStatusProperty, value); }
		}
		public static readonly DependencyProperty InitStatusProperty =
		DependencyProperty.Register("InitStatus", typeof(bool), typeof(AdvancedPasswordBox),
		new PropertyMetadata(false, new PropertyChangedCallback(OnInitStatusChanged)));
		/// <summary>
		/// Every change of InitStatus resets both boxes, with true or false passed on as the reset
		/// mode.
		/// </summary>
		private static void OnInitStatusChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			AdvancedPasswordBox ctrl = obj as AdvancedPasswordBox;
			if (ctrl != null)
			{
				ctrl.CreatePWInitStatus(ctrl.InitStatus);
			}
		}
		#endregion // InitStatus

		#region PropertySecondPasswordBoxTabIndex
		public int SecondPasswordBoxTabIndex
		{
			get { return (int)GetValue(SecondPasswordBoxTabIndexProperty); }
			set { SetValue(SecondPasswordBoxTabIndexProperty, value); }
		}
		public static readonly DependencyProperty SecondPasswordBoxTabIndexProperty =
		DependencyProperty.Register("SecondPasswordBoxTabIndex", typeof(int), typeof(AdvancedPasswordBox),
		new PropertyMetadata(0, new PropertyChangedCallback(OnSecondPasswordBoxTabIndexChanged)));
		private static void OnSecondPasswordBoxTabIndexChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			AdvancedPasswordBox ctrl = obj as AdvancedPasswordBox;
			if (ctrl != null)
			{
				// The tab index goes to the resource instance, the same object as
				// SecondPasswordBox.
				var pb = ctrl.Resources[("PasswordBoxSecond")] as PasswordBox;

				pb.TabIndex = ctrl.SecondPasswordBoxTabIndex;
			}
		}
		#endregion // PropertySecondPasswordBoxTabIndex

		#region WatermarkText
		public string WatermarkText
		{
			get
			{
				return (string)GetValue(WatermarkTextProperty);
			}
			set
			{
				SetValue(WatermarkTextProperty, value);
			}
		}
		public static readonly DependencyProperty WatermarkTextProperty =
					DependencyProperty.Register("WatermarkText", typeof(string), typeof(AdvancedPasswordBox), new PropertyMetadata(""));
		#endregion // WatermarkText

		public bool EncloseInBrackets
		{
			get { return (bool)GetValue(EncloseInBracketsProperty); }
			set { SetValue(EncloseInBracketsProperty, value); }
		}
		public static readonly DependencyProperty EncloseInBracketsProperty =
			DependencyProperty.Register("EncloseInBrackets", typeof(bool), typeof(AdvancedPasswordBox),
			new PropertyMetadata(true));
		public bool PasswordIsEmpty
		{
			get { return (bool)GetValue(PasswordIsEmptyProperty); }
			set { SetValue(PasswordIsEmptyProperty, value); }
		}
		public static readonly DependencyProperty PasswordIsEmptyProperty =
			DependencyProperty.Register("PasswordIsEmpty", typeof(bool), typeof(AdvancedPasswordBox),
			new PropertyMetadata(true));
		public bool IsFocused
		{
			get { return (bool)GetValue(IsFocusedProperty); }
			set { SetValue(IsFocusedProperty, value); }
		}
		public static readonly DependencyProperty IsFocusedProperty =
			DependencyProperty.Register("IsFocused", typeof(bool), typeof(AdvancedPasswordBox),
			new PropertyMetadata(false));
		public bool SecondPasswordFault
		{
			get { return (bool)GetValue(SecondPasswordFaultProperty); }
			set { SetValue(SecondPasswordFaultProperty, value); }
		}
		public static readonly DependencyProperty SecondPasswordFaultProperty =
		DependencyProperty.Register("SecondPasswordFault", typeof(bool), typeof(AdvancedPasswordBox),
		new PropertyMetadata(false, new PropertyChangedCallback(OnSecondPasswordFaultChanged)));
		/// <summary>
		/// WPF only raises this callback when the value really changes, so setting the same value
		/// again does not run the command.
		/// </summary>
		private static void OnSecondPasswordFaultChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			AdvancedPasswordBox ctrl = obj as AdvancedPasswordBox;
			if (ctrl != null)
			{
				if (ctrl.SecondPasswordFaultChangedCommand != null && ctrl.SecondPasswordFaultChangedCommand.CanExecute(null))
					ctrl.SecondPasswordFaultChangedCommand.Execute(null);
			}
		}
		/// <summary>
		/// Starts as true because both boxes start empty and so are equal.
		/// </summary>
		public bool PasswordsEqual
		{
			get { return (bool)GetValue(PasswordsEqualProperty); }
			set { SetValue(PasswordsEqualProperty, value); }
		}
		public static readonly DependencyProperty PasswordsEqualProperty =
		DependencyProperty.Register("PasswordsEqual", typeof(bool), typeof(AdvancedPasswordBox),
		new PropertyMetadata(true, new PropertyChangedCallback(OnPasswordsEqualChanged)));
		private static void OnPasswordsEqualChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			AdvancedPasswordBox ctrl = obj as AdvancedPasswordBox;
			if (ctrl != null)
			{
				if (ctrl.PasswordsEqualChangedCommand != null && ctrl.PasswordsEqualChangedCommand.CanExecute(null))
					ctrl.PasswordsEqualChangedCommand.Execute(null);
			}
		}
		/// <summary>
		/// Zeigt an ob in der AdvancedPasswordBox gerade eine Password-Änderung
		/// oder gleich ob es sich um eine erstmalige Password-Eingabe handelt.
		/// 
		/// IsEditingMode ist immer genau false oder true, steht also nie auf undefined.
		/// Damit die AdvancedPasswordBox also korrekt funktioniert, muss ihr IsEditingMode
		/// beim initialen Laden auf false gesetzt sein, und nur darf nach maßgeblichem
		/// Ausführen der Commands PW1ManipulationFinishedCommand oder PW2ManipulationFinishedCommand
		/// oder CreateInitStatusCommand mit Parameter false ihren Ausgangszustand false haben.
		/// </summary>
		public bool IsEditingMode
		{
			get { return (bool)GetValue(IsEditingModeProperty); }
			set { SetValue(IsEditingModeProperty, value); }

		}
		public static readonly DependencyProperty IsEditingModeProperty =
		DependencyProperty.Register("IsEditingMode", typeof(bool), typeof(AdvancedPasswordBox),
		new PropertyMetadata(false, new PropertyChangedCallback(OnIsEditingModeChanged)));
		/// <summary>
		/// The command fires on both transitions; it gets a null parameter and has to read
		/// IsEditingMode itself.
		/// </summary>
		private static void OnIsEditingModeChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			AdvancedPasswordBox ctrl = obj as AdvancedPasswordBox;
			if (ctrl != null)
			{
				if (ctrl.IsEditingModeChangedCommand != null && ctrl.IsEditingModeChangedCommand.CanExecute(null))
					ctrl.IsEditingModeChangedCommand.Execute(null);
			}
		}
		public bool ShowClearPW1Button
		{
			get { return (bool)GetValue(ShowClearPW1ButtonProperty); }
			set { SetValue(ShowClearPW1ButtonProperty, value); }
		}
		public static readonly DependencyProperty ShowClearPW1ButtonProperty =
			DependencyProperty.Register("ShowClearPW1Button", typeof(bool), typeof(AdvancedPasswordBox),
			new PropertyMetadata(false));
		/// <summary>
		/// This reads the first box directly, so it has no setter and sends no change notification.
		/// </summary>
		public string Password
		{
			get { return PasswordBoxFirst.Password; }
		}
		public static readonly DependencyProperty PasswordProperty =
			DependencyProperty.Register("Password", typeof(string), typeof(AdvancedPasswordBox),
			new PropertyMetadata(""));
		public static readonly DependencyProperty SecondPasswordBoxProperty =
						DependencyProperty.Register("SecondPasswordBox", typeof(PasswordBox), typeof(AdvancedPasswordBox), new PropertyMetadata(null));

		public bool UseRepeatPasswordMode
		{
			get { return (bool)GetValue(UseRepeatPasswordModeProperty); }
			set { SetValue(UseRepeatPasswordModeProperty, value); }
		}
		public static readonly DependencyProperty UseRepeatPasswordModeProperty =
			DependencyProperty.Register("UseRepeatPasswordMode", typeof(bool), typeof(AdvancedPasswordBox),
			new PropertyMetadata(false, new PropertyChangedCallback(OnUseRepeatPasswordModeChanged)));
		/// <summary>
		/// Switching the mode in either direction discards both entries and leaves editing mode.
		/// </summary>
		private static void OnUseRepeatPasswordModeChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			AdvancedPasswordBox ctrl = obj as AdvancedPasswordBox;
			if (ctrl != null)
			{
				ctrl.PasswordBoxFirst.Password = "";
				ctrl.SecondPasswordFault = false;
				ctrl.SecondPasswordBox.Password = "";
				ctrl.IsEditingMode = false;
			}
		}
		#endregion // Properties and Commands

		#region Eigene Instanzen und Variablen
		public PasswordBox SecondPasswordBox
		{
			get { return (PasswordBox)GetValue(SecondPasswordBoxProperty); }
			// Only the constructor assigns it, so it always refers to the resource box.
			private set { SetValue(SecondPasswordBoxProperty, value); }
		}
		public RelayCommand PW1EditedCommand { get; set; }
		public RelayCommand PW2EditedCommand { get; set; }
		public RelayCommand PW2EditingFinishedCommand { get; set; }
		public RelayCommand PW1EditingFinishedCommand { get; set; }
		public RelayCommand CreateInitStatusCommand { get; set; }
		public RelayCommand PW1StartEditingCommand { get; set; }
		/// <summary>
		/// While this is set, the Edited/EditingFinished handlers return at once, so password
		/// writes made during setup do not change the fault or editing state.
		/// </summary>
		private bool _InitialisationInProgress = false;
		#endregion // Eigene Instanzen und Variablen

		#region Private Methods
		/// <summary>
		/// Clearing alone would not end editing or notify listeners, so the finish logic is run as
		/// well.
		/// </summary>
		private void DeletePW(Object param)
		{
			PasswordBoxFirst.Clear();
			PW1EditingFinished(null);
		}
		/// <summary>
		/// The parameter must be null or a string; null or text other than "True"/"False" leaves
		/// IsFocused unchanged.
		/// </summary>
		private void PW1FocusChanged(Object param)
		{
			bool bFocus;
			if (bool.TryParse((string)param, out bFocus))
				IsFocused = bFocus;
		}
		private void PW1StartEditing(Object param)
		{
			KeyEventArgs kea = param as KeyEventArgs;
			//Ein Tab-Key darf den Aufstarten der PW-Bearbeitung nicht anstoßen
			if (kea != null)
				if (kea.Key == Key.Tab || kea.Key == Key.LeftShift || kea.Key == Key.RightShift
					|| kea.Key == Key.LeftCtrl || kea.Key == Key.RightCtrl || kea.Key == Key.LeftAlt
					|| kea.Key == Key.RightAlt || kea.Key == Key.System || kea.Key == Key.Escape
					|| kea.Key == Key.Left || kea.Key == Key.Right || kea.Key == Key.Up || kea.Key == Key.Down)
					return;
			// Bei der Return-Taste ist der Bearbeitungsvorgang im Prinzip durch
			// den Benutzer bereits beendet
			if (kea != null)
				if (kea.Key == Key.Return)
				{
					PW1EditingFinished(param);
					kea.Handled = true;
					return;
				}

			// The first key of a new edit clears the first box, so the typed key starts a fresh
			// password instead of being added to the shown content. Once IsEditingMode is true,
			// later keys keep the text.
			if (!IsEditingMode)
			{
				PasswordBoxFirst.Clear();
			}
		}
		public void Focus()
		{
			PasswordBoxFirst.Focus();
		}
		/// <summary>
		/// Finish handling for the first box. Listeners receive the control itself as the
		/// parameter, although CanExecute is asked with null.
		/// </summary>
		private void PW1EditingFinished(Object param)
		{
			if (_InitialisationInProgress)
				return;

			// In repeat mode with text entered, editing stays on until PW2EditingFinished finds
			// both boxes equal. An empty first box or single-box mode ends editing here.
			if (PasswordBoxFirst.Password == "" || !UseRepeatPasswordMode)
			{
				//Damit das Einblenden der Fehlermeldung: "Die PW-Eingaben stimmen nicht überein"
				//direkt wieder zurückgesetzt wird, man muss auch den IsEditingMode auf false, setzen
				SecondPasswordFault = false;
				IsEditingMode = false;
			}
			CheckPasswordsEquality();
			if (PW1ManipulationFinishedCommand != null)
				if (PW1ManipulationFinishedCommand.CanExecute(null))
					PW1ManipulationFinishedCommand.Execute(this);
		}
		/// <summary>
		/// Any change in the first box makes the repeat invalid, so the second box is emptied and
		/// has to be typed again.
		/// </summary>
		private void PW1Edited(Object param)
		{
			if (_InitialisationInProgress)
				return;

			// Clearing the first box does not switch IsEditingMode back to false; only the finish
			// and reset paths do that.
			if (PasswordBoxFirst.Password != "")
			{
				IsEditingMode = true;
			}
			SecondPasswordFault = false;
			SecondPasswordBox.Clear();
			//Wenn 2. Textfehler angezeigt würde -> Fehler mit gelöschtem Status überschreiben
			//Einbettung der Anweisung wegen Entwurfszeitfehler: At least one object must implement IComparable
			if (UseRepeatPasswordMode) CheckPasswordsEquality();  //liegt in der Ms beim Löschen


			// Ausführen falls vorhanden
			if (PW1ManipulatedCommand != null)
				if (PW1ManipulatedCommand.CanExecute(null))
					PW1ManipulatedCommand.Execute(this);
		}
		/// <summary>
		/// Runs on each change in the repeat box and marks a fault as soon as the typed text stops
		/// matching the first password.
		/// </summary>
		private void PW2Edited(Object param)
		{
			if (_InitialisationInProgress)
				return;

			// Prefix check while typing: with first "abc12", the second entry "abc" is no fault
			// and "abd" is one. An empty second box is never a fault.
			if (PasswordBoxFirst.Password.StartsWith(SecondPasswordBox.Password)) // ist genug, so, hier nicht Contains benutzen
				SecondPasswordFault = false;
			else
				SecondPasswordFault = true;
			CheckPasswordsEquality();
		}
		/// <summary>
		/// Resets both boxes without going through the edit handlers. A null parameter does
		/// nothing; any other value must convert with Convert.ToBoolean.
		/// </summary>
		private void CreatePWInitStatus(Object param)
		{
			if (param == null)
				return;

			// Set before the boxes are written, so the password changes made here do not count as
			// user edits.
			_InitialisationInProgress = true;
			SecondPasswordFault = false;
			SecondPasswordBox.Password = "";

			// With true, the first box gets eight characters, so it shows as filled and
			// PasswordIsEmpty becomes false, while the second box stays empty.
			bool bInitialPW = Convert.ToBoolean(param);
			if (bInitialPW)
				PasswordBoxFirst.Password = "xxxxxxxx";
			else
				PasswordBoxFirst.Password = "";

			SecondPasswordFault = false;
			IsEditingMode = false;
			// This is forced to true although the first box may hold text and the second none,
			// because the reset state counts as consistent.
			PasswordsEqual = true;
			// The flag is cleared before the layout update, so changes caused after that count as
			// normal edits again.
			_InitialisationInProgress = false;
			PasswordBoxFirst.UpdateLayout();
		}
		/// <summary>
		/// Wird ausgeführt wenn die Wiederholung des Passwords abgeschlossen ist.
		/// 
		/// Da PasswordBoxSecond leer sein kann und auch nicht gleich PasswordBoxFirst
		/// sein muss, damit der Namensserver, auch ohne Vergabe einer Password, funktioniert,
		/// wird hier nur auf gleichen Zwischenstatus geprüft.
		/// Wenn der Bearbeitungsvorgang für Password ein PasswordBox Control beendet wird,
		/// so kann es nicht passieren, dass PasswordBoxFirst nur teilweise mit PasswordBoxSecond
		/// übereinstimmt.
		/// </summary>
		/// <param name="param"></param>
		private void PW2EditingFinished(Object param)
		{
			if (_InitialisationInProgress)
				return;

			// An exact match is needed here, unlike the prefix check used while typing; two empty
			// boxes also count as a match.
			if (PasswordBoxFirst.Password == SecondPasswordBox.Password) // ist genug, so, hier nicht Contains benutzen
			{
				SecondPasswordFault = false;
				IsEditingMode = false;
				// Ausführen falls vorhanden
				if (PW2ManipulationFinishedCommand != null)
					if (PW2ManipulationFinishedCommand.CanExecute(null))
						PW2ManipulationFinishedCommand.Execute(this);
			}
			else
			{
				// On a mismatch, IsEditingMode stays true and PW2ManipulationFinishedCommand is
				// not run.
				SecondPasswordFault = true;
			}
		}

		/// <summary>
		/// Ermittel ob die beiden PasswordBoxen gleich bzw. ungleich sind und setzt die Property PasswordsEqual entsprechend
		/// </summary>
		private void CheckPasswordsEquality()
		{
			// Ordinal, case-sensitive string equality.
			PasswordsEqual = PasswordBoxFirst.Password == SecondPasswordBox.Password ? true : false;
		}
		#endregion

		#region Eventhandler für PasswordBox
		private void PasswordBoxFirst_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			if (e.Key == Key.Return)
			{
				// Return is not passed to PW1StartEditingCommand from here; Handled stays false,
				// so the key keeps routing.
				e.Handled = false;
			}
			else
			// Initialen Start der PW-Editierung anstoßen. Die Editierung wird hier bewusst nicht
			// bis PasswordBoxFirst_PasswordChanged durchgezogen, weil innerhalb der Befehlsausführung
			// PasswordBoxFirst.Clear() ausgeführt wird, das dann innerhalb der PasswordBoxFirst_PasswordChanged
			// abgefangen werden würde, anstelle die eigentliche Taste die in PasswordBoxFirst
			// hineingehört.
			if (PW1StartEditingCommand != null)
				if (PW1StartEditingCommand.CanExecute(null))
					PW1StartEditingCommand.Execute(e);
		}
		private void PasswordBoxFirst_PasswordChanged(object sender, RoutedEventArgs e)
		{
			// PasswordChanged also fires for programmatic writes and Clear(), so PasswordIsEmpty
			// follows resets as well as typing.
			if (Password == "")
				PasswordIsEmpty = true;
			else
				PasswordIsEmpty = false;
		}
		#endregion
	}
}
