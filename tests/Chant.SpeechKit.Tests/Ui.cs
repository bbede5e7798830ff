using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Chant.SpeechKit;
using EngineStandIn;

namespace Chant.SpeechKit.Tests
{
    internal static class Ui
    {
        /// <summary>A shown form: recognizers owned by it raise their events on this thread.</summary>
        public static Form ShownForm(params Control[] controls)
        {
            Form form = new Form();
            form.Controls.AddRange(controls);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Pumps this thread's messages until the condition holds, for 5 s at most.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!condition() && clock.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return condition();
        }

        /// <summary>Lets the engine stand-in behind the recognizer hear a phrase.</summary>
        public static void Say(NChantSR sr, string phrase)
        {
            ((StandInRecognizer)sr.GetChantSR()).Hear(phrase);
        }

        public static bool Logged(string call)
        {
            return Array.IndexOf(StandInLog.Calls, call) >= 0;
        }
    }
}
