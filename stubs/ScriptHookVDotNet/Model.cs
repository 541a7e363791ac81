// Stand-in for ScriptHookVDotNet's GTA.Model and the game's model hashes: a model is the
// joaat hash of its name, as in the game; every non-zero hash counts as a loadable model.
namespace GTA
{
    public enum PedHash : uint
    {
        Cop01SMY = 0x5E3DA4A4,
        Fireman01SMY = 0xB6B1EDA8,
        Michael = 0x0D7114C9,
    }

    public enum WeaponHash : uint
    {
        Pistol = 0x1B06D571,
        Hatchet = 0xF9DCBF2D,
        FireExtinguisher = 0x060EC506,
    }

    public struct Model
    {
        static readonly int[] Helicopters = { Joaat("polmav"), Joaat("maverick"), Joaat("frogger"), Joaat("buzzard2") };

        public int Hash { get; private set; }

        public Model(int hash) : this()
        {
            Hash = hash;
        }

        public Model(string name) : this(Joaat(name))
        {
        }

        public Model(PedHash hash) : this((int)hash)
        {
        }

        public bool IsValid => Hash != 0;
        public bool IsInCdImage => Hash != 0;
        public bool IsLoaded => Hash != 0;
        public bool IsHelicopter => System.Array.IndexOf(Helicopters, Hash) >= 0;

        public bool Request(int timeout)
        {
            return IsLoaded;
        }

        public void MarkAsNoLongerNeeded()
        {
        }

        public static implicit operator Model(int hash)
        {
            return new Model(hash);
        }

        // The game's name hash (Jenkins one-at-a-time over the lower-case name).
        public static int Joaat(string name)
        {
            uint hash = 0;
            foreach (char c in name.ToLowerInvariant())
            {
                hash += c;
                hash += hash << 10;
                hash ^= hash >> 6;
            }
            hash += hash << 3;
            hash ^= hash >> 11;
            hash += hash << 15;
            return unchecked((int)hash);
        }
    }
}
