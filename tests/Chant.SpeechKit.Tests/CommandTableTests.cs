/*
 * Defines voice commands on NChantSR and NCommandTable, feeds phrases as if spoken, and checks
 * what each command does. Keystrokes and mouse actions show up as calls in StandInLog, and
 * scrolling shows up as PostMessage calls on the list's handle. Focus, list selection, combo
 * drop-down and dictation show up as changes on real Windows Forms controls in a shown form.
 * StandInLog is cleared before each block so the exact-sequence assertions see only that block's
 * calls. Effects that land later on the UI thread are polled with Ui.WaitFor.
 */
using System.Linq;
using System.Windows.Forms;
using Chant.Shared;
using Chant.SpeechKit;
using EngineStandIn;
using Xunit;

namespace Chant.SpeechKit.Tests
{
    public class CommandTableTests
    {
        [Fact]
        public void VoiceCommandsPostKeysAndScrollsAndMoveFocus()
        {
            ListBox list = new ListBox();
            TextBox name = new TextBox();
            using (Form form = Ui.ShownForm(list, name))
            {
                NChantSR sr = new NChantSR(form);
                // DefineResource returns the ID used afterwards to enable, invoke, disable and
                // remove the command; a last argument of 0 chains no further command.
                int enter = sr.DefineResource(ChantSpeechResource.Command, "press enter", ChantResourceFunction.VirtualKey, null, null, 13, 0);
                // With VirtualKeyCtrl the key is posted with 17 as the second value instead of 0,
                // as the log check below expects.
                int copy = sr.DefineResource(ChantSpeechResource.Command, "copy that", ChantResourceFunction.VirtualKeyCtrl, null, null, 67, 0);
                int down = sr.DefineResource(ChantSpeechResource.Command, "scroll down", ChantResourceFunction.ScrollDown, list, form, 1, 0);
                int focus = sr.DefineResource(ChantSpeechResource.Command, "name field", ChantResourceFunction.FocusControl, name, form, 0, 0);
                int tab = sr.DefineResource(ChantSpeechResource.Command, "tab key", ChantResourceFunction.VirtualKey, null, null, 9, 0);
                // The last argument is the ID of the "tab key" command, which runs after this one,
                // so "sign off" posts 83 with 17 and then 9 with 0.
                int signOff = sr.DefineResource(ChantSpeechResource.Command, "sign off", ChantResourceFunction.VirtualKeyCtrl, null, null, 83, tab);
                // Every command is enabled; the end of this test shows that a disabled or removed
                // command posts nothing when spoken.
                foreach (int command in new[] { enter, copy, down, focus, tab, signOff })
                    sr.EnableResource(ChantSpeechResource.Command, command);
                Assert.True(sr.IsResourceEnabled(ChantSpeechResource.Command, down));
                StandInLog.Clear();

                Ui.Say(sr, "press enter");
                Ui.Say(sr, "copy that");
                // Both key posts are expected in the log in the order spoken, with nothing else in
                // between.
                Assert.Equal(new[] { "NChantSR.PostVirtualKeyEvent(13, 0)", "NChantSR.PostVirtualKeyEvent(67, 17)" }, StandInLog.Calls);
                Ui.Say(sr, "scroll down");
                string handle = list.Handle.ToInt32().ToString();
                Assert.True(Ui.WaitFor(() => Ui.Logged("NChantSR.PostMessage(" + handle + ", 277, 8, 0)")));
                // Once the message with 8 has been logged, the message with 1 is expected to be
                // logged already, so this check does not wait.
                Assert.True(Ui.Logged("NChantSR.PostMessage(" + handle + ", 277, 1, 0)"));
                Ui.Say(sr, "name field");
                Assert.True(Ui.WaitFor(() => name.Focused));

                StandInLog.Clear();
                Ui.Say(sr, "sign off");
                sr.InvokeResource(ChantSpeechResource.Command, signOff);
                string[] signedOff = { "NChantSR.PostVirtualKeyEvent(83, 17)", "NChantSR.PostVirtualKeyEvent(9, 0)" };
                // Speaking the phrase and invoking the command directly each post the same pair,
                // including the chained tab key, so the pair is expected twice.
                Assert.Equal(signedOff.Concat(signedOff), StandInLog.Calls);
                sr.DisableResource(ChantSpeechResource.Command, enter);
                Assert.False(sr.IsResourceEnabled(ChantSpeechResource.Command, enter));
                sr.RemoveResource(ChantSpeechResource.Command, copy, "");
                StandInLog.Clear();
                Ui.Say(sr, "press enter");
                Ui.Say(sr, "copy that");
                // The disabled "press enter" and the removed "copy that" both produce no calls.
                Assert.Empty(StandInLog.Calls);
                Assert.Equal(0, sr.GetLastError());
            }
        }

