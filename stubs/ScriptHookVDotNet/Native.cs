// Stand-in for ScriptHookVDotNet's GTA.Native: no game to call, so each native call is
// recorded with its arguments; SET_PLAYER_MODEL also changes the player's model.
using System.Collections.Generic;

namespace GTA.Native
{
    // The game's own native hashes.
    public enum Hash : ulong
    {
        ADD_EXPLOSION = 0xE3AD2BDBAEE269AC,
        START_SCRIPT_FIRE = 0x6B83617E04503888,
        SET_PED_COMPONENT_VARIATION = 0x262B14F48D29DE80,
        SET_PED_DEFAULT_COMPONENT_VARIATION = 0x45EEE61580806D63,
        SET_PLAYER_MODEL = 0x00A1CADD00108836,
        TASK_START_SCENARIO_AT_POSITION = 0x4D1F61FC34AF3CD1,
        SET_VEHICLE_SEARCHLIGHT = 0x14E85C5EE7A4D542,
        SET_VEHICLE_LIGHT_MULTIPLIER = 0xB385454F8791F964,
        SET_BLIP_SPRITE = 0xDF735600A4696DAF,
        HIDE_HUD_AND_RADAR_THIS_FRAME = 0x719FF505F097FD20,
        DRAW_SPOT_LIGHT = 0xD0F64B265C8C8B33,
    }

    public class NativeCall
    {
        public Hash Hash;
        public object[] Arguments;
    }

    public static class Function
    {
        public static readonly List<NativeCall> Calls = new List<NativeCall>();

        public static void Call(Hash hash, params object[] arguments)
        {
            Calls.Add(new NativeCall { Hash = hash, Arguments = arguments });
            if (hash == Hash.SET_PLAYER_MODEL)
            {
                // A Model argument, which ScriptHookVDotNet accepts, throws here. Only a boxed int
                // works.
                Game.Player.Character.Model = new Model((int)arguments[1]);
            }
        }
    }
}
