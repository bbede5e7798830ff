/*
 * Relays focus-lost and focus-gained callbacks, with sender and arguments unchanged, to the
 * NCommandTable given at construction; both methods match the EventHandler signature used by
 * control events.
 */
using System;
using System.Windows.Forms;

namespace Chant.SpeechKit
{
    public class NChantFocusListener
    {
        private NCommandTable nCommandTable;

        public NChantFocusListener(NCommandTable nCommandTable)
        {
            this.nCommandTable = nCommandTable;
        }

        public void FocusLost(Object sender, EventArgs e)
        {
            nCommandTable.OnLostFocus(sender, e);
        }

        public void FocusGained(Object sender, EventArgs e)
        {
            nCommandTable.OnSetFocus(sender, e);
        }
    }
}