        [Fact]
        public void ListComboAndEditBoxesTakeSpokenEntries()
        {
            ListBox list = new ListBox();
            // Items carry trailing dots ("green...", "pear.") while the spoken words do not, yet
            // "green" and "pear" still select index 1.
            list.Items.AddRange(new object[] { "red", "green...", "blue" });
            ComboBox combo = new ComboBox();
            combo.Items.AddRange(new object[] { "apple", "pear." });
            TextBox notes = new TextBox();
            using (Form form = Ui.ShownForm(notes, list, combo))
            {
                NChantSR sr = new NChantSR(form);
                // Saying "colors" focuses the list; a later phrase that matches an item selects
                // it.
                int colors = sr.DefineResource(ChantSpeechResource.ListBox, "colors", ChantResourceFunction.ChantResourceFunction_ListSelection, list, form, 1, 0);
                // Saying "fruit" drops the combo down; naming an item then selects it and closes
                // the list again.
                int fruit = sr.DefineResource(ChantSpeechResource.ComboBox, "fruit", ChantResourceFunction.ChantResourceFunction_DropListButton, combo, form, 1, 0);
                int edit = sr.DefineResource(ChantSpeechResource.EditControl, "notes", ChantResourceFunction.FocusControl, notes, form, 0, 0);
                // Dictation is defined with an empty name and enabled only later, after the list
                // and combo checks.
                int dictation = sr.DefineResource(ChantSpeechResource.ChantSR_Dictation, "");
                sr.EnableResource(ChantSpeechResource.ListBox, colors);
                sr.EnableResource(ChantSpeechResource.ComboBox, fruit);
                sr.EnableResource(ChantSpeechResource.EditControl, edit);

                Ui.Say(sr, "colors");
                Assert.True(Ui.WaitFor(() => list.Focused));
                Ui.Say(sr, "green");
                Assert.True(Ui.WaitFor(() => list.SelectedIndex == 1));

                Ui.Say(sr, "fruit");
                Assert.True(Ui.WaitFor(() => combo.DroppedDown));
                Ui.Say(sr, "pear");
                Assert.True(Ui.WaitFor(() => combo.SelectedIndex == 1 && !combo.DroppedDown));

                sr.EnableResource(ChantSpeechResource.ChantSR_Dictation, dictation);
                Ui.Say(sr, "notes");
                Assert.True(Ui.WaitFor(() => notes.Focused));
                Ui.Say(sr, "dear sir");
                // The dictated phrase goes into the edit box that has focus.
                Assert.True(Ui.WaitFor(() => notes.Text == "dear sir"));
                Ui.Say(sr, "thank you");
                // A second phrase is appended after a single space: "dear sir" + " " + "thank
                // you".
                Assert.True(Ui.WaitFor(() => notes.Text == "dear sir thank you"));
            }
        }

        [Fact]
        public void TextToSpeechCommandTablePostsThroughTheVoice()
        {
            NChantTTS tts = new NChantTTS();
            // A command table built on NChantTTS posts its key and mouse events through the voice,
            // so the log entries carry the NChantTTS prefix.
            NCommandTable table = new NCommandTable(tts);
            // AddCommand returns the NCTArg for the new command; its key code and click
            // coordinates are set on it after it is added.
            table.AddCommand(ChantSpeechResource.Command, "next page", ChantResourceFunction.VirtualKey, 0).VKey = 34;
            NCTArg click = table.AddCommand(ChantSpeechResource.Command, "click", ChantResourceFunction.MouseClickLeft, 0);
            click.x = 10;
            click.y = 20;
            // AddEditControl returns a nonzero ID when the control is added.
            Assert.NotEqual(0, table.AddEditControl("notes", ChantResourceFunction.FocusControl, new TextBox(), null, 0, 0));
            StandInLog.Clear();
            table.FireCommandTableEvent("next page", 0);
            table.FireCommandTableEvent("click", 0);
            // The voice logs the function as its int value, so MouseClickLeft appears as 16,
            // followed by x = 10, y = 20 and option 0.
            Assert.Equal(new[] { "NChantTTS.PostVirtualKeyEvent(34, 0)", "NChantTTS.PostVirtualMouseEvent(16, 10, 20, 0)" }, StandInLog.Calls);
        }
    }
}
