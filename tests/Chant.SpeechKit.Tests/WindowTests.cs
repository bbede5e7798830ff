/*
 * Checks that a form-owned recognizer with a window resource and a menu resource lets spoken
 * captions press buttons, toggle a check box and click menu items. It also checks that disabling
 * or removing those resources stops this. Each click bumps a counter, and Ui.WaitFor pumps the
 * form's messages until the counter changes.
 */
using System.Windows.Forms;
using Chant.Shared;
using Chant.SpeechKit;
using Xunit;

namespace Chant.SpeechKit.Tests
{
    public class WindowTests
    {
        [Fact]
        public void SpokenCaptionsAndMenuItemsClickThemUntilRemoved()
        {
            // There is one counter per clickable item; filed must stay 0, showing that a spoken
            // child item does not also click its parent File menu.
            int accepted = 0, opened = 0, printed = 0, saved = 0, filed = 0, recent = 0;
            Button accept = new Button { Text = "Accept" };
            accept.Click += (s, e) => accepted++;
            // Captions with an ampersand are matched without the mnemonic marker, so saying
            // "Print" and "Save" reaches them.
            Button print = new Button { Text = "&Print" };
            print.Click += (s, e) => printed++;
            MenuItem open = new MenuItem("Open");
            open.Click += (s, e) => opened++;
            MenuItem save = new MenuItem("&Save");
            save.Click += (s, e) => saved++;
            CheckBox bold = new CheckBox { Text = "Bold" };
            // Recent has a submenu of its own, yet saying its caption still clicks it.
            MenuItem recentItem = new MenuItem("Recent", new[] { new MenuItem("Alpha") });
            recentItem.Click += (s, e) => recent++;
            MenuItem file = new MenuItem("File", new[] { open, save, recentItem });
            file.Click += (s, e) => filed++;
            MainMenu menuBar = new MainMenu(new[] { file });
            using (Form form = Ui.ShownForm(accept, print, bold))
            {
                form.Menu = menuBar;
                NChantSR sr = new NChantSR(form);
                // Makes the form's controls spoken targets, with the button-push function applied
                // to a heard caption.
                int window = sr.DefineResource(ChantSpeechResource.CSRWindow, "main window", ChantResourceFunction.ChantResourceFunction_ButtonPush, form, form, 0, 0);
                // The menu resource is given the MainMenu itself and no function.
                int menu = sr.DefineResource(ChantSpeechResource.Menu, "file menu", ChantResourceFunction.None, menuBar, form, 0, 0);
                sr.EnableResource(ChantSpeechResource.CSRWindow, window);
                sr.EnableResource(ChantSpeechResource.Menu, menu);
                Assert.Equal(0, sr.GetLastError());
                Assert.True(sr.IsResourceEnabled(ChantSpeechResource.CSRWindow, window));
                Assert.True(sr.IsResourceEnabled(ChantSpeechResource.Menu, menu));

                Ui.Say(sr, "accept");
                Assert.True(Ui.WaitFor(() => accepted == 1));
                Ui.Say(sr, "Open");
                Assert.True(Ui.WaitFor(() => opened == 1));
                Ui.Say(sr, "Print");
                Ui.Say(sr, "Save");
                Assert.True(Ui.WaitFor(() => printed == 1 && saved == 1));
                // Saying a check box's caption toggles it, so Bold becomes checked.
                Ui.Say(sr, "Bold");
                Assert.True(Ui.WaitFor(() => bold.Checked));
                Ui.Say(sr, "Recent");
                Assert.True(Ui.WaitFor(() => recent == 1));
                Assert.Equal(0, filed);

                sr.DisableResource(ChantSpeechResource.CSRWindow, window);
                sr.DisableResource(ChantSpeechResource.Menu, menu);
                Assert.False(sr.IsResourceEnabled(ChantSpeechResource.CSRWindow, window));
                Assert.False(sr.IsResourceEnabled(ChantSpeechResource.Menu, menu));
                Ui.Say(sr, "Accept");
                // While the resources are disabled, captions cause no click; the short 300 ms
                // timeout expects none.
                Assert.False(Ui.WaitFor(() => accepted > 1, 300));
                // The window resource is enabled again, so its removal is tested while it is
                // active.
                sr.EnableResource(ChantSpeechResource.CSRWindow, window);

                sr.RemoveResource(ChantSpeechResource.CSRWindow, window, "");
                Assert.Equal(0, sr.GetLastError());
                sr.RemoveResource(ChantSpeechResource.Menu, menu, "");
                Assert.Equal(0, sr.GetLastError());
                Ui.Say(sr, "Accept");
                Ui.Say(sr, "Open");
                Assert.False(Ui.WaitFor(() => accepted > 1 || opened > 1, 300));
                // Removing an ID that was never defined records E_INVALIDARG; the call does not
                // throw.
                sr.RemoveResource(ChantSpeechResource.CSRWindow, 999, "");
                Assert.Equal(unchecked((int)0x80070057), sr.GetLastError());
            }
        }
    }
}
