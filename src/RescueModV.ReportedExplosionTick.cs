/*
 * Stages an explosion scene and marks the player's arrival at it, checked on every script tick.
 * The player's distance to the trigger point (spawnX2, spawnY2, spawnZ2) is measured each tick.
 * Within 20 units, a chance roll may set off a ring of explosions and fires around a separate
 * point (spawnX, spawnY, spawnZ). Within 13 units, the handler unhooks itself, removes the target
 * blip and can speak a prompt. The shared flags IsSceneTriggered and HasArrived keep each stage to
 * a single run while they stay true.
 */
using GTA;
using GTA.Native;
using GTA.Math;
using System;
using System.Speech.Synthesis;
using System.Windows.Forms;

namespace RescueModV
{
    public partial class RescueModV : Script
    {
        /// <summary>
        /// Runs on each Tick while subscribed, and unsubscribes itself once the player arrives.
        /// Because 13 is less than 20, any tick that reaches the arrival stage has already passed
        /// the trigger check on that tick or an earlier one.
        /// </summary>
        void OnReportedExplosionTick(object sender, EventArgs e)
        {
            // Distance is measured to the second point, while the explosions are placed around the
            // first point, so the trigger zone and the blast site can differ.
            var distance2 = Game.Player.Character.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2));
            if (distance2 < 20 && !IsSceneTriggered)
            {
                // The flag is set before the roll, so a failed roll is not retried on later ticks
                // while the flag stays true.
                IsSceneTriggered = true;
                // random.Next(10) returns 0 to 9, and values 0 to 6 pass, so the scene fires on 7
                // of 10 outcomes, about 70%.
                if (random.Next(10) < 7)
                {
                    // The first explosion and fire sit exactly on the blast point. Each later pair
                    // is offset from that point.
                    Vector3 lo = new Vector3(spawnX, spawnY, spawnZ);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 395, false,false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, false);
                    // Vector3.Around(r) returns a point at distance r from the base point in a
                    // random horizontal direction. The radii that follow grow from 0.2 up to 13.8,
                    // spreading the blasts outward. Every pair is rebuilt from the base point, not
                    // chained from the previous offset, so the radii do not add up.
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(1);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, false);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(1.4f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 18000, false);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(0.2f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 10000, false);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(0.4f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, false);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(1.7f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, false);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(2);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, false);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(2.4f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, false);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(2.7f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, false);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(3);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, false);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(3.2f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, false);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(3.5f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    // The final boolean of START_SCRIPT_FIRE is true only for this pair, the next
                    // two pairs, and the pairs at 6.8, 8.8, 11.8 and 13.8. All other pairs pass
                    // false.
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, true);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(3.7f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, true);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(3.9f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, true);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(4.2f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, false);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(4.6f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, false);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(4.9f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, false);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(5.2f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, false);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(5.7f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, false);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(6);
                    // Apart from the explosion type, only the fifth ADD_EXPLOSION argument varies
                    // between pairs. It is 185 for most pairs, 395 for the centre, 285 here, and
                    // 500 and 400 for the two outermost pairs.
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 285, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, false);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(6.2f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, false);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(6.5f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, false);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(6.8f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 20000, true);
                    // The last three rings jump to wider radii of 8.8, 11.8 and 13.8. This places
                    // blasts near or beyond the 13-unit arrival radius, as measured from the blast
                    // point.
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(8.8f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 185, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 18000, true);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(11.8f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 500, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 18000, true);
                    lo = new Vector3(spawnX, spawnY, spawnZ).Around(13.8f);
                    Function.Call(Hash.ADD_EXPLOSION, lo.X, lo.Y, lo.Z, 23, 400, false, false, false);
                    Function.Call(Hash.START_SCRIPT_FIRE, lo.X, lo.Y, lo.Z, 18000, true);
                }
            }
            // The position is read again, but within one tick it gives the same result as the
            // first read.
            distance2 = Game.Player.Character.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2));
            if (distance2 < 13 && !HasArrived)
            {
                // Setting the flag first makes the arrival stage run only once even if the handler
                // runs again.
                HasArrived = true;
                // Removing the handler stops all further calls on later ticks. The rest of the
                // current call still completes.
                Tick -= OnReportedExplosionTick;
                // Removes the map blip that marked the target.
                targetBlip.Remove();
                if (speechEnabled == true)
                {
                    // The prompt text is built from speechPrefix plus entry 11046 of the resource
                    // string table. SpeakAsync only queues the prompt and returns at once, so the
                    // tick is not blocked while speech plays.
                    TTS_call.SpeakAsync(speechPrefix + Resources.StringTable.GetString(11046));
                    // Sets the shared synthesizer's rate to -3, on its scale of -10 to 10, after
                    // the prompt has already been queued.
                    TTS_call.Rate = -3;
                }
            }
        }
    }
}
