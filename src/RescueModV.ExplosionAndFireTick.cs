/*
 * Runs on each game tick to stage a one-off fire scene and then detect the player's arrival. While
 * the player is within 20 units of the second spawn point, a single burst of explosions and script
 * fires is spread around the first spawn point. Once the player is within 13 units, the handler
 * marks arrival, detaches itself from Tick, removes the target blip and optionally speaks a
 * prompt. The IsSceneTriggered and HasArrived flags are shared with the rest of the partial class
 * and keep each stage from repeating.
 */
namespace RescueModV {
	using System.Windows.Forms;

	using GTA;
	using GTA.Math;
	using GTA.Native;

	using System;
	using Control = GTA.Control;
	using System.Collections.Generic;
	using System.Media;
	using System.Speech.Synthesis;

	using Resources;

	public partial class RescueModV : Script {
		/// <summary>
		/// Both checks measure from the player to the second spawn point, while every effect is
		/// placed around the first spawn point. The two points need not coincide.
		/// </summary>
		private void OnExplosionAndFireTick(object sender, EventArgs e) {
			// The 20-unit trigger radius is larger than the 13-unit arrival radius. An approaching
			// player therefore sets off the fire scene before arriving. For example, at 15 units
			// only this branch runs, and at 12 units both branches run, in this order, within the
			// same tick.
			if(Game.Player.Character.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2)) < 20f) {
				// The flag makes the burst happen once. Without it, every tick spent inside the
				// radius would add another full set of explosions and fires.
				if(!IsSceneTriggered) {
					IsSceneTriggered = true;
					
					// The first explosion sits exactly on the spawn point and uses a larger
					// damage-scale argument than most of the later ones.
					var pos = new Vector3(spawnX, spawnY, spawnZ);
					
					// All explosions share the same type argument and pass false for the audible,
					// invisible and camera-shake flags of ADD_EXPLOSION. Only the damage-scale
					// argument changes from call to call.
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 395, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, false);
					
					// Around returns a point offset from the spawn point by the given distance in
					// a random direction. Each later pair therefore lands somewhere on a ring of
					// that radius. The radii grow from 0.2 to 13.8 units, so the fire spreads
					// outward irregularly and looks different on each run.
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(1);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, false);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(1.4f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 18000, false);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(0.2f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 10000, false);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(0.4f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, false);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(1.7f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, false);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(2);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, false);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(2.4f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, false);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(2.7f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, false);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(3);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, false);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(3.2f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, false);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(3.5f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					// From here on, some fires pass true as the final START_SCRIPT_FIRE argument
					// instead of false. The other fires in this ring sequence keep false.
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, true);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(3.7f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, true);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(3.9f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, true);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(4.2f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, false);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(4.6f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, false);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(4.9f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, false);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(5.2f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, false);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(5.7f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, false);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(6f);
					
					// This 6-unit ring uses a damage-scale argument of 285, between the common 185
					// and the first explosion's 395.
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 285, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, false);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(6.2f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, false);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(6.5f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, false);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(6.8f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 20000, true);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(8.8f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 185, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 18000, true);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(11.8f);
					
					// The two outermost explosions, at 11.8 and 13.8 units, use the largest
					// damage-scale arguments in the burst.
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 500, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 18000, true);
					
					pos = new Vector3(spawnX, spawnY, spawnZ).Around(13.8f);
					
					Function.Call(Hash.ADD_EXPLOSION, pos.X, pos.Y, pos.Z, 23, 400, false, false, false);
					Function.Call(Hash.START_SCRIPT_FIRE, pos.X, pos.Y, pos.Z, 18000, true);
				}
			}
			
			// Arrival is detected independently of the scene flag. It fires once the player is
			// closer than 13 units, even if the scene was triggered in an earlier tick.
			if(Game.Player.Character.Position.DistanceTo(new Vector3(spawnX2, spawnY2, spawnZ2)) < 13f) {
				if(!HasArrived) {
					HasArrived = true;
					// Removing the handler from Tick stops both checks from running on later
					// ticks. The HasArrived guard covers only the current call.
					this.Tick -= OnExplosionAndFireTick;
					targetBlip.Remove();
					if(speechEnabled) {
						// The spoken line is built from speechPrefix followed by table entry
						// 11046. SpeakAsync returns immediately, so the tick is not held up while
						// the prompt plays.
						TTS_call.SpeakAsync(speechPrefix + StringTable.GetString(11046));
						
						TTS_call.Rate = -3;
					}
				}
			}
		}
	}
}
