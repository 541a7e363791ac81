/*
 * Starts a reported-explosion call: it picks a call variant unlike the last one, marks the spawn
 * point with a flashing red route blip, sets the call texts, optionally speaks them, then hooks
 * the per-tick handler.
 */
namespace RescueModV
{
    using GTA;
    using GTA.Math;

    public partial class RescueModV:Script
    { 
        private void StartReportedExplosionCall() 
        { 
            int a = random.Next(2);
            // Rerolls so the same variant never runs twice in a row; when CallCounter is 0, the
            // result is always 1.
            while (a == CallCounter)
            {
                a = random.Next(2);
            }
            if (a != CallCounter)
            {
                CallCounter = a; 
                switch(a)
                {
                    case 0:
                    PickSpawnLocation();
                    break;
                    case 1:
                    PickSpawnLocation();
                    break;
                }
            }
            // Uses the spawnX2/Y2/Z2 values as they stand after the spawn pick above.
            targetBlip = GTA.World.CreateBlip(new Vector3(spawnX2,spawnY2,spawnZ2));
            targetBlip.Color = GTA.BlipColor.Red;
            targetBlip.ShowRoute = true;
            targetBlip.Sprite = GTA.BlipSprite.Solo;
            targetBlip.IsFlashing = true;
            TitleText = Resources.StringTable.GetString(11376);
            ReasonText = Resources.StringTable.GetString(11357);

            if (speechEnabled != false)
            { 
                TTS_call.SpeakAsync(speechPrefix + Resources.StringTable.GetString(10908) + TitleText + Resources.StringTable.GetString(10937) + locationName); 
                TTS_call.Rate = -3;
            }
            CallInfo();
            Tick += OnReportedExplosionTick; // Adds a new function to the tick-process
            // Runs ticks every 10 ms while the call is active.
            Interval = 10;
        }
    }
} 
