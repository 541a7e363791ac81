// Stand-in for ScriptHookVDotNet's GTA.World, GTA.Game and GTA.Player: a small world that
// keeps what the scripts create, with no terrain (the ground is at the height asked about).
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GTA.Math;
using GTA.Native;

namespace GTA
{
    public static class World
    {
        public static readonly List<Entity> Entities = new List<Entity>();
        public static readonly List<Blip> Blips = new List<Blip>();
        public static readonly List<Camera> Cameras = new List<Camera>();
        static Camera renderingCamera;

        public static IEnumerable<Ped> Peds => Entities.OfType<Ped>();
        public static IEnumerable<Vehicle> Vehicles => Entities.OfType<Vehicle>();
        public static IEnumerable<Prop> Props => Entities.OfType<Prop>();

        public static Camera RenderingCamera
        {
            get { return renderingCamera ?? new Camera(0); }
            set { renderingCamera = value; }
        }

        static T Add<T>(T entity) where T : Entity
        {
            Entities.Add(entity);
            return entity;
        }

        public static Vehicle CreateVehicle(Model model, Vector3 position, float heading = 0f)
        {
            return Add(new Vehicle(model, position, heading));
        }

        public static Ped CreatePed(Model model, Vector3 position, float heading = 0f)
        {
            return Add(new Ped(model, position, heading));
        }

        internal static Model RandomPedModel()
        {
            string[] names = { "a_m_y_hipster_01", "a_f_y_tourist_01", "a_m_m_business_01", "a_f_m_bevhills_01" };
            return new Model(names[Vector3.Random.Next(names.Length)]);
        }

        public static Ped CreateRandomPed(Vector3 position)
        {
            return CreatePed(RandomPedModel(), position);
        }

        public static Prop CreateProp(Model model, Vector3 position, bool dynamic, bool placeOnGround)
        {
            // dynamic and placeOnGround are ignored, so the prop stays at exactly the given
            // position, whereas ScriptHookVDotNet moves it onto the ground when placeOnGround is
            // true.
            return Add(new Prop(model, position));
        }

        public static Blip CreateBlip(Vector3 position, float radius = 0f)
        {
            var blip = new Blip(position, radius);
            Blips.Add(blip);
            return blip;
        }

        public static Camera CreateCamera(Vector3 position, Vector3 rotation, float fov)
        {
            var camera = new Camera(Cameras.Count + 1) { Position = position, Rotation = rotation };
            Cameras.Add(camera);
            return camera;
        }

        public static Ped[] GetNearbyPeds(Ped ped, float radius)
        {
            return Peds.Where(p => p != ped && p.IsInRangeOf(ped.Position, radius)).ToArray();
        }

        public static float GetGroundHeight(Vector3 position)
        {
            return position.Z;
        }

        public static void DrawSpotLight(Vector3 pos, Vector3 dir, Color color, float distance, float brightness, float roundness, float radius, float fadeout)
        {
            Function.Call(Hash.DRAW_SPOT_LIGHT, pos.X, pos.Y, pos.Z, dir.X, dir.Y, dir.Z, color, distance, brightness, roundness, radius, fadeout);
        }
    }

    public class Player
    {
        internal Player()
        {
            Character = World.CreatePed(new Model("player_zero"), new Vector3(195f, -933f, 30f));
            CanControlCharacter = true;
        }

        public Ped Character { get; private set; }
        public bool CanControlCharacter { get; set; }
        public bool IgnoredByEveryone { get; set; }
        public Vehicle LastVehicle { get; internal set; }
    }

    public static class Game
    {
        public static Player Player { get; internal set; } = new Player();
        public static int GameTime { get; internal set; }
        public static Size ScreenResolution => new Size(1280, 720);
        public static bool Nightvision { get; set; }
        public static bool IsScreenFadedOut { get; private set; }

        public static void FadeScreenOut(int time)
        {
            // The time is ignored and the flag changes at once; in the game the fade runs for that
            // many milliseconds before the screen counts as faded out.
            IsScreenFadedOut = true;
        }

        public static void FadeScreenIn(int time)
        {
            IsScreenFadedOut = false;
        }
    }
}
