// Stand-in for System.Speech.Synthesis (Windows only, not in Mono): it speaks nothing,
// it prints and records each text it is given, and the rate it would be spoken at.
using System;
using System.Collections.Generic;

namespace System.Speech.Synthesis
{
    public class Prompt
    {
        public string Text { get; private set; }

        public Prompt(string text)
        {
            Text = text;
        }
    }

    public class SpeechSynthesizer
    {
        /// <summary>
        /// Takes any value here; the real Rate throws outside -10 to 10.
        /// </summary>
        public int Rate { get; set; }

        public List<string> Spoken { get; } = new List<string>();

        public List<int> Rates { get; } = new List<int>();

        public Prompt SpeakAsync(string textToSpeak)
        {
            Spoken.Add(textToSpeak);
            Rates.Add(Rate);
            Console.WriteLine("[speech] " + textToSpeak);
            return new Prompt(textToSpeak);
        }
    }
}
