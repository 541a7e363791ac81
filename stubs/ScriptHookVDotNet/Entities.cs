// Stand-in for ScriptHookVDotNet's entities (GTA V cannot run here): each entity keeps its
// state in fields, and ped tasks reach their end state at once.
using System;
using System.Collections.Generic;
using GTA.Math;

namespace GTA
{
    public enum VehicleSeat
    {
        Driver = -1,
        Passenger = 0,
        LeftRear = 1,
        RightRear = 2,
    }

    public enum VehicleColor
    {
        MetallicRed = 27,
    }

    public enum VehicleDoor
    {
        Hood = 4,
        Trunk = 5,
    }

    public abstract class Entity
    {
        static int nextHandle = 1;
        Vector3 position;

        protected Entity(int handle)
        {
            Handle = handle;
        }

        protected Entity(Model model, Vector3 position, float heading) : this(nextHandle++)
        {
            Model = model;
            this.position = position;
            Heading = heading;
            Health = 100;
            IsVisible = true;
        }

        public int Handle { get; private set; }
        public Model Model { get; internal set; }
        public virtual Vector3 Position { get { return position; } set { position = value; } }
        public float Heading { get; set; }
        public int Health { get; set; }
        public bool IsVisible { get; set; }
        public bool FreezePosition { get; set; }
        /// <summary>
        /// Always has zero pitch and roll in this stub, unlike ScriptHookVDotNet, which reads the
        /// entity's actual rotation.
        /// </summary>
        public Vector3 Rotation => new Vector3(0f, 0f, Heading);
        public Vector3 ForwardVector => GetOffsetInWorldCoords(new Vector3(0f, 1f, 0f)) - Position;

        public bool Exists()
        {
            // Looks the entity up by reference in World.Entities, so a Vehicle built from a handle
            // is never found there, even if a listed entity has the same handle; ScriptHookVDotNet
            // asks the game whether the handle exists.
            return World.Entities.Contains(this);
        }

        public void Delete()
        {
            World.Entities.Remove(this);
        }

        /// <summary>
        /// Does nothing here, so the entity stays listed until Delete; in ScriptHookVDotNet it
        /// hands the entity back to the game to clean up.
        /// </summary>
        public void MarkAsNoLongerNeeded()
        {
        }

        // x to the right, y forward, z up, turned by the heading (degrees, counter-clockwise from north).
        public Vector3 GetOffsetInWorldCoords(Vector3 offset)
        {
            double h = Heading * System.Math.PI / 180;
            float cos = (float)System.Math.Cos(h), sin = (float)System.Math.Sin(h);
            return Position + new Vector3(offset.X * cos - offset.Y * sin, offset.X * sin + offset.Y * cos, offset.Z);
        }

        public bool IsInRangeOf(Vector3 position, float range)
        {
            return Position.DistanceTo(position) < range;
        }
    }

    public class Prop : Entity
    {
        internal Prop(Model model, Vector3 position) : base(model, position, 0f)
        {
        }
    }

    public class Ped : Entity
    {
        internal Ped(Model model, Vector3 position, float heading) : base(model, position, heading)
        {
            Task = new Tasks(this);
            Weapons = new WeaponCollection();
        }

        public Tasks Task { get; private set; }
        public WeaponCollection Weapons { get; private set; }
        public bool AlwaysKeepTask { get; set; }
        public Vehicle CurrentVehicle { get; internal set; }
        // What the ped is doing now, as the last task given to it.
        public string CurrentTask { get; internal set; }

        public override Vector3 Position
        {
            get { return CurrentVehicle != null ? CurrentVehicle.Position : base.Position; }
            set { base.Position = value; }
        }

        public bool IsInHeli => CurrentVehicle != null && CurrentVehicle.Model.IsHelicopter;

        public bool IsInVehicle()
        {
            return CurrentVehicle != null;
        }

        public void SetIntoVehicle(Vehicle vehicle, VehicleSeat seat)
        {
            LeaveVehicle();
            Ped occupant;
            if (vehicle.Seats.TryGetValue(seat, out occupant))
            {
                occupant.CurrentVehicle = null;
                occupant.Position = vehicle.GetOffsetInWorldCoords(new Vector3(2f, 0f, 0f));
            }
            vehicle.Seats[seat] = this;
            CurrentVehicle = vehicle;
            if (this == Game.Player.Character)
            {
                Game.Player.LastVehicle = vehicle;
            }
        }

        internal void LeaveVehicle()
        {
            if (CurrentVehicle != null)
            {
                Vehicle vehicle = CurrentVehicle;
                vehicle.Seats.Remove(vehicle.SeatOf(this));
                CurrentVehicle = null;
                Position = vehicle.GetOffsetInWorldCoords(new Vector3(-2f, 0f, 0f));
            }
        }
    }

    public class Vehicle : Entity
    {
        internal readonly Dictionary<VehicleSeat, Ped> Seats = new Dictionary<VehicleSeat, Ped>();

        public Vehicle(int handle) : base(handle)
        {
        }

        internal Vehicle(Model model, Vector3 position, float heading) : base(model, position, heading)
        {
            EngineHealth = 1000f;
        }

        public bool SirenActive { get; set; }
        public VehicleColor PrimaryColor { get; set; }
        public int Livery { get; set; }
        public bool LeftIndicatorLightOn { get; set; }
        public bool RightIndicatorLightOn { get; set; }
        public bool SearchLightOn { get; set; }
        public float EngineHealth { get; set; }
        public List<VehicleDoor> OpenDoors { get; } = new List<VehicleDoor>();
        public List<int> BurstTires { get; } = new List<int>();

