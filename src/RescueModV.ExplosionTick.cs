/*
 * Stages a one-shot explosion scene on script ticks by comparing the player's position with a
 * trigger point (spawnX2, spawnY2, spawnZ2). Once the player is within 20 units, it sets off a
 * cluster of explosions and script fires around a separate point (spawnX, spawnY, spawnZ). At 13
 * units it marks arrival, detaches itself from Tick, removes targetBlip and, when speech is
 * enabled, speaks a string from the resource table. The shared flags IsSceneTriggered and
 * HasArrived make each stage run at most once, and both must be false when the handler is attached
 * for either stage to run.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using System.Speech.Synthesis;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        /// <summary>
        /// Each call recomputes the player's distance to the trigger point, so each stage fires on
        /// the first tick the player is inside its radius. The 20-unit check comes before the
        /// 13-unit one and 13 &lt; 20, so a player who lands inside 13 units in a single tick still
        /// gets the explosions before the handler detaches.
        /// </summary>
        void OnExplosionTick(object sender, EventArgs e)
        {
            // The trigger distance is measured to the spawn2 coordinates, but the blasts below are
            // placed around the spawn coordinates; the two points are independent fields.
            if (Game.Player.Character.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2)) < 20f)
            {
                if (!IsSceneTriggered)
                {
                    // The flag is set before any native call so later ticks skip this block while
                    // the player stays within 20 units; without it the whole burst would repeat
                    // every frame.
                    IsSceneTriggered = true;
                    // The first explosion and fire sit exactly on the spawn point. Each later pair
                    // reassigns ua with Around and a different distance, and uses that one
                    // position for both the explosion and the fire.
                    Vector3 ua = new Vector3(spawnX, spawnY, spawnZ);
                    // ADD_EXPLOSION takes x, y, z, then two numbers that vary from point to point,
                    // then three flags that stay false throughout. START_SCRIPT_FIRE takes x, y,
                    // z, a number that varies from point to point, and true.
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 28, 395, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 20000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(0.1f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 28, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 18000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(0.5f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 18000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(0.8f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 28, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 15000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(1.0f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 32, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 15000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(1.4f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 32, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 15000, true);
                    // The distances mostly grow from 0.1 to 13.8 units, but the 0.2 and 0.4
                    // offsets here return to points close to the centre after the 1.4 step.
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(0.2f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 32, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 15000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(0.4f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 32, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 30000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(1.7f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 34, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 20000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(2.0f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 34, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 10000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(2.4f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 4, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 5000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(2.7f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 4, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 5000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(3.0f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 5, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 20000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(3.2f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 5, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 20000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(3.5f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 6, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 20000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(3.7f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 8, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 20000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(3.9f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 6, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 20000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(4.2f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 9, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 20000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(4.6f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 10, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 10000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(4.9f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 10, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 20000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(5.2f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 15, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 20000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(5.7f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 15, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 20000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(6.0f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 23, 285, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 20000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(6.2f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 4, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 20000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(6.5f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 5, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 20000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(6.8f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 6, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 20000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(8.8f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 18000, true);
                    // The last two points, at 11.8 and 13.8 units, are the farthest from the
                    // centre and use the largest second numeric arguments in the sequence, 500 and
                    // 400.
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(11.8f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 23, 500, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 10000, true);
                    ua = new Vector3(spawnX, spawnY, spawnZ).Around(13.8f);
                    Function.Call(Hash.ADD_EXPLOSION, ua.X, ua.Y, ua.Z, 23, 400, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, ua.X, ua.Y, ua.Z, 18000, true);
                }
            }

            // Arrival is measured from the same trigger point with a tighter radius. Because of
            // that, it can only happen on the same tick as the scene trigger or on a later one.
            if (Game.Player.Character.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2)) < 13f)
            {
                if (!HasArrived)
                {
                    // This guard and the unsubscribe below together keep the blip removal and the
                    // speech to a single run.
                    HasArrived = true;

                    // After this line the handler receives no further ticks, so neither stage can
                    // fire again. If the handler is attached again later, both flags must be reset
                    // before anything will happen.
                    Tick -= OnExplosionTick;
                    // targetBlip is removed only here, once, after the player has come within 13
                    // units of the trigger point.
                    targetBlip.Remove();

                    if (speechEnabled)
                    {
                        // The spoken text is speechPrefix followed by resource string 11046.
                        // SpeakAsync returns at once, so the utterance does not hold up the tick.
                        TTS_call.SpeakAsync(speechPrefix + Resources.StringTable.GetString(11046));
                        // The rate is assigned only after the utterance has been queued by
                        // SpeakAsync.
                        TTS_call.Rate = -3;
                    }
                }
            }
        }
    }
}
