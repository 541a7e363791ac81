/*
 * Holds the state of a game script: key bindings, duty and call flags, handles to peds, vehicles,
 * props and a blip, spawn coordinates, UI containers and a speech synthesizer. The constructor
 * reads four key bindings and a speech toggle from a settings file, using built-in defaults when
 * values are missing. It then subscribes OnKeyDown to KeyDown and shows a notification. Text
 * values are fetched from StringTable by numeric ID rather than written as literals.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using System;
using System.Text;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Media;
using Resources;
using Menu = GTA.Menu;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
		private int Department;
		private int Station;
		private int Unit;
		private int SelectedOption;
		private int LastCallChoice;
		private int CallChoice;
		private int CallCounter;
		private int HealthBarWidth;
		private int HealTickCounter;
		private int Cash;
		private int lastIndex;
		private int EquipmentInUse;

		private float ViewX;
		private float ViewY;
		private float ViewZ;
		private float pedHeading;
		private float spawnX2;
		private float spawnY2;
		private float spawnZ2;
		private float spawnX;
		private float spawnY;
		private float spawnZ;
		private float spawnHeading;

		private Keys SpawnKey;
		private Keys CallKey;
		private Keys MenuKey;
		private Keys InteractKey;

		private Menu MainMenu;
		private Menu SecondaryMenu;

		//Ped related properties
		private Ped HealedPed;
		private Ped guardPed;
		private Ped ArmedPedA;
		private Ped FirefighterPed1;
		private Ped FirefighterPed2;
		private Ped FirefighterPed3;
		private Ped FirefighterPed4;
		private Ped BackupDriverPed;
		private Ped BackupCrewPed;
		private Ped BackupCrewPed2;
		private Ped BackupCrewPed3;
		private Ped PilotPed;

		//Blip related properties
		private Blip targetBlip;

		private Prop StretcherProp;
		private Vector3 DriveTargetPosition;

		private bool IsOnDuty = false;
		private bool IsPlayerInVehicle = false;
		private bool IsAvailable = false;
		private bool IsOnCall = false;
		private bool HasArrived = false;
		private bool IsChoosing = false;
		private bool IsChoosingDepartment = false;
		private bool IsChoosingStation = false;
		private bool IsChoosingUnit = false;
		private bool IsEquipmentOut = false;
		private bool IsTreating = false;
		private bool IsVictimDead = false;
		private bool IsMainMenuOpen = false;
		private bool IsInfoShown = false;
		private bool IsDoingCpr = false;
		/// <summary>
		/// Starts true, but the constructor overwrites it with the configured value, which also
		/// defaults to true.
		/// </summary>
		private bool speechEnabled = true;
		private bool IsSceneTriggered = false;
		private bool IsFireCrewOnScene = false;
		private bool IsPoliceOnScene = false;
		private bool IsBackupCalled = false;
		private bool HasPoliceBackupArrived = false;
		private bool IsWearingTurnoutGear = false;
		private bool IsSearchlightOn = false;
		private bool IsNightVisionOn = false;
		private bool IsHovering = false;
		private bool IsVictimOnStretcher = false;
		private bool IsFollowing = false;
		private bool IsPilotFlying = false;
		private bool IsAtSea = false;
		private bool CarriesPatients = false;

		/// <summary>
		/// Four text fields start from the same StringTable entry, while vehicleModelName starts as
		/// an empty literal.
		/// </summary>
		private string speechPrefix = StringTable.GetString(10716);
		private string locationName = StringTable.GetString(10716);
		private string ReasonText = StringTable.GetString(10716);
		private string TitleText = StringTable.GetString(10716);
		private string PatientStatus = StringTable.GetString(10716);
		private string vehicleModelName = "";

		/// <summary>
		/// These field initializers run before the constructor body, each passing the argument 1 to
		/// the wrapper's constructor.
		/// </summary>
		private Camera RescueCamera = new Camera(1);
		/// <summary>
		/// Has four slots, indexes 0 to 3, and each slot is null until it is assigned.
		/// </summary>
		private Vehicle[] ConvoyVehicles = new Vehicle[4];
		private Vehicle VictimVehicle = new Vehicle(1);
		private Vehicle backupVehicle = new Vehicle(1);
		private Vehicle PoliceVehicle = new Vehicle(1);
		private Vehicle FireEngine = new Vehicle(1);

		private Random random = new Random();

		//UIContainers
		private UIContainer HudContainer = new UIContainer();
		private UIContainer HealthPanel = new UIContainer();
		private UIContainer TopContainer = new UIContainer();

		/// <summary>
		/// A Rate of -3 sits below the synthesizer's default of 0 on its -10 to 10 scale, so
		/// callouts are spoken more slowly.
		/// </summary>
		public SpeechSynthesizer TTS_call = new SpeechSynthesizer { Rate = -3 }; //provides the main text to speech for the callout

		private int ActiveStageIndex = 0;

		public RescueModV()
        {
            // Each GetValue call takes a section, a key and a default, and returns the default
            // when the key is absent.
            ScriptSettings config = ScriptSettings.Load(StringTable.GetString(12121));
            // All four bindings share one section ID. With no file present, SpawnKey, CallKey,
            // MenuKey and InteractKey become F6, E, N and I.
            SpawnKey = config.GetValue<Keys>(StringTable.GetString(12170), StringTable.GetString(12179), Keys.F6);
            CallKey = config.GetValue<Keys>(StringTable.GetString(12170), StringTable.GetString(12198), Keys.E);
            MenuKey = config.GetValue<Keys>(StringTable.GetString(12170), StringTable.GetString(12223), Keys.N);
            InteractKey = config.GetValue<Keys>(StringTable.GetString(12170), StringTable.GetString(12232), Keys.I);
            speechEnabled = config.GetValue<bool>(StringTable.GetString(12263), StringTable.GetString(12272), true);
            // The bindings are read before this subscription, so any key event that arrives
            // already sees the configured values.
            KeyDown += OnKeyDown;
            // These three lines replace the containers made by the field initializers, so they are
            // null after construction and must be assigned before anything dereferences them.
            HudContainer = null;
            HealthPanel = null;
            TopContainer = null;
            // Shown once, when the script is constructed.
            UI.Notify(StringTable.GetString(12301));
        }//end public RescueModV()

	} //end public class RescueModV : Script
} //end namespace RescueModV