        public Ped GetPedOnSeat(VehicleSeat seat)
        {
            Ped ped;
            return Seats.TryGetValue(seat, out ped) ? ped : null;
        }

        internal VehicleSeat SeatOf(Ped ped)
        {
            foreach (var pair in Seats)
            {
                if (pair.Value == ped)
                    return pair.Key;
            }
            throw new InvalidOperationException("ped is not in this vehicle");
        }

        // The world has no terrain or roads: the ground and the street are where the vehicle stands.
        public bool PlaceOnGround()
        {
            return true;
        }

        public bool PlaceOnNextStreet()
        {
            return true;
        }

        public Ped CreatePedOnSeat(VehicleSeat seat, Model model)
        {
            Ped ped = World.CreatePed(model, Position);
            ped.SetIntoVehicle(this, seat);
            return ped;
        }

        public Ped CreateRandomPedOnSeat(VehicleSeat seat)
        {
            return CreatePedOnSeat(seat, World.RandomPedModel());
        }

        public void OpenDoor(VehicleDoor door, bool loose, bool instantly)
        {
            // loose and instantly are ignored and the door is open at once; opening the same door
            // twice lists it twice.
            OpenDoors.Add(door);
        }

        public void BurstTire(int wheel)
        {
            BurstTires.Add(wheel);
        }
    }

    public class Weapon
    {
        public WeaponHash Hash { get; internal set; }
        public int Ammo { get; internal set; }
    }

    public class WeaponCollection
    {
        public List<Weapon> Carried { get; } = new List<Weapon>();

        public Weapon Give(WeaponHash hash, int ammoCount, bool equipNow, bool isAmmoLoaded)
        {
            var weapon = new Weapon { Hash = hash, Ammo = ammoCount };
            Carried.Add(weapon);
            return weapon;
        }

        public void RemoveAll()
        {
            Carried.Clear();
        }
    }

    // Each task reaches its end at once: goers stand at their goal, drivers and their vehicle at theirs.
    public class Tasks
    {
        readonly Ped ped;

        internal Tasks(Ped ped)
        {
            this.ped = ped;
        }

        void Record(string task)
        {
            ped.CurrentTask = task;
        }

        public void ClearAll()
        {
            Record(null);
        }

        public void ClearAllImmediately()
        {
            ClearAll();
        }

        public void GoTo(Vector3 position)
        {
            ped.LeaveVehicle();
            ped.Position = position;
            Record("GoTo");
        }

        public void GoTo(Entity target)
        {
            GoTo(target.GetOffsetInWorldCoords(new Vector3(-1.5f, 0f, 0f)));
        }

        public void RunTo(Vector3 position, bool ignorePaths)
        {
            GoTo(position);
            Record("RunTo");
        }

        public void TurnTo(Entity target)
        {
            Vector3 d = target.Position - ped.Position;
            ped.Heading = (float)(System.Math.Atan2(-d.X, d.Y) * 180 / System.Math.PI);
            Record("TurnTo");
        }

        public void PlayAnimation(string animDict, string animName, float speed, int duration, bool lastAnimation, float playbackRate)
        {
            // Only the task name is recorded: speed, duration, lastAnimation and playbackRate are
            // ignored and nothing plays, so CurrentTask keeps this name until another task is
            // given.
            Record("PlayAnimation " + animDict + " " + animName);
        }

        public void WanderAround()
        {
            Record("WanderAround");
        }

        public void EnterVehicle(Vehicle vehicle, VehicleSeat seat)
        {
            ped.SetIntoVehicle(vehicle, seat);
            Record("EnterVehicle");
        }

        public void LeaveVehicle()
        {
            ped.LeaveVehicle();
            Record("LeaveVehicle");
        }

        public void LeaveVehicle(Vehicle vehicle, bool closeDoor)
        {
            LeaveVehicle();
        }

        public void DriveTo(Vehicle vehicle, Vector3 position, float radius, float speed, int drivingstyle = 0)
        {
            // radius, speed and drivingstyle are ignored, and if the ped is not in that vehicle
            // nothing moves; only the task name is recorded.
            if (ped.CurrentVehicle == vehicle)
            {
                vehicle.Position = position;
            }
            Record("DriveTo");
        }
    }

    public class Blip
    {
        static int nextHandle = 1;

        internal Blip(Vector3 position, float radius)
        {
            Handle = nextHandle++;
            Position = position;
            Radius = radius;
        }

        public int Handle { get; private set; }
        public Vector3 Position { get; set; }
        public float Radius { get; private set; }
        public BlipColor Color { get; set; }
        public BlipSprite Sprite { get; set; }
        public bool ShowRoute { get; set; }
        public bool IsFlashing { get; set; }
        public int Alpha { get; set; }

        public bool Exists()
        {
            return World.Blips.Contains(this);
        }

        public void Remove()
        {
            World.Blips.Remove(this);
        }
    }

    public enum BlipColor
    {
        White = 0,
        Red = 1,
        Blue = 3,
        Yellow = 5,
    }

    public enum BlipSprite
    {
        Waypoint = 8,
        Hospital = 61,
        PersonalVehicleCar = 225,
        Solo = 280,
    }

    public class Camera
    {
        public Camera(int handle)
        {
            Handle = handle;
        }

        public int Handle { get; private set; }
        public Vector3 Position { get; set; }
        public Vector3 Rotation { get; set; }
        public Entity PointedAt { get; private set; }
        public bool IsActive { get; set; }

        public void PointAt(Entity target)
        {
            PointedAt = target;
        }

        public void Destroy()
        {
            World.Cameras.Remove(this);
        }
    }
}
