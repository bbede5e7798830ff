using System;

namespace Chant.Shared
{
    /// <summary>
    /// Arguments of HasEvent: the two values given to SetCallbackParms, or a command and its
    /// vocabulary ID on the way to the command table.
    /// </summary>
    public class HasEventArgs : EventArgs
    {
        public object parm1;
        public object parm2;

        public HasEventArgs(object parm1, object parm2)
        {
            this.parm1 = parm1;
            this.parm2 = parm2;
        }
    }
}
