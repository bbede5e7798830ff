using System;
using System.Threading;
using Chant.Shared;
using Chant.SpeechKit;
using EngineStandIn;

// Builds a command vocabulary and a voice command bound to a key, lets the engine stand-in hear
// two phrases, and prints what was heard and the key the engine was asked to post.
class Program
{
    static void Main()
    {
        NChantSR recognizer = new NChantSR();
        int actions = recognizer.DefineResource(ChantSpeechResource.ChantSR_Command, "actions");
        recognizer.AddResource(ChantSpeechResource.ChantSR_Statement, actions, "open file");
        recognizer.AddResource(ChantSpeechResource.ChantSR_Statement, actions, "close file");
        recognizer.EnableResource(ChantSpeechResource.ChantSR_Command, actions);
        int enter = recognizer.DefineResource(ChantSpeechResource.Command, "press enter", ChantResourceFunction.VirtualKey, null, null, 13, 0);
        recognizer.EnableResource(ChantSpeechResource.Command, enter);

        SemaphoreSlim heard = new SemaphoreSlim(0);
        recognizer.HasEvent += (source, e) => heard.Release();
        recognizer.RegisterCallback(ChantCallback.CCSRHasCommand);

        StandInRecognizer engine = (StandInRecognizer)recognizer.GetChantSR();
        engine.Hear("open file");
        engine.Hear("press enter");
        heard.Wait(5000);
        heard.Wait(5000);

        for (int i = 0; i < recognizer.GetResourceCount(ChantSpeechResource.ChantSR_Event, 0, 0); i++)
            Console.WriteLine("Heard: " + recognizer.GetChantSREvent(i).Phrase);
        foreach (string call in StandInLog.Calls)
            Console.WriteLine("Engine asked to: " + call);
        recognizer.Dispose();
    }
}
