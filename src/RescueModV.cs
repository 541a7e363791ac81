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
		private int DelayTicks;
		private int ScreenTicks;
		private int CallCounter;
		private int HealthBarWidth;
		private int HealTickCounter;
		private int Cash;
		private int lastIndex;
		private int ReviveCount;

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
		private Keys ReviveKey;
		private Keys InteractKey;

		private Menu MainMenu;
		private Menu SecondaryMenu;

		//Ped related properties
		private Ped HealedPed;
		private Ped guardPed;
		private Ped ArmedPedA;
		private Ped CaptorPed;
		private Ped HostagePed;
		private Ped GuardPed;
		private Ped DriverPed;
		private Ped DriverPed2;
		private Ped GunmanPed;
		private Ped AttackerPed;
		private Ped BystanderPed;
		private Ped ReporterPed;

		//Blip related properties
		private Blip targetBlip;

		private Prop MissionProp;
		private Vector3 DriveTargetPosition;

		private bool IsMissionActive = false;
		private bool IsPlayerInVehicle = false;
		private bool HasPremiumOption = false;
		private bool IsCallPending = false;
		private bool cleanupDone = false;
		private bool IsChoosing = false;
		private bool IsChoosingDepartment = false;
		private bool IsChoosingStation = false;
		private bool IsChoosingUnit = false;
		private bool IsSecondaryMissionActive = false;
		private bool IsGuardAlerted = false;
		private bool pedKilled = false;
		private bool IsMainMenuOpen = false;
		private bool IsInfoShown = false;
		private bool IsCutsceneRunning = false;
		private bool speechEnabled = true;
		private bool IsCallActive = false;
		private bool IsTimerExpired = false;
		private bool IsDialogPlaying = false;
		private bool IsMissionSpawned = false;
		private bool HasPendingWait = false;
		private bool IsRewardPaid = false;
		private bool IsExtractionDone = false;
		private bool IsLoadingModel = false;
		private bool IsWeaponDrawn = false;
		private bool IsNotificationShown = false;
		private bool IsCameraSwitched = false;
		private bool IsWaveComplete = false;
		private bool IsAlarmOn = false;
		private bool IsFailed = false;

		private string speechPrefix = StringTable.GetString(10716);
		private string locationName = StringTable.GetString(10716);
		private string ReasonText = StringTable.GetString(10716);
		private string TitleText = StringTable.GetString(10716);
		private string PlayerName = StringTable.GetString(10716);
		private string vehicleModelName = "";

		private Camera RescueCamera = new Camera(1);
		private Vehicle[] ConvoyVehicles = new Vehicle[4];
		private Vehicle HelicopterVehicle = new Vehicle(1);
		private Vehicle backupVehicle = new Vehicle(1);
		private Vehicle PoliceVehicle = new Vehicle(1);
		private Vehicle ExtraVehicle = new Vehicle(1);

		private Random random = new Random();

		//UIContainers
		private UIContainer HudContainer = new UIContainer();
		private UIContainer HealthPanel = new UIContainer();
		private UIContainer TopContainer = new UIContainer();

		public SpeechSynthesizer TTS_call = new SpeechSynthesizer(); //provides the main text to speech for the callout

		private int ActiveStageIndex = 0;

		public RescueModV()
        {
            ScriptSettings config = ScriptSettings.Load(StringTable.GetString(12121));
            SpawnKey = config.GetValue<Keys>(StringTable.GetString(12170), StringTable.GetString(12179), Keys.F6);
            CallKey = config.GetValue<Keys>(StringTable.GetString(12170), StringTable.GetString(12198), Keys.E);
            ReviveKey = config.GetValue<Keys>(StringTable.GetString(12170), StringTable.GetString(12223), Keys.N);
            InteractKey = config.GetValue<Keys>(StringTable.GetString(12170), StringTable.GetString(12232), Keys.I);
            speechEnabled = config.GetValue<bool>(StringTable.GetString(12263), StringTable.GetString(12272), true);
            KeyDown += OnKeyDown;
            HudContainer = null;
            HealthPanel = null;
            TopContainer = null;
            UI.Notify(StringTable.GetString(12301));
        }//end public RescueModV()

	} //end public class RescueModV : Script
} //end namespace RescueModV
